/*
 * Stores the last email, the last password and a remember-password value as strings in the
 * Plugin.Settings store for the device. Each static property reads or writes one key. A read
 * returns the property's default when nothing is stored under that key.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.Collections.Generic;

namespace LorsaLia.Services
{
    public static class Configuraciones
    {
        private static ISettings AppSettings =>
                        CrossSettings.Current;

        /// <summary>
        /// These strings are the storage keys. Changing one makes any value saved under the old key
        /// unreachable.
        /// </summary>
        private const string contrasena = "Ultima Contrasena";
        private const string Correo = "Ultimo correo";
        private const string RecordarContrasena = "0";
        private static readonly string contrasenaDefault = string.Empty;
        private static readonly string correoDefault = string.Empty;
        private static readonly string checkDefault = string.Empty;


        public static string UltimoCorreo
        {
            get => AppSettings.GetValueOrDefault(Correo, correoDefault);
            set => AppSettings.AddOrUpdateValue(Correo, value);
        }
        public static string UltimaContrasena
        {
            get => AppSettings.GetValueOrDefault(contrasena, contrasenaDefault);
            set => AppSettings.AddOrUpdateValue(contrasena, value);
        }
        public static string UltimoRecordarContrasena
        {
            get => AppSettings.GetValueOrDefault(RecordarContrasena, checkDefault);
            set => AppSettings.AddOrUpdateValue(RecordarContrasena, value);
        }
    }
}
