namespace LorsaLia.Models.Perfil
{
    /// <summary>
    /// Lower-case property names must match the service's expected JSON keys. idPais carries the
    /// country's area code and fechaNacimiento the "/Date(ms-0600)/" string.
    /// </summary>
    public class EPerfilActualizarIn
    {
        public string telefono { get; set; }
        public string fechaNacimiento { get; set; }
        public string idPais { get; set; }
        public string identificacion { get; set; }
        public int idPerfilUsuario { get; set; }
    }

    /// <summary>
    /// Property name must match the JSON root key for the profile update response.
    /// </summary>
    public class EPerfilActualizarResult
    {
        public ActualizarPerfilResult ActualizarPerfilResult { get; set; }
    }

    public class ActualizarPerfilResult
    {
        public bool State { get; set; }
        public string Description { get; set; }
    }
}
