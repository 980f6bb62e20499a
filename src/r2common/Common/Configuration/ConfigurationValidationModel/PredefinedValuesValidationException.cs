using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not one of the predefined value.
    /// </summary>
    public class PredefinedValuesValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public PredefinedValuesValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public PredefinedValuesValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public PredefinedValuesValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
