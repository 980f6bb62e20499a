/*
 * Checks that a configuration string is an RGB colour written as three comma-separated integers,
 * such as "255,0,128". DoValidate passes straight to the StringValidation base,
 * TypeConversionValidation does the colour checks, and GetException wraps each failure in a
 * ColorValidationException.
 */
using System;
using System.Linq;
using System.Drawing;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    public class ColorValidation : StringValidation
    {
        #region Overriden Methods

        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            return base.DoValidate(stringToValidate, out exValidationException);
        }

        public override bool TypeConversionValidation(string valueToValidate, out System.Exception exValidationException)
        {
            exValidationException = null;
            // A trailing or doubled comma adds another part, so "1,2,3," fails the count check.
            var parts = valueToValidate.Split(',').ToList();
            if(parts.Count != 3)
            {
                exValidationException = GetException("Incorrect Color format.");
                return false;
            }

            int r, g, b;
            // int.TryParse allows surrounding whitespace, so "10, 20, 30" passes, while "ff,0,0"
            // fails here.
            if (!int.TryParse(parts[0], out r) || !int.TryParse(parts[1], out g) || !int.TryParse(parts[2], out b))
            {
                exValidationException = GetException("Incorrect Color format.");
                return false;
            }

            try
            {
                // FromArgb throws for any component outside 0 to 255, so "256,0,0" fails with its
                // message.
                System.Drawing.Color.FromArgb(r, g, b);
            }
            catch(ArgumentException ex)
            {
                exValidationException = GetException(ex.Message);
                return false;
            }


            return true;
        }

        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new ColorValidationException(message, ex);
        }

        #endregion
    }
}
