/*
 * Tests SystemConfiguration over a small in-memory configuration DataSet. A value is validated
 * against its type the first time it is read, and the result is cached together with a status. An
 * invalid or missing value is written to the Trace log and passed to NotifyInvalidConfiguration.
 * Each test gets a new RecordingConfiguration, which stores the notifications in a list, and a
 * StringWriter that collects the Trace output. The tests also cover the typed getters and their
 * defaults, checking a given value against a row's type, code indirection in a named setting and
 * the decryption of a stored password.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Velneto.RISr2.Configuration.ConfigurationValidationModel;
using Xunit;

namespace Velneto.RISr2.Configuration.Tests
{
    public class SystemConfigurationTests : IDisposable
    {
        /// <summary>
        /// Overrides the notification hook so that each title and message is recorded in a list,
        /// where the tests can count and inspect them.
        /// </summary>
        private class RecordingConfiguration : SystemConfiguration
        {
            public List<string> Notifications = new List<string>();

            protected override void NotifyInvalidConfiguration(string title, string message)
            {
                Notifications.Add(title + ": " + message);
            }
        }

        private readonly RecordingConfiguration mConfiguration = new RecordingConfiguration();
        private readonly StringWriter mLog = new StringWriter();
        private readonly TextWriterTraceListener mLogListener;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty cache, no
        /// notifications and a log of its own.
        /// </summary>
        public SystemConfigurationTests()
        {
            mLogListener = new TextWriterTraceListener(mLog);
            // Trace.Listeners is process-wide; Dispose removes this listener so that later tests
            // don't write into this test's log.
            Trace.Listeners.Add(mLogListener);
            mConfiguration.configuration = CreateConfiguration();
        }

        public void Dispose()
        {
            Trace.Listeners.Remove(mLogListener);
        }

        /// <summary>
        /// Builds the DataSet that the factory tests share. CONFIGURATION_TYPE maps a type id to
        /// the full name of a validation class, and CONFIGURATION holds the code, the value, the
        /// type id and the attribute XML. Rows.Find needs both primary keys, and the relation links
        /// each configuration row to its type row.
        /// </summary>
        internal static DataSet CreateConfiguration()
        {
            DataSet dsConfiguration = new DataSet();
            DataTable dtTypes = dsConfiguration.Tables.Add("CONFIGURATION_TYPE");
            dtTypes.PrimaryKey = new[] { dtTypes.Columns.Add("ID", typeof(int)) };
            dtTypes.Columns.Add("TYPE");
            DataTable dtConfiguration = dsConfiguration.Tables.Add("CONFIGURATION");
            dtConfiguration.PrimaryKey = new[] { dtConfiguration.Columns.Add("CODE") };
            dtConfiguration.Columns.Add("VALUE");
            dtConfiguration.Columns.Add("TYPE", typeof(int));
            dtConfiguration.Columns.Add("VALIDATION_ATTRIBUTES");
            dsConfiguration.Relations.Add("CONFIGURATION_TYPE_FK", dtTypes.Columns["ID"], dtConfiguration.Columns["TYPE"]);

            dtTypes.Rows.Add(1, typeof(NumberValidation).FullName);
            dtTypes.Rows.Add(2, typeof(DateValidation).FullName);
            const string sRange = "<NumberValidation><MinVal>1</MinVal><MaxVal>100</MaxVal></NumberValidation>";
            // MaxRows and Timeout share the range 1 to 100, so 50 is valid and 500 is not.
            dtConfiguration.Rows.Add("MaxRows", "50", 1, sRange);
            dtConfiguration.Rows.Add("Timeout", "500", 1, sRange);
            // MinVal 2000 doesn't fit the format dd MMM yyyy, so this row ends in FalseSchema
            // rather than in a result for its value.
            dtConfiguration.Rows.Add("StartDate", "01 Jan 2020", 2, "<DateValidation><Format>dd MMM yyyy</Format><MinVal>2000</MinVal></DateValidation>");
            // A null TYPE means the row has no parent type row, and its value is read without
            // validation (NoType).
            dtConfiguration.Rows.Add("UseFeature", "y", null, null);
            // The surrounding spaces and the lower case are there for getList, which the test
            // expects to return the trimmed items in upper case.
            dtConfiguration.Rows.Add("Modalities", " ct,mr ", null, null);
            dtConfiguration.Rows.Add("RcopiaVendorUserName", "vendor", null, null);
            // The value in braces names another code; the named setting is expected to resolve it
            // to that code's value.
            dtConfiguration.Rows.Add("RcopiaPortalSystemName", "{RcopiaVendorUserName}", null, null);
            return dsConfiguration;
        }

        private DataRow Row(string sCode)
        {
            return mConfiguration.configuration.Tables["CONFIGURATION"].Rows.Find(sCode);
        }

        [Fact]
        public void DataSetWithoutCodeAndValueIsRejected()
        {
            DataSet dsConfiguration = new DataSet();
            dsConfiguration.Tables.Add("CONFIGURATION").Columns.Add("CODE");

            // Assigning the DataSet checks its schema at once: a CONFIGURATION table with no VALUE
            // column is refused.
            Assert.Throws<ConfigurationDetailIsNotOfCorrectSchema>(() => mConfiguration.configuration = dsConfiguration);
        }

        [Fact]
        public void ValidValueIsValidatedWhenFirstRead()
        {
            // None means the code has not been read yet; the first getString validates it and
            // caches the status Valid.
            Assert.Equal(ConfigurationValidationStatus.None, mConfiguration.getConfigurationStatus("MaxRows"));

            Assert.Equal("50", mConfiguration.getString("MaxRows"));
            Assert.Equal(ConfigurationValidationStatus.Valid, mConfiguration.getConfigurationStatus("MaxRows"));
            Assert.Empty(mConfiguration.Notifications);
        }

        [Fact]
        public void InvalidValueIsReturnedLoggedAndNotified()
        {
            // The invalid value is still returned; the status, the exception, a single
            // notification and a log line record the failure.
            Assert.Equal("500", mConfiguration.getString("Timeout"));

            Assert.Equal(ConfigurationValidationStatus.NotValid, mConfiguration.getConfigurationStatus("Timeout"));
            Assert.IsType<NumberValidationException>(mConfiguration.cachedConfiguration["Timeout"].ValidationException);
            Assert.StartsWith("Unsupported Value: ", Assert.Single(mConfiguration.Notifications));
            Assert.Contains("125910: Timeout: ", mLog.ToString());
        }

        [Fact]
        public void SchemaErrorGivesFalseSchemaAndTheValue()
        {
            // A schema error in the attributes is logged but not passed on as a notification.
            Assert.Equal("01 Jan 2020", mConfiguration.getString("StartDate"));

            Assert.Equal(ConfigurationValidationStatus.FalseSchema, mConfiguration.getConfigurationStatus("StartDate"));
            Assert.Empty(mConfiguration.Notifications);
            Assert.Contains("125910: StartDate: ", mLog.ToString());
        }

        [Fact]
        public void MissingCodeThrowsAndIsNotified()
        {
            // A code that isn't in the table throws, is notified once and is still cached, as
            // NotValid.
            Assert.Throws<ConfigurationValueCouldNotBeFound>(() => mConfiguration.getString("NoSuchCode"));

            Assert.StartsWith("Missing Configuration Item: ", Assert.Single(mConfiguration.Notifications));
            Assert.Equal(ConfigurationValidationStatus.NotValid, mConfiguration.getConfigurationStatus("NoSuchCode"));
        }

        [Fact]
        public void RowWithoutTypeIsNotValidated()
        {
            Assert.Equal("vendor", mConfiguration.getString("RcopiaVendorUserName"));

            Assert.Equal(ConfigurationValidationStatus.NoType, mConfiguration.getConfigurationStatus("RcopiaVendorUserName"));
        }

        [Fact]
        public void TypedGettersConvertOrFallBackToTheirDefaults()
        {
            DateTime dtDefault = new DateTime(1999, 9, 9);

            // Worked cases: MaxRows 50 converts; Modalities " ct,mr " is not a number, so getInt
            // returns the default 7; a missing code with a default given doesn't throw; and
            // MaxRows read as a date falls back to the default date.
            Assert.Equal(50, mConfiguration.getInt("MaxRows", 7));
            Assert.Equal(7, mConfiguration.getInt("Modalities", 7));
            Assert.True(mConfiguration.getBoolean("UseFeature"));
            Assert.True(mConfiguration.getBoolean("NoSuchCode", true));
            // StartDate still converts with its format even though its attributes are a schema
            // error.
            Assert.Equal(new DateTime(2020, 1, 1), mConfiguration.getDate("StartDate", dtDefault));
            Assert.Equal(dtDefault, mConfiguration.getDate("MaxRows", dtDefault));
            Assert.Equal(dtDefault, mConfiguration.getDate("NoSuchCode", dtDefault));
            Assert.Equal(new[] { "CT", "MR" }, mConfiguration.getList("Modalities"));
        }

        [Fact]
        public void ValueIsCheckedAgainstTheRowsType()
        {
            // The value passed in is checked, not the stored one: 100 is the top of the range and
            // valid, while 0 is below 1 and not valid.
            Assert.Equal(ConfigurationValidationStatus.Valid, mConfiguration.checkConfigurationValidation(Row("MaxRows"), "100", out Exception ex));
            Assert.Equal(ConfigurationValidationStatus.NotValid, mConfiguration.checkConfigurationValidation(Row("MaxRows"), "0", out ex));
            Assert.IsType<NumberValidationException>(ex);
            Assert.Equal(ConfigurationValidationStatus.FalseSchema, mConfiguration.checkConfigurationValidation(Row("StartDate"), "01 Jan 2020", out ex));
            Assert.Equal(ConfigurationValidationStatus.NoType, mConfiguration.checkConfigurationValidation(Row("UseFeature"), "", out ex));
            // GetConfigurationType returns the class name without its namespace, and an empty
            // string for a row that has no type.
            Assert.Equal("NumberValidation", mConfiguration.GetConfigurationType(Row("MaxRows")));
            Assert.Equal("", mConfiguration.GetConfigurationType(Row("UseFeature")));
        }

        [Fact]
        public void NamedSettingFollowsItsCodeIndirection()
        {
            // RcopiaPortalSystemName holds {RcopiaVendorUserName}, which resolves to vendor;
            // RcopiaSystemName is expected to give the same value.
            Assert.Equal("vendor", mConfiguration.RcopiaPortalSystemName);
            Assert.Equal("vendor", mConfiguration.RcopiaSystemName);
        }

        [Fact]
        public void PasswordIsDecrypted()
        {
            string sStored;
            // Aes.Create defaults to CBC mode with PKCS7 padding, matching AesEncipher. The stored
            // text is Base64 of the key, the IV and the cipher text in that order, the layout that
            // getPassword is expected to split. The ä checks UTF-8 on both sides.
            using (Aes aes = Aes.Create())
            {
                byte[] plainText = Encoding.UTF8.GetBytes("pässword");
                byte[] cipherText = aes.CreateEncryptor().TransformFinalBlock(plainText, 0, plainText.Length);
                sStored = Convert.ToBase64String(aes.Key.Concat(aes.IV).Concat(cipherText).ToArray());
            }
            DataSet dsConfiguration = CreateConfiguration();
            dsConfiguration.Tables["CONFIGURATION"].Rows.Add("DbPassword", sStored, null, null);
            // The DataSet is assigned again, so that the added DbPassword row is found.
            mConfiguration.configuration = dsConfiguration;

            Assert.Equal("pässword", mConfiguration.getPassword("DbPassword"));
        }
    }
}
