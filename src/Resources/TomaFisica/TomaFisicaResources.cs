/*
 * Looks up the TomaFisica strings in the embedded resource
 * LorsaLia.Resources.TomaFisica.TomaFisicaResources. A single ResourceManager is created on the
 * first property read and kept in a static field. Each property then fetches its key in the
 * current culture on every read, falling back to the neutral resources. A key that no resource set
 * contains gives null.
 */
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace LorsaLia.Resources.TomaFisica
{
    /// <summary>
    ///  Clase para acceso a los recursos de textos de la sección Toma física
    /// </summary>
    public class TomaFisicaResources
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // The manifest name must match the .resx's namespace, folder and file name
                    // exactly. If it does not, every property throws
                    // MissingManifestResourceException rather than returning null.
                    _resourceManager = new ResourceManager("LorsaLia.Resources.TomaFisica.TomaFisicaResources",
                        typeof(TomaFisicaResources).GetTypeInfo().Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// All keys here are lower-case, and GetString matches keys case-sensitively by default.
        /// For example, a .resx entry named Categoria would not be found by this lookup, which
        /// would return null.
        /// </summary>
        public static string categoria => ResourceManager.GetString("categoria", CultureInfo.CurrentCulture);

        public static string fechaFinal => ResourceManager.GetString("fechaFinal", CultureInfo.CurrentCulture);

        public static string fechaInicial => ResourceManager.GetString("fechaInicial", CultureInfo.CurrentCulture);

        public static string nomToma => ResourceManager.GetString("nomToma", CultureInfo.CurrentCulture);

        public static string titulo => ResourceManager.GetString("titulo", CultureInfo.CurrentCulture);

        public static string ubicacion => ResourceManager.GetString("ubicacion", CultureInfo.CurrentCulture);

        public static string tituloActivos => ResourceManager.GetString("tituloActivos", CultureInfo.CurrentCulture);

        public static string cantidadActivos => ResourceManager.GetString("cantidadActivos", CultureInfo.CurrentCulture);

        public static string encontrados => ResourceManager.GetString("encontrados", CultureInfo.CurrentCulture);

        public static string noEncontrados => ResourceManager.GetString("noEncontrados", CultureInfo.CurrentCulture);

        public static string etiqueta => ResourceManager.GetString("etiqueta", CultureInfo.CurrentCulture);

        public static string marca => ResourceManager.GetString("marca", CultureInfo.CurrentCulture);

        public static string escanear => ResourceManager.GetString("escanear", CultureInfo.CurrentCulture);

        public static string registrar => ResourceManager.GetString("registrar", CultureInfo.CurrentCulture);
    }
}
