using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A string Validation entity that validates the length of the string as well as the 
    /// match to a regular expression or predefined exceptional values.
    /// </summary>
    public class StringValidation : PredefinedValuesValidation
    {
        /// <summary>
        /// minimum string length.
        /// </summary>
        public int? MinLength { get; set; }

        /// <summary>
        /// maximum string length.
        /// </summary>
        public int? MaxLength { get; set; }

        /// <summary>
        /// regular expression to match against.
        /// </summary>
        public string RegExpression { get; set; }
        
        /// <summary>
        /// exceptional string values that are always allowed.
        /// </summary>
        public List<string> ExceptionalValues { get { return PredefinedValues; } set { PredefinedValues = value; } }

        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            exValidationException = null;


            // Order matters here. Exceptional values are accepted verbatim and skip every later
            // check, including length and the regular expression. The type conversion step is the
            // hook used by Boolean, Port and Url validations.
            if (ExceptionalValuesValidation(stringToValidate, out exValidationException))
            {
                return true;
            }

            if (!TypeConversionValidation(stringToValidate, out exValidationException))
            {
                return false;
            }

            if (!RangeValidation(stringToValidate, out exValidationException))
            {
                return false;
            }

            if (!RegExpValidation(stringToValidate, out exValidationException))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Type conversion is also null, but can be overriden by subclasses.
        /// </summary>
        /// <param name="valueToValidate">The value to validate against different type conversions.</param>
        /// <param name="exValidationException">The exceptin if the value cannot be converted to type.</param>
        /// <returns>true for succesful type conversion.</returns>
        public virtual bool TypeConversionValidation(string valueToValidate, out Exception exValidationException)
        {
            // No conversion happens here; subclasses override this to add their type rules.
            exValidationException = null;
            return true;
        }

        /// <summary>
        /// Range validation based on the min and max length isntance variables.
        /// </summary>
        /// <param name="valueToValidate">value to validate against the range.</param>
        /// <param name="exValidationException">validation exception if the validation fails</param>
        /// <returns>true for valid range parameters.</returns>
        public bool RangeValidation(string valueToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            // Length counts UTF-16 chars. Bounds are inclusive: with MinLength 3 and MaxLength 5,
            // "ab" fails, "abc" and "abcde" pass, and "abcdef" fails.
            int stringLength = valueToValidate.Length;
            String OutOfRangeMessage = "Value length" + stringLength + " is out of range. ";
            if (MinLength != null)
            {
                if (stringLength < MinLength)
                {
                    exValidationException = GetException(OutOfRangeMessage + "Minimum value is " + MinLength + ".");
                    return false;
                }
            }
            if (MaxLength != null)
            {
                if (stringLength > MaxLength )
                {
                    exValidationException = GetException(OutOfRangeMessage + "Maximum value is " + MaxLength + ".");
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// validation of the regular expression agaisnt the string value.
        /// </summary>
        /// <param name="stringToValidate">string value to validate.</param>
        /// <param name="exValidationException">exception indications a failed validation.</param>
        /// <returns>true for valid strings against regular expressions.</returns>
        public bool RegExpValidation(string stringToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            // A null pattern skips the check. Regex.IsMatch finds a match anywhere in the string,
            // so "\d+" accepts "abc1"; anchor the pattern with ^ and $ to require a whole-string
            // match. The match is case-sensitive with default options.
            if (RegExpression != null)
            {
                if (!Regex.IsMatch(stringToValidate, RegExpression))
                {
                    exValidationException = GetException("The Value '" + stringToValidate + "' does not meet the conditions of the regular expression '" + RegExpression +"'.");
                    return false;
                }
            }

            return true;
            
        }

        /// <summary>
        /// If the string value is one of the exceptional values that are allowed by default
        /// then we don't want to go and validate the types, but simply allow it as is.
        /// </summary>
        /// <param name="valueToValidate">The value string to validate agains exceptional values.</param>
        /// <param name="exValidationException">Exception that is relevant to the failure hoe to its nature.</param>
        /// <returns>true for a match to an exceptional value.</returns>
        public bool ExceptionalValuesValidation(string valueToValidate, out Exception exValidationException)
        {
            return PredefinedValidation(valueToValidate, out exValidationException);
        }

        /// <summary>
        /// Returns a StringValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new StringValidationException(message, ex);
        }
    }
}
