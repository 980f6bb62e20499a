using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a number.
    /// </summary>
    public class NumberValidationException : ConfigurationValidationException
    {
        /// <summary>
        /// Constructor of the exception
        /// </summary>
        public NumberValidationException() : base() { }
        /// <summary>
        /// Constructor of the exception with message.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public NumberValidationException(string message) : base(message) { }
        /// <summary>
        /// Constructor of the exception with message and inner exception.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public NumberValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
