/*
 * Request carrying idPerfilEmpresa as a String, although other classes type it as an int.
 */
using System;

namespace LorsaLia.Activos.Model.ObtenerActivos
{
    public class ETotalActivosIn
    {
        public String idPerfilEmpresa { get; set; }

    }
}
