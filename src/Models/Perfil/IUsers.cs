/*
 * Contract for user profile data made of six read-write string properties, covering an id, name
 * parts, an email and two image fields.
 */
using System;

namespace LorsaLia.Models.Perfil
{
    public interface IUsers
    {
          String IdUsuario { get; set; }          
          String Nombre { get; set; }
          String Apellidos { get; set; }
          String Correo { get; set; }
          String ImagenPerfil { get; set; }
          String Foto { get; set; }



    }
}
