using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// This exception will be thrown when the parser stumbles into an inconsistency in the schema.
    /// Examples: min string length is bigger then max string length, lookup value does not exist etc.
    /// </summary>
    public class ConfigurationSchemaValidationException : Exception
    {
        /// <value>
        /// Constructor of the exception
        /// </value>
        public ConfigurationSchemaValidationException() : base() { }
        /// <value>
        /// Constructor of the exception with message.
        /// </value>
        public ConfigurationSchemaValidationException(string message) : base("An error has occured in the validation attributes: " + message + " Please contact R&D.") { }
        /// <value>
        /// Constructor of the exception with message and inner exception.
        /// </value>
        public ConfigurationSchemaValidationException(string message, Exception innerException) : base("An error has occured in the validation attributes: " + message + " Please contact R&D.", innerException) { }
    }
}
