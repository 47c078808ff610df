using System;

namespace LorsaLia.Models.Perfil
{
    /// <summary>
    /// Plain IUsers used when the platform registers none.
    /// </summary>
    public class UsuarioInfoRecord : IUsers
    {
        public String IdUsuario { get; set; }
        public String Nombre { get; set; }
        public String Apellidos { get; set; }
        public String Correo { get; set; }
        public String ImagenPerfil { get; set; }
        public String Foto { get; set; }
    }
}
