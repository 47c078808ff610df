/*
 * Shapes for an update call. EActivoActualizarIn carries idActivo and numActivo as strings, three
 * int ids, descriptive text, fechaCompra as a string and costoActivo as a decimal.
 * EActivoActualizarResult wraps an ActualizarActivosResult, which reports a State flag and
 * Description text.
 */
namespace LorsaLia.Activos.Model.ActivosActualizar
{
    public class EActivoActualizarIn
    {
        public string idActivo { get; set; }
        public string numActivo { get; set; }
        public string placaActivo { get; set; }
        public int idEstado { get; set; }
        public int idCategoria { get; set; }
        public int idUbicacion { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        public string numSerie { get; set; }
        public string descCorta { get; set; }
        public string descCategoria { get; set; }
        public string descEstado { get; set; }
        public string numFactura { get; set; }
        /// <summary>
        /// Held as text rather than a DateTime, so the caller decides the date format.
        /// </summary>
        public string fechaCompra { get; set; }
        public decimal costoActivo { get; set; }

    }

    public class EActivoActualizarResult
    {
        public ActualizarActivosResult ActualizarActivosResult { get; set; }
    }

    public class ActualizarActivosResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

    }
}
