/*
 * Category list reply. ECategoriasResult wraps ObtenerCategoriasResult, which holds State,
 * Description and ECategoriaActivos, each with an int id and a name.
 */
using System.Collections.Generic;

namespace LorsaLia.Activos.Model.Categorias
{
    public class ECategoriasResult
    {

        public ObtenerCategoriasResult ObtenerCategoriasResult { get; set; }
    }

    public class ECategoriaActivo
    {
        public int IdCategoria { get; set; }

        public string NombreCategoria { get; set; }
    }

    public class ObtenerCategoriasResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// ExecuteLoadCategory enumerates this list directly, so a null value throws into its
        /// catch.
        /// </summary>
        public List<ECategoriaActivo> ECategoriaActivos { get; set; }
    }
}
