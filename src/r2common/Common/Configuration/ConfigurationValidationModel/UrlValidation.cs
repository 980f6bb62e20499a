using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A url validation which overrides the string validation to add the type conversion parameter of spawning a uri
    /// using System.Uri and defining its well formated.
    /// </summary>
    public class UrlValidation : StringValidation
    {
        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // This runs StringValidation's chain, so exceptional values skip the URI check, and
            // length and the regular expression still apply.
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        /// <summary>
        /// Validatoin of the uri formatter from the API and its error if failed.
        /// </summary>
        /// <param name="valueToValidate">string to validate.</param>
        /// <param name="exValidationException">validation exception if the string is not a valid url format.</param>
        /// <returns>true for a valid url format.</returns>
        public override bool TypeConversionValidation(string valueToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            try
            {
                new Uri(valueToValidate);
            }
            catch (UriFormatException ex)
            {
                // Only the parser's message is kept, and no inner exception is attached.
                exValidationException = GetException(ex.Message, null);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a UrlValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new UrlValidationException(message, ex);
        }

    }
}
