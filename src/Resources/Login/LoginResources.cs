/*
 * Lazily builds one ResourceManager over LorsaLia.Resources.Login.LoginResources and hands out its
 * strings. Each property returns the value for its own key in the current culture, read anew every
 * time.
 */
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace LorsaLia.Resources.Login
{
    /// <summary>
    ///  Clase para acceso a los recursos de textos de la pantalla de inicio de sesión
    /// </summary>
    public class LoginResources
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    // Built without a lock, so two threads reading at once may each create a
                    // manager; the later assignment stays, and both give the same strings.
                    _resourceManager = new ResourceManager("LorsaLia.Resources.Login.LoginResources",
                        typeof(LoginResources).GetTypeInfo().Assembly);
                }

                return _resourceManager;
            }
        }

        public static string Aceptar => ResourceManager.GetString("Aceptar", CultureInfo.CurrentCulture);

        public static string FormatInv => ResourceManager.GetString("FormatInv", CultureInfo.CurrentCulture);

        public static string MsjCampReq => ResourceManager.GetString("MsjCampReq", CultureInfo.CurrentCulture);

        public static string SelecEmp => ResourceManager.GetString("SelecEmp", CultureInfo.CurrentCulture);

        /// <summary>
        /// Key lookup is case-sensitive, so lower-case properties such as email, login and password
        /// need lower-case keys in the .resx that match exactly.
        /// </summary>
        public static string email => ResourceManager.GetString("email", CultureInfo.CurrentCulture);

        public static string forgotPass => ResourceManager.GetString("forgotPass", CultureInfo.CurrentCulture);

        public static string login => ResourceManager.GetString("login", CultureInfo.CurrentCulture);

        public static string password => ResourceManager.GetString("password", CultureInfo.CurrentCulture);

        public static string remindMe => ResourceManager.GetString("remindMe", CultureInfo.CurrentCulture);
    }
}
