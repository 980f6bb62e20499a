/*
 * Tests LookupValidation, which accepts a value only when it occurs in a named column of a table
 * in a lookup DataSet, or when it is one of its exceptional values. The factory fetches the
 * DataSet through the data store, which reads it from the lookup files beside the test program. A
 * DataSet, table or column that can't be found is reported while the entity is being built, as a
 * ConfigurationSchemaValidationException, and not when a value is validated.
 */
using System;
using System.Data;
using Velneto.RISr2.Configuration.ConfigurationValidationModel;
using Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory;
using Velneto.RISr2.Datastore;
using Xunit;

namespace Velneto.RISr2.Configuration.Tests
{
    public class LookupValidationTests
    {
        public LookupValidationTests()
        {
            // The application loads the data store before it reads its configuration.
            RISDataStore.getInstance();
        }

        /// <summary>
        /// Builds the entity through the factory so the DataSet is fetched the same way as in the
        /// application; NONE is listed as an exceptional value for every lookup.
        /// </summary>
        private static ABaseValidationEntity Lookup(string sDatasetName, string sDataTableName, string sColumnName)
        {
            return ConfigValidationFactory.GetValidation(typeof(LookupValidation).FullName,
                "<LookupValidation><DatasetName>" + sDatasetName + "</DatasetName><DataTableName>" + sDataTableName + "</DataTableName>" +
                "<ColumnName>" + sColumnName + "</ColumnName><ExceptionalValues><string>NONE</string></ExceptionalValues></LookupValidation>");
        }

        [Fact]
        public void KeyColumnValueMustBeInTheLookupTable()
        {
            ABaseValidationEntity validation = Lookup("r2a_CertificateSetting", "StationCertificate", "StationId");

            // MR01 is in the StationId column and passes; NONE passes only as an exceptional
            // value.
            Assert.True(validation.Validate("MR01", out Exception ex));
            Assert.True(validation.Validate("NONE", out ex));
            // XA01 is not in the column, so Validate returns false and sets the out exception to a
            // LookupValidationException.
            Assert.False(validation.Validate("XA01", out ex));
            Assert.IsType<LookupValidationException>(ex);
        }

        [Fact]
        public void OtherColumnValueIsFoundByScanningTheRows()
        {
            ABaseValidationEntity validation = Lookup("r2a_CertificateSetting", "StationCertificate", "CertificateName");

            // Only text stored in the CertificateName column passes; CT01 is not stored there.
            Assert.True(validation.Validate("CN=ct01.ris.example", out Exception ex));
            Assert.False(validation.Validate("CT01", out ex));
            Assert.IsType<LookupValidationException>(ex);
        }

        [Fact]
        public void TableWithoutAPrimaryKeyIsScanned()
        {
            // An in-memory table with no primary key, set directly through LookupDataset rather
            // than fetched by the factory.
            DataSet dataset = new DataSet("r2a_CertificateSetting");
            dataset.Tables.Add("StationCertificate").Columns.Add("StationId");
            dataset.Tables[0].Rows.Add("MR01");
            LookupValidation validation = new LookupValidation { DatasetName = "r2a_CertificateSetting", DataTableName = "StationCertificate",
                ColumnName = "StationId", LookupDataset = dataset };

            Assert.True(validation.Validate("MR01", out Exception ex));
            Assert.False(validation.Validate("XA01", out ex));
        }

        [Fact]
        public void MissingDatasetTableOrColumnIsASchemaError()
        {
            // Each missing level (DataSet, then table, then column) fails while the entity is
            // built; only the DataSet message is checked for its wording.
            Assert.Contains("DataSet 'r2a_Missing' does not exist.",
                Assert.Throws<ConfigurationSchemaValidationException>(() => Lookup("r2a_Missing", "StationCertificate", "StationId")).Message);
            Assert.Throws<ConfigurationSchemaValidationException>(() => Lookup("r2a_CertificateSetting", "Station", "StationId"));
            Assert.Throws<ConfigurationSchemaValidationException>(() => Lookup("r2a_CertificateSetting", "StationCertificate", "Station"));
        }

        [Fact]
        public void WithoutADataStoreTheDatasetIsASchemaError()
        {
            // A fresh domain in which neither r2ds nor r2db has been loaded.
            AppDomain domain = AppDomain.CreateDomain("WithoutADataStore", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The callback runs in the other domain, catches the schema exception there and
                // stores its message as domain data, which is read back here.
                domain.DoCallBack(LookupWithoutADataStore);
                Assert.Contains("DataSet 'r2a_CertificateSetting' does not exist.", (string)domain.GetData("message"));
            }
            finally
            {
                // Unloading drops the domain and the assemblies it loaded, so this test leaves
                // nothing loaded behind.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Static, so DoCallBack can run it in the other domain without a test instance having to
        /// cross over.
        /// </summary>
        private static void LookupWithoutADataStore()
        {
            try
            {
                Lookup("r2a_CertificateSetting", "StationCertificate", "StationId");
            }
            catch (ConfigurationSchemaValidationException ex)
            {
                // If nothing throws, no message is stored, GetData returns null and the Contains
                // check in the caller fails.
                AppDomain.CurrentDomain.SetData("message", ex.Message);
            }
        }
    }
}
