using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory;

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// A lookup validation entity that indicates that the string that passed as confing should be one of the
    /// values at a certain column in a certain lookup table.
    /// </summary>
    public class LookupValidation : PredefinedValuesValidation, IOnDeserialized
    {
        private string _datasetName;
        private string _dataTableName;
        private string _columnName;
        
        /// <summary>
        /// DatasetName that describes the source of the lookup table names for this validation.
        /// e.g for acquisin certificate this value is "r2a_CertificateSetting".
        /// </summary>
        public string DatasetName
        {
            get
            {
                return _datasetName;
            }
            set
            {
                // The setters reject empty names. XmlSerializer calls a setter only for elements
                // present in the schema, so a missing element leaves that name null.
                if (String.IsNullOrEmpty(value))
                {
                    throw new ConfigurationSchemaValidationException("DatasetName can't be null or empty.");
                }

                _datasetName = value;
            }
        }

        /// <summary>
        /// DataTableName thats describes a certain table name in the context of this validation.
        /// e.g for acqusition certificate this value is "StationCertificate"
        /// </summary>
        public string DataTableName
        {
            get
            {
                return _dataTableName;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    throw new ConfigurationSchemaValidationException("DataTableName can't be null or empty.");
                }

                _dataTableName = value;
            }
        }

        /// <summary>
        /// ColumnName describes the lookup column name that is allowed in this globqalized setting.
        /// for acqusition certificate this is "StationId".
        /// </summary>
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    throw new ConfigurationSchemaValidationException("ColumnName can't be null or empty.");
                }

                _columnName = value;
            }
        }

        /// <summary>
        /// The lookup values to validate the new configuration against.
        /// </summary>
        [XmlIgnore]
        public DataSet LookupDataset { get; set; }

        /// <summary>
        /// exceptional values that are always allowed.
        /// </summary>
        public List<string> ExceptionalValues { get { return PredefinedValues; } set { PredefinedValues = value; } } 

        /// <summary>
        /// Implementation of the interface method where we hydrate the lookup values for the configuration by name.
        /// using reflection since the configuration shouldn't get any dependencies to other products.
        /// </summary>
        public void OnDeserialized()
        {
            // r2ds is preferred when both assemblies are loaded; r2db is tried only if r2ds is
            // not. Single throws if two loaded assemblies share the name. When neither is loaded,
            // LookupDataset keeps its prior value, and the checks below reject a null one.
            if (AppDomain.CurrentDomain.GetAssemblies().Any(assem => assem.GetName().Name == "r2ds"))
            {
                Assembly r2ds = AppDomain.CurrentDomain.GetAssemblies().Single(assem => assem.GetName().Name == "r2ds");
                Type outerStaticType = r2ds.GetType("Velneto.RISr2.Datastore.RISDataStore");
                // getInstance is invoked as a static method, and its result is the target of
                // getLookupTable, which receives DatasetName.
                object o = outerStaticType.GetMethod("getInstance").Invoke(outerStaticType, null);
                LookupDataset = (DataSet)outerStaticType.GetMethod("getLookupTable", new Type[]{typeof(string)}).Invoke(o, new object[]{DatasetName});
            }
            else if (AppDomain.CurrentDomain.GetAssemblies().Any(assem => assem.GetName().Name == "r2db"))
            {
                Assembly r2db = AppDomain.CurrentDomain.GetAssemblies().Single(assem => assem.GetName().Name == "r2db");
                Type outerStaticType = r2db.GetType("Velneto.RISr2.DB.DBManager");
                object o = outerStaticType.GetMethod("getInstance").Invoke(outerStaticType, null);
                // This is a chain of construction: the connection, then a TransactionHandler over
                // it, then a LookupTableManager over that handler. Each step feeds the next
                // constructor.
                object dbConnection = outerStaticType.GetMethod("getDBConnection", new Type[]{}).Invoke(o, null);
                Type messagingHandlerType = r2db.GetType("Velneto.RISr2.DB.Messaging.TransactionHandler");
                object[] args = new object[] {dbConnection};
                var instance = Activator.CreateInstance(messagingHandlerType, args);
                Type lookupTableType = r2db.GetType("Velneto.RISr2.DB.Lookup.LookupTableManager");
                object[] args2 = new object[] {instance};
                var lookupTable = Activator.CreateInstance(lookupTableType, args2);

                LookupDataset = (DataSet) lookupTableType.GetMethod("getLookupTable", new Type[]{typeof(string)}).Invoke(lookupTable, new object[]{DatasetName});
            }
            

            // Dataset, table and column are checked in that order so DoValidate can index
            // Tables[DataTableName] and the column without further checks. Any gap is a schema
            // error, not a validation failure.
            if (LookupDataset == null || !(LookupDataset.Tables.Count > 0))
            {
                throw new ConfigurationSchemaValidationException("DataSet '" + DatasetName + "' does not exist.");
            }

            if (!LookupDataset.Tables.Contains(DataTableName))
            {
                throw new ConfigurationSchemaValidationException("DataTable '" + DataTableName +"' does not belong to DataSet '"+ DatasetName + "'.");
            }

            if (!LookupDataset.Tables[DataTableName].Columns.Contains(ColumnName))
            {
                throw new ConfigurationSchemaValidationException("Column '" + ColumnName + "' does not belong to table '" + DataTableName + "'.");
            }

        }

       
        /// <summary>
        /// goes over the lookups table in the dataset and checks if the string that has been passed in is listed
        /// as the value of one of the cells in that column.
        /// </summary>
        /// <param name="stringToValidate">String to be validated.</param>
        /// <param name="exValidationException">Validation exception if there is any.</param>
        /// <returns>Validation result.</returns>
        public override bool DoValidate(string stringToValidate, out Exception exValidationException)
        {
            // Precondition: OnDeserialized has run, so LookupDataset holds the named table and
            // column.
            exValidationException = null;
            // Exceptional values are accepted without consulting the lookup table.
            if (ExceptionalValuesValidation(stringToValidate, out exValidationException))
            {
                return true;
            }

            // This is the fast path for when ColumnName is the table's only primary key column.
            // Rows.Contains does a key lookup and converts the string to the column type. A string
            // that cannot convert, such as "abc" for an integer key, raises FormatException and
            // counts as a failure. String keys compare under the table's CaseSensitive setting.
            if (LookupDataset.Tables[DataTableName].PrimaryKey.Length == 1 && LookupDataset.Tables[DataTableName].PrimaryKey[0].ColumnName == ColumnName)
            {
                try
                {
                    if (LookupDataset.Tables[DataTableName].Rows.Contains(stringToValidate))
                    {
                        return true;
                    }
                    else
                    {
                        exValidationException = GetException("Table " + DataTableName + " in Dataset " + DatasetName + " doesn't contain the value '" + stringToValidate + "' in column " + ColumnName + ".");
                        return false;
                    }
                }
                catch (FormatException ex)
                {
                    exValidationException = GetException(ex.Message);
                    return false;
                }
            }

            // Otherwise a linear scan compares each cell's ToString() exactly and
            // case-sensitively. A DBNull cell reads as an empty string.
            foreach (DataRow row in LookupDataset.Tables[DataTableName].Rows)
            {
                if (row[ColumnName].ToString() == stringToValidate)
                {
                    return true;
                }
            }

            exValidationException = GetException("Table " + DataTableName + " in Dataset " + DatasetName + " doesn't contain the value '" + stringToValidate + "' in column " + ColumnName + ".");
            return false;
        }

        /// <summary>
        /// If we are dealing with exceptional values that are always allowed, then we wanna do a simple string
        /// validation and not send it to look in the lookup values dataset.
        /// </summary>
        /// <param name="valueToValidate">The value string to validate agains exceptional values.</param>
        /// <param name="exValidationException">Exception if the value is not an exceptional value.</param>
        /// <returns>true for a match to an exceptional value.</returns>
        public bool ExceptionalValuesValidation(string valueToValidate, out Exception exValidationException)
        {
            return PredefinedValidation(valueToValidate, out exValidationException);
        }

        /// <summary>
        /// Returns a LookupValidationException exception.
        /// </summary>
        /// <param name="message">Message to set for the exception.</param>
        /// <param name="ex">Optional inner exception.</param>
        /// <returns>Validation exception.</returns>
        public override ConfigurationValidationException GetException(string message, Exception ex = null)
        {
            return new LookupValidationException(message, ex);
        }
    }
}
