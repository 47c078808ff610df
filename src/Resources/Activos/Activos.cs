/*
 * Gives typed, culture-aware access to the Activos strings embedded in the assembly. Each static
 * property asks one shared ResourceManager for the key of its name in CultureInfo.CurrentCulture
 * at the moment it is read, so a culture change shows on the next read. The manager is built on
 * first use of any property and then reused. A key missing from every resource set comes back as
 * null.
 */
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace LorsaLia.Resources.Activos
{
    /// <summary>
    ///  Clase para acceso a los recursos de textos de la sección Activos
    /// </summary>
    public class Activos
    {
        /// <summary>
        /// Holds the manager between reads; it stays null only until the first property is used.
        /// </summary>
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // The base name must equal the manifest name of the embedded .resx (namespace,
                    // folder and file name); if it differs, GetString throws
                    // MissingManifestResourceException instead of returning null.
                    _resourceManager = new ResourceManager("LorsaLia.Resources.Activos.Activos",
                        typeof(Activos).GetTypeInfo().Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// Looks up with CurrentCulture, not CurrentUICulture, falling back through parent cultures
        /// to the neutral resources when the culture has no value.
        /// </summary>
        public static string Categoria => ResourceManager.GetString("Categoria", CultureInfo.CurrentCulture);

        public static string Costo => ResourceManager.GetString("Costo", CultureInfo.CurrentCulture);

        public static string DescCateg => ResourceManager.GetString("DescCateg", CultureInfo.CurrentCulture);

        public static string DescCorta => ResourceManager.GetString("DescCorta", CultureInfo.CurrentCulture);

        public static string DescEstado => ResourceManager.GetString("DescEstado", CultureInfo.CurrentCulture);

        public static string Estado => ResourceManager.GetString("Estado", CultureInfo.CurrentCulture);

        public static string FechaCompra => ResourceManager.GetString("FechaCompra", CultureInfo.CurrentCulture);

        public static string Marca => ResourceManager.GetString("Marca", CultureInfo.CurrentCulture);

        public static string Modelo => ResourceManager.GetString("Modelo", CultureInfo.CurrentCulture);

        public static string NumActiv => ResourceManager.GetString("NumActiv", CultureInfo.CurrentCulture);

        public static string NumEtiqueta => ResourceManager.GetString("NumEtiqueta", CultureInfo.CurrentCulture);

        public static string NumFact => ResourceManager.GetString("NumFact", CultureInfo.CurrentCulture);

        public static string NumSerie => ResourceManager.GetString("NumSerie", CultureInfo.CurrentCulture);

        public static string Select => ResourceManager.GetString("Select", CultureInfo.CurrentCulture);

        public static string TituloEdicion => ResourceManager.GetString("TituloEdicion", CultureInfo.CurrentCulture);

        public static string TituloInfoActiv => ResourceManager.GetString("TituloInfoActiv", CultureInfo.CurrentCulture);

        public static string TituloRegistro => ResourceManager.GetString("TituloRegistro", CultureInfo.CurrentCulture);

        public static string Ubicacion => ResourceManager.GetString("Ubicacion", CultureInfo.CurrentCulture);
    }
}
