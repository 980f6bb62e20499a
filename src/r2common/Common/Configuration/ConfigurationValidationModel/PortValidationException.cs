using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid port number.
    /// </summary>
    public class PortValidationException : ConfigurationValidationException
    {
        /// <summary>
        /// Constructor of the exception
        /// </summary>
        public PortValidationException() : base() { }

        /// <summary>
        /// Constructor of the exception with message.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public PortValidationException(string message) : base(message) { }

        /// <summary>
        /// Constructor of the exception with message and inner exception.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public PortValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
