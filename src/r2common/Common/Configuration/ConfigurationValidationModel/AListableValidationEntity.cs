using System;
using System.Collections.Generic;
using System.Linq;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Abstract validation entity that is exposed to the configuration editor.
    /// This abstraction provides a list capability with a delimiter for every validation entity. This is useful for string lists, 
    /// date/number/double arrays and more. 
    /// </summary>
    public abstract class AListableValidationEntity : ABaseValidationEntity
    {
        /// <summary>
        /// isList element to override the default isNullable element with the provided one.
        /// </summary>
        public bool IsList { get; set; }

        /// <summary>
        /// Delimiter to split the value by when isList is active. 
        /// </summary>
        public string ListDelimiter { get; set; }

        /// <summary>
        /// A constructor that sets the default list delimiter.
        /// </summary>
        public AListableValidationEntity()
        {
            // XmlSerializer runs this constructor before it applies elements, so a ListDelimiter
            // in the schema replaces the comma default.
            if (ListDelimiter == null)
            {
                ListDelimiter = ",";
            }
        }

        /// <summary>
        /// The validate callback function. This function executes the decleared null validation first,
        /// executes the DoValidate if needed in the subclasses and invokes the list validation if needed by
        /// the developer.
        /// </summary>
        /// <param name="stringToValidate">string to validate.</param>
        /// <param name="exValidationException">exception if there is any.</param>
        /// <returns>validation result.</returns>
        public override bool Validate(string stringToValidate, out Exception exValidationException)
        {
            // A null or empty value ends here as success or failure. Only non-empty strings go on
            // to DoValidate, so subclasses may read Length or parse without a null check.
            bool? nullValid = NullValidation(stringToValidate, out exValidationException);
            if (nullValid == true)
            {
                return true;
            }

            nullValid = NullValidation(stringToValidate, out exValidationException);
            if (nullValid == false)
            {
                return false;
            }

            // Each item is validated on its own, and the first failing item stops the loop with
            // its exception kept. Empty items, such as the middle one in "a,,b", go to DoValidate
            // rather than to the null check.
            if (IsList == true)
            {
                List<string> list = GetList(stringToValidate, ListDelimiter);
                foreach (string singleLineToValidate in list)
                {
                    if (!DoValidate(singleLineToValidate, out exValidationException))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return DoValidate(stringToValidate, out exValidationException);
            }
        }

        /// <summary>
        /// List spawner that creates a named list of values as well as trimming empty chars before and after each sub string.
        /// </summary>
        /// <param name="stringToList">string value to be listed.</param>
        /// <param name="delimeter">string delimeter to split the values by.</param>
        /// <returns>list of string processed and trimmed strings.</returns>
        protected List<string> GetList(string stringToList, string delimeter)
        {
            // Every character of the delimiter is a separator of its own. With ";," the value "a;
            // b,c " yields "a", "b", "c". Empty pieces are kept.
            return stringToList.Split(delimeter.ToCharArray()).Select(s => s.Trim()).ToList();
        }

        /// <summary>
        /// List spawner that creates a named list of values as well as trimming empty chars before and after each sub string.
        /// This method uses the configured or default delimeter.
        /// </summary>
        /// <param name="stringToList">string value to be listed.</param>
        /// <returns>list of string processed and trimmed strings.</returns>
        protected List<string> GetList(string stringToList)
        {
            return GetList(stringToList, ListDelimiter);
        }
    }
}
