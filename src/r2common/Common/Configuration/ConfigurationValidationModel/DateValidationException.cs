using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid datetime.
    /// </summary>
    public class DateValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public DateValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public DateValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public DateValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
