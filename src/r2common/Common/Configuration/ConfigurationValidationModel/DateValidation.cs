using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A string validation which knows how to define falling in a range of dates.
    /// It uses .net's translation of the string to DateTime object.
    /// </summary>
    public class DateValidation : PredefinedValuesValidation
    {
        /// <summary>
        /// Constructor that sets the format of the system by default.
        /// </summary>
        public DateValidation()
        {
            // Going through the setter, null picks the current culture's short date pattern plus
            // its long time pattern, e.g. "M/d/yyyy h:mm:ss tt" under en-US. XmlSerializer sets
            // Format afterwards if the schema carries it.
            Format = null;
        }

        /// <summary>
        /// minimum date to serialize by the XML serializer.
        /// </summary>
        [XmlElement("MinVal")]
        public string MinValString { get; set; }

        /// <summary>
        /// maximum date to serialize by the XML serializer.
        /// </summary>
        [XmlElement("MaxVal")]
        public string MaxValString { get; set; }

        /// <summary>
        /// minimum date that is parsed by the format provided.
        /// </summary>
        [XmlIgnore]
        public DateTime? MinVal
        {
            get
            {
                try
                {
                    // This is parsed on every read with the current Format. A bound that does not
                    // match the format therefore raises ConfigurationSchemaValidationException
                    // only when validation reads it, not at load. An empty string means no lower
                    // bound.
                    if (!String.IsNullOrEmpty(MinValString))
                    {
                        return DateTime.ParseExact(MinValString, Format, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    throw new ConfigurationSchemaValidationException("MinVal: " + MinValString + " is not in the selected format " + Format + ".");
                }
            }
            // Assignments are discarded; the bound comes only from MinValString.
            private set { }
        }

        /// <summary>
        /// maximum date that is parsed by the format provided.
        /// </summary>
        [XmlIgnore]
        public DateTime? MaxVal
        {

            get
            {
                try
                {
                    // Same rules as MinVal: an empty string means no upper bound, and a
                    // mismatching string throws a schema exception on read.
                    if (!String.IsNullOrEmpty(MaxValString))
                    {
                        return DateTime.ParseExact(MaxValString, Format, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    throw new ConfigurationSchemaValidationException("MaxVal: " + MaxValString + " is not in the selected format " + Format + ".");
                }
            }
            // Assignments are discarded; the bound comes only from MaxValString.
            private set { }
        }

        /// <summary>
        /// string representing the datetime format of the system currently. Read more about DateTime formats in 
        /// http://msdn.microsoft.com/en-us/library/8kb3ddd4%28v=vs.110%29.aspx
        /// </summary>
        [XmlIgnore]
        private string _Format { get; set; }
        public string Format 
        {
            get
            {
                return _Format;
            }
            set
            {
                // Null or empty falls back to the current culture's patterns joined by a space, so
                // after construction Format is never null or empty.
                if (String.IsNullOrEmpty(value))
                {
                    _Format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " +
                              System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

                }
                else
                {
                    _Format = value;
                }
            }
        }

        /// <summary>
        /// exceptional date values that are always allowed.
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
            // Exceptional values are accepted verbatim and skip parsing and range, so a non-date
            // marker listed there passes in any format.
            if (ExceptionalValuesValidation(stringToValidate, out exValidationException))
            {
                return true;
            }

            if (!TypeConversionValidation(stringToValidate, out DateTime dateValue, out exValidationException)) 
                return false;

            if (!RangeValidation(dateValue, out exValidationException)) 
                return false;

            return true;
        }

        /// <summary>
        /// TypeConversionValidation runs a conversion at the level of the code and runs validation on the types level.
        /// If date format failes the parset will complain and return false.
        /// </summary>
        /// <param name="valueToValidate">string to convert and validate.</param>
        /// <param name="dateValue">converted value after sucessful validation.</param>
        /// <param name="exValidationException">relevant exception if validation is failed.</param>
        /// <returns>true for valid type conversion, false otherwise.</returns>
        public bool TypeConversionValidation(string valueToValidate, out DateTime dateValue, out Exception exValidationException)
        {
            exValidationException = null;
            // DateTime.MinValue is only a placeholder for the out parameter; callers must check
            // the return value.
            dateValue = DateTime.MinValue;
            try
            {
                // The whole string must match Format exactly, with InvariantCulture supplying
                // names and separators. A mismatch and a null input both land in the catch, and
                // the parser's exception is kept as the inner exception.
                dateValue = DateTime.ParseExact(valueToValidate, Format, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception ex)
            {
                exValidationException = GetException("Incorrect Date format. " + ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// The modified value to validate is checked for the ranges described by the schema.
        /// the value has to be in the range of min value or bigger and smaller or equal to max value when bot mix and max 
        /// values are initialized.
        /// </summary>
        /// <param name="dateValue">converted datetime value to check for range.</param>
        /// <param name="exValidationException">exception that explains the validation result for the caller.</param>
        /// <returns>true for successful range validation.</returns>
        public bool RangeValidation(DateTime dateValue, out Exception exValidationException)
        {
            exValidationException = null;
            String OutOfRangeMessage = "Value " + dateValue + " is out of range. ";
            // Bounds are inclusive: a value equal to MinVal or MaxVal passes. Each reference to
            // MinVal or MaxVal parses its string again.
            if (MinVal != null)
            {
                if (dateValue < MinVal)
                {
                    exValidationException = GetException(OutOfRangeMessage + "Minimum value is " + MinVal + ".");
                    return false;
                }
            }

            if (MaxVal != null)
            {
                if (dateValue > MaxVal) 
                {
                    exValidationException = GetException(OutOfRangeMessage + "Maximum value is " + MaxVal + ".");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// If the string value is one of the exceptional date values that are allowed by default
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
        /// Returns a DateValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new DateValidationException(message, ex);
        }
    }
}
