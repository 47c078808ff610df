/*
 * Reply of the ConsultaTomaFisica call: a wrapper around a result with a description, a success
 * flag and the list of physical counts that TomaFisicaViewModels adds to its collection.
 */
using System;
using System.Collections.Generic;

namespace LorsaLia.TomaFisica.Model.Encabezado
{
    public class EConsultaTomaFisicaResult
    {
        public ConsultaTomaFisicaResult ConsultaTomaFisicaResult { get; set; }
    }

    public class ETomaFisica
    {
        /// <summary>
        /// Sent with IdTomaFisica in the navigation query string, where it becomes the target that
        /// the asset view model computes Encontrados from.
        /// </summary>
        public int CantidadActivos { get; set; }
        public string DescripcionTomaFisica { get; set; }
        public DateTime FechaFinal { get; set; }
        public DateTime FechaInicio { get; set; }
        public int IdCategoriaActivo { get; set; }
        public int IdTomaFisica { get; set; }
        public string NombreCategoria { get; set; }
        public string NombreTomaFisica { get; set; }
        public int IdPerfilActive { get; set; }
        public int IdEstado { get; set; }
        public int UsuarioAsignado { get; set; }
        public int IdUbicacion { get; set; }
        public string DescripcionEstado { get; set; }
        public string Ubicacion { get; set; }


    }

    public class ConsultaTomaFisicaResult
    {
        public string Description { get; set; }
        public bool State { get; set; }
        public List<ETomaFisica> ETomaFisica { get; set; }
    }
}
