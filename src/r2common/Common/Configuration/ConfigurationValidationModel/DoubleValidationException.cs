using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a double.
    /// </summary>
    public class DoubleValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public DoubleValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public DoubleValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public DoubleValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
