using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid url.
    /// </summary>
    public class UrlValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public UrlValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public UrlValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public UrlValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
