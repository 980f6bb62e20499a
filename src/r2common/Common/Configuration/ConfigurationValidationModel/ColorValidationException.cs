using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid color.
    /// </summary>
    public class ColorValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public ColorValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public ColorValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public ColorValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
