using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A number validation entity with allowance for exceptional predefined values as well as 
    /// a lowered down min value to 1.
    /// No new instance variables are used.
    /// </summary>
    public class PositiveNumberValidation : NumberValidation 
    {
        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // This overwrites any configured MinVal on every call, so the lower bound is always 1;
            // MaxVal still applies. "0" and "-5" fail with PositiveNumberValidationException.
            MinVal = 1;
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        /// <summary>
        /// Returns a PositiveNumberValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new PositiveNumberValidationException(message, ex);
        }
    }
}
