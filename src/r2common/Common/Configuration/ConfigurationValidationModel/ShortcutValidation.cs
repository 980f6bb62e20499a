using System;
using System.ComponentModel;
using System.Windows.Forms;
using Velneto.RISr2.Lib.util;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Validate the correctness of the Shortcut setting.
    /// </summary>
    public class ShortcutValidation : AListableValidationEntity
    {
        /// <summary>
        /// Constructor that sets the nullable to true by default.
        /// </summary>
        public ShortcutValidation()
        {
            // This is set in the constructor so an IsNullable element in the schema can still
            // override it. By default an empty shortcut is accepted.
            IsNullable = true;
        }

        /// <summary>
        /// Validates a given string for correct shortcut keys defintion which will be taken care of by application as system level shortcuts.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            ToolStripMenuItem eToolStripMenuItem = new ToolStripMenuItem();
            try
            {
                KeysConverter eKeysConverter = new KeysConverter();
                // The text is trimmed and brought into the standard format before KeysConverter
                // reads it.
                Keys eNewShortcut = (Keys)eKeysConverter.ConvertFromString((ShortcutHelper.getInstance().ConvertToStandardFormat(stringToValidate.Trim())));
                // The ShortcutKeys setter is the actual check: it throws for key combinations
                // WinForms does not accept as menu shortcuts.
                eToolStripMenuItem.ShortcutKeys = eNewShortcut;

                // We have to exclude some shortcut combinations which have application wide usage.
                if (ShortcutHelper.getInstance().IsExcluded(ShortcutHelper.getInstance().ConvertToStandardFormat(stringToValidate)))
                {
                    exValidationException = GetException("The value '" + stringToValidate + "' cannot be used for a keyboard shortcut combination.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // These exception types mean the text is not a usable shortcut, and they become a
                // failed validation.
                if (ex is InvalidEnumArgumentException || ex is FormatException ||
                    ex is ArgumentException)
                {
                    exValidationException = GetException("The value '" + stringToValidate + "' cannot be used for a keyboard shortcut combination.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns a ShortcutException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new ShortcutValidationException(message, ex);
        }
    }
}
