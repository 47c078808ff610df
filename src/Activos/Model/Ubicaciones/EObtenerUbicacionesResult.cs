/*
 * Ubicacion list reply. EUbicacionesResult wraps ObtenerUbicacionesResult, which holds State,
 * Description and EUbicacionActivos, each with an int id and a name.
 */
using System.Collections.Generic;

namespace LorsaLia.Activos.Model.Ubicaciones
{
    public class EUbicacionesResult
    {

        public ObtenerUbicacionesResult ObtenerUbicacionesResult { get; set; }
    }
    public class EUbicacionActivo
    {
        public int IdUbicacion { get; set; }

        public string NombreUbicacion { get; set; }
    }

    public class ObtenerUbicacionesResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// ExecuteLoadUbicaciones enumerates this list directly, so a null value throws into its
        /// catch.
        /// </summary>
        public List<EUbicacionActivo> EUbicacionActivos { get; set; }
    }
}
