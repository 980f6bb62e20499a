using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a positive number.
    /// </summary>
    public class PositiveNumberValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public PositiveNumberValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public PositiveNumberValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public PositiveNumberValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
