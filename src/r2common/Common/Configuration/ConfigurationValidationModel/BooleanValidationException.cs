using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid bool.
    /// </summary>
    public class BooleanValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public BooleanValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public BooleanValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public BooleanValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
