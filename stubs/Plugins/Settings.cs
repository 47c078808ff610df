// Stand-in for Plugin.Settings (Xam.Plugins.Settings, not served): a key/value store kept in a file
// under the user's application-data folder, so that values outlive the app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        bool AddOrUpdateValue(string key, string value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new ArchivoSettings();
    }

    /// <summary>
    /// One line a value, "key=value" with both parts escaped by Uri.EscapeDataString.
    /// </summary>
    class ArchivoSettings : ISettings
    {
        static string Ruta => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "LorsaLia", "settings.txt");

        static Dictionary<string, string> Leer()
        {
            if (!File.Exists(Ruta))
                return new Dictionary<string, string>();
            return File.ReadAllLines(Ruta).Select(l => l.Split('='))
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1]));
        }

        public string GetValueOrDefault(string key, string defaultValue)
        {
            return Leer().TryGetValue(key, out var valor) ? valor : defaultValue;
        }

        public bool AddOrUpdateValue(string key, string value)
        {
            var valores = Leer();
            valores[key] = value ?? string.Empty;
            Directory.CreateDirectory(Path.GetDirectoryName(Ruta));
            File.WriteAllLines(Ruta, valores.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            return true;
        }
    }
}
