/*
 * Estado list reply. EEstadosReult wraps ObtenerEstadosResult, which holds State, Description and
 * EEstadosActivos, each with an int id and a name.
 */
using System.Collections.Generic;

namespace LorsaLia.Activos.Model.Estados
{
    public class EEstadosReult
    {

        public ObtenerEstadosResult ObtenerEstadosResult { get; set; }
    }
    public class EEstadosActivo
    {
        public int IdEstado { get; set; }

        public string NombreEstado { get; set; }
    }

    public class ObtenerEstadosResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// ExecuteLoadEstados enumerates this list directly, so a null value throws into its catch.
        /// </summary>
        public List<EEstadosActivo> EEstadosActivos { get; set; }
    }
}
