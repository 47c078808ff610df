/*
 * Reply for a lookup by id. ObtenerActivosPorIDResult carries State, Description and a list of
 * EObtenerActivosporID rows. The row types differ from the input classes: IdActivo is an int,
 * CostoActivo is a double and FechaCompra is a DateTime.
 */
using System;
using System.Collections.Generic;

namespace LorsaLia.Activos.Model.ActivosPorID
{
    public class EActivoPorIDResult
    {

        public ObtenerActivosPorIDResult ObtenerActivosPorIDResult { get; set; }
    }
    public class EObtenerActivosporID
    {
        /// <summary>
        /// This is a double, while both input classes send the cost as a decimal.
        /// </summary>
        public double CostoActivo { get; set; }

        public string DescripcionCategoria { get; set; }

        public string DescripcionCorta { get; set; }

        public string DescripcionEstado { get; set; }

        /// <summary>
        /// This is a DateTime here, while the input classes send the date as a string.
        /// </summary>
        public DateTime FechaCompra { get; set; }

        public int IdActivo { get; set; }

        public int IdCategoria { get; set; }

        public int IdEstado { get; set; }

        public int IdUbicacion { get; set; }

        public string Marca { get; set; }

        public string Modelo { get; set; }

        public string NombreCategoria { get; set; }

        public string NombreEstado { get; set; }

        public string NombreUbicacion { get; set; }

        public string NumActivo { get; set; }

        public string NumEtiqueta { get; set; }

        public string NumeroFactura { get; set; }

        public string Serie { get; set; }
    }

    public class ObtenerActivosPorIDResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Holds a list even though the lookup is by a single id, so callers must handle zero or
        /// several rows.
        /// </summary>
        public List<EObtenerActivosporID> EObtenerActivosporID { get; set; }
    }
}
