using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts of the user interface, looked up by key. Each assembly may embed its own table, a
    /// "key=text" resource named Localization.txt; this assembly's table is the shared one. Only
    /// English texts ship.
    /// </summary>
    public static class Localization
    {
        private const string TableName = "Localization.txt";
        private static readonly Dictionary<Assembly, Dictionary<string, string>> Tables =
            new Dictionary<Assembly, Dictionary<string, string>>();

        /// <summary>The current UI language, as a two-letter code ("en").</summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>The shared text for the key; the default, else the key, when there is none.</summary>
        public static string GetString(string mlCode, string defaultValue = null) =>
            Find(typeof(Localization).Assembly, mlCode, false) ?? defaultValue ?? mlCode;

        /// <summary>
        /// The text for the key from the assembly's table, else from the shared one. A missing key
        /// gives the default (the key itself when returnKeyIfMissing is set and there is no
        /// default); args, when given, are formatted into the text.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, object[] args,
            bool ignoreCase, bool returnKeyIfMissing)
        {
            var text = Find(assembly, mlCode, ignoreCase) ?? Find(typeof(Localization).Assembly, mlCode, ignoreCase);
            if (text == null)
                return string.IsNullOrEmpty(defaultValue) && returnKeyIfMissing ? mlCode : defaultValue;
            return args == null ? text : string.Format(text, args);
        }

        /// <summary>Replaces the text of the control and of all its children by the text its key has.</summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Text, container.Text);
            foreach (Control control in container.Controls)
                SetControlsText(control);
        }

        private static string Find(Assembly assembly, string mlCode, bool ignoreCase)
        {
            if (mlCode == null) return null;
            var table = GetTable(assembly);
            if (table.TryGetValue(mlCode, out var text)) return text;
            if (!ignoreCase) return null;
            foreach (var entry in table)
                if (string.Equals(entry.Key, mlCode, System.StringComparison.OrdinalIgnoreCase))
                    return entry.Value;
            return null;
        }

        private static Dictionary<string, string> GetTable(Assembly assembly)
        {
            lock (Tables)
            {
                if (Tables.TryGetValue(assembly, out var table)) return table;
                table = new Dictionary<string, string>();
                using (var stream = assembly.GetManifestResourceStream(TableName))
                {
                    if (stream != null)
                    {
                        using var reader = new StreamReader(stream);
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            var split = line.IndexOf('=');
                            if (split > 0 && !line.StartsWith("#"))
                                table[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                        }
                    }
                }
                Tables[assembly] = table;
                return table;
            }
        }
    }
}
