/*
 * Tests Validate on each validation entity type, built through ConfigValidationFactory from a
 * class name and attribute XML. Each test passes valid and invalid values, and for one failure it
 * checks that the out exception has the type's own exception class. It also covers the shared
 * attributes: exceptional values that bypass the checks, list values split by a delimiter, and
 * empty values that are allowed only when the entity is nullable.
 */
using System;
using System.Globalization;
using System.Threading;
using Velneto.RISr2.Configuration.ConfigurationValidationModel;
using Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory;
using Xunit;

namespace Velneto.RISr2.Configuration.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Adds the model namespace to the class name, builds the entity and returns Validate's
        /// result along with its exception.
        /// </summary>
        private static bool IsValid(string sType, string sAttributes, string sValue, out Exception ex)
        {
            return ConfigValidationFactory.GetValidation(ConfigValidationFactoryTests.Model + sType, sAttributes).Validate(sValue, out ex);
        }

        /// <summary>
        /// For the cases where only the result matters.
        /// </summary>
        private static bool IsValid(string sType, string sAttributes, string sValue)
        {
            return IsValid(sType, sAttributes, sValue, out _);
        }

        [Fact]
        public void StringChecksLengthRegularExpressionAndExceptionalValues()
        {
            // Length 2 to 4, upper-case letters only, with none as an exceptional value.
            const string sAttributes = "<StringValidation><MinLength>2</MinLength><MaxLength>4</MaxLength>" +
                "<RegExpression>^[A-Z]+$</RegExpression><ExceptionalValues><string>none</string></ExceptionalValues></StringValidation>";

            Assert.True(IsValid("StringValidation", sAttributes, "ABC"));
            Assert.False(IsValid("StringValidation", sAttributes, "A", out Exception ex));
            Assert.IsType<StringValidationException>(ex);
            // ABCDE has five letters, more than the maximum of 4; abc has the right length but
            // fails the expression.
            Assert.False(IsValid("StringValidation", sAttributes, "ABCDE"));
            Assert.False(IsValid("StringValidation", sAttributes, "abc"));
            // none is lower case, so it passes only because it is an exceptional value.
            Assert.True(IsValid("StringValidation", sAttributes, "none"));
            // An entity created directly, without the factory, validates with the properties set
            // in code.
            Assert.True(new StringValidation { MaxLength = 4 }.Validate("ABC", out ex));
        }

        [Fact]
        public void PasswordChecksLikeAString()
        {
            // PasswordValidation checks a minimum length like a string but reports its own
            // exception type.
            Assert.True(IsValid("PasswordValidation", "<PasswordValidation><MinLength>8</MinLength></PasswordValidation>", "s3cret-pass"));
            Assert.False(IsValid("PasswordValidation", "<PasswordValidation><MinLength>8</MinLength></PasswordValidation>", "short", out Exception ex));
            Assert.IsType<PasswordValidationException>(ex);
        }

        [Fact]
        public void NumberChecksFormatAndRange()
        {
            // Whole numbers from -5 to 10 inclusive, with ALL accepted as an exceptional value.
            const string sAttributes = "<NumberValidation><MinVal>-5</MinVal><MaxVal>10</MaxVal><ExceptionalValues><string>ALL</string></ExceptionalValues></NumberValidation>";

            Assert.True(IsValid("NumberValidation", sAttributes, "-5"));
            Assert.True(IsValid("NumberValidation", sAttributes, "ALL"));
            Assert.False(IsValid("NumberValidation", sAttributes, "11", out Exception ex));
            Assert.IsType<NumberValidationException>(ex);
            // -6 is one below the minimum; 1.5 is in range but is not a whole number.
            Assert.False(IsValid("NumberValidation", sAttributes, "-6"));
            Assert.False(IsValid("NumberValidation", sAttributes, "1.5"));
        }

        [Fact]
        public void PositiveNumberStartsAtOne()
        {
            Assert.True(IsValid("PositiveNumberValidation", "", "1"));
            // A MinVal of -3 still doesn't let 0 through, so the lower bound stays at 1.
            Assert.False(IsValid("PositiveNumberValidation", "<PositiveNumberValidation><MinVal>-3</MinVal></PositiveNumberValidation>", "0", out Exception ex));
            Assert.IsType<PositiveNumberValidationException>(ex);
        }

        [Fact]
        public void DoubleChecksFormatAndRange()
        {
            const string sAttributes = "<DoubleValidation><MinVal>0.5</MinVal><MaxVal>2.5</MaxVal></DoubleValidation>";

            // 1.25 lies inside 0.5 to 2.5; 2.75 and 0.25 lie just outside it, and one is not a
            // number.
            Assert.True(IsValid("DoubleValidation", sAttributes, "1.25"));
            Assert.False(IsValid("DoubleValidation", sAttributes, "2.75", out Exception ex));
            Assert.IsType<DoubleValidationException>(ex);
            Assert.False(IsValid("DoubleValidation", sAttributes, "0.25"));
            Assert.False(IsValid("DoubleValidation", sAttributes, "one"));
        }

        [Fact]
        public void DateChecksFormatAndRange()
        {
            const string sAttributes = "<DateValidation><Format>dd/MM/yyyy</Format><MinVal>01/01/2000</MinVal><MaxVal>31/12/2030</MaxVal>" +
                "<ExceptionalValues><string>TODAY</string></ExceptionalValues></DateValidation>";

            // 29/02/2024 is a leap day, so it parses with dd/MM/yyyy and falls inside the range.
            Assert.True(IsValid("DateValidation", sAttributes, "29/02/2024"));
            Assert.True(IsValid("DateValidation", sAttributes, "TODAY"));
            // The same date in another format fails; each bound is then checked with a date one
            // day outside it.
            Assert.False(IsValid("DateValidation", sAttributes, "2024-02-29", out Exception ex));
            Assert.IsType<DateValidationException>(ex);
            Assert.False(IsValid("DateValidation", sAttributes, "31/12/1999"));
            Assert.False(IsValid("DateValidation", sAttributes, "01/01/2031"));
        }

        [Fact]
        public void DateTakesTheSystemFormatByDefaultAndReadsTheRangeLikeTheValue()
        {
            // The culture belongs to the thread, so it is saved and restored in finally to keep it
            // from affecting the tests that run next.
            CultureInfo eCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // With no Format given, the value is read in the current culture's date format,
                // here de-DE including a time part.
                Assert.True(IsValid("DateValidation", "", "02.01.2020 03:04:05"));
                // MinVal is read with the same Format as the value.
                Assert.True(IsValid("DateValidation", "<DateValidation><Format>dd MMM yyyy</Format><MinVal>01 Mar 2000</MinVal></DateValidation>", "01 Mar 2020"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = eCulture;
            }
        }

        [Fact]
        public void DateMinValNotInTheFormatIsASchemaError()
        {
            // A MinVal that doesn't fit dd/MM/yyyy throws a schema exception instead of returning
            // false.
            Assert.Throws<ConfigurationSchemaValidationException>(() =>
                IsValid("DateValidation", "<DateValidation><Format>dd/MM/yyyy</Format><MinVal>2000-01-01</MinVal></DateValidation>", "01/01/2020"));
        }

        [Fact]
        public void BooleanAllowsOnlyYesNoTrueFalseLetters()
        {
            // The single letter y passes, while the word yes is rejected.
            Assert.True(IsValid("BooleanValidation", "", "y"));
            Assert.False(IsValid("BooleanValidation", "", "yes", out Exception ex));
            Assert.IsType<BooleanValidationException>(ex);
        }

        [Fact]
        public void UrlMustBeAnAbsoluteUri()
        {
            Assert.True(IsValid("UrlValidation", "", "http://localhost:2260/r2ws/Service.asmx"));
            Assert.False(IsValid("UrlValidation", "", "r2ws/Service.asmx", out Exception ex));
            Assert.IsType<UrlValidationException>(ex);
            // GetException wraps the exception it is given as its InnerException.
            Assert.Same(ex, new UrlValidation().GetException("Invalid URI", ex).InnerException);
        }

        [Fact]
        public void PortMustBeANumberInThePortRange()
        {
            // 65535 is the highest port number; 0 and a name such as http fail.
            Assert.True(IsValid("PortValidation", "", "65535"));
            Assert.False(IsValid("PortValidation", "", "0", out Exception ex));
            Assert.IsType<PortValidationException>(ex);
            Assert.False(IsValid("PortValidation", "", "http"));
        }

        [Fact]
        public void IpMustBeAnAddress()
        {
            // Only an address passes; a host name is rejected.
            Assert.True(IsValid("IpValidation", "", "127.0.0.1"));
            Assert.False(IsValid("IpValidation", "", "localhost", out Exception ex));
            Assert.IsType<IpValidationException>(ex);
        }

        [Fact]
        public void ColorMustBeThreeComponents()
        {
            // Three comma-separated numbers of at most 255 are needed; two components, a name or
            // 256 fail.
            Assert.True(IsValid("ColorValidation", "", "255,128,0"));
            Assert.False(IsValid("ColorValidation", "", "255,128", out Exception ex));
            Assert.IsType<ColorValidationException>(ex);
            Assert.False(IsValid("ColorValidation", "", "red,0,0"));
            Assert.False(IsValid("ColorValidation", "", "256,0,0"));
        }

        [Fact]
        public void PredefinedValuesAllowOnlyTheirValues()
        {
            const string sAttributes = "<PredefinedValuesValidation><PredefinedValues><string>ASC</string><string>DESC</string></PredefinedValues></PredefinedValuesValidation>";

            // The comparison is case-sensitive, so desc fails.
            Assert.True(IsValid("PredefinedValuesValidation", sAttributes, "DESC"));
            Assert.False(IsValid("PredefinedValuesValidation", sAttributes, "desc", out Exception ex));
            Assert.IsType<PredefinedValuesValidationException>(ex);
        }

        [Fact]
        public void ListValidatesEveryItemSplitByItsDelimiter()
        {
            const string sAttributes = "<NumberValidation><IsList>true</IsList><ListDelimiter>;</ListDelimiter></NumberValidation>";

            // Items are split on the semicolon and trimmed, so " 2 " passes; 1,2 contains no
            // semicolon, so it is a single item and not a number.
            Assert.True(IsValid("NumberValidation", sAttributes, "1; 2 ;3"));
            Assert.False(IsValid("NumberValidation", sAttributes, "1;x"));
            Assert.False(IsValid("NumberValidation", sAttributes, "1,2"));
        }

        [Fact]
        public void EmptyValueIsValidOnlyWhenNullable()
        {
            // An empty value needs IsNullable; without it the value fails as a number.
            Assert.True(IsValid("NumberValidation", "<NumberValidation><IsNullable>true</IsNullable></NumberValidation>", ""));
            Assert.False(IsValid("NumberValidation", "", "", out Exception ex));
            Assert.IsType<NumberValidationException>(ex);
        }

        [Fact]
        public void ShortcutAcceptsATypedCombinationButNotAnExcludedOrUnknownOne()
        {
            // A typed combination is accepted in any case and with spaces around the plus signs.
            Assert.True(IsValid("ShortcutValidation", "", "ctrl + shift + f5"));
            // c+CONTROL names the same keys as Ctrl+C, an application-wide combination, only in a
            // different order and case; Foo is not a key name.
            Assert.False(IsValid("ShortcutValidation", "", "c+CONTROL", out Exception ex));
            Assert.IsType<ShortcutValidationException>(ex);
            Assert.False(IsValid("ShortcutValidation", "", "Ctrl+Foo"));
        }
    }
}
