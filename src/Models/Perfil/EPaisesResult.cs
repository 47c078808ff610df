using System.Collections.Generic;

namespace LorsaLia.Models.Perfil
{
    /// <summary>
    /// Property name must match the JSON root key for the countries response.
    /// </summary>
    public class EPaisesResult
    {
        public ObtenerPaisesResult ObtenerPaisesResult { get; set; }
    }

    public class ObtenerPaisesResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        public List<EObtenerPais> EObtenerPaises { get; set; }
    }

    public class EObtenerPais
    {
        public int IdPais { get; set; }
        public string NombrePAis { get; set; }
        public string CodigoArea { get; set; }
    }
}
