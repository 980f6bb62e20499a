using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value doesn't match the string requirements.
    /// </summary>
    public class StringValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public StringValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public StringValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public StringValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
