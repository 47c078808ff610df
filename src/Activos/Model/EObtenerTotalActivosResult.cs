/*
 * Listing reply. ETotalActivosResult exposes the same ObtenerActivosTotalResult type under two
 * property names, and whichever one a response fills is the one to read. Each EObtenerActivo row
 * has ids, a number, a plate and a description.
 */
using System.Collections.Generic;

namespace LorsaLia.Activos.Model
{
    public class ETotalActivosResult
    {

        public ObtenerActivosTotalResult ObtenerActivosTotalResult { get; set; }
        /// <summary>
        /// This is the same type as the property above and has no link to it; the two are filled
        /// independently.
        /// </summary>
        public ObtenerActivosTotalResult ObtenerActivoResult { get; set; }
    }

    public class EObtenerActivo
    {
        public string DescripcionActivo { get; set; }
        public int IdActivo { get; set; }
        public int IdPerfilEmpresa { get; set; }
        public string NumeroActivo { get; set; }
        public string PlacaActivo { get; set; }
    }

    public class ObtenerActivosTotalResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        public List<EObtenerActivo> EObtenerActivos { get; set; }
    }
}
