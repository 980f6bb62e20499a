using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A validation that ensures the value is an int and one of the tcp/ip ports.
    /// </summary>
    public class PortValidation : StringValidation
    {
        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // This runs StringValidation's chain, so exceptional values skip the port check, and
            // length and the regular expression still apply afterwards.
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        /// <summary>
        /// Port validation based on type conversion, makes sure the string is parsed to int and matches
        /// the tcp/ip port range rules.
        /// </summary>
        /// <param name="valueToValidate">string to be validated.</param>
        /// <param name="exValidationException">exception if validation fails.</param>
        /// <returns>true for valid port.</returns>
        public override bool TypeConversionValidation(string valueToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            // TryParse rejects non-digits and anything beyond the Int32 range.
            if (!Int32.TryParse(valueToValidate, out int numValue))
            {
                exValidationException = GetException("Port should contain only numbers.");
                return false;
            }

            String OutOfRangeMessage = "Value " + valueToValidate + " is out of range. " + "Minimum value is " + 0 + ". " + "Maximum value is " + 65535 + ".";
            // Accepted ports are 1 to 65535: "80" passes, while "0", "-1" and "65536" fail.
            if (numValue <= 0 || numValue > 65535)
            {
                exValidationException = GetException(OutOfRangeMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a PortValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new PortValidationException(message, ex);
        }
    }
}
