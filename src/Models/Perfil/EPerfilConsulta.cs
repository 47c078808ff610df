using System;
using System.Collections.Generic;

namespace LorsaLia.Models.Perfil
{
    public class EPerfilConsultaIn
    {
        public int IdPerfilUsuario { get; set; }
    }

    /// <summary>
    /// Property name must match the JSON root key for the profile response.
    /// </summary>
    public class EPerfilConsultaResult
    {
        public ObtenerPerfilResult ObtenerPerfilResult { get; set; }
    }

    public class ObtenerPerfilResult
    {
        public bool State { get; set; }
        public string Description { get; set; }

        public List<EPerfilConsulta> EPerfilConsulta { get; set; }
    }

    /// <summary>
    /// ImagenPerfil is the photo's file name inside the user's photo folder.
    /// </summary>
    public class EPerfilConsulta
    {
        public string FullName { get; set; }
        public string Numero { get; set; }
        public string Correo { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string CodigoArea { get; set; }
        public int IdPais { get; set; }
        public string Identificiacion { get; set; }
        public string ImagenPerfil { get; set; }
    }
}
