/*
 * Validates that a configuration string is an IP address. DoValidate keeps the StringValidation
 * base checks unchanged, TypeConversionValidation adds a parse check, and failures are reported as
 * IpValidationException.
 */
using System;
using System.Net;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    public class IpValidation : StringValidation
    {
        #region Overriden Methods

        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        public override bool TypeConversionValidation(string valueToValidate, out System.Exception exValidationException)
        {
            exValidationException = null;
            System.Net.IPAddress ip;
            if (!IPAddress.TryParse(valueToValidate, out ip))
            {
                exValidationException = GetException("Incorrect IP format.");
                return false;
            }
            return true;
        }

        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new IpValidationException(message, ex);
        }

        #endregion
    }
}
