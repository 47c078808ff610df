namespace LorsaLia.Models.Perfil
{
    /// <summary>
    /// A new profile photo, its bytes written as Base64.
    /// </summary>
    public class FotoPerfil
    {
        public int idPerfilUsuario { get; set; }
        public string base64EncodedString { get; set; }
    }
}
