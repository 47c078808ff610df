/*
 * Shapes for an insert call. EActivoInsertarIn matches the update input except that it has no
 * idActivo and adds idPerfilEmpresa. The reply is EActivoInsertarResult, which wraps an
 * InsertarActivosResult with a State flag and Description text.
 */
namespace LorsaLia.Activos.Model.ActivosInsertar
{
    public class EActivoInsertarIn
    {
        public string numActivo { get; set; }
        public string placaActivo { get; set; }
        public int idEstado { get; set; }
        public int idCategoria { get; set; }
        public int idUbicacion { get; set; }
        /// <summary>
        /// SaveActivo fills this from the IdPerfilEmpresa of the Usuario stored in the application
        /// properties.
        /// </summary>
        public int idPerfilEmpresa { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        public string numSerie { get; set; }
        public string descCorta { get; set; }
        public string descCategoria { get; set; }
        public string descEstado { get; set; }
        public string numFactura { get; set; }
        /// <summary>
        /// SaveActivo puts text here of the form /Date(milliseconds-0600)/.
        /// </summary>
        public string fechaCompra { get; set; }
        public decimal costoActivo { get; set; }

    }

    public class EActivoInsertarResult
    {
        public InsertarActivosResult InsertarActivosResult { get; set; }
    }

    public class InsertarActivosResult
    {
        public bool State { get; set; }
        /// <summary>
        /// SaveActivo compares this text exactly against a duplicate message before it reads State.
        /// </summary>
        public string Description { get; set; }

    }
}
