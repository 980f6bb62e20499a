using System;
using System.Xml.Serialization;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Abstract validation entity that is exposed to the configuration editor.
    /// This abstraction provides a base isNullable element and Validate function.
    /// </summary>
    public abstract class ABaseValidationEntity
    {
        /// <summary>
        /// The value of the configuration. (Not exposed to en/de-code in the schema).
        /// </summary>
        [XmlIgnore]
        public string Value { get; set; }

        /// <summary>
        /// A flag to indicate if value is allowed to be null.
        /// </summary>
        public bool IsNullable { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ABaseValidationEntity() { }

        /// <summary>
        /// Validates a given string against the definition in instantiated validation.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public virtual bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // The base accepts every string. Subclasses override this with their own type, range
            // or format checks.
            exValidationException = null;
            return true;
		}

		/// <summary>
		/// Public Validate function used by outside callers (i.e. the view model).
		/// Subclasses override it to run the NullValidation and callback DoValidate if needed.
		/// </summary>
		/// <param name="stringToValidate">string to validate.</param>
		/// <param name="exValidationException">exception if there is any.</param>
		/// <returns>validation result.</returns>
		public virtual bool Validate(string stringToValidate, out Exception exValidationException)
		{
			// The base skips even the null check, so an entity that does not override Validate
			// accepts any value, including null.
			exValidationException = null;
			return true;
        }

        /// <summary>
        /// Null validation for the string based on the IsNullable flag.
        /// </summary>
        /// <param name="value">String value to be validated.</param>
        /// <param name="exValidationException">Exception that contains the decision.</param>
        /// <returns>true or false for a null validation decision, null when there is no decision.</returns>
        protected bool? NullValidation(string value, out Exception exValidationException)
        {
            exValidationException = null;

            // There are three outcomes: true when a null or empty value is allowed, false with an
            // exception when it is not, and null for any non-empty value. A null result therefore
            // guarantees a non-empty string for the caller to check further.
            if (IsNullable && String.IsNullOrEmpty(value))
            {
                return true;
            }

            if (!IsNullable && String.IsNullOrEmpty(value))
            {
                // The exception type comes from the subclass's GetException, so a null failure on
                // a date entity surfaces as DateValidationException.
                exValidationException = GetException("Value can't be null or empty.");
                return false;
            }

            // indicate this doesn't have null validation answer
            // this will make sure DoValidate function will still be called.
            return null;
        }

        /// <summary>
        /// Exception factory. This overridable method provide the implemented classes
        /// ability to spawn the correct validation exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public abstract ConfigurationValidationException GetException(string message, Exception ex = null);
    }
}
