using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Base class for all validation exceptions. It should be consumed by all the Configuration Editor functions.
    /// </summary>
    public abstract class ConfigurationValidationException : Exception
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public ConfigurationValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public ConfigurationValidationException(string message) : base(message) { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public ConfigurationValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
