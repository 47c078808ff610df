/*
 * Reads the Perfil strings from the embedded resource LorsaLia.Resources.Perfil.PerfilResource
 * through one ResourceManager, created the first time any property is read. Every property looks
 * up the key written in it, using CultureInfo.CurrentCulture at that moment; a missing key yields
 * null.
 */
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace LorsaLia.Resources.Perfil
{
    /// <summary>
    ///  Clase para acceso a los recursos de textos de la sección Perfil
    /// </summary>
    public class PerfilResource
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // If this base name does not match the embedded .resx, lookups throw
                    // MissingManifestResourceException.
                    _resourceManager = new ResourceManager("LorsaLia.Resources.Perfil.PerfilResource",
                        typeof(PerfilResource).GetTypeInfo().Assembly);
                }

                return _resourceManager;
            }
        }

        public static string Correo => ResourceManager.GetString("Correo", CultureInfo.CurrentCulture);

        public static string FechaNac => ResourceManager.GetString("FechaNac", CultureInfo.CurrentCulture);

        public static string IdNum => ResourceManager.GetString("IdNum", CultureInfo.CurrentCulture);

        public static string Nombre => ResourceManager.GetString("Nombre", CultureInfo.CurrentCulture);

        public static string Pais => ResourceManager.GetString("Pais", CultureInfo.CurrentCulture);

        public static string SelectItem => ResourceManager.GetString("SelectItem", CultureInfo.CurrentCulture);

        public static string Telefono => ResourceManager.GetString("Telefono", CultureInfo.CurrentCulture);

        public static string Titulo => ResourceManager.GetString("Titulo", CultureInfo.CurrentCulture);

        /// <summary>
        /// btnConfir and textContra are looked up in lower-camel case; the match is case-sensitive,
        /// so the .resx keys must be spelled the same way.
        /// </summary>
        public static string btnConfir => ResourceManager.GetString("btnConfir", CultureInfo.CurrentCulture);

        public static string textContra => ResourceManager.GetString("textContra", CultureInfo.CurrentCulture);
    }
}
