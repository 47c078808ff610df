/*
 * Request body marking one asset as found; the count id stays a string.
 */
namespace LorsaLia.TomaFisica.Model.InsertarActivoToma
{
    public class EActivoToma
    {
        public string IdTomaFisica { get; set; }
        public int IdPerfilActive { get; set; }
        public int IdActivo { get; set; }
    }
}
