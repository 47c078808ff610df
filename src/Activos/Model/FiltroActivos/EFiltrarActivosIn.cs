/*
 * Filter request pairing a text valor with an int IdPerfilEmpresa.
 */
namespace LorsaLia.Activos.Model.FiltroActivos
{
    public class EFiltrarActivosIn
    {
        public string valor { get; set; }
        public int IdPerfilEmpresa { get; set; }
    }
}
