using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration value doesn't flow the password validation.
    /// </summary>
    public class PasswordValidationException : ConfigurationValidationException
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public PasswordValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public PasswordValidationException(string message) : base(message){}
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public PasswordValidationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
