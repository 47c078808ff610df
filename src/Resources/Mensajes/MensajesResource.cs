/*
 * Serves the message and alert strings from the embedded resource
 * LorsaLia.Resources.Mensajes.MensajesResource. The first property read creates the shared
 * ResourceManager, and every later read reuses it. Each property then looks up its own key at the
 * current culture, so the same property can return different text after the culture changes. A key
 * with no value in any culture returns null, so a caller that shows it directly shows an empty or
 * missing text instead of failing.
 */
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace LorsaLia.Resources.Mensajes
{
    /// <summary>
    ///  Clase para acceso a los recursos de textos de los mensajes y alertas de la aplicación
    /// </summary>
    public class MensajesResource
    {
        /// <summary>
        /// Shared by all properties; it is created on first access and never reset.
        /// </summary>
        private static ResourceManager _resourceManager;

        /// <summary>
        /// Public, so a caller can also ask the manager directly for a key or for a culture other
        /// than the current one.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // The base name has to match the embedded resource's manifest name; a mismatch
                    // makes every property throw MissingManifestResourceException.
                    _resourceManager = new ResourceManager("LorsaLia.Resources.Mensajes.MensajesResource",
                        typeof(MensajesResource).GetTypeInfo().Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// The looked-up key is the string literal, not the property name. Renaming a key in the
        /// .resx without changing the literal here makes the property return null, and renaming the
        /// property leaves the lookup unchanged.
        /// </summary>
        public static string BtnAceptar => ResourceManager.GetString("BtnAceptar", CultureInfo.CurrentCulture);

        public static string BtnCamara => ResourceManager.GetString("BtnCamara", CultureInfo.CurrentCulture);

        public static string BtnGaleria => ResourceManager.GetString("BtnGaleria", CultureInfo.CurrentCulture);

        public static string BtnSi => ResourceManager.GetString("BtnSi", CultureInfo.CurrentCulture);

        public static string Close => ResourceManager.GetString("Close", CultureInfo.CurrentCulture);

        public static string Escaner => ResourceManager.GetString("Escaner", CultureInfo.CurrentCulture);

        public static string IngExitoso => ResourceManager.GetString("IngExitoso", CultureInfo.CurrentCulture);

        public static string MensajeActivosEncontrados => ResourceManager.GetString("MensajeActivosEncontrados", CultureInfo.CurrentCulture);

        public static string MensajeIngError => ResourceManager.GetString("MensajeIngError", CultureInfo.CurrentCulture);

        public static string MensajeIngNull => ResourceManager.GetString("MensajeIngNull", CultureInfo.CurrentCulture);

        public static string MensajeSinRegistro => ResourceManager.GetString("MensajeSinRegistro", CultureInfo.CurrentCulture);

        public static string MsjActFotoCorr => ResourceManager.GetString("MsjActFotoCorr", CultureInfo.CurrentCulture);

        public static string MsjActivActual => ResourceManager.GetString("MsjActivActual", CultureInfo.CurrentCulture);

        public static string MsjActualExito => ResourceManager.GetString("MsjActualExito", CultureInfo.CurrentCulture);

        public static string MsjActualizaActivoObserv => ResourceManager.GetString("MsjActualizaActivoObserv", CultureInfo.CurrentCulture);

        public static string MsjCambioContrasena => ResourceManager.GetString("MsjCambioContrasena", CultureInfo.CurrentCulture);

        public static string MsjErrorExist => ResourceManager.GetString("MsjErrorExist", CultureInfo.CurrentCulture);

        public static string MsjErrorIngCorreo => ResourceManager.GetString("MsjErrorIngCorreo", CultureInfo.CurrentCulture);

        public static string MsjExito => ResourceManager.GetString("MsjExito", CultureInfo.CurrentCulture);

        public static string MsjFoto => ResourceManager.GetString("MsjFoto", CultureInfo.CurrentCulture);

        public static string MsjIngCorreo => ResourceManager.GetString("MsjIngCorreo", CultureInfo.CurrentCulture);

        public static string MsjIngExitActivoToma => ResourceManager.GetString("MsjIngExitActivoToma", CultureInfo.CurrentCulture);

        public static string MsjIngNumActiv => ResourceManager.GetString("MsjIngNumActiv", CultureInfo.CurrentCulture);

        public static string MsjIngresoObserv => ResourceManager.GetString("MsjIngresoObserv", CultureInfo.CurrentCulture);

        public static string MsjPRO => ResourceManager.GetString("MsjPRO", CultureInfo.CurrentCulture);

        public static string MsjSalir => ResourceManager.GetString("MsjSalir", CultureInfo.CurrentCulture);

        public static string MsjVerCorreo => ResourceManager.GetString("MsjVerCorreo", CultureInfo.CurrentCulture);

        public static string QsActualFoto => ResourceManager.GetString("QsActualFoto", CultureInfo.CurrentCulture);

        public static string ScanNoValid => ResourceManager.GetString("ScanNoValid", CultureInfo.CurrentCulture);

        /// <summary>
        /// Like every property here, this is resolved on each read and is not cached, so it always
        /// reflects the culture in effect at that moment.
        /// </summary>
        public static string TituloError => ResourceManager.GetString("TituloError", CultureInfo.CurrentCulture);

        public static string TituloInfo => ResourceManager.GetString("TituloInfo", CultureInfo.CurrentCulture);

        public static string TituloMsjFotoSelect => ResourceManager.GetString("TituloMsjFotoSelect", CultureInfo.CurrentCulture);
    }
}
