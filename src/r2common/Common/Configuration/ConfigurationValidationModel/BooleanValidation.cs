using System;
using System.Collections.Generic;
using System.Linq;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Boolean value validation where only Y/N and T/F values are allowed.
    /// </summary>
    public class BooleanValidation : StringValidation
    {
        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // This runs StringValidation's chain: exceptional values first, then the Y/N/T/F check
            // below, then length and the regular expression.
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        /// <summary>
        /// Type conversion validatoin that enforces only one of the legit values of Y/N/T/F for validation.
        /// </summary>
        /// <param name="valueToValidate">value to validate.</param>
        /// <param name="exValidationException">exception if evaliation fails.</param>
        /// <returns>true for allowed values.</returns>
        public override bool TypeConversionValidation(string valueToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            List<string> boolValues = new List<string>(){"Y", "N", "T", "F"};
            // The comparison ignores case, so "y" and "t" pass while "Yes", "true" and "1" fail.
            // The message lists the allowed values as 'Y', 'N', 'T', 'F'.
            if (!boolValues.Contains(valueToValidate, StringComparer.OrdinalIgnoreCase))
            {
                exValidationException = GetException("The only valid values are '" + String.Join("', '", boolValues) + "'.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a BooleanValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new BooleanValidationException(message, ex);
        }
    }
}
