using System.Linq;
using System.Windows.Forms;
using Ac.Mui;

namespace SelreVik.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>The localized text of the key, else the default.</summary>
        public static string GetText(string key, string defaultValue) => Localization.GetString(key, defaultValue);
    }

    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text in a message box with the icon; withCaption titles it after the icon,
        /// rightToLeft reads it right to left.
        /// </summary>
        public static void ShowMessage1(string text, MessageBoxIcon icon, bool withCaption, bool rightToLeft)
        {
            var caption = !withCaption ? "" : icon switch
            {
                MessageBoxIcon.Error => "Error",
                MessageBoxIcon.Warning => "Warning",
                MessageBoxIcon.Question => "Question",
                _ => "Information"
            };
            var options = rightToLeft ? MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign : 0;
            MessageBox.Show(text, caption, MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1, options);
        }
    }

    public static class FileNameUtils
    {
        private const string InvalidFileNameChars = "<>:\"/\\|?*";

        /// <summary>
        /// True when the name holds no character that a Windows file name cannot have (and is not
        /// blank, unless allowEmpty).
        /// </summary>
        public static bool IsFileNameValid(string name, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(name)) return allowEmpty;
            return !name.Any(c => c < ' ' || InvalidFileNameChars.IndexOf(c) >= 0);
        }
    }
}
