using System;
using System.Linq;
using System.Windows.Forms;

namespace Velneto.RISr2.Lib.util
{
    /// <summary>
    /// Helper for the keyboard shortcut combinations that are set in the configuration.
    /// </summary>
    public class ShortcutHelper
    {
        private static ShortcutHelper mInstance;

        /// <summary>
        /// Combinations that have application wide usage.
        /// </summary>
        private static readonly string[] mExcludedShortcuts = { "Ctrl+C", "Ctrl+X", "Ctrl+V", "Ctrl+Z", "Ctrl+A", "Alt+F4" };

        protected ShortcutHelper()
        {
        }

        /// <summary>
        /// Returns the single instance of the helper.
        /// </summary>
        public static ShortcutHelper getInstance()
        {
            if (mInstance == null)
            {
                mInstance = new ShortcutHelper();
            }
            return mInstance;
        }

        /// <summary>
        /// Converts a typed combination such as "ctrl + shift + f5" to the format of the KeysConverter ("Ctrl+Shift+F5").
        /// A key that is not known is left as it is.
        /// </summary>
        /// <param name="sShortcut">The combination as typed.</param>
        /// <returns>The combination in the standard format.</returns>
        public string ConvertToStandardFormat(string sShortcut)
        {
            string[] sKeyNames = Enum.GetNames(typeof(Keys));
            return String.Join("+", sShortcut.Split('+').Select(sPart =>
            {
                string sKey = sPart.Trim();
                if (sKey.Equals("Ctrl", StringComparison.OrdinalIgnoreCase) || sKey.Equals("Control", StringComparison.OrdinalIgnoreCase))
                {
                    return "Ctrl";
                }
                return sKeyNames.FirstOrDefault(sName => sName.Equals(sKey, StringComparison.OrdinalIgnoreCase)) ?? sKey;
            }));
        }

        /// <summary>
        /// Says whether the combination, in the standard format, is one that the application uses everywhere.
        /// The order of the keys doesn't matter.
        /// </summary>
        /// <param name="sShortcut">The combination in the standard format.</param>
        /// <returns>true for an excluded combination.</returns>
        public bool IsExcluded(string sShortcut)
        {
            string sSortedKeys = SortKeys(sShortcut);
            return mExcludedShortcuts.Any(sExcluded => SortKeys(sExcluded) == sSortedKeys);
        }

        private static string SortKeys(string sShortcut)
        {
            return String.Join("+", sShortcut.Split('+').Select(sKey => sKey.Trim().ToUpperInvariant()).OrderBy(sKey => sKey));
        }
    }
}
