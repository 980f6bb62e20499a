using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value does not exisit in a lookup table.
    /// </summary>
    public class LookupValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public LookupValidationException() : base() { }

        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public LookupValidationException(string message) : base(message) { }

        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public LookupValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
