/*
 * Password settings get only the StringValidation base checks, because DoValidate changes nothing.
 * What this class adds is that GetException returns a PasswordValidationException.
 */
using System;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    public class PasswordValidation : StringValidation
    {
        #region Overriden Methods


        public override bool DoValidate(string stringToValidate, out System.Exception exValidationException)
        {
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new PasswordValidationException(message, ex);
        }

        #endregion
    }
}
