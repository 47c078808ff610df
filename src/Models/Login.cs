namespace LorsaLia.Models
{
    /// <summary>
    /// Base of every request that Servicio.Post sends.
    /// </summary>
    public class Maestro
    {
    }

    /// <summary>
    /// Where Servicio.Post sends: the service's base address and the operation appended to it.
    /// </summary>
    public class ParametrosServicioE
    {
        public string UrlBase { get; set; }
        public string Metodo { get; set; }
    }

    /// <summary>
    /// contrasena carries the SHA3-512 of the password, never the password itself.
    /// </summary>
    public class Credenciales : Maestro
    {
        public string correo { get; set; }
        public string contrasena { get; set; }
    }

    public class LoginRespuesta
    {
        public ResponseService ValidUserResult { get; set; }
    }

    /// <summary>
    /// Data holds the service's list of users, read back as JSON with Data.ToString().
    /// </summary>
    public class ResponseService
    {
        public bool State { get; set; }
        public string Description { get; set; }
        public object Data { get; set; }
    }

    /// <summary>
    /// The signed-in user, kept under "Usuario" in Application.Current.Properties.
    /// </summary>
    public class Usuario
    {
        public int IdPerfilUsuario { get; set; }
        public int IdPerfilEmpresa { get; set; }
        public int IdPerfilActive { get; set; }
        public string Nombre { get; set; }
        public string NombreEmpresa { get; set; }
    }
}
