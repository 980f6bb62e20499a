using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid Shortcut.
    /// </summary>
    public class ShortcutValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public ShortcutValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public ShortcutValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public ShortcutValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
