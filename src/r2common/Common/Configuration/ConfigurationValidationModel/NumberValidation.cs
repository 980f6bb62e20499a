using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A number validation entity with allowance for exceptional predefined values as well as min and max values.
    /// </summary>
    public class NumberValidation : PredefinedValuesValidation
    {
        /// <summary>
        /// minimum value allowed.
        /// </summary>
        public int? MinVal { get; set; }

        /// <summary>
        /// maximum value allowed.
        /// </summary>
        public int? MaxVal { get; set; }

        /// <summary>
        /// exceptional date values that are always allowed.
        /// </summary>
        public System.Collections.Generic.List<string> ExceptionalValues { get { return PredefinedValues; } set { PredefinedValues = value; } }

        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            exValidationException = null;
            // Exceptional values are accepted before parsing, so they bypass both the integer
            // format check and the range.
            if (ExceptionalValuesValidation(stringToValidate, out exValidationException))
            {
                return true;
            }

            if (!TypeConversionValidation(stringToValidate, out int numValue, out exValidationException))
            {
                return false;
            }

            if (!RangeValidation(numValue, out exValidationException)) 
                return false;

            return true;
        }

        /// <summary>
        /// TypeConversionValidation runs a conversion at the level of the code and runs validation on the types level.
        /// If int format fails the tryparse will complain and return false.
        /// </summary>
        /// <param name="valueToValidate">string to convert and validate.</param>
        /// <param name="numValue">converted value after sucessful validation.</param>
        /// <param name="exValidationException">relevant exception if validation is failed.</param>
        /// <returns>true for valid type conversion, false otherwise.</returns>
        public bool TypeConversionValidation(string valueToValidate, out int numValue, out Exception exValidationException)
        {
            exValidationException = null;
            numValue = 0;
            try
            {
                // Int32.Parse accepts surrounding whitespace and a leading sign but no separators
                // or decimals: " -42 " passes, while "1,000" and "4.0" fail. Values outside Int32,
                // such as "2147483648", throw OverflowException.
                numValue = Int32.Parse(valueToValidate);
                return true;
            }
            catch(Exception ex)
            {
                // The framework's own message becomes the validation message, and no inner
                // exception is attached.
                exValidationException = GetException(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// The modified value to validate is checked for the ranges described by the schema.
        /// the value has to be in the range of min value or bigger and smaller or equal to max value when bot mix and max 
        /// values are initialized.
        /// </summary>
        /// <param name="numValue">converted datetime value to check for range.</param>
        /// <param name="exValidationException">exception that explains the validation result for the caller.</param>
        /// <returns>true for successful range validation.</returns>
        public bool RangeValidation(int numValue, out Exception exValidationException)
        {
            exValidationException = null;
            String OutOfRangeMessage = "Value " + numValue + " is out of range. ";
            // Bounds are inclusive: with MinVal 1 and MaxVal 100, "1" and "100" pass while "0" and
            // "101" fail. A null bound is not checked.
            if (MinVal != null)
            {
                if (numValue < MinVal)
                {
                    exValidationException = GetException(OutOfRangeMessage + "Minimum value is " + MinVal + ".");
                    return false;
                }
            }
            if (MaxVal != null)
            {
                if (numValue > MaxVal) 
                {
                    exValidationException = GetException(OutOfRangeMessage + "Maximum value is " + MaxVal + ".");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// If the string value is one of the exceptional number values that are allowed by default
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
        /// Returns a NumberValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new NumberValidationException(message, ex);
        }
    }
}
