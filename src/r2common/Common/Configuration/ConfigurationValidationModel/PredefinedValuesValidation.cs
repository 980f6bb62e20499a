using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// allowing a list of predefined values that are optional for the field.
    /// </summary>
    public class PredefinedValuesValidation : AListableValidationEntity
    {
        /// <summary>
        /// The predefined values to parse from the schema.
        /// </summary>
        public List<string> PredefinedValues { get; set; } = new List<string>();

        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // The check is delegated to PredefinedValidation so it can also be called directly
            // with the same result.
            return PredefinedValidation(stringToValidate, out exValidationException);
        }

        /// <summary>
        /// validation of the predefined values.
        /// </summary>
        /// <param name="valueToValidate">string to validate.</param>
        /// <param name="exValidationException">validation exception if the validation fails.</param>
        /// <returns>true to valid predefined value.</returns>
        public bool PredefinedValidation(string valueToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            // List.Contains compares ordinally and case-sensitively, so "desc" fails where only
            // "DESC" is listed. With an empty list every value fails.
            if (PredefinedValues.Contains(valueToValidate))
            {
                return true;
            }

            // For values ASC and DESC and input "desc", the message reads: The value 'desc' is not
            // one of the optional values: 'ASC', 'DESC'.
            exValidationException = GetException("The value '" + valueToValidate + "' is not one of the optional values: '" + String.Join("', '", PredefinedValues) + "'.");
            return false;
        }

        /// <summary>
        /// Returns a PredefinedValuesValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            // The specific type lets callers and tests tell this failure apart from other
            // validation failures.
            return new PredefinedValuesValidationException(message, ex);
        }
    }
}
