/*
 * Request body shared by the observation query, insert and update calls, each filling a different
 * subset.
 */
namespace LorsaLia.TomaFisica.Model.InsertarActivoTomaObserv
{
    public class EActivoTomaObservIng
    {
        public string IdTomaFisica { get; set; }
        public int IdPerfilActive { get; set; }
        public int IdActivo { get; set; }
        public string observacion { get; set; }
    }
}
