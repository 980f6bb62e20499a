using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value is not a valid ip.
    /// </summary>
    public class IpValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public IpValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public IpValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public IpValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
