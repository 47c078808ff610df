/*
 * Supplies the localized texts for the asset-count screen through static properties. It keeps one
 * shared ResourceManager. The getter builds one over the embedded
 * "LorsaLia.Resources.ActivosToma.ActivosToma" resources of this assembly only when none is set.
 * Each text property looks up its key again on every read, using CultureInfo.CurrentCulture, so a
 * culture change shows on the next read.
 */
using System.Resources;
using System.Reflection;
using System.Globalization;


namespace LorsaLia.Resources.ActivosToma
{
    /// <summary>
    ///  Clase para acceso a los recursos de textos de la sección Activos
    /// </summary>
    public class ActivosTomaResource
    {
        private static ResourceManager _resourceManager;

        /// <summary>
        /// Replaces the cached manager for all later reads; passing null makes the getter rebuild
        /// the default one on next access.
        /// </summary>
        public static void SetResourceManager(ResourceManager manager)
        {
            _resourceManager = manager;
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("LorsaLia.Resources.ActivosToma.ActivosToma",
                        typeof(ActivosTomaResource).GetTypeInfo().Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// GetString returns null if the key is missing for the culture and its fallbacks.
        /// </summary>
        public static string TituloAct => ResourceManager.GetString("TituloAct", CultureInfo.CurrentCulture);

        public static string BarraSearch => ResourceManager.GetString("BarraSearch", CultureInfo.CurrentCulture);

        public static string NumActivo => ResourceManager.GetString("NumActivo", CultureInfo.CurrentCulture);

        public static string Descripcion => ResourceManager.GetString("Descripcion", CultureInfo.CurrentCulture);

        public static string NumEtiqueta => ResourceManager.GetString("NumEtiqueta", CultureInfo.CurrentCulture);
        
    }


}
