#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Velneto.RISr2.DB.CryptoLib;
using Velneto.RISr2.Configuration.ConfigurationValidationModel;
using Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory;
using Velneto.RISr2.Logging;

#endregion

namespace Velneto.RISr2.Configuration
{
    /// <summary>
    /// This Class Maintains and provides the System Configurations
    /// </summary>
    public class SystemConfiguration
    {
        /// <summary>
        /// The shared instance, created on demand by getInstance.
        /// </summary>
        private static SystemConfiguration mInstance;
        /// <summary>
        /// Returns the live cache, not a copy. Changes made through it affect every later lookup
        /// and are lost the next time configuration is assigned.
        /// </summary>
        public SortedDictionary<string, ConfigValidation> cachedConfiguration { get { return mConfiguration; } }
        private DataSet _dsConfiguration = new DataSet();
        /// <summary>
        /// Keyed by CODE. Each entry wraps its row in _dsConfiguration together with that row's
        /// validation state. The default string comparer is case-sensitive, so
        /// "patientPictureDebounceTime" and "PatientPictureDebounceTime" would be different items.
        /// </summary>
        private SortedDictionary<string, ConfigValidation> mConfiguration = new SortedDictionary<string, ConfigValidation>();

        protected SystemConfiguration()
        {
            _dsConfiguration.DataSetName = "CONFIGURATION";
        }

        /// <summary>
        /// Creates the shared instance on the first call and returns that same instance afterwards.
        /// Both this accessor and the constructor are protected, so only this class and its
        /// subclasses can reach them.
        /// </summary>
        protected static SystemConfiguration getInstance()
        {
            if (mInstance == null)
            {
                mInstance = new SystemConfiguration();
            }
            return mInstance;
        }

        /// <summary>
        /// This is the configuration listing for this site.
        /// </summary>
        public DataSet configuration
        {
            get { return _dsConfiguration; }
            // Replaces the whole configuration. The incoming set must contain a CONFIGURATION
            // table with CODE and VALUE columns. Otherwise ConfigurationDetailIsNotOfCorrectSchema
            // is thrown and the current contents stay untouched. A null value throws before any
            // check is made.
            set
            {
                if (value.Tables.Contains("CONFIGURATION") &&
                    value.Tables["CONFIGURATION"].Columns.Contains("CODE") &&
                    value.Tables["CONFIGURATION"].Columns.Contains("VALUE"))
                {

                    // Clear removes the rows but keeps the tables, columns and relations already
                    // present. Merge with AddWithKey then adds any new columns and keys on top of
                    // that schema instead of replacing it.
                    _dsConfiguration.Clear();
                    _dsConfiguration.Merge(value, true, System.Data.MissingSchemaAction.AddWithKey);
                    // Rebuilding the cache throws away every cached validation result, so each
                    // item is validated again on its next read.
                    mConfiguration.Clear();
                    foreach (DataRow dr in _dsConfiguration.Tables["CONFIGURATION"].Rows)
                    {
                        // Add throws on a duplicate CODE, and the cast throws on a DBNull CODE.
                        // Either failure leaves the cache holding only the rows before the failing
                        // one, while the data set already holds them all.
                        mConfiguration.Add((string)dr["CODE"], new ConfigValidation(dr));
                    }
                }
                else
                {
                    throw new ConfigurationDetailIsNotOfCorrectSchema();
                }
            }
        }

        /// <summary>
        /// Expects day, abbreviated English month and year, for example "07 Mar 2019". Any other
        /// layout, or a missing item, yields def. Other exceptions raised by the lookup still reach
        /// the caller.
        /// </summary>
        public DateTime getDate(string sCode, DateTime def)
        {
            DateTime result;
            try
            {
                result = DateTime.ParseExact(getString(sCode), "dd MMM yyyy", CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                result = def;
            }
            catch (ConfigurationValueCouldNotBeFound)
            {
                result = def;
            }
            return result;
        }

        /// <summary>
        /// Turns a stored bit number into its mask: a value n gives 2 to the power n minus 1. So
        /// "1" gives 1, "11" gives 1024, and "0" gives 0.5, which truncates to 0. Only 1 to 64 map
        /// to a single bit of a ulong. The text is parsed with Double.Parse in the current culture,
        /// and a missing or non-numeric value throws.
        /// </summary>
        public ulong getULong(string sCode)
        {
            return (ulong)Math.Pow(2, Double.Parse(getString(sCode)) - 1);
        }

        /// <summary>
        /// Returns the raw VALUE text for a code and validates it lazily on the first read, caching
        /// the outcome in the entry's ValidationStatus. The stored text is still returned when
        /// validation fails with a schema or validation exception. Only a missing code or an
        /// exception of another type makes the call throw. A DBNull VALUE comes back as an empty
        /// string, because every value is turned into text with ToString, so this method never
        /// returns null.
        /// </summary>
        private string getValidValue(string sCode)
        {
            if (mConfiguration.ContainsKey(sCode))
            {
                // None means the item has never been checked. FalseSchema is grouped here too, so
                // an item whose validator schema failed is validated again, and logged again, on
                // every read.
                if (mConfiguration[sCode].ValidationStatus == ConfigurationValidationStatus.None ||
                    mConfiguration[sCode].ValidationStatus == ConfigurationValidationStatus.FalseSchema)
                {
                    // An empty or DBNull TYPE means the item has no validator. It is marked NoType
                    // and not validated again until the configuration is reassigned.
                    if (mConfiguration[sCode].ConfigDataRow["TYPE"].ToString() == string.Empty)
                    {
                        mConfiguration[sCode].ValidationStatus = ConfigurationValidationStatus.NoType;
                        return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                    }
                    try
                    {
                        Exception ex;
                        // The factory picks the validator from the row itself, so the TYPE column
                        // decides which rules apply. Validate can signal failure either by
                        // returning false with the reason in ex or by throwing, and both routes
                        // end in the catch block below.
                        if (ConfigValidationFactory.GetValidation(mConfiguration[sCode].ConfigDataRow).Validate(
                                                            mConfiguration[sCode].ConfigDataRow["VALUE"].ToString(),
                                                            out ex))
                        {
                            mConfiguration[sCode].ValidationStatus = ConfigurationValidationStatus.Valid;
                            return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                        }
                        else
                        {
                            // NotValid is stored before the throw, so later reads take the
                            // NotValid branch at the end: they log the stored exception but no
                            // longer call NotifyInvalidConfiguration. A value reported through ex
                            // is therefore shown to the user once per load of the configuration.
                            mConfiguration[sCode].ValidationStatus = ConfigurationValidationStatus.NotValid;
                            mConfiguration[sCode].ValidationException = ex;
                            // Throwing here sends the stored reason into the catch block below,
                            // which decides whether the value is still returned.
                            throw mConfiguration[sCode].ValidationException;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A fault in the validator's schema is not blamed on the value. The value
                        // is returned as stored and the entry is marked FalseSchema, which makes
                        // it be checked again on the next read.
                        if (ex is ConfigurationSchemaValidationException)
                        {
                            mConfiguration[sCode].ValidationStatus = ConfigurationValidationStatus.FalseSchema;
                            mConfiguration[sCode].ValidationException = ex;
                            Logger.Log(125910, sCode + ": " + mConfiguration[sCode].ValidationException.ToString());
                            return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                        }
                        else if (ex is ConfigurationValidationException)
                        {
                            Logger.Log(125910, sCode + ": " + ex.ToString());
                            NotifyInvalidConfiguration("Unsupported Value", "This value is unsupported in the " + sCode + " configuration item. "  + ex.Message + " Please contact Service personnel.");
                            return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                        }
                        else
                        {
                            // Exceptions of any other type reach the caller. The defaulting
                            // overloads turn them into their default value.
                            throw;
                        }
                    }
                }
                else if (mConfiguration[sCode].ValidationStatus == ConfigurationValidationStatus.Valid ||
                        mConfiguration[sCode].ValidationStatus == ConfigurationValidationStatus.NoType)
                {
                    return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                }
                else if (mConfiguration[sCode].ValidationStatus == ConfigurationValidationStatus.FalseSchema)
                {
                    Logger.Log(125910, sCode + ": " + mConfiguration[sCode].ValidationException.ToString());
                    return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                }
                else
                {
                    // NotValid entries log their stored exception on every read, but the value is
                    // still returned and no further report is raised.
                    Logger.Log(125910, sCode + ": " + mConfiguration[sCode].ValidationException.ToString());
                    return mConfiguration[sCode].ConfigDataRow["VALUE"].ToString();
                }
            }
            else
            {
                // A missing code is logged, reported through NotifyInvalidConfiguration and then
                // thrown as ConfigurationValueCouldNotBeFound. The defaulting overloads catch this
                // exception, but the logging and the report have already happened by then. That is
                // why some getters test mConfiguration.ContainsKey before reading an optional
                // item.
                Exception ex = new ConfigurationValueCouldNotBeFound(sCode);
                Logger.Log(125910, sCode + ": " + ex.ToString());
                NotifyInvalidConfiguration("Missing Configuration Item", "The " + sCode + " configuration item for this operation is missing in the database configuration table. Please contact Service personnel.");
                throw ex;
            }
        }

        /// <summary>
        /// Hook for showing a missing or invalid item to the user. The base class does nothing, so
        /// these messages appear only when a subclass overrides it. It is called on every read of a
        /// missing code and on the first failing read of an invalid value.
        /// </summary>
        protected virtual void NotifyInvalidConfiguration (string title, string message)
        {
        }

        /// <summary>
        /// This method gets the value associated with a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="sCode">The configuration code to retrieve</param>
        /// <returns>The string of the current value for the specified configuration</returns>
        public string getString(string sCode)
        {
            return getValidValue(sCode);
        }

        /// <summary>
        /// This method gets the value associated with a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="code">The configuration code to retrieve</param>
        /// <returns>The string of the current value for the specified configuration</returns>
        public string GetValue(string code)
        {
            // Gives "" for a missing item instead of throwing, although the miss is still logged
            // and reported.
            return getString(code, "");
        }


        /// <summary>
        /// This method gets the value associated with a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="sCode">The configuration code to retrieve</param>
        /// <param name="sDefault">The value to return if the configuration code is not found.</param>
        /// <returns>The string of the current value for the specified configuration</returns>
        [Obsolete]
        public string getString(string sCode, string sDefault)
        {
            try
            {
                return getString(sCode);
            }
            catch
            {
                return sDefault;
            }
        }

        /// <summary>
        /// This method checks if configuration exists for a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="sCode">The configuration code to check</param>
        /// <returns>The true if configuration exists, false otherwise</returns>        
        public bool isConfigurationExist(string sCode)
        {
            return mConfiguration.ContainsKey(sCode);
        }

        /// <summary>
        /// Checks a candidate value against a row's validator without reading or changing the
        /// cache. An empty TYPE gives NoType. A failure reported through ex gives FalseSchema for a
        /// schema exception and NotValid otherwise. A thrown schema exception also gives
        /// FalseSchema with ex set. Any other thrown exception reaches the caller.
        /// </summary>
        public ConfigurationValidationStatus checkConfigurationValidation(DataRow configDataRow, string value, out Exception ex)
        {
            ex = null;
            try
            {
                if (configDataRow["TYPE"].ToString() == string.Empty)
                {
                    return ConfigurationValidationStatus.NoType;
                }
                if (ConfigValidationFactory.GetValidation(configDataRow).Validate(value, out ex))
                {
                    return ConfigurationValidationStatus.Valid;
                }
                else
                {
                    if (ex is ConfigurationSchemaValidationException)
                    {
                        Logger.Log(125910, configDataRow["CODE"].ToString() + ": " + ex.ToString());
                        return ConfigurationValidationStatus.FalseSchema;
                    }
                    else if (ex is ConfigurationValidationException)
                        Logger.Log(125910, configDataRow["CODE"].ToString() + ": " + ex.ToString());
                    // A failure whose reason is neither kind of exception, or is null, comes back
                    // as NotValid without being logged.
                    return ConfigurationValidationStatus.NotValid;
                }
            }
            catch (Exception exc)
            {
                if (exc is ConfigurationSchemaValidationException)
                {
                    ex = exc;
                    return ConfigurationValidationStatus.FalseSchema;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the short .NET type name from the parent type row, for example "Int32" for
        /// "System.Int32", or "" when TYPE is empty. The row must belong to a data set with the
        /// CONFIGURATION_TYPE_FK relation and must have a parent row. The parent's TYPE must also
        /// resolve through Type.GetType, which searches only the calling assembly and the core
        /// library unless the name is assembly-qualified. Otherwise a NullReferenceException
        /// follows.
        /// </summary>
        public string GetConfigurationType(DataRow configDataRow)
        {
            string parentType = "";
            if (configDataRow["TYPE"].ToString() != string.Empty)
            {
                DataRow typesRow = configDataRow.GetParentRow("CONFIGURATION_TYPE_FK");
                Type tType = Type.GetType(typesRow["TYPE"].ToString());                
                parentType = tType.Name;
            }
            return parentType;
        }

        /// <summary>
        /// Validates only while the cached status is None, and stores the result and its exception
        /// in the cache. The check uses the VALUE of the row passed in, not of the cached row. A
        /// missing code is logged and reported as NotValid, with ConfigurationValueCouldNotBeFound
        /// in ex, but it is not thrown and no notification is raised.
        /// </summary>
        public ConfigurationValidationStatus getConfigurationStatus(DataRow drConfigRow, out Exception ex)
        {
            ex = null;
            string sCode = drConfigRow["CODE"].ToString();
            if (mConfiguration.ContainsKey(sCode))
            {
                if (mConfiguration[sCode].ValidationStatus == ConfigurationValidationStatus.None)
                {
                    mConfiguration[sCode].ValidationStatus = checkConfigurationValidation(drConfigRow, drConfigRow["VALUE"].ToString(), out ex);
                    mConfiguration[sCode].ValidationException = ex;                    
                }
                else
                    ex = mConfiguration[sCode].ValidationException;
                return mConfiguration[sCode].ValidationStatus;
            }
            else
            {
                ex = new ConfigurationValueCouldNotBeFound(sCode);
                Logger.Log(125910, sCode + ": " + ex.ToString());
                return ConfigurationValidationStatus.NotValid;
            }        
        }

        /// <summary>
        /// Returns the cached status only, without validating, so an item never read reports the
        /// status it was created with. A missing code is logged and reported as NotValid.
        /// </summary>
        public ConfigurationValidationStatus getConfigurationStatus(string sCode)
        {
            if (mConfiguration.ContainsKey(sCode))
            {
                return mConfiguration[sCode].ValidationStatus;
            }
            else
            {
                ConfigurationValueCouldNotBeFound exception = new ConfigurationValueCouldNotBeFound(sCode);
                Logger.Log(125910, sCode + ": " + exception.ToString());
                return ConfigurationValidationStatus.NotValid;
            }
        }


        /// <summary>
        /// This method gets the value associated with a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="sCode">The configuration code to retrieve</param>
        /// <returns>The first character of the current value for the specified configuration</returns>
        public char getChar(string sCode)
        {
            string value = getValidValue(sCode);
            if (value.Length > 0)
            {
                return value.ToCharArray()[0];
            }
            return '_';
        }

        /// <summary>
        /// This method gets the value associated with a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="sCode">The configuration code to retrieve</param>
        /// <param name="cDefault">The value to return if the configuration code is not found.</param>
        /// <returns>The string of the current value for the specified configuration</returns>
        public char getChar(string sCode, char cDefault)
        {
            // cDefault is used only when the lookup throws. A present but empty value still gives
            // '_'.
            try
            {
                return getChar(sCode);
            }
            catch
            {
                return cDefault;
            }
        }

        /// <summary>
        /// This method gets the value associated with a given code
        /// within the specified configuration profile.
        /// </summary>
        /// <param name="sCode">The configuration code to retrieve</param>
        /// <returns>A nullable int containing the current value for the specified configuration </returns>
        public int? getNullableInt(string sCode)
        {
            var value = getString(sCode);
            if (String.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Parsed by Convert.ToInt32 in the current culture. An empty value, non-numeric text or a
        /// number outside the Int32 range throws.
        /// </summary>
        public int getInt(string sCode)
        {
            return Convert.ToInt32(getString(sCode));
        }

        /// <summary>
        /// iDefault replaces any thrown exception: a missing item, a blank value or a bad number.
        /// </summary>
        public int getInt(string sCode, int iDefault)
        {
            try
            {                        
                return getInt(sCode);
            }
            catch
            {
                return iDefault;
            }
        }

        /// <summary>
        /// Only the exact texts Y, y, T and t mean true. "Yes", "1", " Y" and an empty value are
        /// all false, and a missing item throws. Each comparison reads the item again, so an item
        /// in the NotValid state is logged once for every comparison made.
        /// </summary>
        public bool getBoolean(string sCode)
        {
            return getString(sCode).Equals("Y") || getString(sCode).Equals("y")
            || getString(sCode).Equals("T") || getString(sCode).Equals("t");
        }

        /// <summary>
        /// bDefault is used only when the lookup throws. A value that is present but not recognised
        /// gives false, not bDefault.
        /// </summary>
        public bool getBoolean(string sCode, bool bDefault)
        {
            try
            {
                return getBoolean(sCode);
            }
            catch
            {
                return bDefault;
            }
        }

        //Retrieve a encrypt configuration 
        public string getPassword(string sCode)
        {
            string pass = getString(sCode);
            // Any failure inside this block returns the stored text unchanged. That covers text
            // that is not Base64, a blob shorter than 48 bytes and a decryption error, so a
            // plain-text value also comes back as it is. A missing item throws from the line
            // above, which is outside this block.
            try
            {
                byte[] encryptedCode = Convert.FromBase64String(pass);
                byte[] key = new byte[32];
                byte[] IV = new byte[16];
                // A blob shorter than 48 bytes makes this length negative, and the allocation then
                // throws into the catch block below.
                byte[] decryptedCode = new byte[encryptedCode.Length - 48];
                int j = 0;
                for (int i = 0; i < encryptedCode.Length; i++)
                {
                    if (i < 32)
                        key[i] = encryptedCode[i];
                    else if (i < 48)
                    {
                        IV[j] = encryptedCode[i];
                        j++;
                    }
                    else
                    {
                        // j restarts at zero when the ciphertext part begins, because it was last
                        // used as the IV index.
                        if (i == 48)
                            j = 0;
                        decryptedCode[j] = encryptedCode[i];
                        j++;
                    }
                }
                pass = AesEncipher.DecryptStringFromBytes(decryptedCode, key, IV);
            }
            catch (Exception)
            {
            
            }
            return pass;
        }

        /// <summary>
        /// sDefault is used only when the lookup throws, for example when the item is missing. A
        /// value that cannot be decrypted is still returned as stored.
        /// </summary>
        public string getPassword(string sCode, string sDefault)
        {
            try
            {
                return getPassword(sCode);
            }
            catch
            {
                return sDefault;
            }
        }

        /// <summary>
        /// This method gets the comma seperated values associated with a given code
        /// within the specified configuration profile.
        /// 
        /// A null or blank value returns an empty list
        /// </summary>
        /// <param name="sCode">The configuration code to retrieve</param>
        /// <returns>List of values</returns>
        /// 
        public List<string> getList(string sCode)
        {
            List<string> result = new List<string>();
            string values = getString(sCode);
            if (string.IsNullOrEmpty(values))
                return result;

            var parsedValue = values.Split(',');
            if (parsedValue.Length > 0)
            {
                result.AddRange(parsedValue);
            }
            for (int intTemp = 0; intTemp < result.Count; intTemp++)
            {
                result[intTemp] = result[intTemp].ToUpper().Trim();
            }
            return result;
        }


        public string HISPVendorType
        {
            get { return getString("HISPVendorType"); }
        }

        public string SecureMailType
        {
            get { return getString("SecureMailType"); }
        }

        public int HISPLogonCacheTime
        {
            get
            {
                int hispLocalCacheTimeinSeconds = getInt("HISPLogonCacheTime", 1800);
                // A negative value becomes 1800. Zero is kept.
                if (hispLocalCacheTimeinSeconds < 0)
                    hispLocalCacheTimeinSeconds = 1800;

                return hispLocalCacheTimeinSeconds;
            }
        }
        public string DataMotionDirectURL
        {
            get { return getString("DataMotionDirectURL"); }
        }

        public bool InferUsersDomainAtLogin
        {
            get { return getBoolean("InferUsersDomainAtLogin", false); }
        }
        public bool NLHintWorklistQuery
        {
            // Reads the item WorklistNLHint.
            get { return getBoolean("WorklistNLHint", true); }
        }

        public int getWLDefaultFetchRowsCount
        {
            get { return getInt("WLDefaultFetchRowsCount"); }
        }
        public int getWLMaxFetchRowsCount
        {
            get { return getInt("WLMaxFetchRowsCount"); }
        }
        //ROT44EDIT
        /// <summary>
        /// date time parsing formats from the site configuration
        /// </summary>
        public string MUDateTimeFormats
        {
            get
            {
                try
                {
                    return getString("MUDateTimeFormats", "MM/dd/yyyy; dd/MM/yyyy; yyyyMMdd; yyyyMMddhhmmsszzz");
                }
                catch (ConfigurationValueCouldNotBeFound)
                {
                    return "MM/dd/yyyy; dd/MM/yyyy; yyyyMMdd; yyyyMMddhhmmsszzz";
                }
            }
        }

        //ROT44EDITEND

        public bool UseLabResultsMatching
        {
            // Only Y or y mean true here. Unlike getBoolean, T is false, and a missing item
            // throws.
            get { return (getString("UseLabResultsMatching").ToUpper() == "Y"); }
        }

        /// <summary>
        /// Provides the specific code value for Ordered Procedures item deleted. TRUE is are deleted 
        /// completly from the system, based on 
        /// </summary>
        public bool KeepSingleOrderedProcedureItemWhenDeleted
        {
            // Only Y or y mean true, and a missing item throws.
            get { return (getString("KeepSingleOrderedProcedureItemWhenDeleted").ToUpper() == "Y"); }
        }

        /// <summary>
        /// Specific OS versions that have a windows focus display bug
        /// on image view load
        /// </summary>
        public string OSVersionsWithFocusBug
        {
            get { return getString("OSVersionsWithFocusBug"); }

        }

        /// <summary>
        /// The release version of the RIS code in a bundle build
        /// </summary>
        public string RISBundleReleaseVersion
        {
            get { return getString("RISBundleReleaseVersion"); }

        }

        /// <summary>
        /// For resources Loaner and Equipment when calculating the availability in case of month workweek range we filter resources out based on the resource code since we don't have a filter indicator for this requirement.
        /// </summary>
        public string ResourceAvailabilityExceptionResourceFilter
        {
            get { return getString("ResourceAvailabilityExceptionResourceFilter"); }

        }

        /// <summary>
        /// RCopia configuration
        /// </summary>
        public string RcopiaANS1URL
        {
            get { return getString("RcopiaANS1URL"); }
        }

        public string RcopiaANS2URL
        {
            get { return getString("RcopiaANS2URL"); }
        }
        public string RcopiaVendorUserName
        {
            get { return getString("RcopiaVendorUserName"); }
        }

        public string RcopiaVendorPassword
        {
            get { return getString("RcopiaVendorPassword"); }
        }

        public string RcopiaPracticeUserName
        {
            get { return getString("RcopiaPracticeUserName"); }
        }

        public string RcopiaPortalSystemName
        {
            get
            {
                string value = getString("RcopiaPortalSystemName", "{RcopiaVendorUserName}");
                // A value wrapped in braces names another item whose value is returned instead.
                // With the default, the result is the value of RcopiaVendorUserName. Only one
                // level is followed, and the referenced item must exist or the call throws.
                if (value.StartsWith("{") && value.EndsWith("}"))
                {
                    return getString(value.Substring(1, value.Length - 2));
                }
                else
                    return value;
            }
        }

        public string RcopiaPortalSecretKey
        {
            get
            {
                string value = getString("RcopiaPortalSecretKey", "{RcopiaVendorPassword}");
                // Same brace indirection as RcopiaPortalSystemName. Here the default points at
                // RcopiaVendorPassword.
                if (value.StartsWith("{") && value.EndsWith("}"))
                {
                    return getString(value.Substring(1, value.Length - 2));
                }
                else
                    return value;
            }
        }

        public string RcopiaSystemName
        {
            get
            {
                string value = getString("RcopiaSystemName", "{RcopiaVendorUserName}");
                // Same brace indirection as RcopiaPortalSystemName, again defaulting to
                // RcopiaVendorUserName.
                if (value.StartsWith("{") && value.EndsWith("}"))
                {
                    return getString(value.Substring(1, value.Length - 2));
                }
                else
                    return value;
            }
        }

        public int RcopiaRequestTimeout
        {
            get { return getInt("RcopiaRequestTimeout", 30); }
        }

        public int RcopiaRequestRetries
        {
            get { return getInt("RcopiaRequestRetries", 3); }
        }

        public int RcopiaRequestFailureInterval
        {
            get { return getInt("RcopiaRequestFailureInterval", 15); }
        }

        public string RcopiaAPIVersion
        {
            get { return getString("RcopiaAPIVersion", "2.04"); }        
        }

        /// <summary>
        /// Weight's information
        /// </summary>

        public string WeightTableNameForRcopia
        {
            get { return getString("WeightTableNameForRcopia"); }
        }

        public string WeightColumnNameForRcopia
        {
            get { return getString("WeightColumnNameForRcopia"); }
        }

        public string WeightColumnOrderForRcopia
        {
            get { return getString("WeightColumnOrderForRcopia"); }
        }

        public string WeightSortOrderForRcopia
        {
            get { return getString("WeightSortOrderForRcopia", "DESC"); }
        }

        public string WeightUnitForRcopia
        {
            get { return getString("WeightUnitForRcopia", "lb"); }
        }

        public string WeightLastUpdatedColumnForRcopia
        {
            get { return getString("WeightLastUpdatedColumnForRcopia"); }
        }


        public bool ThrowWhenDrFirstMergePatientFailed
        {
            get { return getBoolean("ThrowWhenDrFirstMergePatientFailed", false); }
        }

        public bool DrFirstMergePatientEnable
        {
            get { return getBoolean("DrFirstMergePatientEnable", false); }
        }
        public bool DrFirstMergePatientAddPatientWhenNotExists
        {
            get { return getBoolean("DrFirstMergePatientAddPatientWhenNotExists", false); }
        }

        #region Mammo Management

        public int MammoManagementReportExamBulk
        {
            get { return getInt("MammoManagementReportExamBulk"); }

        }

        public bool MammoManagementReportCalcHistoryStatistics
        {
            get { return getBoolean("MammoManagementReportCalcHistoryStatistics"); }

        }

        public int MammoImagingCategory
        {
            get { return getInt("MammoImagingCategory"); }
        }

        #region "---------- Schedule Management Report configuration -----------"

        //Value is linked  with PACSMultiUNC
        public string FilesShareServer
        {
            get { return getString("FilesShareServer"); }
        }

        /// <summary>
        /// Schedule Management Report the File Share Location is the location to store and retrieve the data dump file processed by EOD
        /// </summary>
        public string ScheduleMgmtRptFileShareLocation
        {
            get { return getString("ScheduleMgmtRptFileShareLocation"); }
        }

        /// <summary>
        /// Schedule Management Report HEADER is the control Format Expression for Header
        /// </summary>
        public string ScheduleMgmtRptHeader
        {
            get { return getString("ScheduleMgmtRptHeader"); }
        }

        /// <summary>
        /// Schedule Management Report PREFIX is the control Format Expression for Body Prefix
        /// </summary>
        public string ScheduleMgmtRptPrefix
        {
            get { return getString("ScheduleMgmtRptPrefix"); }
        }

        /// <summary>
        /// Schedule Management Report POSTFIX is the control Format Expression for Body Postfix
        /// </summary>
        public string ScheduleMgmtRptPostfix
        {
            get { return getString("ScheduleMgmtRptPostfix"); }
        }

        /// <summary>
        /// Schedule Management Report ERROR Header is the control Format Expression for ERROR Header
        /// </summary>
        public string ScheduleMgmtRptErrorHeader
        {
            get { return getString("ScheduleMgmtRptErrorHeader"); }
        }

        /// <summary>
        /// Schedule Management Report ERROR Prefix is the control Format Expression for ERROR Body Prefix
        /// </summary>
        public string ScheduleMgmtRptErrorPrefix
        {
            get { return getString("ScheduleMgmtRptErrorPrefix"); }
        }

        /// <summary>
        /// Schedule Management Report ERROR Postfix is the control Format Expression for ERROR Body Postfix
        /// </summary>
        public string ScheduleMgmtRptErrorPostfix
        {
            get { return getString("ScheduleMgmtRptErrorPostfix"); }
        }

        #endregion
        #endregion

        public int R2ILookupDistributionUpdateChunk
        {
            get { return getInt("R2ILookupDistributionUpdateChunk", 10000); }
        }

        /// <summary>
        /// Flag to determine if we would cache the normalized HTML version of the PDF Converted document.
        /// </summary>
        public bool CacheConvertedPDFDocuments
        {
            get { return getBoolean("CacheConvertedPDFDocuments", true); }
        }

        public bool PatientConditionSiteConfigured
        {
            get { return getBoolean("PatientConditionSiteConfigured", false); }
        }

        public string ManagementReportDefualtDoubleClick
        {
            get { return getString("ManagementReportDefualtDoubleClick"); }
        }

        public int PrintLabelsAndFormsMaxParallelism
        {
            get { return getInt("PrintLabelsAndFormsMaxParallelism", 5); }
        }

        public bool CloseLabelsAndFormsDialog
        {
            get { return getBoolean("CloseLabelsAndFormsDialog", true); }
        }

        public bool EnableLabelsAndFormsAutoPrint
        {
            get { return getBoolean("EnableLabelsAndFormsAutoPrint", true); }
        }

        /// <summary>
        /// Flag to Determine if Word automations will be opened in a non-interactive way.
        /// </summary>
        public bool RunWordInQuietMode
        {
            get { return getBoolean("RunWordInQuietMode"); }
        }

        public bool ManagementReportUseCache
        {
            get { return getBoolean("ManagementReportUseCache"); }
        }
        public bool ManagementReportInitializeCache
        {
            get { return getBoolean("ManagementReportInitializeCache"); }
        }
        public double ManagementReportBufferTime
        {
            // Read as a whole number and widened to double, so fractional text throws.
            get { return Convert.ToDouble(getInt("ManagementReportBufferTime")); }
        }
        public int ManagementReportBufferSize
        {
            get { return getInt("ManagementReportBufferSize"); }
        }
        /// <summary>
        /// Site configuration to Display Encryption / Decryption nenu on Utlitites menu.
        /// </summary>
        public bool ShowEncDecMenu
        {
            get { return getBoolean("ShowEncDecMenu", false); }
        }

        #region DataMonitorConfigs
        /// <summary>
        /// Run Pre Build events for the coordinators. 
        /// </summary>
        public string PreBuild
        {
            get { return getString("PreBuild", "N"); }
        }

        /// <summary>
        /// The names of the tables to Delete
        /// </summary>
        public string ExternalActivationCleanTables
        {
            get { return getString("ExternalActivationCleanTables", ""); }
        }
        #endregion

        #region ROLE TABLE MULTIPLE SELECTION
        /// <summary>
        /// get set the configuration for Role Loader flag to check.
        /// </summary>
        public bool RoleProfileLoaderEnabled
        {
            get { return getBoolean("RoleProfileLoaderEnabled", true); }
        }
        #endregion

        public bool AutomaticSTART_DATETIMEValue
        {
            get { return getBoolean("AutomaticSTART_DATETIMEValue"); }
        }

        #region Worklist Retrieve speedup

        /// <summary>
        /// worklist retrieve speedup flag, true enable this option.
        /// </summary>
        public bool WorklistRetrieveOptimizationEnabled
        {
            get { return getBoolean("WorklistRetrieveOptimizationEnabled", true); }
        }

        /// <summary>
        /// worklist retrieve speedup flag, true enable this option to handle pageable datawindow.
        /// </summary>
        public bool WorklistRetrieveOptimizationEnabledPageable
        {
            get { return getBoolean("WorklistRetrieveOptimizationEnabledPageable", true); }
        }

        #endregion

        /// <summary>
        /// Worklist retrieve lookup tables speedup
        /// </summary>
        public int GetLookupTablesFlusMaxPerRoundTrip
        {
            get { return getInt("GetLookupTablesFlusMaxPerRoundTrip", 10); }
        }


        // Configuration to get PACS URL Link via UserPrefrence Click

        public string PacsURLLink
        {
            get { return getString("PacsURLLink", ""); }
        }

        /// <summary>
        /// Configuration option to set the max event viewer rows
        /// </summary>
        public int EventViewerMaxRows
        {
            get { return getInt("EventViewerMaxRows", 100); }
        }

        /// <summary>
        /// Configuration option to set the R2i logging retry connector name.
        /// </summary>
        public string R2ILoggingRetryConnectorName
        {
            get { return getString("R2ILoggingRetryConnectorName", "SOCKET"); }
        }
        /// <summary>
        /// Configuration option to set the R2i logging retry host name.
        /// </summary>
        public string R2ILoggingRetryHostName
        {
            get { return getString("R2ILoggingRetryHostName", "host"); }
        }

        /// <summary>
        /// Configuration option to set the R2i logging retry port name.
        /// </summary>
        public string R2ILoggingRetryPortName
        {
            get { return getString("R2ILoggingRetryPortName", "port"); }
        }


        /// <summary>
        /// Configuration option to set the max number of rows per page in the patient list window
        /// </summary>
        public int PersonListMaxRowsPerPage
        {
            get
            {
                int maxRows = getInt("PersonListMaxRowsPerPage", 100);
                // Values below 1 become 50, not the default of 100.
                if (maxRows < 1)
                {
                    maxRows = 50;
                }

                return maxRows;
            }
        }
        /// <summary>
        /// Configuration option to set the max number of rows in the page in the patient list window
        /// </summary>
        public int PersonListMaxRows
        {
            get
            {
                int maxRows = getInt("PersonListMaxRows", this.PersonListMaxRowsPerPage);
                // The total is never below the page size. With 100 rows per page and 40
                // configured, this gives 100. A missing item also gives the page size.
                if (maxRows < this.PersonListMaxRowsPerPage)
                {
                    maxRows = this.PersonListMaxRowsPerPage;
                }

                return maxRows;
            }
        }

        /// <summary>
        /// Configuration option to set the max number of rows per page in the event queue list window
        /// </summary>
        public int EventQueueListMaxRowsPerPage
        {
            get
            {
                        int maxRows = getInt("EventQueueListMaxRowsPerPage", 20);
                // Kept within 1 to 100. Values below 1 become 20 and values above 100 become 100.
                if (maxRows < 1)
                {
                    maxRows = 20;
                }
                else if (maxRows > 100)
                {
                    maxRows = 100;
                }
                return maxRows;
            }
        }

        /// <summary>
        /// Configuration option to set the max number of rows per page in the app server queue list window
        /// </summary>
        public int AppServerQueueListMaxRowsPerPage
        {
            get
            {
                int maxRows = getInt("AppServerQueueListMaxRowsPerPage", 20);
                // Same 1 to 100 range as EventQueueListMaxRowsPerPage.
                if (maxRows < 1)
                {
                    maxRows = 20;
                }
                else if (maxRows > 100)
                {
                    maxRows = 100;
                }
                return maxRows;
            }
        }

        ///<summary>
        /// Cached authentication time at AEC server.
        /// </summary>        
        public int AuthenticationCacheTime
        {

            get
            {
                int cachedTimeinSeconds = getInt("AuthenticationCacheTime", 1800);
                // A negative value becomes 1800. Zero is kept.
                if (cachedTimeinSeconds < 0)
                    cachedTimeinSeconds = 1800;

                return cachedTimeinSeconds;
            }
        }

        #region Biznetic

        public string ExternalActivationPatientSearchToLoad
        {
            get { return getString("ExternalActivationPatientSearchToLoad", "Patient WL"); }
        }


        /// <summary>
        /// Configure if authentication required from AEC
        /// </summary>
        public bool ExternalActivationIsAuthenticationRequired
        {
            get { return getBoolean("ExternalActivationIsAuthenticationRequired", true); }
        }

        /// <summary>
        /// Number of retry times before show the modal form to exit the procedure
        /// </summary>
        public int ExternalActivationModalFormRetryTimes
        {
            get
            {
                int retryTimes = getInt("ExternalActivationModalFormRetryTimes", 10);
                // A negative value becomes 10. Zero is kept.
                if (retryTimes < 0)
                    retryTimes = 10;

                return retryTimes;
            }
        }

        public string ExternalActivationOrderDwToLoad
        {
            get { return getString("ExternalActivationOrderDwToLoad", "NewOrderReferring"); }
        }

        public bool ExternalActivationEnabled
        {
            get { return getBoolean("ExternalActivationEnabled", false); }
        }

        #endregion


        /// <summary>
        /// Flag to Determine if Show Advanced Options (SPLIT, MULTIMERGE and MULTISPLIT) appears in Worklist Editor
        /// </summary>
        public bool ShowAdvancedOptionsInWorklistEditor
        {
            get { return getBoolean("ShowAdvancedOptionsInWorklistEditor", false); }
        }


        /// <summary>
        /// Default clone user - this will be used as the user for all data distrubtions
        /// </summary>
        public string DefaultClonedUser
        {
            get { return getString("DefaultClonedUser"); }
        }


        /// <summary>
        /// This check if the user group mapping really exist or not
        /// </summary>
        public string LdapGroupToUserMapping
        {
            // The only getter with a null default, so callers get null rather than "" when the
            // item is missing.
            get { return getString("LdapGroupToUserMapping", null); }
        }

        /// <summary>
        /// It provides the status which is used for event queue which are completed.
        /// </summary>
        public string EventQueueHistoryStatusCompleted
        {
            get { return getString("EventQueueHistoryStatusCompleted", "COMPLETED"); }
        }

        /// <summary>
        /// It provides the status which is used for event queue which are cancelled.
        /// </summary>
        public string EventQueueHistoryStatusCancelled
        {
            get { return getString("EventQueueHistoryStatusCancelled", "CANCELLED"); }
        }

        /// <summary>
        /// This PK in the order justification status table is configured in site configuration table
        /// and holds which record indicates the completed status.
        /// </summary>
        public int orderJustificationStatusCompleted
        {
            get { return getInt("orderJustificationStatusCompleted"); }
        }
        /// <summary>
        /// This holds the available frequency for Log Upload to Executed
        /// </summary>
        public int LogUploadInterval
        {
            get { return getInt("LogUploadInterval"); }
        }

        /// <summary>
        /// Cron Job Execution time for log clean up
        /// </summary>
        public string LogCleanUpExecutionTime
        {
            get { return getString("LogCleanUpExecutionTime"); }
        }

        /// <summary>
        /// No of days for which logs are to be stored in the server
        /// </summary>
        public int LogCleanUpDaysToSave
        {
            get { return getInt("LogCleanUpDaysToSave"); }
        }
        /// <summary>
        /// This PK in the order justification status table is configured in site configuration table
        /// and holds which record indicates the on-hold status.
        /// </summary>
        public int orderJustificationStatusOnHold
        {
            get { return getInt("orderJustificationStatusOnHold"); }
        }
        /// <summary>
        /// This PK in the order justification status table is configured in site configuration table
        /// and holds which record indicates the rejected.
        /// </summary>
        public int orderJustificationStatusRejected
        {
            get { return getInt("orderJustificationStatusRejected", -1); }
        }

        /// <summary>
        /// This PK in the order justification status table is configured in site configuration table
        /// and holds which record indicates the on-hold status.
        /// </summary>
        public int OrderJustificationRequiredStatusKey
        {
            get { return getInt("OrderJustificationRequiredStatusKey"); }
        }
        /// <summary>
        /// This PK in the order justification status table is configured in site configuration table
        /// and holds which record indicates the requested status.
        /// </summary>
        public int RequestedStatusKey
        {
            get { return getInt("RequestedStatusKey"); }
        }

        /// <summary>
        /// This PK in the order justification status table is configured in site configuration table
        /// and holds which record indicates the requested status.
        /// </summary>
        public int CancelledByOPStatusKey
        {
            get { return getInt("CancelledByOPStatusKey"); }
        }

        /// <summary>
        /// Avalibility status determined by placed orders.
        /// </summary>
        public int CancelledByRISStatusKey
        {
            get { return getInt("CancelledByRISStatusKey"); }
        }
        /// <summary>
        /// The associated transaction status in the Indicator lookup or Indicator lookup status.
        /// </summary>
        public int DefAvailIndKey
        {
            get { return getInt("DefAvailIndKey"); }
        }
        /// <summary>
        /// The associated transaction status in the Indicator lookup or Indicator lookup status.
        /// </summary>
        public int DefUnAvailIndKey
        {
            get { return getInt("DefUnAvailIndKey"); }
        }
        /// <summary>
        /// The associated transaction status in the Indicator lookup or Indicator lookup status.
        /// </summary>
        public int DefHolidayIndKey
        {
            get { return getInt("DefHolidayIndKey"); }
        }
        /// <summary>
        /// The associated transaction status in the Indicator lookup or Indicator lookup status.
        /// </summary>
        public int DefClosedIndKey
        {
            get { return getInt("DefClosedIndKey"); }
        }
        /// <summary>
        /// The default availability search threshold in days
        /// </summary>
        public int DefAvailabilityFutureDays
        {
            get
            {
                int slotsRange = getInt("DefAvailabilityFutureDays", 14);

                // Kept within 1 to 14 days. 30 becomes 14, and 0 or a negative value becomes 1.
                if (slotsRange > 14)
                {
                    slotsRange = 14;
                }
                else if (slotsRange <= 0)
                {
                    slotsRange = 1;
                }

                return slotsRange;
            }
        }


        public string DefaultStartOfWorkDayTime
        {
            get
            {
                // Each ':' becomes the current culture's time separator, so "08:30" gives "08.30"
                // under a culture whose separator is '.'. A missing item throws.
                return getString("DefaultStartOfWorkDayTime").Replace(":", CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator);
            }
        }

        public string DefaultEndOfWorkDayTime
        {
            get
            {
                // Same separator replacement as DefaultStartOfWorkDayTime.
                return getString("DefaultEndOfWorkDayTime").Replace(":", CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator);
            }
        }

        /// <summary>
        /// Flag to indicate whether schedule procedure picker will show abc123 prefix or show value directly
        /// </summary>
        public bool IsScheduleProcedurePickerAbc123PrefixsEnabled
        {
            get
            {
                try
                {
                    // Anything other than N or n, including an empty value, counts as enabled, and
                    // a missing item also gives true.
                    return (getString("IsScheduleProcedurePickerAbc123PrefixsEnabled").ToUpper() != "N");
                }
                catch
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// This is the ScheduledStatusKey
        /// </summary>
        public int ScheduledStatusKey
        {
            // There is no default, so a missing item throws ConfigurationValueCouldNotBeFound and
            // a non-numeric value throws FormatException. The same holds for every getter here
            // that reads through getInt, getString or getBoolean without a default.
            get { return getInt("ScheduledStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Cancelled
        /// </summary>
        public int CancelledStatusKey
        {
            get { return getInt("CancelledStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Arrived
        /// </summary>
        public int ArrivedStatusKey
        {
            get { return getInt("ArrivedStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for In Progress
        /// </summary>
        public int InProgressStatusKey
        {
            get { return getInt("InProgressStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Discontinued
        /// </summary>
        public int DiscontinuedStatusKey
        {
            get { return getInt("DiscontinuedStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for ExamDone
        /// </summary>

        public int ExamDoneStatusKey
        {
            get { return getInt("ExamDoneStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Read Required
        /// </summary>
        public int ReadRequiredStatusKey
        {
            get { return getInt("ReadRequiredStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Read Approved
        /// </summary>
        public int ReadApprovedStatusKey
        {
            get { return getInt("ReadApprovedStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Read Conflicted
        /// </summary>
        public int ReadConflictedStatusKey
        {
            get { return getInt("ReadConflictedStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Dictated
        /// </summary>
        public int DictatedStatusKey
        {
            get { return getInt("DictatedStatusKey"); }
        }
        /// <summary>
        /// The value of the Status for Transcribed
        /// </summary>
        public int TranscribedStatusKey
        {
            get { return getInt("TranscribedStatusKey"); }
        }
        #region Reporting Configuration
        /// <summary>
        /// The Directory where the Document Templates
        /// has only a single working directory until we work out a better directory structure plan.
        /// </summary>
        public string ReportingTemplateWorkingDirectory
        {
            get { return getString("ReportingTemplateWorkingDirectory"); }
        }
        /// <summary>
        /// The Directory where the Document Autotexts
        /// has only a single working directory until we work out a better directory structure plan.
        /// </summary>
        public string ReportingAutoTextWorkingDirectory
        {
            get { return getString("ReportingAutoTextWorkingDirectory"); }
        }
        /// <summary>
        /// The Directory where the Document Standard Reports
        /// has only a single working directory until we work out a better directory structure plan.
        /// </summary>
        public string ReportingStandardReportsWorkingDirectory
        {
            get { return getString("ReportingStandardReportsWorkingDirectory"); }
        }
        /// <summary>
        /// The Directory where the Document Images
        /// has only a single working directory until we work out a better directory structure plan.
        /// </summary>
        public string ReportingImagesWorkingDirectory
        {
            get { return getString("ReportingImagesWorkingDirectory"); }
        }

        /// <summary>
        /// The Location of the Speech Magix executable (i.e. sengen.exe).
        /// </summary>
        public string ReportingPath
        {
            get { return getString("ReportingPath"); }
        }

        /// <summary>
        /// Default value of BLANK STANDARD ANSWERS. 
        /// </summary>
        public string ReportingBlankStandardAnswers
        {
            get { return getString("ReportingBlankStandardAnswers"); }
        }

        /// <summary>
        /// The Directory where the Grammars for Speech Magix
        /// has only a single working directory until we work out a better directory structure plan.
        /// </summary>
        public string ReportingGrammarsWorkingDirectory
        {
            get { return getString("ReportingGrammarsWorkingDirectory"); }
        }
        /// <summary>
        /// This updates the send to referring to the report 
        /// and performs the transcribed event.
        /// </summary>
        public bool ReportingProvideDictationToReferring
        {
            get { return getBoolean("ReportingProvideDictationToReferring"); }
        }

        /// <summary>
        /// This Flag controls the collection of additional statistics related to 
        /// the prefiling capabilities for the Reporting Relase.
        /// </summary>
        public bool ReportingTranscriptionStatisticsEnabled
        {
            get { return getBoolean("ReportingTranscriptionStatisticsEnabled"); }
        }

        /// <summary>
        /// The value of Signed1StatusKey
        /// </summary>
        public int Signed1StatusKey
        {
            get { return getInt("Signed1StatusKey"); }
        }

        /// <summary>
        /// The value of Signed2StatusKey
        /// </summary>
        public int Signed2StatusKey
        {
            get { return getInt("Signed2StatusKey"); }
        }

        /// <summary>
        /// The value of Signed3StatusKey
        /// </summary>
        public int Signed3StatusKey
        {
            get { return getInt("Signed3StatusKey"); }
        }

        /// <summary>
        /// This flag sets if the signature should not allow the same user or password if matches
        /// </summary>
        public bool SignatureUnique
        {
            get { return getBoolean("SignatureUnique"); }
        }

        /// <summary>
        /// TRUE if DISTRIBUTION_RULE_status rules to verify at signing to distribute reports
        /// FLASE if RECIPIENT_RULE_status rule logic to verify at document distribution
        /// </summary>
        public bool DistributeOnPrintRuleSignLevelReached
        {
            get { return getBoolean("DistributeOnPrintRuleSignLevelReached"); }

        }

        /// <summary>
        /// Flag to determine if we sign the report based on the sign.
        /// </summary>
        public bool SignatureOnDocumentation
        {
            get { return getBoolean("SignatureOnDocumentation"); }
        }

        /// <summary>
        /// Flag to determine if we sign the report based on the save.
        /// </summary>
        public bool SignatureOnDocumentationSave
        {
            get
            {
                // Checking the cache first means a missing item is neither logged nor reported,
                // and absence means false.
                if (mConfiguration.ContainsKey("SignatureOnDocumentationSave"))
                {
                    return getBoolean("SignatureOnDocumentationSave");
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Flag to determine if we sign the report based on the follow up.
        /// </summary>
        public bool SignatureOnPostExamFollowUp
        {
            get { return getBoolean("SignatureOnPostExamFollowUp"); }
        }

        /// <summary>
        /// This flag controls the ability to override the logged in
        /// credentials and sign a document - replacing the credentials
        /// </summary>
        public bool CredentialChangeOnDiagnoseEnabled
        {
            get { return getBoolean("CredentialChangeOnDiagnoseEnabled"); }
        }

        /// <summary>
        /// The value of the status for Approved status.
        /// </summary>
        public int ApprovedStatusKey
        {
            get { return getInt("ApprovedStatusKey"); }
        }

        #region IAM RIS Configuration


        /// <summary>
        /// Site configuration to check if IAMRIS is enabled to handle user profile. 
        /// </summary>
        public bool userLoginEnabled
        {
            // Reads the item UserLoginEnabled. Only Y or y mean true, and a missing item throws.
            get { return (getString("UserLoginEnabled").ToUpper() == "Y"); }
        }



        #endregion
        #endregion
        /// <summary>
        /// The value of the comment type used for cancel order comment (deprecated)
        /// </summary>
        public decimal CancelOrderCommentType
        {
            // Read as an Int32 and widened to decimal. Fractional text such as "1021.5" fails in
            // getInt, so the default is used instead.
            get { return getInt("CancelOrderCommentType", 1021); }
        }

        /// <summary>
        /// A comma delimited string of status values that should be returned when an SPS query is made.
        /// Legal values are Scheduled, Arrived, Started, Discontinued, Completed. They are case sensitive.
        /// </summary>
        public string MWLDefaultProcedureStepStatusList
        {
            get { return getString("MWLDefaultProcedureStepStatusList", "Scheduled, Arrived, Started"); }
        }
        /// <summary>
        /// This is the issuer namespace of accession numbers, only one issuer is supported.  To support multiple issuers, (one for each vendor) this would need to be changed.
        /// </summary>
        public string IssuerOfAccessionNumber
        {
            get { return getString("IssuerOfAccessionNumber", ""); }
        }
        /// <summary>
        /// This is the issuer namespace of the imaging service request, only one issuer is supported.  To support multiple issuers, (one for each vendor) this would need to be changed.
        /// </summary>
        public string IssuerOfOrderFillerNumber
        {
            get { return getString("IssuerOfOrderFillerNumber", ""); }
        }
        /// <summary>
        /// This is a flag that determines if event data is stored compressed in the database.
        /// </summary>
        public bool StoreEventDataCompressed
        {
            // Not read from the configuration table. Always false.
            get { return false; }
        }

        /// <summary>
        /// configured prefix for New Patient ID assigning
        /// </summary>
        public string NewPatientIDPrefix
        {
            get { return getString("NewPatientIDPrefix", ""); }
        }

        /// <summary>
        /// configured ID Assigning Authority- Key for New Patient ID
        /// </summary>
        public decimal NewPatientIDAssigningAuthorityKey
        {
            // Read as an Int32 although exposed as decimal. Fractional text throws, since there is
            // no default.
            get { return getInt("NewPatientIDAssigningAuthorityKey"); }
        }
        /// <summary>
        /// The HTTP Accept setting when connecting to the repository for an IHE-RetrieveDocument request
        /// </summary>
        public string IHERetrieveDocumentHttpAccept
        {
            get { return getString("IHERetrieveDocumentHttpAccept", "application/pdf"); }
        }
        /// <summary>
        /// Comma-separated list of IP Addresses that are allowed to access (others will be denied).
        /// The list may contain "*" as a wildcard, for example "169.*"
        /// An empty string will allow all addresses
        /// </summary>
        public string AllowableIPAddresses
        {
            get { return getString("AllowableIPAddresses", ""); }
        }
        #region Procedure Code Levels
        /// <summary>
        /// enum types for procedure code levels energized from configuration
        /// </summary>
        public enum ProcedureCodeLevel : int
        {
            /// <summary>
            /// Required is 0, so default(ProcedureCodeLevel) is Required, the same value the
            /// getters fall back to.
            /// </summary>
            Required = 0,
            Optional,
            NotAvailable
        }

        /// <summary>
        /// Procedure Code Entry Level at Order
        /// </summary>
        public ProcedureCodeLevel ProcedureCodeLevelAtOrder
        {
            get
            {
                // Only the first letter counts, in any case. "Opt" gives Optional, "no" gives
                // NotAvailable, and anything else, an empty value included, gives Required. A
                // missing item throws.
                string tmp = getString("ProcedureCodeLevelAtOrder");
                if (tmp != null && tmp.ToUpper().StartsWith("O"))
                {
                    return ProcedureCodeLevel.Optional;
                }
                else if (tmp != null && tmp.ToUpper().StartsWith("N"))
                {
                    return ProcedureCodeLevel.NotAvailable;
                }
                return ProcedureCodeLevel.Required;
            }
        }
        /// <summary>
        /// Procedure Code Entry Level at Schedule
        /// </summary>
        public ProcedureCodeLevel ProcedureCodeLevelAtSchedule
        {
            get
            {
                // Same first-letter rule as ProcedureCodeLevelAtOrder.
                string tmp = getString("ProcedureCodeLevelAtSchedule");
                if (tmp != null && tmp.ToUpper().StartsWith("O"))
                {
                    return ProcedureCodeLevel.Optional;
                }
                else if (tmp != null && tmp.ToUpper().StartsWith("N"))
                {
                    return ProcedureCodeLevel.NotAvailable;
                }
                return ProcedureCodeLevel.Required;
            }
        }
        #endregion
        /// <summary>
        /// Flag to SHow warning when Resolution is low.
        /// </summary>
        public char ShowWarningWhenResolutionIsLow
        {
            get { return getChar("ShowWarningWhenResolutionIsLow"); }
        }

        /// <summary>
        /// The following patient class keys are the patient class 
        /// keys to specify the value of the patient 
        /// class for each. When a patient is admitted each type of 
        /// admission uses a designated patient class such as 
        /// "preadmit", "outpatient", etc.  These keys are 
        /// the PKs of the PATIENT_CLASS_LOOKUPs for 
        /// each patient class such as "preadmit", "outpatient", 
        /// and so forth. 
        /// </summary>
        public int patientClassPreadmitKey
        {
            get { return getInt("patientClassPreadmitKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of outpatient.
        /// </summary>
        public int patientClassOutPatientKey
        {
            get { return getInt("patientClassOutPatientKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of Inpatient.
        /// </summary>
        public int patientClassInPatientKey
        {
            get { return getInt("patientClassInPatientKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of RecurringPatient.
        /// </summary>
        public int patientClassRecurringPatientKey
        {
            get { return getInt("patientClassRecurringPatientKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of Obstetrics.
        /// </summary>
        public int patientClassObstetricsKey
        {
            get { return getInt("patientClassObstetricsKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of Day Hospital.
        /// </summary>
        public int patientClassDayHospitalKey
        {
            get { return getInt("patientClassDayHospitalKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of Psychiatric.
        /// </summary>
        public int patientClassPsychiatricKey
        {
            get { return getInt("patientClassPsychiatricKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of Newborn.
        /// </summary>
        public int patientClassNewbornKey
        {
            get { return getInt("patientClassNewbornKey"); }
        }
        /// <summary>
        /// This PK in the patient class table is designated by this 
        /// configuration table and represents the value 
        /// of Emergency.
        /// </summary>
        public int patientClassEmergencyKey
        {
            get { return getInt("patientClassEmergencyKey"); }
        }
        /// <summary>
        /// This configuration value provides the IP Address of the PIX Manager
        /// </summary>
        public string PIXManagerIPAddress
        {
            get { return getString("PIXManagerIPAddress", ""); }
        }
        /// <summary>
        /// This configuration value provides the TCP/IP port number of the PIX Manager
        /// </summary>
        public int PIXManagerPort
        {
            get { return getInt("PIXManagerPort"); }
        }
        /// <summary>
        /// The IP address\ or hostname of the sync server.
        /// </summary>
        public string SMSyncServer
        {
            get { return getString("SMSyncServer"); }
        }


        /// <summary>
        /// Flag to determine if we should display Sync Data On action bar.
        /// Upon setting this value should be y.
        /// </summary>
        public bool SMOnlineSync
        {
            get { return getBoolean("SMOnlineSync"); }
        }

        /// <summary>
        /// Flag to Determined if SM Site is enabled to execute all its processes
        /// to perform both High level sync and Low level sync.
        /// </summary>
        public bool SMEnabledSite
        {
            get { return getBoolean("SMEnabledSite"); }
        }

        /// <summary>
        /// Flag to Determined if Site with user administration feature is
        /// enabled to support FindByEmail and MergeSyncData that needs to
        /// manage High level sync.
        /// </summary>
        public bool SMUserAdministrationEnabled
        {
            get { return getBoolean("SMUserAdministrationEnabled", false); }
        }

        /// <summary>
        /// Flag used to unlink studies for a given patient.
        /// looks up the unlinking flag
        /// ViEWRIS Flag  ( same)
        /// </summary>
        public ulong UnlinkingStudyFlag
        {
            // Same bit-number-to-mask conversion as getULong. A stored 3 yields 4.
            get { return (ulong)System.Math.Pow(2, Double.Parse(getString("UnlinkingStudyFlag")) - 1); }
        }

        /// <summary>
        /// Flag used to determine what is the current history. For example Infomix is 1024
        /// looks up the current patient history Flag 
        /// ViEWRIS Flag 
        /// </summary>
        public ulong CurrentPatientHistoryFlag
        {
            // Same conversion as getULong. A stored 11 yields 1024.
            get { return (ulong)System.Math.Pow(2, Double.Parse(getString("CurrentPatientHistoryFlag")) - 1); }
        }
        /// <summary>
        /// Flag used to link studies for a given patient.
        /// looks up the linking flag
        /// ViEWRIS Flag 
        /// </summary>
        public ulong LinkingStudyFlag
        {
            // Same conversion as getULong.
            get { return (ulong)System.Math.Pow(2, Double.Parse(getString("LinkingStudyFlag")) - 1); }
        }

        /// <summary>
        /// Flag used to mark studies for a given patient.
        /// looks up the Marking flag
        /// </summary>
        public ulong MarkedStudyFlag
        {
            get { return getULong("MarkedStudyFlag"); }
        }

        /// <summary>
        /// Flag used to identify studies for a given patient.
        /// looks up the current Flag 
        /// </summary>
        public ulong CurrentStudyFlag
        {
            // Same conversion as getULong. CurrentStudyFlagKey reads the same item without the
            // conversion.
            get { return (ulong)System.Math.Pow(2, Double.Parse(getString("CurrentStudyFlag")) - 1); }
        }

        /// <summary>
        /// Flag used to identify studies for a given patient.
        /// looks up the linked Flag 
        /// </summary>
        public ulong LinkedStudyFlag
        {
            // Same conversion as getULong.
            get { return (ulong)System.Math.Pow(2, Double.Parse(getString("LinkedStudyFlag")) - 1); }
        }
        /// <summary>
        /// Flag used to identify studies for a given patient.
        /// looks up the linked ID Flag 
        /// </summary>
        public ulong LinkedIDStudyFlagWithoutReport
        {
            // Same conversion as getULong.
            get { return (ulong)System.Math.Pow(2, Double.Parse(getString("LinkedIDStudyFlagWithoutReport")) - 1); }
        }

        /// <summary>
        /// Turns on Sametime product integration
        /// </summary>
        public bool SametimeEnabled
        {
            // Not read from the configuration table. Always false.
            get { return (false); }

        }

        public string DocumentTypeLetter
        {
            get { return getString("DocumentTypeLetter"); }
        }
        /// <summary>
        /// The PK of the document type lookup for Diagnostic Reports
        /// </summary>
        public string DocumentTypeDiagnosticReport
        {
            get { return getString("DocumentTypeDiagnosticReport"); }
        }
        /// <summary>
        /// The PK of the document type lookup for legacy reports converted to pdf prior to 2007
        /// </summary>
        public string DocumentTypeLegacyReport
        {
            get { return getString("DocumentTypeLegacyReport"); }
        }
        /// <summary>
        /// The PK of the document type lookup for ORU report created or used to defined inbound unstructured ORU reports
        /// </summary>
        public string DocumentTypeInboundORUReport
        {
            get { return getString("DocumentTypeInboundORUReport"); }
        }
        /// <summary>
        /// The PK of the document type lookup correspondence created or used to defined unstructured correspondence data
        /// </summary>
        public string DocumentTypeCorrespondence
        {
            get { return getString("DocumentTypeCorrespondence"); }
        }
        /// <summary>
        /// The PK of the document type lookup mass notification letter created when a mass notification event occurs
        /// </summary>
        public string DocumentTypeMassNotificationLetter
        {
            get { return getString("DocumentTypeMassNotificationLetter"); }
        }

        /// <summary>
        /// The Document Contents Lookup for autotext.
        /// </summary>
        public int DocumentContentAutotext
        {
            get { return getInt("DocumentContentAutotext"); }
        }
        /// <summary>
        /// The Document Contents Lookup for standard answer.
        /// </summary>
        public int DocumentContentStandardAnswer
        {
            get { return getInt("DocumentContentStandardAnswer"); }
        }
        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of CORRESPONDENSE_LETTER
        /// </summary>
        public int DocumentContentCorrespondenceLetter
        {
            get { return getInt("DocumentContentCorrespondenceLetter"); }
        }
        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of PREP_LETTER
        /// </summary>
        public int DocumentContentPreperationLetter
        {
            // Reads the item DocumentContentPrepLetter.
            get { return getInt("DocumentContentPrepLetter"); }
        }
        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of INBOUND_ORU_REPORT
        /// </summary>
        public int DocumentContentInboundORUReport
        {
            get { return getInt("DocumentContentInboundORUReport"); }
        }

        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of SYDTEM_VALUE_REPORT
        /// </summary>
        public int DocumentContentSystemValue
        {
            get { return getInt("DocumentContentSystemValue"); }
        }

        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of MASS_NOTIFICATION_LETTER
        /// </summary>
        public int DocumentContentMassNotificationLetter
        {
            get { return getInt("DocumentContentMassNotificationLetter"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for diagnostic report documents.
        /// </summary>
        public int DocumentTemplateForDiagnosticReports
        {
            get { return getInt("DocumentTemplateForDiagnosticReports"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for inbound ORU documents.
        /// </summary>
        public int DocumentTemplateForInboundORUReports
        {
            get { return getInt("DocumentTemplateForInboundORUReports"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for letters.
        /// </summary>
        public int DocumentTemplateForLetters
        {
            get { return getInt("DocumentTemplateForLetters"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for legacy reports.
        /// </summary>
        public int DocumentTemplateForLegacyReports
        {
            get { return getInt("DocumentTemplateForLegacyReports"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for mass notification letters.
        /// </summary>
        public int DocumentTemplateForMassNotificationLetter
        {
            get { return getInt("DocumentTemplateForMassNotificationLetter"); }
        }
        /// <summary>
        /// The default template array.
        /// </summary>
        public decimal DefaultDocumentKeyforDiagnosticReports
        {
            get { return getInt("DefaultDocumentKeyforDiagnosticReports"); }
        }
        /// <summary>
        /// The default template array.
        /// </summary>
        public string[] PrepLetterForPatientClass
        {
            get
            {
                // Empty entries are removed but the others are not trimmed.
                return getString("PrepLetterForPatientClass").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of LAY_LETTER
        /// </summary>
        public decimal DocumentContentLayLetter
        {
            get { return getInt("DocumentContentLayLetter"); }
        }
        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of INTERPRETATION_LAY_LETTER
        /// </summary>
        public decimal DocumentContentInterpretationLayLetter
        {
            get { return getInt("DocumentContentInterpretationLayLetter"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "LAY_LETTER" status for lay letters.
        /// </summary>
        public decimal DocumentTemplateForLayLetters
        {
            get { return getInt("DocumentTemplateForLayLetters"); }
        }
        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "INTERPRETATION_LAY_LETTER" status for lay letters.
        /// </summary>
        public decimal DocumentTemplateForInterpretationLayLetters
        {
            get { return getInt("DocumentTemplateForInterpretationLayLetters"); }

        }
        /// <summary>
        /// zoom value for document zoom
        /// </summary>
        public int ReportingDocumentZoom
        {
            get { return getInt("ReportingDocumentZoom"); }
        }

        /// <summary>
        /// Determines maximum search results to show when performing searches in the RIS.
        /// </summary>
        public int SearchMaxResults
        {
            get { return getInt("SearchMaxResults", 50); }
        }

        /// <summary>
        /// Determines maximum search results to show when limiting search results within the
        /// database server in the RIS.  This implies there is a heavy cost to the statement
        /// generated therefore it make sure other configurations have a much smaller limit.
        /// </summary>
        public int SearchMaxResultsServer
        {
            get { return getInt("SearchMaxResultsServer", 1000); }
        }
        /// <summary>
        /// Determines the time interval value to show in the scheduling screens of the RIS.
        /// </summary>
        public int CalendarSearchInterval
        {
            get { return getInt("CalendarSearchInterval"); }
        }
        /// <summary>
        /// This flag configures the time space randomly derived in the time slots to favor the 
        /// walkin appointments to show as valid if rendered within this time frame. The default is 10 minutes.
        /// </summary>
        public int LegalTimeSpanForWalkInScheduleInMinutes
        {
            get { return getInt("LegalTimeSpanForWalkInScheduleInMinutes"); }
        }

        /// <summary>
        /// This flag determines if we save the rich text content of the report
        /// on the document map table.
        /// </summary>
        public bool ReportingSaveRTFInDocumentMap
        {
            get { return getBoolean("ReportingSaveRTFInDocumentMap"); }
        }

        /// <summary>
        /// This flag determines if speechmike should be connected to control
        /// recording while the report is being loaded.  Only an issue for primary reports.
        /// </summary>
        public bool ReportingConnectToSpeechMikeOnLoad
        {
            get
            {
                string val = getString("ReportingConnectToSpeechMikeOnLoad", "Y");
                // Only N after trimming, in any case, turns this off. "X", "T" and even an empty
                // value count as true, which is the reverse of getBoolean, where unknown text
                // means false.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Flag to Determine if View As RTF Option applies to Patient History
        /// </summary>
        public bool ReportingViewAsRTFPatientHistory
        {
            get { return getBoolean("ReportingViewAsRTFPatientHistory"); }
        }
        /// <summary>
        /// This flag determines if we show the performance timing.
        /// </summary>
        public bool ReportingShowPerformanceTime
        {
            get { return getBoolean("ReportingShowPerformanceTime"); }
        }

        /// <summary>
        /// Flag to determine if we automatically synch on logon
        /// </summary>
        public bool SMSyncAuto
        {
            get { return getBoolean("SMSyncAuto"); }
        }

        /// <summary>
        /// Flag to determine if we automatically synch on switch user.
        /// </summary>
        public bool SMSyncAutoOnSwitchUser
        {
            get { return getBoolean("SMSyncAutoOnSwitchUser"); }
        }

        /// <summary>
        /// When turned on, there is no flexibility for the end user about syncing after login.
        /// Every login on the given site should wait until the automatic sync is complete before proceeding.
        /// </summary>
        public bool SMSyncNewUser
        {
            get { return getBoolean("SMSyncNewUser"); }
        }

        /// <summary>
        /// Configuration value to determine which sound to play when the queue reaches
        /// a warning state.  Waveform audio (.wav) should be specified. We will look
        /// for this value within the bin directory of the installation.
        /// </summary>
        public string SMAudioWarningThreshold
        {
            get { return getString("SMAudioWarningThreshold"); }
        }

        /// <summary>
        /// This flag determines if we allow the high level sync to
        /// set/reset the processor affinity to a single processor.
        /// </summary>
        public bool SMSingleProcessorAffinity
        {
            get { return getBoolean("SMSingleProcessorAffinity"); }
        }

        /// <summary>
        /// Location idle time
        /// </summary>
        public int DefaultPreLoginIdleTime
        {
            get { return getInt("DefaultPreLoginIdleTime", 10); }
        }

        public string AddendumFirstAutoTextName
        {
            //viewRIS-712
            get { return getString("AddendumFirstAutoTextName"); }
        }

        /// <summary>
        /// This configuration determines the whether language tag are true or false pk in the language lookup table.
        /// </summary>
        // ROT44EDIT
        public string PreloginLanguageTagNames
        {
            get { return getString("PreloginLanguageTagNames"); }
        }

        public string AddendumSubsequentAutoTextName
        {
            //viewRIS-712
            get { return getString("AddendumSubsequentAutoTextName"); }
        }

        public string AddendumSignatureAutotextName
        {
            get { return getString("AddendumSignatureAutotextName"); }
        }

        public string AddendumTitle
        {
            //viewRIS-712
            get { return getString("AddendumTitle"); }
        }

        /// <summary>
        /// The maximum width of the image to product
        /// </summary>
        public int CLICMaxWidth
        {
            get { return getInt("CLICMaxWidth"); }
        }

        /// <summary>
        /// The maximum height of the image to product
        /// </summary>
        public int CLICMaxHeight
        {
            get { return getInt("CLICMaxHeight"); }
        }

        /// <summary>
        /// The quality (0-100) that we should cache the images as
        /// </summary>
        public int CLICQualitySetting
        {
            get { return getInt("CLICQualitySetting"); }
        }

        /// <summary>
        /// Configuration to allow override of preliminary reports warning
        /// </summary>
        public string PreliminaryReportWarning
        {
            get { return getString("PreliminaryReportWarning"); }
        }

        /// <summary>
        /// This value contains the last SIGN_KEY_ID the user can sign.
        /// </summary>
        public int SignLevel
        {
            get { return getInt("SignLevel"); }
        }

        /// <summary>
        /// What is the critierion to allow the Linking after signed report
        /// </summary>
        public int LinkingAllowedUntilSignStatus
        {
            get { return getInt("LinkingAllowedUntilSignStatus"); }
        }

        /// <summary>
        /// What is the critierion to allow the Unlinking after signed report
        /// </summary>
        public int UnlinkingAllowedUntilSignStatus
        {
            get { return getInt("UnlinkingAllowedUntilSignStatus"); }
        }

        /// <summary>
        /// Whether linking across patient orders is allowed
        /// </summary>
        public bool LinkingAllowedAcrossOrders
        {
            get { return getBoolean("LinkingAllowedAcrossOrders"); }
        }

        /// <summary>
        /// Determines if SM Client and Server Registration for Adaptation
        /// </summary>
        public bool ReportingSMRegisterAdaptationAuto
        {
            get { return getBoolean("ReportingSMRegisterAdaptationAuto"); }
        }

        /// <summary>
        /// ViewReports lock down configuration
        /// </summary>
        public int ReportingLockReportOnSignStatus
        {
            get { return getInt("ReportingLockReportOnSignStatus"); }
        }

        /// <summary>
        /// Configuration configure tab name 
        /// </summary>
        public string ReportDataWindowTabName
        {
            get { return getString("ReportDataWindowTabName"); }
        }

        /// <summary>
        ///  data window configuration to hide and show columns
        /// </summary>
        public string DataWindowsForPatientHistory
        {
            get { return getString("DataWindowsForPatientHistory"); }
        }

        /// <summary>
        ///  data window configuration to hide and show columns
        /// </summary>
        public string DataWindowsForCriticalResult
        {
            get { return getString("DataWindowsForCriticalResult"); }
        }

        /// <summary>
        /// ///  data window configuration to hide and show columns
        /// </summary>
        public string DataWindowsForReportingHelper
        {
            get { return getString("DataWindowsForReportingHelper"); }
        }

        //viewRIS-650
        public string ReportingType
        {
            get { return getString("ReportingType"); }
        }

        /// <summary>
        /// This configures the message status key when the message is received.
        /// </summary>
        public int MessageAcceptStatus
        {
            get { return getInt("MessageAcceptStatus"); }
        }

        /// <summary>
        /// Configuration for Default Organization Structure key
        /// </summary>
        public int DefaultOrgStructureKey
        {
            get { return getInt("DefaultOrgStructureKey"); }
        }

        /// <summary>
        /// Configuration item containing the temp management report webserver name. Should be removed in the future !!
        /// </summary>
        public string tmpManagementReportWS
        {
            get { return getString("tmpManagementReportWS"); }
        }
        /// <summary>
        /// Configuration item containing the temp management report middleserver name. Should be removed in the future !!
        /// </summary>
        public string tmpManagementReportMS
        {
            get { return getString("tmpManagementReportMS"); }
        }
        /// <summary>
        /// Configuration item containing the temp management report database name. Should be removed in the future !!
        /// </summary>
        public string tmpManagementReportServer
        {
            get { return getString("tmpManagementReportServer"); }
        }
        /// <summary>
        /// Configuration item containing the temp username. Should be removed in the future !!
        /// </summary>
        public string tmpManagementReportUser
        {
            get { return getString("tmpManagementReportUser"); }
        }
        /// <summary>
        /// Configuration item containing the temp password. Should be removed in the future !!
        /// </summary>
        public string tmpManagementReportPassword
        {
            get { return getString("tmpManagementReportPassword"); }
        }
        /// <summary>
        /// This is the configuration value that determines the query 
        /// refresh on the work list.
        /// </summary>
        public int worklistRefresh
        {
            get { return getInt("worklistRefresh", 60); }
        }

        /// <summary>
        /// This is the configuration seconds value that determines the query 
        /// refresh on the worklist indicator.
        /// </summary>
        public int WorklistIndicatorRefresh
        {
            get { return getInt("WorklistIndicatorRefresh"); }
        }

        //DRFC5
        /// <summary>
        /// This is the configuration minutes value that determines the query 
        /// refresh on the DrFirstNotificationsPopup UC.
        /// </summary>
        public int DrFirstIndicatorRefresh
        {
            get { return getInt("DrFirstIndicatorRefresh", 15); }
        }

        /// <summary>
        /// This configuration variable, the configured user group roles' name (comma separated if more than one) to be used to filter
        /// certain Dr.First's notification types (DENIED_REQUEST, APPROVE_REQUEST and FAILED_REQUEST), giving only 
        /// the configured users the response of certain prescribers that are displayed in the DrFirstNotificationsPopup UC.
        /// For Example, imagine we had three users: 
        /// user index -  user group roles name
        /// 1. User A -  GrandMeister;MasterVendor
        /// 2. User B -   Radiologist
        /// 3. User C -  Radiologist
        /// If the configured roles be Radiologist, then User A, won't get the responses of the selected prescribers.
        /// </summary>
        public string DrFirstUserGroupRolesForNotifications
        {
            get { return getString("DrFirstUserGroupRolesForNotifications", "Radiologist"); }
        }

        /// <summary>
        /// This configuration determines the Width of the popup notification on the 
        /// DrFirstNotificationsPopup UC.
        /// </summary>
        public int DrFirstNotificationsPopupWidth
        {
            get { return getInt("DrFirstNotificationsPopupWidth"); }
        }

        /// <summary>
        /// This configuration determines the Height of the popup notification 
        /// on the DrFirstNotificationsPopup UC.
        /// </summary>
        public int DrFirstNotificationsPopupHeight
        {
            get { return getInt("DrFirstNotificationsPopupHeight"); }
        }

        /// <summary>
        /// This configuration determines if the popup windows on the 
        /// DrFirstNotificationsPopup UC are active or not.
        /// </summary>
        public bool IsDrFirstNotificationsActive
        {
            get { return getBoolean("IsDrFirstNotificationsActive"); }
        }
        //DRFC5END
        /// <summary>
        /// Turns of and off the ShareView in conferences.
        /// </summary>
        public bool ConferencesShareViewsEnabled
        {
            get { return getBoolean("ConferencesShareViewsEnabled"); }
        }

        public int RadiologistRoleKey
        {
            get { return getInt("RadiologistRoleKey"); }
        }

        public int TranscriptionistRoleKey
        {
            get { return getInt("TranscriptionistRoleKey"); }
        }
        ///<summery>
        ///Specifies whether the search function of the PIX Manager will be available
        ///and how the request will be triggered when it is. 
        /// A = PIX Manager search is automatically triggered for any searches that return no matches. 
        /// Processing does not continue until some results are returned(either from the PIX Manager or from the database)
        /// N = PIX Manager search is not available at all. 
        /// A sort of kill switch in case the PIX Manager is down or otherwise unavailable
        /// B = Both searches are executed.
        /// </summery>
        public string PIXSearchEnabled
        {
            get { return getString("PIXSearchEnabled"); }
        }

        /// <summary>
        /// This switch determines if the STAT Case Warning is active.
        /// </summary>
        public bool STATCaseWarningEnabled
        {
            get { return getBoolean("STATCaseWarningEnabled"); }
        }


        /// <summary>
        /// This configuration item contains the codes to be ignored during
        /// initialization when using a web service for caching.
        /// </summary>
        public List<string> WSIgnoreInitializationList
        {
            get
            {
                List<string> result = new List<string>();
                char[] splitter = new char[] { ',', '|', ' ', '\t', ':', ';' };
                string configItemString = getString("WSIgnoreInitializationList");
                // Any of the six separators splits the value, and adjacent separators leave empty
                // entries, so "A, B" gives "A", "" and "B". Unlike getList, entries are neither
                // trimmed nor upper-cased.
                string[] values = configItemString.Split(splitter);
                result.AddRange(values);
                return result;
            }
        }

        public bool AutoGeneratePatientID
        {
            get { return getBoolean("AutoGeneratePatientID", true); }
        }

        /// <summary>
        /// The PK of the scheduling template indicator for the default template
        /// </summary>
        public int scheduleTemplateDefaultIndicator
        {
            get { return getInt("scheduleTemplateDefaultIndicator"); }
        }

        /// <summary>
        /// The PK of the modality availability scheme for the default template
        /// </summary>
        public int scheduleTemplateDefaultScheme
        {
            get { return getInt("scheduleTemplateDefaultScheme"); }
        }

        public int FilmLoanOnLoan
        {
            get { return getInt("FilmLoanOnLoan"); }
        }

        public int FilmLoanReturned
        {
            get { return getInt("FilmLoanReturned"); }
        }

        public string PACSShowStudyXPath
        {
            get { return getString("PACSShowStudyXPath"); }
        }

        public int PACSPort
        {
            get { return getInt("PACSPort"); }
        }

        public int RISPort
        {
            get { return getInt("RISPort"); }
        }

        /// <summary>
        /// This is the default file schema type based on database FILE_SCHEMA_TYPE_LOOKUP
        /// use to configure SM default file schema to copy while creating new user sm profile.
        /// </summary>
        public int DefaultFileSchemaTypeKey
        {
            get { return getInt("DefaultFileSchemaTypeKey", 30); }
        }

        public string PatientHistoryWorklistSpec
        {
            get { return getString("PatientHistoryWorklistSpec"); }
        }


        public int HoldPeriod
        {
            get { return getInt("HoldPeriod"); }
        }

        /// <summary>
        /// Define the position of the context menu action,
        /// *Codes are T- Top, B - Bottom
        /// </summary>
        public string IntegrationContextMenuActionsLocation
        {
            get
            {
                // Checking the cache first means a missing item quietly gives "B".
                if (mConfiguration.ContainsKey("IntegrationContextMenuActionsLocation")) 
                {
                    return getString("IntegrationContextMenuActionsLocation");
                }
                else
                {
                    return "B";                    
                }
            }

        }
        public int SearchPanelLookupRowLevelFilter
        {
            get { return getInt("SearchPanelLookupRowLevelFilter"); }
        }

        public int RowLevelCachingTimeTolerance
        {
            get { return getInt("RowLevelCachingTimeTolerance", 300); }
        }

        public bool AutomaticFolderLoanReturn
        {
            get { return getBoolean("AutomaticFolderLoanReturn"); }
        }

        public int MinimumStudyDuration
        {
            get { return getInt("MinimumStudyDuration", 10); }
        }

        public bool ShowAppointmentDetailsByDefault
        {
            get { return getBoolean("ShowAppointmentDetailsByDefault"); }
        }

        /// <summary>
        /// This is the default in minutes that the calendar time bar will have. i.e. how many minutes apart the time lines will be
        /// </summary>
        public int CalendarIncrementBarInterval
        {
            get { return getInt("CalendarIncrementBarInterval", 15); }
        }


        /// <summary>
        /// This contains the minimum width (in screen pixels) for a modality column in the schedule screen.
        /// The value 100 is used if the column configuration is invalid or not supplied.
        /// </summary>
        public int ScheduleMinimumModalityWidth
        {
            get { return getInt("ScheduleMinimumModalityWidth", 100); }
        }

        /// <summary>
        /// Config specifies the Language in which Data needs to be loaded on each row of the data window
        /// </summary>
        public int Language
        {
            get { return getInt("Language"); }
        }

        /// <summary>
        /// Config determines the number of minutes that the workstation's display is to lock to the user after reaching idle time
        /// and receiving no keyboard or mouse input after a user has been idle (set by IdleTime).
        /// </summary>
        public int LockDurationInMinutes
        {
            // Never below 5, so 3 gives 5. A missing item gives 10.
            get { return Math.Max(getInt("LockDurationInMinutes", 10), 5); }
        }

        public bool AllowHoldAcrossStatuses
        {
            get { return getBoolean("AllowHoldAcrossStatuses", false); }
        }

        public bool PromptOnHoldAcrossStatuses
        {
            get { return getBoolean("PromptOnHoldAcrossStatuses", false); }
        }

        /// <summary>
        /// List of study status keys by which users are allowed to edit a schedule 
        /// regardless of security - currently used for cancelled study statuses
        /// </summary>
        public decimal[] allowEditScheduleOnStatusKeys
        {
            get
            {
                List<decimal> res = new List<decimal>();
                string configValue = getString("allowEditScheduleOnStatusKeys");
                // Every comma-separated piece must parse as a decimal in the current culture, and
                // surrounding spaces are allowed. An empty piece, including the single piece of an
                // empty value, throws ArgumentException. So "10, 20" gives 10 and 20, while
                // "10,,20" throws.
                string[] items = configValue.Split(',');
                foreach (var item in items)
                {
                    decimal i;
                    if (decimal.TryParse(item, out i))
                    {
                        res.Add(i);
                    }
                    else
                    {
                        throw new ArgumentException("invalid configuration settings for allowEditScheduleOnStatusKeys: " + configValue);
                    }
                }

                return res.ToArray();
            }
        }

        public string ScheduleAptValidColor
        {
            get { return getString("ScheduleAptValidColor"); }
        }
        public string ScheduleAptValidAlternate_Color
        {
            get { return getString("ScheduleAptValidAlternate_Color"); }
        }
        public int ScannedOrderDocumentTypeKey
        {
            get { return getInt("ScannedOrderDocumentTypeKey"); }
        }
        public int ScanDocDefaultTypeToScan
        {
            get { return getInt("ScanDocDefaultTypeToScan", 12062); }
        }

        //viewRIS-95
        public string DocumentTypeLayLetter
        {
            get { return getString("DocumentTypeLayLetter"); }
        }

        //viewRIS-95
        public string DocumentTypeRecallLetter
        {
            get { return getString("DocumentTypeRecallLetter"); }
        }
        //viewRIS-95
        public string DocumentTypeFollowupLetter
        {
            get { return getString("DocumentTypeFollowupLetter"); }
        }
        //viewRIS-95
        public string DocumentTypeInterpretationLayLetter
        {
            get { return getString("DocumentTypeInterpretationLayLetter"); }
        }


        /// <summary>
        /// Configuration string for the normal warning color to flag a bookable appt
        /// </summary>
        public string ScheduleAptWarningColor
        {
            get { return getString("ScheduleAptWarningColor"); }
        }

        /// <summary>
        /// Configuration string for the normal warning alternate color to flag a bookable appt
        /// </summary>
        public string ScheduleAptWarningAlternate_Color
        {
            get { return getString("ScheduleAptWarningAlternate_Color"); }
        }

        /// <summary>
        /// Configuration string for the normal error color to flag a bookable appt
        /// </summary>
        public string ScheduleAptErrorColor
        {
            get { return getString("ScheduleAptErrorColor"); }
        }

        /// <summary>
        /// Configuration string for the normal error alternate color to flag a bookable appt
        /// </summary>
        public string ScheduleAptErrorAlternate_Color
        {
            get { return getString("ScheduleAptErrorAlternate_Color"); }
        }
        /// <summary>
        /// Configuration string for the normal previously booked color to flag a bookable appt
        /// </summary>
        public string ScheduleAptPreviouslyBookedColor
        {
            get { return getString("ScheduleAptPreviouslyBookedColor"); }
        }

        /// <summary>
        /// Configuration string for the normal previously booked alternate color to flag a bookable appt
        /// </summary>
        public string ScheduleAptPreviouslyBookedAlternate_Color
        {
            get { return getString("ScheduleAptPreviouslyBookedAlternate_Color"); }
        }

        public string SchedulePatientAlreadyBookedColor
        {
            get { return getString("SchedulePatientAlreadyBookedColor"); }
        }

        public string SchedulePatientAlreadyBookedAlternate_Color
        {
            get { return getString("SchedulePatientAlreadyBookedAlternate_Color"); }
        }

        public string SchedulePatientBookedAlternate_Color
        {
            get { return getString("SchedulePatientBookedAlternate_Color"); }
        }

        public string WeekendIntValues
        {
            get { return getString("WeekendIntValues"); }

        }



        /// <summary>
        /// Configuration option to set the max number of text string rows in the trace details datawindow
        /// </summary>
        public int TraceMaxRows
        {
            get
            {
                int maxRows = getInt("TraceMaxRows", 2000);
                // Kept within 1 to 2000. Values outside that range on either side become 2000.
                if (maxRows < 1)
                {
                    maxRows = 2000;
                }
                else if (maxRows > 2000)
                {
                    maxRows = 2000;
                }
                return maxRows;
            }
        }



        public int PasswordMinLength
        {
            get { return getInt("PasswordMinLength", 0); }
        }
        public bool PasswordCapsRequired
        {
            get { return getBoolean("PasswordCapsRequired", false); }
        }
        public bool PasswordNumRequired
        {
            get { return getBoolean("PasswordNumRequired", false); }
        }

        //viewRIS-582 Flag to Disable the redraw logic during initial document open.
        public bool DisableRedrawLogicForLoading
        {
            get { return getBoolean("DisableRedrawLogicForLoading", false); }
        }

        /// <summary>
        /// Determines how many days in advance to start alerting the user to the
        /// need to change their password
        /// </summary>
        public int PasswordWarningDays
        {
            get { return getInt("PasswordWarningDays", 14); }
        }

        public double PasswordDaysToExpiry
        {
            // Read as a whole number of days and widened to double.
            get { return getInt("PasswordDaysToExpiry", 90); }
        }

        public bool EnforceLocksOnWS
        {
            // Not read from the configuration table. Always true.
            get { return true; }
        }

        public int WorkstationLockTime
        {
            get
            {
                return getInt("WorkstationLockTime", 10);
            }
        }

        public int WorkstationLockTimeWarning
        {
            get
            {
                return getInt("WorkstationLockTimeWarning", 10);
            }
        }

        /// <summary>
        /// reboot initiated DateTime
        /// </summary>
        public string RestartInitiatedTime
        {
            get { return getString("RestartInitiatedTime"); }
        }

        /// <summary>
        /// Count down DateTime to kill the application when reboot is initiated
        /// </summary>
        public string RestartGraceTime
        {
            get { return getString("RestartGraceTime"); }
        }


        /// <summary>
        /// Warning message before restart
        /// </summary>
        public string EarlyMessageBeforeRestart
        {
            get { return getString("EarlyMessageBeforeRestart", "The System Administrator would like you to restart the application."); }
        }

        /// <summary>
        /// Warning message before restart
        /// </summary>
        public string FinalMessageBeforeRestart
        {
            get { return getString("FinalMessageBeforeRestart", "The application is restarting, any changes will not be saved"); }
        }

        /// <summary>
        /// The maximum number of items to store in the recently used patient tool
        /// </summary>
        public int MaxRecentPatientItems
        {
            get { return getInt("MaxRecentPatientItems", 10); }
        }

        /// <summary>
        /// This is the default status that a study should be updated to when its unlinked from a biopsy order
        /// </summary>
        public int UnlinkToStatusKey
        {
            get { return getInt("UnlinkToStatusKey", 0); }
        }

        public List<string> R2iTypeUsers
        {
            get
            {
                return getList("R2iTypeUsers");
            }
        }

        /// <summary>
        /// The location of the R2i Help Files
        /// </summary>
        public string HelpFilesLocation
        {
            get { return getString("HelpFilesLocation"); }
        }

        /// <summary>
        /// This is a Flag that determines if the audit trail should contain all the SQL 
        /// that is executed by the RIS.  This is very intensive and may overload the audit trail tables.
        /// </summary>
        public bool LogAllSQLStatements
        {
            get { return getBoolean("LogAllSQLStatements", false); }
        }

        public bool ediInstalled
        {
            // Reads the item EDI_Installed.
            get { return getBoolean("EDI_Installed", false); }

        }

        public bool SendReportViaEDI_View_SiteConfigured
        {
            get { return getBoolean("SendReportViaEDI_View_SiteConfigured", false); }
        }
        public bool SendReportToOrganizationViaEDI_View_SiteConfigured
        {
            get
            {
                return getBoolean("SendReportToOrganizationViaEDI_View_SiteConfigured", false);
            }
        }

        /// <summary>
        /// This is the language which will be used in R2I proxy to audit the text in multi-language
        /// </summary>
        public int WebServiceAuditingLanguage
        {
            get { return getInt("WebServiceAuditingLanguage", 1000); }
        }

        /// <summary>
        /// DefaultClinicalLOBTableSpace
        /// </summary>
        public string DefaultClinicalLOBTableSpace
        {
            get { return getString("DefaultClinicalLOBTableSpace"); }
        }

        /// <summary>
        /// Based on this flag scheduling of related SPS would either parallely or sequential
        /// </summary>
        public bool ArriveRelatedSPSAtTheSameTime
        {
            get { return getBoolean("ArriveRelatedSPSAtTheSameTime", true); }
        }
        //viewRIS-736
        public string FilmManagerLoanFormSize
        {
            get { return getString("FilmManagerLoanFormSize"); }
        }

        /// <summary>
        /// Flag determines if the user can manually update the status of
        /// an exception that they did not define explicitly.
        /// </summary>
        public bool CanEditOtherResourceExceptions
        {
            get { return getBoolean("CanEditOtherResourceExceptions", false); }
        }

        public bool IsPeekNextEnabled
        {
            get
            {
                string val = getString("IsPeekNextEnabled", "Y");
                // The opposite rule: only Y after trimming, in any case, means true, so an empty
                // value means false.
                if ((val.ToUpper().Trim() == "Y"))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Flag determines if the save action will happen in background worker or not.
        /// </summary>
        public bool IsAsyncSaveEnabled
        {
            get
            {
                string val = getString("IsAsyncSaveEnabled", "Y");
                // Only Y after trimming means true, and an empty value means false.
                if ((val.ToUpper().Trim() == "Y"))
                    return true;

                return false;
            }
        }

        public int MVSMouseJumpThreshold
        {
            get { return getInt("MVSMouseJumpThreshold"); }
        }

        public int MVSMouseJumpTimerMS
        {
            get { return getInt("MVSMouseJumpTimerMS"); }
        }

        public bool SkipValidationRulesOnDiagnose
        {
            get { return getBoolean("SkipValidationRulesOnDiagnose", false); }
        }

        public string DefaultPatientSearchField
        {
            get { return getString("DefaultPatientSearchField", ""); }
        }

        public int RequestedSignedStatusKey
        {
            get { return getInt("RequestedSignedStatusKey"); }
        }
        public int PendingLabOrderStatusKey
        {
            get { return getInt("PendingLabOrderStatusKey"); }
        }
        public int CompletedLabOrderStatusKey
        {
            get { return getInt("CompletedLabOrderStatusKey"); }
        }

        public int CancelledLabOrderStatusKey
        {
            get { return getInt("CancelledLabOrderStatusKey"); }
        }
        public string FaxFinalStatuses
        {
            get { return getString("FaxFinalStatuses"); }
        }
        public int FaxDeliveryMethodKey
        {
            get { return getInt("FaxDeliveryMethodKey", -1); }
        }
        public int EmailDeliveryMethodKey
        {
            get { return getInt("EmailDeliveryMethodKey", -1); }
        }
        public int PrintDeliveryMethodKey
        {
            get { return getInt("PrintDeliveryMethodKey", -1); }
        }
        public int EDIDeliveryMethodKey
        {
            get { return getInt("EDIDeliveryMethodKey", -1); }
        }

        public string FaxNumberMask
        {
            get { return getString("FaxNumberMask"); }
        }
        public string FaxNumberSearchPanelName
        {
            get { return getString("FaxNumberSearchPanelName"); }
        }

        public string PrinterSearchPanelName
        {
            get { return getString("PrinterSearchPanelName"); }
        }

        public string CtrlName
        {
            get { return getString("CtrlName"); }
        }
        public string EmailAddressSearchPanelName
        {
            get { return getString("EmailAddressSearchPanelName"); }
        }

        /// <summary>
        /// Configuration items indicating should the FTP files be deleted (during sucessful publish)
        /// </summary>
        public bool ReportingNewVersionOnUpdate
        {
            // Not read from the configuration table. Always true.
            get { return (true); }
        }


        #region Site configurations for capacity settings.

        public int HighModalityUsageThresholdPercent
        {
            get { return getInt("HighModalityUsageThresholdPercent"); }
        }

        public int MediumModalityUsageThresholdPercent
        {
            get { return getInt("MediumModalityUsageThresholdPercent"); }
        }

        public int LowModalityUsageThresholdPercent
        {
            get { return getInt("LowModalityUsageThresholdPercent"); }
        }

        #endregion

        /// <summary>
        /// This site configured Status Keys value list is used in the auto-printing of lay letters on these status keys.
        /// </summary>
        public string PrintLayLetterAutoOnStatus
        {
            get
            {
                return getString("PrintLayLetterAutoOnStatus");
            }
        }
        /// <summary>
        /// The format mask used for ID
        /// a native C# format tool for dates Can also be used with:
        /// 99999 for numeric entry
        /// aaaaa for alpha
        /// xxxxx for alpha + numeric (basically all supported) 
        ///
        /// Would be another way to look at using codes?  Factor would be what is the standard here??
        /// </summary>
        public string IDMaskFormat
        {
            get { return getString("IDMaskFormat"); }
        }
        /// <summary>
        /// This holds the formatting token the mask editor control will use
        /// </summary>
        public char MaskPromptChar
        {
            get { return getChar("MaskPromptChar"); }
        }

        /// <summary>
        /// This is configuration determines the whether language tag are true or false pk in the language lookup table.
        /// </summary>
        public decimal DefaultSystemLanguageKey
        {
            // Read as an Int32 although exposed as decimal. Fractional text throws.
            get { return getInt("DefaultSystemLanguageKey"); }
        }
        /// <summary>
        /// This switch is used to indicate whether preliminary reports are automatically send to referring
        /// physician/caregiver based on the patients primary or secondary language of the patient. It could 
        /// be combined with the "bi-lingual" flag of the letters distribution to produce bi-lingual 
        /// preliminary reports.
        /// </summary>
        public bool PatientLanguageLayLetters
        {
            get { return getBoolean("PatientLanguageLayLetters"); }
        }
        /// <summary>
        /// This status value that determines when a study will require peer review.
        /// </summary>
        public decimal PeerReviewRequiredStatusKey
        {
            get { return getInt("PeerReviewRequiredStatusKey"); }
        }
        /// <summary>
        /// This status value that determines when a study will require peer review.
        /// true     Use the Peer Review Now flag on the Location_Equipment table
        ///          to determine if a study count towards peer review. 
        /// false    Count the number of studies not at required peer review status. 
        /// </summary>
        public bool PeerReviewReduceCountUsingPeerReviewNow
        {
            get { return getBoolean("PeerReviewReduceCountUsingPeerReviewNow", false); }
        }
        /// <summary>
        /// This string determines the available peer review levels.
        /// </summary>
        public string PeerReviewAvailableLevels
        {
            get { return getString("PeerReviewAvailableLevels"); }
        }
        /// <summary>
        /// This configueration determines the match for guardian relationship to the patient.
        /// </summary>
        public string GuardianRelationships
        {
            get { return getString("GuardianRelationships"); }
        }

        /// <summary>
        /// This configueration determines the match for self relationship to the patient.
        /// </summary>
        public string SelfRelationships
        {
            get { return getString("SelfRelationships"); }
        }

        /// <summary>
        /// This configueration determines the match for spouse relationship to the patient.
        /// </summary>
        public string SpouseRelationships
        {
            get { return getString("SpouseRelationships"); }
        }

        public string WeblinkRTSUsername
        {
            get { return getString("WeblinkRTSUsername"); }
        }
        public string WeblinkRTSPassword
        {
            get { return getString("WeblinkRTSPassword"); }
        }


        /// <summary>
        /// Flag to determine if Data Window should use Lacal App Data store (true)
        /// or TEMP folder path (false)
        /// </summary>
        public bool UseLocalAppDataForDWs
        {
            get { return getBoolean("UseLocalAppDataForDWs"); }
        }


        /// <returns>IP for the license server used by the R2I</returns>
        public string LicenseServiceIp
        {
            // Reads the item License_Service_Ip.
            get { return getString("License_Service_Ip"); }
        }

        /// <returns>Port for the license server used by the R2I</returns>
        public int LicenseServicePort
        {
            // Reads the item License_Service_Port. There is no default, so a missing item throws.
            get { return getInt("License_Service_Port"); }
        }


        /// <returns>Configured procedure code to be used during conleprecheck </returns>
        public string ConferenceAutoRouteProcedure
        {
            get { return getString("ConferenceAutoRouteProcedure", ""); }
        }


        /// <returns>Setting for enabling autorouting of conferences for folders</returns>
        public bool AllowAutoRoutingForFolderConferences
        {
            get { return getBoolean("AllowAutoRoutingForFolderConferences", false); }
        }

        /// <summary>
        /// This configuration determines the available percent modifier done to account for appointments hitting up against a threshold.
        /// </summary>
        /// <returns>This configuration determines the available percent modifier done to account for appointments hitting up against a threshold.</returns>
        public decimal StudyDurationPercentModifier
        {
            get { return getInt("StudyDurationPercentModifier"); }
        }

        public bool FullStudyinValidColor
        {
            get { return getBoolean("FullStudyinValidColor"); }
        }
        //viewRIS-658
        /// <summary>
        /// max # of tries to lock the aec_event_queue records during creation of worklist updates
        /// </summary>
        public int WorklistUpdateMaxLockAttempts
        {
            get { return getInt("WorklistUpdateMaxLockAttempts", 50); }
        }

        public bool IHEModel
        {
            get
            {
                return (getBoolean("IHEModel"));
            }
        }


        /// <summary>
        /// The first date that is displayed in the schedule
        /// </summary>
        public int DefaultScheduleSearchLength
        {
            get { return getInt("DefaultScheduleSearchLength", 14); }
        }

        /// <summary>
        /// DataWindowCode List of Strings that have DWs loading the main screens
        /// </summary>
        public List<string> ScreensThatLockWLData
        {
            get { return getList("ScreensThatLockWLData"); }
        }

        /// <summary>
        /// Default zoom level shown in the schedule front end. Valid values are 100, 200, 300, 400, and 500.
        /// Divide by 100 to find the percent we want to display, as well as to get the value 
        /// to be sent into the schedule line editor backend.
        /// </summary>
        public int DefaultScheduleZoomLevel
        {
            get
            {
                var value = getInt("DefaultScheduleZoomLevel", 100);
                // Only 100 to 500 in steps of 100 are accepted, and anything else becomes 100. The
                // result is divided by 100, so 300 gives 3 and 250 gives 1.
                if (value != 100 && value != 200 && value != 300
                    && value != 400 && value != 500)
                {
                    value = 100;            // default value
                }
                return value / 100;
            }
        }

        /// Convert Word version Conversion method goes here 
        ///1.  Convert using default conversion           NOT USED
        ///2.  Convert using Word version 03             (2003)

        public int DocToPdfConversionMethod
        {
            get { return getInt("DocToPdfConversionMethod"); }
        }

        public int IsSingleServer
        {
            get { return getInt("IsSingleServer"); }
        }

        public List<string> CancelledStatusKeys
        {
            get { return getList("CancelledStatusKeys"); }
        }

        /// <summary>
        /// Activate the fix for the study and updated worklist bug (associated images
        /// have empty rows because the row exists before the study)
        /// </summary>
        public bool StudyUpdatedWorklistBugFixActive
        {
            get { return getBoolean("StudyUpdatedWorklistBugFixActive", true); }
        }


        /// <summary>
        /// This is a Flag to also kill the Acrobat Process On RIS.exe (Added for RM/U Release)
        /// </summary>
        public bool KillAcrobat
        {
            get { return getBoolean("KillAcrobat"); }
        }

        //viewRIS-875
        public bool HideUnavailableRooms
        {
            get { return getBoolean("HideUnavailableRooms", true); }
        }
        public TimeSpan GuiLogMinutesFileCap
        {
            get
            {
                TimeSpan fileCap = TimeSpan.MinValue;
                try
                {
                    var configVar = getString("GuiLogMinutesFileCap", "5");   //default is 5 minutes
                    // Minutes. Non-numeric text falls back to 5 minutes, and a negative number
                    // gives a negative span. A missing item uses "5" after being logged and
                    // reported.
                    var timespan = Convert.ToInt32(configVar);
                    fileCap = new TimeSpan(0, timespan, 0);
                }
                catch
                {
                    fileCap = new TimeSpan(0, 5, 0);//5 minutes
                }

                return fileCap;
            }
        }

        public TimeSpan GuiLogCleanUpHoursToSave
        {
            get
            {
                TimeSpan cleanUpHoursToSave = TimeSpan.MinValue;
                try
                {
                    var configVar = getString("GuiLogCleanUpHoursToSave", "24");//default is 24 hours
                    var timespan = Convert.ToInt32(configVar);
                    // Hours, so 48 gives two days. Non-numeric text falls back to 24 hours.
                    cleanUpHoursToSave = new TimeSpan(timespan, 0, 0);
                }
                catch
                {
                    cleanUpHoursToSave = new TimeSpan(24, 0, 0);//1 day 
                }

                return cleanUpHoursToSave;
            }
        }

        public string MammoFilterSourceDW
        {
            get { return getString("MammoFilterSourceDW"); }
        }

        public int MaxUploadLogSize
        {
            get
            {
                int maxLogSize = getInt("MaxUploadLogSize", 100);
                // Values below 1 become 100.
                if (maxLogSize < 1)
                {
                    maxLogSize = 100;
                }
                return maxLogSize;
            }
        }

        public decimal DefaultLookupLevel
        {
            get { return getInt("DefaultLookupLevel", 100); }
        }

        public bool RecreateOrderOnProcedureCodeChange
        {
            get { return getBoolean("RecreateOrderOnProcedureCodeChange"); }
        }

        public bool AutoSearchNonconsecutiveTime
        {
            get { return getBoolean("AutoSearchNonconsecutiveTime"); }
        }

        /// <summary>
        /// This flag shows if Patient list site is configured or not
        /// </summary>
        public string PatientOrderListSiteConfigured
        {
            get { return getString("PatientOrderListSiteConfigured", "N"); }
        }


        /// <summary>
        /// This flag shows if Patient list site is configured or not
        /// </summary>
        public string PatientVisitListSiteConfigured
        {
            get { return getString("PatientVisitListSiteConfigured", "N"); }
        }

        /// <summary>
        /// This flag shows if Patient list site is configured or not
        /// </summary>
        public string PatientLinkOrderToVisit_Visit_SiteConfigured
        {
            get { return getString("PatientLinkOrderToVisit_Visit_SiteConfigured", "N"); }
        }

        /// <summary>
        /// This flag shows if Patient list site is configured or not
        /// </summary>
        public string PatientLinkOrderToVisit_Order_SiteConfigured
        {
            get { return getString("PatientLinkOrderToVisit_Order_SiteConfigured", "N"); }
        }


        /// <summary>
        /// This flag shows if Patient list site is configured or not
        /// </summary>
        public string PatientListSiteConfigured
        {
            get { return getString("PatientListSiteConfigured", "N"); }
        }

        /// <summary>
        /// This value shows how many minutes after visits' effective end time we would try to post it to Oracle
        /// </summary>
        public int OracleSyncTimeGap
        {
            get { return getInt("OracleSyncTimeGap", 120); }
        }


        /// <summary>
        /// This flag determined if we will log system logon with invalid credentials in the eventlog.
        /// </summary>
        public string LogSystemLogonFailure
        {
            get { return getString("LogSystemLogonFailure", "Y"); }
        }

        /// <summary>
        /// This flag determined if we will log valid system logons and logoffs in the eventlog.
        /// </summary>
        public string LogSystemLogonLogoff
        {
            get { return getString("LogSystemLogonLogoff", "Y"); }
        }



        /// <summary>
        /// This flag determined if we will log outbound r2i messages in the eventlog.
        /// </summary>
        public string LogR2IMessages
        {
            get { return getString("LogR2IMessages", "Y"); }
        }


        /// <summary>
        /// This flag determines the auditing checksum algorithm. 
        ///  If the value is 'None', checksum will not be calculated.
        ///  Other available option is 'MD5'.
        /// </summary>
        public string AuditChecksumAlgo
        {
            get { return getString("AuditChecksumAlgo", "None"); }
        }

        /// <summary>
        /// Specifies the start date for the checksum
        /// </summary>
        public DateTime AuditChecksumStartDate
        {
            get { return getDate("AuditChecksumStartDate", DateTime.MinValue); }
        }


        /// <summary>
        /// This flag determines if opening patient worklist is being audited or not
        /// </summary>
        public string AuditOpeningOfPatientWL
        {
            get { return getString("AuditOpeningOfPatientWL", "N"); }
        }

        /// <summary>
        /// This flag indicates whether vwMyWorklist is in use (Y) or not (N)
        /// </summary>
        public string vwMWLSiteConfigured
        {
            get { return getString("vwMWLSiteConfigured", "N"); }
        }


        /// <summary>
        /// This flag tells if we should perform patient ID validation or not
        /// </summary>
        public string PatientIDValidationFunction
        {
            get { return getString("PatientIDValidationFunction", ""); }
        }


        /// <summary>
        /// This flag shows if Person list site is configured or not
        /// </summary>
        public string PersonListSiteConfigured
        {
            get { return getString("PersonListSiteConfigured", "N"); }
        }
        /// <summary>
        /// enum types for rescheduling ppf studies from configuration
        /// </summary>
        public enum ReschedulePPSStudiesLevel : int
        {
            ReSchedule = 0,
            DontSchedule,
            Prompt
        }

        /// <summary>
        /// ppf studies rescheduling Level
        /// </summary>
        public ReschedulePPSStudiesLevel ReschedulePPSStudies
        {
            get
            {
                // Only the first letter counts, in any case. R gives ReSchedule, D gives
                // DontSchedule, and anything else, an empty value included, gives Prompt. A
                // missing item throws.
                string tmp = getString("ReschedulePPSStudies");
                if (tmp != null && tmp.ToUpper().StartsWith("R"))
                {
                    return ReschedulePPSStudiesLevel.ReSchedule;
                }                
                else if (tmp != null && tmp.ToUpper().StartsWith("D"))
                {
                    return ReschedulePPSStudiesLevel.DontSchedule;
                }
                return ReschedulePPSStudiesLevel.Prompt;
            }
        }

        /// <summary>
        /// Configred value to display a message when study modality is in a list and study person is not configred as billable person.
        /// </summary>
        public string DisplayedModalityColumnValue 
        {
            get { return getString("DisplayedModalityColumnValue"); }
        }

        /// <summary>
        /// Configuration value to reset sps status to Schedule on study reschedule.
        /// </summary>
        public bool ScheduledStatusOnReschedule
        {
            get { return getBoolean("ScheduledStatusOnReschedule"); }
        }


        /// <summary>
        /// This flag shows if Visit list site is configured or not
        /// </summary>
        public string VisitListSiteConfigured
        {
            get { return getString("VisitListSiteConfigured", "N"); }
        }


        public decimal InsurerListMaxVisits
        {
            get
            {
                decimal maxVisits;
                maxVisits = 0;
                try
                {
                    string temp = getString("InsurerListMaxVisits", "10");    //default is 10 visits
                    // Parsed in the current culture, so fractional values are accepted. Anything
                    // unparsable falls back to 10.
                    maxVisits = Convert.ToDecimal(temp);
                }
                catch
                {
                    maxVisits = 10;                                     //10 visits
                }

                return maxVisits;
            }
        }
        /// <summary>
        /// Configuration for tables in External Message to purge from database.
        /// comma delimited tables.
        /// </summary>
        public string ExternalMessageTablePurgeList
        {
            get { return getString("ExternalMessageTablePurgeList", "N"); }
        }
        /// <summary>
        /// Configuration for mandatory tables in External Message to purge from database.
        /// comma delimited tables.
        /// </summary>
        public string ExternalMessageNotMandatoryTables
        {
            get { return getString("ExternalMessageNotMandatoryTables", string.Empty); }
        }

        /// <summary>
        /// Site configuration to get the Scheduled Study Description
        /// </summary>
        public string ScheduledStudyDescription
        {
            get { return getString("ScheduledStudyDescription"); }
        }

        /// <summary>
        /// Site config for Translate Study at multi users
        /// </summary>
        public bool TranslateStudio
        {
            get
            {
                //Set to "y" by default
                bool transres = true;
                try
                {
                    // A missing item gives true. A present value that is not Y, y, T or t gives
                    // false, because getBoolean does not throw for it.
                    transres = getBoolean("TranslateStudio");
                }
                catch (Exception)
                {
                    transres = true;
                }
                return transres;

            }
        }

        public string PhoneNumberMask
        {
            get { return getString("PhoneNumberMask", ""); }
        }

        public int R2QTimeToSleep
        {
            get { return getInt("R2QTimeToSleep", 60); }
        }

        /// <summary>
        /// Site tuning to schedule Request studies with better performance when RIS2005 Engine is not active.
        /// </summary>
        public bool R2QActive
        {
            get { return getBoolean("R2QActive", false); }
        }

        //viewRIS-578 EDIT START Task from R2.0 merge.
        /// <summary>
        /// Status for studies on technical recall
        /// </summary>
        public int TechnicalRecallStatusKey
        {
            get { return getInt("TechnicalRecallStatusKey"); }
        }
        //viewRIS-578 EDITEND        
        /// <summary>
        /// Configuration to allow mass booking up to configured value
        /// '-1' allows to do this unlimited times
        /// '0' not allow mass booking. Setting a number indicating the limit of mass schedule operation
        /// </summary>
        public int AllowedBookingTimeSpanGap
        {
            get
            {
                int gap = getInt("AllowedBookingTimeSpanGap");
                // Any negative value is normalised to -1. There is no default, so a missing item
                // throws.
                if (gap < 0)
                {
                    return -1;
                }
                else
                    return gap;
            }
        }
        /// <summary>
        /// The PK for the orgstructure org_structure_definition ord_structure_key vale which represents the root node for the decision tree
        /// </summary>
        public int OrgStructureKeyForNewDecisionTree
        {
            get { return getInt("OrgStructureKeyForNewDecisionTree"); }
        }

        /// <summary>
        /// Config value of R2I Log Viewer max search results
        /// </summary>
        public int R2ILogViewerMaxResults
        {
            get { return getInt("R2ILogViewerMaxResults"); }
        }

        /// <summary>
        /// Enable or Disable the multi selection for modality templates.
        /// </summary>
        public bool OneToNModalityTemplateSupport
        {
            get
            {
                string val = getString("OneToNModalityTemplateSupport", "N");
                // Only N turns this on or off, so despite the default of N, an empty or unknown
                // stored value counts as true.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Enable or Disable report signing by transcriptionists.
        /// </summary>
        public bool TranscriptionistReportSigning
        {
            get
            {
                string val = getString("TranscriptionistReportSigning", "N");
                // Same rule: only N means false, and an empty value means true.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Enable or Disable the template notation for report signing by transcriptionists.
        /// </summary>
        public bool TranscriptionistReportSigningTemplateNotation
        {
            get
            {
                string val = getString("TranscriptionistReportSigningTemplateNotation", "N");
                // Same rule: only N means false, and an empty value means true.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// The site configuration exposure the Mammo Code (stored as a varchar string, not int currently)
        /// for the Patient Follow Exam - Technical Recall
        /// </summary>
        public int TechnicalRecallExamFollowupTypeKey
        {
            get { return getInt("TechnicalRecallExamFollowupTypeKey"); }
        }

        /// <summary>
        /// The site configuration exposure the follow up exam type key (stored as an int) used
        /// in Europe for the Patient Follow Exam - Mammo
        /// </summary>
        public int EuropeMammoFollowupExamFollowupTypeKey
        {
            get { return getInt("EuropeMammoFollowupExamFollowupTypeKey"); }
        }

        /// <summary>
        /// The site configuration exposure the mammo code (stored as an int) used
        /// in the USA for the Patient Follow Exam - Mammo
        /// </summary>
        public int USAMammoFollowupExamFollowupTypeKey
        {
            get { return getInt("USAMammoFollowupExamFollowupTypeKey"); }
        }

        /// <summary>
        /// The site configuration exposure the mammo code (stored as an int) used
        /// in the USA for the Patient Follow Exam - Mammo Recall
        /// </summary>
        public int USAMammoRecallExamFollowupTypeKey
        {
            get { return getInt("USAMammoRecallExamFollowupTypeKey"); }
        }

        /// <summary>
        /// The site configuration exposure the mammo specific cancelation reason key
        /// stored as an int for the EAMER Cancelation functionality.
        /// </summary>
        public int MammoFollowupExamCancelationReasonKey
        {
            get { return getInt("MammoFollowupExamCancelationReasonKey"); }
        }


        /// <summary>
        /// The site configuration that determines whether the 3rd reader is always a "blind" reader.
        /// </summary>
        public bool IsThirdReaderOneOfTwoBlindReaders
        {
            get
            {
                string val = getString("IsThirdReaderOneOfTwoBlindReaders", "N");
                // Same rule: only N means false, and an empty value means true.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// The site configuration that determines whether to complete the resolution inter process(assinging
        /// mammo reader to the reader res) during schedule beast(initial mammo reader) or the reading
        /// </summary>
        public bool CompleteResolutionInReading
        {
            get
            {
                string val = getString("CompleteResolutionInReading", "N");
                // Same rule: only N means false, and an empty value means true.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }
        /// <summary>
        /// copy the procedures from original to follow up for technical case
        /// </summary>
        public bool CopyProceduresToTechnicalRecallFollowupOrder
        {
            get
            {
                string val = getString("CopyProceduresToTechnicalRecallFollowupOrder", "Y");
                // Only N means false.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Configurable stored procedure name to call when calculating interp data only
        /// </summary>
        public string GetResolveInterpretationDataSPName
        {
            get { return getString("GetResolveInterpretationDataSPName", "ResolveInterpretationData"); }
        }

        /// <summary>
        /// Configurable stored procedure name to call when calculating interp data and choosing
        /// a referral workflow option
        /// </summary>
        public string GetResolveInterpretationOptionKeySPName
        {
            get { return getString("GetResolveInterpretationOptionKeySPName", "ResolveInterpretationOptionKey"); }
        }

        public string MammographyFlowInUse
        {
            get { return getString("MammographyFlowInUse", "N"); }
        }


        /// <summary>
        /// This configuration is used decided if we need SSL to access HLS
        /// </summary>
        public Boolean UseSSLForSmSync
        {
            get { return getBoolean("UseSSLForSmSync"); }
        }


        /// <summary>
        /// Intentionally introducing extra spaces in layout while merging previous and new findings.
        /// </summary>
        public Boolean KeepExtraLineSpaceInAddendumLayout
        {
            get
            {
                return getBoolean("KeepExtraLineSpaceInAddendumLayout");
            }
        }
        
        /// <summary>
        /// Used to determine how the UI will indicate which reporting mode is being used for diagnosing a study
        /// </summary>
        public int ReportingModeIndicationBlinkBehaviour
        {
            get { return getInt("ReportingModeIndicationBlinkBehaviour"); }
        }

        /// <summary>
        /// Config value indicating if study is to be unliked on read
        /// </summary>
        public bool UnlinkStudyOnRead
        {
            get
            {
                string val = getString("UnlinkStudyOnRead", "N");
                // Same rule: only N means false, and an empty value means true.
                if (val.ToUpper().Trim() == "N")
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Config value indicating groups which are available in batch letter generation for mammo
        /// </summary>
        public decimal[] BatchMammoAvailableGroups
        {
            get
            {
                List<string> keyStringList = getList("BatchMammoAvailableGroups");                
                List<decimal> keyList = new List<decimal>();

                // Pieces that are not numbers are skipped, and repeats are dropped in first-seen
                // order. "3, 3, x, 5" gives 3 and 5.
                foreach (string key in keyStringList)
                {
                    decimal value;
                    value = 0;
                    //if the number conversion fails - just skip the key
                    if (decimal.TryParse(key, out value))
                    {
                        if (!keyList.Contains(value))
                        {
                            keyList.Add(value);
                        }
                    }
                }

                return keyList.ToArray();
            }
        }

        /// <summary>
        /// Config value indicating studies which are available in batch letter generation for mammo
        /// </summary>
        public decimal[] BatchMammoAvailableStudies
        {
            get
            {
                List<string> keyStringList = getList("BatchMammoAvailableStudies");
                List<decimal> keyList = new List<decimal>();

                // Same parsing as BatchMammoAvailableGroups: non-numeric pieces are skipped and
                // repeats are dropped.
                foreach (string key in keyStringList)
                {
                    decimal value;
                    value = 0;
                    //if the number conversion fails - just skip the key
                    if (decimal.TryParse(key, out value))
                    {
                        if (!keyList.Contains(value))
                        {
                            keyList.Add(value);
                        }
                    }
                }

                return keyList.ToArray();
            }
        }

        /// <summary>
        /// Site configuration for max number of login attempts when user is PatientPortal
        /// </summary>
        public int PP_MaxNumberOfLoginAttempts
        {
            get { return getInt("PP_MaxNumberOfLoginAttempts", 3); }
        }

        /// <summary>
        /// Site configuration order imaging booking availability indicators
        /// </summary>
        public List<string> PP_AvailabilityIndicators
        {
            get
            {
                return getList("PP_AvailabilityIndicators");
            }
        }

        /// <summary>
        /// Site configuration order imaging booking minimum advance time required
        /// </summary>
        public int PP_PreActionThresholdTime
        {
            get { return getInt("PP_PreActionThresholdTime"); }
        }

        /// <summary>
        /// Site configuration order imaging booking maximum advance time allowed
        /// </summary>
        public int PP_FutureBookingThreshold
        {
            get { return getInt("PP_FutureBookingThreshold"); }           
        }

        /// <summary>
        /// Site configuration that controls if Study Resource sync with SPS Resource
        /// when both are present.
        /// </summary>
        public bool UpdateSPSOnChangeStudy
        {
            get { return getBoolean("UpdateSPSOnChangeStudy", false); }
        }

        /// <summary>
        /// Site configuration for max lock expiration time
        /// </summary>
        public int PP_LockExpirationTime
        {
            get { return getInt("PP_LockExpirationTime"); }
        }

        /// <summary>
        /// Status in which cancelled order should be set in Patient Portal
        /// </summary>
        public decimal PP_CancellationStatusKey
        {
            // Reads the item PP_CancellationStatus, without the Key suffix.
            get { return getInt("PP_CancellationStatus"); }
        }

        /// <summary>
        /// This specifies the current scheme being used.
        /// </summary>
        public decimal PP_SchedulingScheme
        {
            get { return getInt("PP_SchedulingScheme"); }
        }

        /// <summary>
        /// Configuration value for allowed sps codes for scheduling in patient portal
        /// </summary>
        public List<string> PP_AllowedSPSCodes
        {
            get { return getList("PP_AllowedSPSCodes"); }
        }

        /// <summary>
        /// Config value indicating if the Users Selected RTL settings should be used or hardcoded values on report load
        /// </summary>
        public bool UserRTLSettingsOnReportLoad
        {
            get
            {
                string val = getString("UserRTLSettingsOnReportLoad", "N");
                // Same rule: only N means false, and an empty value means true.
                if (val.ToUpper().Trim() == "N")
                    return false;

                return true;
            }
        }

        /// <summary>
        /// All configured documents will be moved from TP to TP_PROCESSED (configured value included in query)
        /// This is done to avoid disproportionate query response times. The remaining value of TP will decrease gradually.
        /// </summary>
        public int BatchMammoNumberOfRecordsToProcess
        {
            get { return getInt("BatchMammoNumberOfRecordsToProcess", 1000); }
        }

        /// <summary>
        /// Configuration to control showing standard answer description in decision tree
        /// </summary>
        public bool DisplayStandardAnswerDescriptionInDecisionTree
        {
            get
            {
                string val = getString("DisplayStandardAnswerDescriptionInDecisionTree", "Y");
                // Only N means false.
                if (val.ToUpper().Trim() == "N")
                    return false;

                return true;
            }
        }

        public bool VIPatientActive
        {
            get { return getBoolean("VIPatientActive", false); ; }
        }

        public bool VIPatientActiveNotFoundNotification
        {
            get { return getBoolean("VIPatientActiveNotFoundNotification", false); }
        }

        public bool RegisterTableDependencyChangeActive
        {
            get { return getBoolean("RegisterTableDependencyChangeActive", false); }
        }

        /// <summary>
        /// Config value indicating the user setting required for transparent exception indicator option on synchronizer.
        /// </summary>
        public string RadiologistDWCName
        {
            get { return getString("RadiologistDWCName", "Radiologist"); }
        }


        public bool ValidateOnlyOnSave
        {
            get { return getBoolean("ValidateOnlyOnSave", true); }
        }


        /// <summary>
        /// Configurable value for VR license keep alive grace period
        /// </summary>
        public int VRLicenseKeepAliveGracePeriod
        {
            get { return getInt("VRLicenseKeepAliveGracePeriod", 30); }
        }

        /// <summary>
        /// Configuration for the diagnose speech magic session type key
        /// </summary>
        public decimal DiagnoseSpeechMagicSessionTypeKey
        {
            get { return getInt("DiagnoseSpeechMagicSessionTypeKey", 30); }
        }

        /// <summary>
        /// Flag determines if we monitor VR license keepalive before report diagnose
        /// </summary>
        public bool IsVRLicenseMonitoringActive
        {
            get { return getBoolean("IsVRLicenseMonitoringActive", false); }
        }

        /// <summary>
        /// Configurable value for VR License Keep Alive interval
        /// </summary>
        public int VRLicenseKeepAliveInterval
        {
            get { return getInt("VRLicenseKeepAliveInterval", 15); }
        }

        /// <summary>
        /// Configurable value for the maximum number of concurrent speech sessions allowed
        /// </summary>
        public int MaxConcurrentSpeechSessionsAllowed
        {
            get { return getInt("MaxConcurrentSpeechSessionsAllowed", 15); }
        }

        /// <summary>
        /// Configuration for exceeding concurrent speech sessions behavior
        /// </summary>
        public string ExceedingConcurrentSpeechSessionsBehavior
        {
            get { return getString("ExceedingConcurrentSpeechSessionsBehavior", ""); }
        }

        /// <summary>
        /// This Site Configuration will determine whether or not crash protection is even enabled (reporting and AEC)
        /// </summary>
        public bool EnableReportingRecovery
        {
            get { return getBoolean("EnableReportingRecovery", true); }
        }

        /// <summary>
        /// Configuration option whether or not, use has option to recover from crash during reporting and image viewing
        /// </summary>
        public bool EnableReportingRecoveryOnStop
        {
            get { return getBoolean("EnableReportingRecoveryOnStop", true); }
        }

        /// <summary>
        /// Configuration option whether or not to use the report report recovery before report save, report child save.
        /// </summary>
        public bool EnableReportingRecoveryBeforeSave
        {
            get { return getBoolean("EnableReportingRecoveryBeforeSave", true); }
        }

        /// <summary>
        /// Configuration option on whether or not to use report recovery timer
        /// this will cause the system to save the recovery record quite a bit
        /// which will be enable as the recovery timeout approaches.
        /// </summary>
        public bool EnableReportingRecoveryTimer
        {
            get { return getBoolean("EnableReportingRecoveryTimer", true); }
        }

        /// <summary>
        /// how often (in seconds) is the timer supposed to fire and save the report status
        /// </summary>
        public int ReportingRecoveryWriteIntervalInSec
        {
            get { return getInt("ReportingRecoveryWriteIntervalInSec", 30); }
        }

        /// <summary>
        ///  Intialize the time interval for Template, Authored Findings and Overloaded saving.
        /// </summary>
        public int ReportingDiagnoseRecoveryWriteTimerIntervalInSec
        {
            get { return getInt("ReportingDiagnoseRecoveryWriteTimerIntervalInSec", 30); }
        }

        /// <summary>
        ///  Intialize the time interval for Template, Authored Findings and Overloaded saving.
        /// </summary>
        public int ReportingCreateEditReportRecoveryWriteTimerIntervalInSec
        {
            get { return getInt("ReportingCreateEditReportRecoveryWriteTimerIntervalInSec", 30); }
        }

        /// <summary>
        ///  Intialize the time interval for report refresh on diagnose (from synchronizer display message)
        /// </summary>
        public int ReportRefreshIntervalMilliSeconds
        {
            get { return getInt("ReportRefreshIntervalMilliSeconds", 500); }
        }

        /// <summary>
        /// The Lookup value for Transparent exception indicator (used in datawindow filtering)
        /// </summary>
        public int DefTransparentExceptionIndicatorKey
        {
            get { return getInt("DefTransparentExceptionIndicatorKey", 9); }
        }

        /// <summary>
        /// The Search panel name to be used for procedure code selection at schedule study change
        /// </summary>
        public string ChangeStudyProcSelectorSearchPanel
        {
            get { return getString("ChangeStudyProcSelectorSearchPanel", "Procedure_code_Search"); }
        }

        /// <summary>
        /// Returns boolean value whether to force a PPS selection when the current one conflicts with an already scheduled one.
        /// </summary>
        public bool ChangeStudyPickDifferentSPS
        {
            get { return getBoolean("ChangeStudyPickDifferentSPS", false); }
        }
        /// <summary>
        /// The amount of time(sec) to show the busy message when Word is busy.
        /// </summary>
        public int MSWordBusyMessageTimeout
        {
            get { return getInt("MSWordBusyMessageTimeout", 5); }
        }

        /// <summary>
        /// The amount of time(sec) report save request will wait for word to be free.
        /// </summary>
        public int MSWordBusyTimeout
        {
            get { return getInt("MSWordBusyTimeout", 60); }
        }

        /// <summary>
        /// Configuration setting whether to finalize the report (section 508) based on the last signature
        /// </summary>
        public string FinalizeReportOnLastSignButton
        {
            get { return getString("FinalizeReportOnLastSignButton", "Y"); }
        }

        /// <summary>
        /// This config is a site configurable grace period before allowing the user to sign a report
        /// </summary>
        public int FinalizationGracePeriod
        {
            get { return getInt("FinalizationGracePeriod", 300); }
        }

        /// <summary>
        /// Configuration for handling philips hardware events.
        /// </summary>
        public string PhilipsHardWareEventsHandling
        {
            get { return getString("PhilipsHardWareEventsHandling", "S"); }
        }


        /// <summary>
        /// Configured scheduler run interval in hours
        /// </summary>
        public decimal AppServerSchedulerInterval
        {
            get
            {
                string temp = getString("AppServerSchedulerInterval", "4");
                decimal result;
                // Parsed as a decimal in the current culture. Text that does not parse throws
                // ArgumentException carrying the stored text.
                if (decimal.TryParse(temp, out result))
                {
                    return result;
                }
                else
                {
                    throw new ArgumentException("invalid configuration settings for AppServerSchedulerInterval: " + temp);
                }
            }
        }


        /// <summary>
        /// Configured PK value of Laterality Lookup "BiLateral"
        /// </summary>
        public decimal LateralityBiLateralKey
        {
            get { return getInt("LateralityBiLateralKey"); }
        }
        /// <summary>
        /// Configured PK value of Laterality Lookup "Left"
        /// </summary>
        public decimal LateralityLeftKey
        {
            get { return getInt("LateralityLeftKey"); }
        }
        /// <summary>
        /// Configured PK value of Laterality Lookup "Right"
        /// </summary>
        public decimal LateralityRightKey
        {
            get { return getInt("LateralityRightKey"); }
        }

        public bool PrintLettersFormSelectAllLettersDefault
        {
            get { return getBoolean("PrintLettersFormSelectAllLettersDefault", true); }
        }

        #region "------- Ammo related configurations -------"
        /// <summary>
        /// Configuration to decide how far into the future do we need to go to get the "Future" exams.
        /// </summary>
        public double PriorExamsFutureThreshhold
        {
            get { return getInt("PriorExamsFutureThreshhold"); }
        }

        /// <summary>
        /// Configuration to decide from which severity Birads (Inclusive) the system should Copy the Impressions and findings of a Prior exam
        /// </summary>
        public decimal MinimumBiradsSeverityForCopyPriorFindings
        {
            get { return getInt("MinimumBiradsSeverityForCopyPriorFindings"); }
        }

        /// <summary>
        /// Configurable range for merging follow up recommendations.
        /// </summary>
        public double MergeFindingRecommendationsInDaysRange
        {
            get { return getInt("MergeFindingRecommendationsInDaysRange"); }
        }

        /// <summary>
        /// Configurable value to change the current behavior of not merging follow up recommendation when the laterality
        /// of two follow ups are different.
        /// </summary>
        public bool MergeFindingRecommendationsWithDifferentLaterality
        {
            get { return getBoolean("MergeFindingRecommendationsWithDifferentLaterality"); }
        }
        //viewRIS-635
        /// <summary>
        /// Configurable Value of Status Key representing Need Response Resolution.
        /// </summary>
        public decimal NRRStatusKey
        {
            get { return getInt("NRRStatusKey"); }
        }
        //viewRIS-635
        /// <summary>
        /// Configurable Value of Flag to Auto Copy Prior Findings.
        /// Y    Does Auto Copy;
        /// N    Asks User for Confirmation
        /// </summary>
        public bool AutoCopyPriorFindings
        {
            get
            {
                string val = getString("AutoCopyPriorFindings", "N");
                // Same rule: only N means false, and an empty value means true.
                if ((val.ToUpper().Trim() == "N"))
                    return false;

                return true;
            }
        }
        #endregion

        /// <summary>
        /// Configurable value to decide if searches should return in order they were made
        /// </summary>
        public bool KeepSPSOrderInSearch
        {
            get { return getBoolean("KeepSPSOrderInSearch", true); }
        }

        /// <summary>
        /// this sets if we show a dialog window when the hstndreportitem lookup fails to load
        /// </summary>
        public bool ShowDialogOnSTNDREPORTITEMSLoad
        {
            get { return getBoolean("ShowDialogOnSTNDREPORTITEMSLoad", false); }
        }

        /// <summary>
        /// determine is we load all of the controls or just the count on the new rows - set to true to change.
        /// </summary>
        public bool LoadOnlyDependentControlsOnNewRow
        {
            get { return getBoolean("LoadOnlyDependentControlsOnNewRow", true); }
        }

        /// <summary>
        /// Resolution width of the images returned from webcam.
        /// </summary>
        public int WebCamResolutionWidth 
        {
            get 
            { 
                return getInt("WebCamResolutionWidth", 640); 
            }
        }

        /// <summary>
        /// Resolution height of the images returned from webcam.
        /// </summary>
        public int WebCamResolutionHeight
        {
            get
            {
                return getInt("WebCamResolutionHeight", 480);
            }
        }

        /// <summary>
        /// Resolution depth of the images returned from webcam.
        /// </summary>
        public int WebCamResolutionBPP
        {
            get
            {
                return getInt("WebCamResolutionBPP", 24);
            }
        }

        /// <summary>
        /// DPI of the images returned from webcam.
        /// </summary>
        public int PatientPictureDPI
        {
            get
            {
                return getInt("PatientPictureDPI", 150);
            }
        }

        /// <summary>
        /// Height of Cropping Box for the Patient Picture.
        /// </summary>
        public int PatientPictureCropBoxHeight
        {
            get
            {
                //Default value 0.9 *19 cm (3.5758145 cm) * (DPI150 / 2.54)
                return getInt("PatientPictureCropBoxHeight", 171);
            }
        }

        /// <summary>
        /// Width of Cropping Box for the Patient Picture.
        /// </summary>
        public int PatientPictureCropBoxWidth
        {
            get
            {
                //Default value 0.9 * 16 cm (3.5758145 cm) * (DPI150 / 2.54)
                return getInt("PatientPictureCropBoxWidth", 137);
            }
        }

        /// <summary>
        /// Config value indicating if report extension will be considered for Reports document type for client printing only (RIS, TMC)
        /// </summary>
        public bool IncludeReportExtentionForRads
        {
            get
            {
                return getBoolean("IncludeReportExtentionForRads");
            }
        }

        /// <summary>
        /// Config value indicating if report extension will be considered for Reports document type for client printing only (DMC)
        /// </summary>
        public bool IncludeReportExtentionForTranscription
        {
            get
            {
                return getBoolean("IncludeReportExtentionForTranscription");
            }
        }

        /// <summary>
        /// This config specifies the pk for the Status Letter stream letter. It is initialized in the appserver.
        /// </summary>
        public decimal LetterStreamActiveStatusKey
        {
            get
            {
                return getInt("LetterStreamActiveStatusKey");
            }
        }

        /// <summary>
        /// This config specifies the pk for the Status Letter stream letter. It is initialized in the appserver.
        /// </summary>
        public decimal LetterStreamClosedStatusKey
        {
            get
            {
                return getInt("LetterStreamClosedStatusKey");
            }
        }

        /// <summary>
        /// This config specifies the pk for the Status Letter stream letter. It is initialized in the appserver.
        /// </summary>
        public decimal LetterStreamAbortedStatusKey
        {
            get
            {
                return getInt("LetterStreamAbortedStatusKey");
            }
        }

        /// <summary>
        /// Wait time in MilliSeconds before fetching Patient Picture
        /// </summary>
        public decimal PatientPictureBoxThreadWaitTime
        {
            get
            {
                return getInt("PatientPictureBoxThreadWaitTime", 2000);
            }
        }

        /// <summary>
        /// List of lookup statuses for which the findings are to be copied from hisoty lookup.
        /// </summary>
        public List<string> CopyFindingsHistoryOnSignedStatuses
        {
            get
            {
                return getList("CopyFindingsHistoryOnSignedStatuses");
            }
        }


        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for letter streams.
        /// </summary>
        public decimal DocumentTemplateForLetterStream
        {
            get { return getInt("DocumentTemplateForLetterStream"); }
        }

        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of the letter stream
        /// </summary>
        public decimal DocumentContentForLetterStream
        {
            get { return getInt("DocumentContentForLetterStream"); }
        }

        /// <summary>
        /// Configuration for Chunk Size for Bulk Distribution
        /// </summary>
        public int BulkDistributeChunkSize
        {
            get
            {
                return getInt("BulkDistributeChunkSize");
            }
        }

        /// <summary>
        /// Maximum number of DistributedDocumentsBeforeClean for Bulk Distribution
        /// </summary>
        public int BulkDistributeMaxDistributedDocumentsBeforeClean
        {
            get
            {
                return getInt("BulkDistributeMaxDistributedDocumentsBeforeClean");
            }
        }

        //viewRIS-668
        /// <summary>
        /// Modality For Walkin Appointment Display Name
        /// </summary>
        public string ModalityDisplayNameForWalkIn
        {
            get
            {
                return getString("ModalityDisplayNameForWalkIn", "Default");
            }
        }

        public bool EnableDictatedButtonWhenDictationExists
        {
            get { return getBoolean("EnableDictatedButtonWhenDictationExists", false); }
        }

        public string ScheduleDateHeaderColor
        {
            get { return getString("ScheduleDateHeaderColor", "0,0,0"); }
        }

        public string ScheduleDateHeaderFontSize
        {
            get { return getString("ScheduleDateHeaderFontSize", "15"); }
        }

        public bool ScheduleDateHeaderIsBold
        {
            get { return getBoolean("ScheduleDateHeaderIsBold", false); }
        }


        /// <summary>
        /// revsion trigger 7 : Returns the configured string indicating the name of the event regeneration worklist to use
        /// </summary>
        public string EventRegenerationWLName
        {
            get { return getString("EventRegenerationWLName", "Event Regeneration WL"); }
        }
        /// <summary>
        /// rev 3 : Returns the configured string indicating the maximum number of rows queried on default data selection
        /// </summary>
        public int EventRegenerationMaxQueriedRows
        {
            get { return getInt("EventRegenerationMaxQueriedRows", 0); }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the maximum number of days in a regeneration query date range
        /// </summary>
        public int EventRegenerationMaxDateRange
        {
            get { return getInt("EventRegenerationMaxDateRange", 90); }
        }


        /// <summary>
        /// Returns the configured string indicating the maximum concurrent region regeneration operations
        /// </summary>
        public int EventRegenerationMaxParallelOperations
        {
            get
            {
                var max = getInt("EventRegenerationMaxParallelOperations", 4);
                // Zero or negative values become 4.
                if (max <= 0)
                {
                    max = 4;
                }
                return max;
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default event name to be used for inbound ORU messages
        /// rev 1- rev3 : used for report regeneration
        /// </summary>
        public string EventRegenerationReportDefaultEvent
        {
            get
            {
                // Any failure of the lookup falls back to the fixed name, but a missing item is
                // still logged and reported first. A stored value that fails validation is
                // returned as it is. The five getters below follow the same pattern.
                try
                {
                    return getString("EventRegenerationReportDefaultEvent");
                }
                catch
                {
                }
                return "ReportUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default transaction to be used for inbound ORU messages
        /// rev 1 - rev3 : used for report regeneration
        /// </summary>
        public string EventRegenerationReportDefaultTransaction
        {
            get
            {
                try
                {
                    return getString("EventRegenerationReportDefaultTransaction");
                }
                catch
                {
                }
                return "ReportUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default event name to be used for inbound ORU messages
        /// rev 1 - rev3 : used for PPS regeneration
        /// </summary>
        public string EventRegenerationPPSDefaultEvent
        {
            get
            {
                try
                {
                    return getString("EventRegenerationPPSDefaultEvent");
                }
                catch
                {
                }
                return "PPSUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default transaction to be used for inbound ORU messages
        /// rev 1 - rev3 : used for PPS regeneration
        /// </summary>
        public string EventRegenerationPPSDefaultTransaction
        {
            get
            {
                try
                {
                    return getString("EventRegenerationPPSDefaultTransaction");
                }
                catch
                {
                }
                return "PPSUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default event name to be used for inbound ORU messages
        /// rev 1 - rev3 : used for SPS regeneration
        /// </summary>
        public string EventRegenerationSPSDefaultEvent
        {
            get
            {
                try
                {
                    return getString("EventRegenerationSPSDefaultEvent");
                }
                catch
                {
                }
                return "StudyUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default transaction to be used for inbound ORU messages
        /// rev 1 - rev3 : used for SPS regeneration
        /// </summary>
        public string EventRegenerationSPSDefaultTransaction
        {
            get
            {
                try
                {
                    return getString("EventRegenerationSPSDefaultTransaction");
                }
                catch
                {
                }
                return "SPSUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default event name to be used for inbound ORU messages
        /// rev 1 - rev3 : used for ORDER regeneration
        /// </summary>
        public string EventRegenerationOrderDefaultEvent
        {
            get
            {
                try
                {
                    return getString("EventRegenerationOrderDefaultEvent");
                }
                catch                    
                {
                }
                return "OrderUpdated";
            }
        }

        /// <summary>
        /// rev 3 : Returns the configured string indicating the default transaction to be used for inbound ORU messages 
        /// rev 1 - rev3 : used for ORDER regeneration
        /// </summary>
        public string EventRegenerationOrderDefaultTransaction
        {
            get
            {
                try
                {
                    return getString("EventRegenerationOrderDefaultTransaction");
                }
                catch
                {
                }
                return "OrderUpdated";
            }
        }

        /// <summary>
        /// Configuration Direct(office 2007+)/copy(pre office 2007)paste for CC
        /// In some instances direct paste does not work for the RTF.
        /// </summary>
        public string ReportingCarbonCopyFormat
        {
            get { return getString("ReportingCarbonCopyFormat"); }
        }

        /// <summary>
        /// This configuration setting to control whether we use a append or merge command.
        /// </summary>
        public string ReportingAddendumMode
        {
            get { return getString("ReportingAddendumMode", "A"); }
        }
        /// <summary>
        /// This configuration setting to control whether we can re-sign during grace period by the other one.
        /// </summary>
        public bool ReSignDuringGracePeriodByOther
        {
            get { return getBoolean("ReSignDuringGracePeriodByOther", true); }
        }

        /// <summary>
        /// This configuration value increases visibility of the cancellation
        /// button on the schedule for a specific optype
        /// </summary>
        public int CanCancelOpCodeKey
        {
            get { return getInt("CanCancelOpCodeKey", 0); }
        }
        /// <summary>
        /// This configuration value increases visibility of the reschedule
        /// button on the schedule for a specific optype
        /// </summary>
        public int CanRescheduleOpCodeKey
        {
            get { return getInt("CanRescheduleOpCodeKey", 0); }
        }


        public string EAMERMammoResolutionInstanceName
        {
            get { return getString("EAMERMammoResolutionInstanceName"); }
        }

        /// <summary>
        /// this configuration determines if the question message appear to users or not when copying findings and impressions from prior studies
        /// </summary>
        public bool ShowAddendumQuestionMessage
        {
            get { return getBoolean("ShowAddendumQuestionMessage"); }
        }

        //viewRIS-821
        /// <summary>
        /// Flag determines whether to use blind or non-blind reading flow for patient follow mammo
        /// </summary>
        public bool UseNonBlindReadFlow
        {
            get { return getBoolean("UseNonBlindReadFlow", true); }
        }
        /// <summary>
        /// Determine if PID should be used to invoke the PACS application.
        /// </summary>
        public bool UsePIDForPACSCall
        {
            get { return getBoolean("UsePIDForPACSCall", false); }
        }

        /// <summary>
        /// Determine if Issuer should be used to invoke the PACS application.
        /// </summary>
        public bool UseIssuerForPACSCall
        {
            get { return getBoolean("UseIssuerForPACSCall", false); }
        }

        /// <summary>
        /// Configurable string for the column mapping that is located in the Patient Picker
        /// datawindow. The mapping is orgstructure 1, orgstructure 2, orgstructure 3
        /// </summary>
        public string PatientLocationColumnMapping
        {
            get { return getString("PatientLocationColumnMapping", ""); }
        }

        /// <summary>
        /// Default lookback range for the date picker in hours. This value is used by
        /// the Distribution Monitor component.
        /// 
        /// Legal range is 0 to 168 hours.
        /// </summary>
        public int DistributionMonitorDefaultDateRange
        {
            get { return getInt("DistributionMonitorDefaultDateRange", 48); }
        }

        /// <summary>
        /// Configurable string of the default status selection that is applied with the condition
        /// suggestion. This data is used by the Distribution Monitor
        /// </summary>
        public string DistributionMonitorDefaultStatusSelection 
        {
            get { return getString("DistributionMonitorDefaultStatusSelection", "ALL"); }
        }
        
        /// <summary>
        /// Configurable string of the default task selection that is applied with the condition
        /// suggestion. This data is used by the Distribution Monitor
        /// </summary>
        public string DistributionMonitorDefaultTaskSelection 
        {
            get { return getString("DistributionMonitorDefaultTaskSelection", "ALL"); }
        }

        /// <summary>
        /// Configurable value indicating the auto refresh interval in seconds. This controls the underlying
        /// datawindow, however it make care to also set other timers that are a function of the refresh
        /// interval. This data is used by the Distribution Monitor
        /// </summary>
        public int DistributionMonitorAutoRefreshInterval 
        {
            get { return getInt("DistributionMonitorAutoRefreshInterval", 60); }
        }

        /// <summary>
        /// Configurable flags to determine whether the user can actually edit the columns within primary/inner band of data grids
        /// </summary>
        public bool AllowColumnPickerOnGridPrimaryBand
        {
            get { return getBoolean("AllowColumnPickerOnGridPrimaryBand", false); }
        }
        public bool AllowColumnPickerOnGridInnerBand
        {
            get { return getBoolean("AllowColumnPickerOnGridInnerBand", false); }
        }

        /// <summary>
        /// Configurable string containing a comma delimited list of worklists and the dynamic columns that the link manager
        /// tool will show if there are not columns in the configured worklist component.
        /// </summary>
        public string LinkManagerAddedWorklistColumns
        {
            get { return getString("LinkManagerAddedWorklistColumns", ""); }
        }

        /// <summary>
        ///  Detemines whether to break link of the signing studies when breaklink is set to true for a modality
        /// </summary>
        public bool BreakLinkOnReportSigningForSPSs
        {
            get { return getBoolean("BreakLinkOnReportSigningForSPSs", true); }
        }

        public bool UsePersonViaAddressForCarbonCopyPopulate
        {
            get { return getBoolean("UsePersonViaAddressForCarbonCopyPopulate", true); }
        }
        
        public int ImportedStudyModalityKey
        {
            get { return getInt("ImportedStudyModalityKey", -1); }
        }

        public string ImportedStudyReportText
        {
            // A UTF-8 round trip leaves well-formed text unchanged and replaces unpaired
            // surrogates with U+FFFD.
            get { return Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(getString("ImportedStudyReportText", "Study was imported."))); }
        }

        /// <summary>
        /// Configurable flag should be provided to disable the search being
        /// performed each time the PatientOrderStudies_tab1 data window receives focus.
        /// </summary>
        public bool AllowPopulateOnReportTabFocus
        {
            get { return getBoolean("AllowPopulateOnReportTabFocus", false); ; }
        }

        /// <summary>
        /// For viewFAX edge case - Turn this flag off to eliminate the initial form show calls
        /// </summary>
        public bool EnableImmediateFinalizationUponFinalSign
        {
            get { return getBoolean("EnableImmediateFinalizationUponFinalSign", true); ; }
        }


        /// <summary>
        /// Threshold number to index valid scheduled appt in a multiresource calendar
        /// </summary>
        public int MultiResValidAptSearchThreshold
        {
            get { return getInt("MultiResValidAptSearchThreshold", 3); }
        }

        /// <summary>
        /// Flag to determine if Patient Portal is using AD logon settings
        /// </summary>
        public string PatientPortalGroupDescription
        {
            get { return getString("PatientPortalGroupDescription");; }
        }
		//viewRIS-908 code ported
				/// <summary>
        /// The flag shows whether site is configured to work with viewRIS_FinalQueue or not
        /// </summary>
        public string vwIFQSiteConfigured
        {
            get { return getString("vwIFQSiteConfigured", "N"); }
        }

        /// <summary>
        /// The flag shows whether site is configured to work with viewRIS_FinalQueue or not
        /// </summary>
        public string vwIFQHistorySiteConfigured
        {
            get { return getString("vwIFQHistorySiteConfigured", "N"); }
        }

        /// <summary>
        /// Time to release the records with locking status from the Final queue worklist
        /// </summary>
        public int IFQTimeToReleaseLockedRecords
        {
            get { return getInt("IFQTimeToReleaseLockedRecords", 120); ; }
        }
		//viewRIS-908 code ported
        /// <summary>
        /// Time to release the records with locking status from the Final queue worklist
        /// </summary>
        public int QueueTimeToReleaseLockedRecords
        {
            get { return getInt("QueueTimeToReleaseLockedRecords", 120); ; }
        }

        /// <summary>
        /// To decide whether whether to wait for last space for word navigation
        /// </summary>
        public bool IncludeLastSpaceDuringWordFieldNavigation
        {
            get { return getBoolean("IncludeLastSpaceDuringWordFieldNavigation",true); ; }
        }

        public int R2IAutoSelfTestInterval
        {
            get { return getInt("R2IAutoSelfTestInterval", 120000); ; }
        }

        // Viewris-11966 - Added element
        public int ScanDocSizeWarningLimit
        {
            get { return getInt("ScanDocSizeWarningLimit", 0); ; }
        }

        /// <summary>
        /// Return the delay between last image addition to document and popup scanned order dialog
        /// </summary>
        public int ScannedOrderPopupDelay
        {
            get { return getInt("ScannedOrderPopupDelay", 700); ; }
        }

        public string UseOldAtalasoftSettings
        {
            get { return getString("UseOldAtalasoftSettings", "N"); ;; }
        }

        public bool UseTwain1ForScanning
        {
            get { return getBoolean("UseTwain1ForScanning", false); ; }
        }


        /// <summary>
        /// Configuration to enable/disable 1bpp conversion of b/w images before image compression and after post processing(like skew correction).
        /// </summary>
        public bool AtalasoftUse1BitForBandW
        {
            get { return getBoolean("AtalasoftUse1BitForBandW", true); ; }
        }

        public string ResourceAvailabilityViewerStudyPnl
        {
            get { return getString("ResourceAvailabilityViewerStudyPnl"); }
        }

        public string ResourceAvailabilityViewerResourcePnl
        {
            get { return getString("ResourceAvailabilityViewerResourcePnl"); }
        }
        /// <summary>
        /// Duration in seconds between dashboard refresh call
        /// </summary>
        public int DashboardRefreshInterval
        {
            get { return getInt("DashboardRefreshInterval", 120); }
        }
        /// <summary>
        /// Duration in seconds that AEC Server's Dashboard watcher or a Dash client using AEC Proxy Host thinks is unresponsive
        /// </summary>
        public int DashboardIntervalUnresponsive
        {
            get { return getInt("DashboardIntervalUnresponsive", 120); }
        }
        /// <summary>
        /// Duration in seconds that AEC Server's Dashboard watcher checks for unresponsive dashboard clients (both connected directly and using AEC Proxy Host).
        /// </summary>
        public int DashboardIntervalCheckForUnresponsives
        {
            get { return getInt("DashboardIntervalCheckForUnresponsives", 120); }
        }

        /// <summary>
        /// Atalasoft JPEG Encoder Quality setting. Accepted values - (0-100).
        /// </summary>
        public int ScanDocJpegQuality
        {
            get
            {
                int intTemp = getInt("ScanDocJpegQuality", 75);
                // Values outside 0 to 100 become 75.
                if (intTemp < 0 || intTemp > 100)
                {
                    intTemp = 75;    //default
                }
                return intTemp;
            }
        }

        /// <summary>
        /// Atalasoft 0 - Low Quality, 1 - Medium Quality, 2 - Fast
        /// </summary>
        public int AtalasoftPrintScaleMode
        {
            get { return getInt("AtalasoftPrintScaleMode", 1); }
        }

        /// <summary>
        /// Configuration value for maximum number of concurrent threads to use to distribute reports from a client e.g. XR
        /// </summary>
        public int ClientDiagnosticReportsDistributionMaxConcurrentThreads
        {
            get
            {
                int res = getInt("ClientDiagnosticReportsDistributionMaxConcurrentThreads", 4);
                // -1 and 0 pass through unchanged. Only values below -1 become 4.
                if (res < -1)
                {
                    res = 4;
                }
                return res;
            }
        }

        /// <summary>
        /// Configuration value for maximum number of concurrent threads to use to distribute reports from the server (e.g. from SRV or get item)
        /// </summary>
        public int ServerDiagnosticReportsDistributionMaxConcurrentThreads
        {
            get
            {
                int res = getInt("ServerDiagnosticReportsDistributionMaxConcurrentThreads", -1);
                // Values below -1 become -1, the same as the default.
                if (res < -1)
                {
                    res = -1;   // default
                }

                return res;
            }
            
        }

        /// <summary>
        /// Configuration value for the chunk size of reports to distribute in one chunk from a client e.g. XR
        /// </summary>
        public int ClientDiagnosticReportsDistributionChunkSize
        {
            get
            {
                int res = getInt("ClientDiagnosticReportsDistributionChunkSize", 10); 
                // Values below 1 become 10.
                if (res < 1)
                {
                    res = 10;    //default
                }
                return res;
            }
        }

        /// <summary>
        /// Configuration value for the chunkSize of reports to distribute in a chunk from the server (e.g. from SRV or get item)
        /// </summary>
        public int ServerDiagnosticReportsDistributionChunkSize
        {
            get
            {
                int res = getInt("ServerDiagnosticReportsDistributionChunkSize", 10);
                // Values below 1 become 10.
                if (res < 1)
                {
                    res = 10;   // default
                }
                return res;
            }
        }

        /// <summary>
        /// Config parameter value for patient letters list to be saved as patient_document
        /// </summary>
        public string PatientLettersDocumentTypeCodes
        {
            get { return getString("PatientLettersDocumentTypeCodes"); }
        }


        /// <summary>
        /// Determines the time interval value to show in the scheduling screens of the RIS.
        /// </summary>
        public int CalendarSearchIntervalServer
        {
            get { return getInt("CalendarSearchIntervalServer"); }
        }

        /// <summary>
        /// This is the character delimited second level name and data column names on the different patient 
        /// list search panels
        /// </summary>
        public string PatientlistSecondLevelFields
        {
            get { return getString("PatientlistSecondLevelFields"); }
        }

        /// <summary>
        /// Name of Patient List Column Name that flags retrieved patient by search from set of all patient filtered by location
        /// </summary>
        public string PatientlistFlagColumnName
        {
            // A fixed column name. It is not read from the configuration table.
            get { return "_foundRow_random317_KEY"; }
        }
        public string ModalityAvailabilityExceptionStringFormat
        {
            get { return getString("ModalityAvailabilityExceptionStringFormat", string.Empty); }
        }

        /// <summary>
        /// This configuration controls whether this site is using external reporting in viewRIS
        /// if true we will use externalreportingviewer.dll to open up RTF > MSOffice Document
        /// if false we will use a freeware library provided by EBlue
        /// </summary>
        public string UseExternalReporting
        {
            get { return getString("UseExternalReporting", "N"); }
        }

        public string AllowSideBySideReporting
        {
            get { return getString("AllowSideBySideReporting", "N"); }
        }


        /// <summary>
        /// Configurable value indicating the hybrid transtion date
        /// </summary>
        public string HybridTransitionDate
        {
            get { return getString("HybridTransitionDate"); }
        }

        /// <summary>
        /// Configurable value indicating the font to use when converting RTF to FM2003
        /// contents.  Default will be Segoe UI.
        /// </summary>
        public string ExternalReportingDefaultRTFConvertFont
        {
            get { return getString("ExternalReportingDefaultRTFConvertFont", "Segoe UI"); }
        }


        /// <summary>
        /// Configurable flag to determine if we would like to save legacy inbound ORU reports in HTML format that we can view in wizard client
        /// </summary>
        public bool GenerateReportDocForLegacyInboundORUReportsOnClientPrinting
        {
            get { return getBoolean("GenerateReportDocForLegacyInboundORUReportsOnClientPrinting", false); ; }
        }

        /// <summary>
        /// Configurable flag to determine if we would like to take in account the idle time for the worklist refresh timer
        /// </summary>
        public bool CheckIdleTimeBeforeWorklistRefresh
        {
            get { return getBoolean("CheckIdleTimeBeforeWorklistRefresh"); }
        }


        //EDIT START -- 159

        /// <summary>
        /// Event Queue Process Triggers ..
        /// set to Y/N based on the requirement only antilope will call to intialize its potentially very cpu hungry application
        /// to keep adaptation up to date
        /// </summary>
        public string RegisterForAdaptationTriggers
        {
            get
            {
                //code is conditional
                if (mConfiguration.ContainsKey("RegisterForAdaptationTriggers"))
                {
                    // Only reached when the item exists, so a missing item gives "" without
                    // logging or a report.
                    return getString("RegisterForAdaptationTriggers");
                }
                else
                    return string.Empty;
            }
        }
        //EDIT END -- 159

        /// <summary>
        /// Config parameter to determine to distribute using pdf or not.
        /// </summary>
        public bool DistributeUsingPDF
        {
            get { return getBoolean("DistributeUsingPDF", false); ; }
        }

        /// <summary>
        /// Specifies whether or not to prevent recursive PositionChanged events from the current row control in a Datawindow.
        /// Default value of this configuration is false
        /// </summary>
        public bool PreventRecursivePositionChangedEvents
        {
            get { return getBoolean("PreventRecursivePositionChangedEvents"); ; }
        }


        /// <summary>
        /// The flag for displaying exceptions while setting data context(getting form data).
        /// </summary>
        public bool IsContextAwareFormGetDataExceptionMsgEnabled
        {
            get { return getBoolean("IsContextAwareFormGetDataExceptionMsgEnabled", false); }
        }

        /// <summary>
        /// exposes date shortcut value supported for all slickers on the client users for make the date selection easy.  
        /// </summary>
        public bool DateShortcutEnabledForAllSlickers
        {
            get { return getBoolean("DateShortcutEnabledForAllSlickers", false); }
        }

        /// <summary>
        /// Comma or semicolon delimited RuleSet Trigger Names that when they are supplied the RuleSetController 
        /// which should be instantiated by passing the RuleSetTrigerName. Currently RuleSetController takes eventName and transactionName
        /// </summary>
        public string RuleSetTriggerNames
        {
            get { return getString("RuleSetTriggerNames"); }
        }


        /// <summary>
        /// Comma or semicolon delimited RuleSet Trigger Name and Web Method Name . Ruleset Trigger Name will be picked up and appended to 
        ///  RuleSetTriggerName property when invoked from corresponding web methods. This is required to fire additional rule sets.  
        /// </summary>
        public string MapWebMethodToRuleSetTriggerName
        {
            get { return getString("MapWebMethodToRuleSetTriggerName"); }
        }

        /// <summary>
        /// This config value is to determine whether to disable the delete button if the current value of the slider is 
        /// negative.  
        /// </summary>
        public bool DisableCurrRowToNegOnDelButton
        {
            get
            {
                return getBoolean("DisableCurrRowToNegOnDelButton", true); 
            }
        }

        /// <summary>
        /// datawindow name concatenated by semi colon (;)
        /// </summary>
        public string DataWindowsWithDoubleBuffer
        {
            get
            {
                //empty string means loads all wizards with double buffer
                return getString("DataWindowsWithDoubleBuffer", string.Empty);                
            }
        }

        /// <summary>
        /// Configuration for ordering rejected
        /// </summary>
        public int? OrderRejectedJustificationStatusReasonKey
        {
            get
            {
                var tmp = getInt("OrderRejectedJustificationStatusReasonKey", -1);
                // -1 doubles as "not set": a configured -1, a missing item or an unparsable value
                // all give null.
                if (tmp == -1)
                {
                    return null;
                }
                else
                    return tmp;
            }
        }

        /// <summary>
        /// Config value to determin if a message is shown when copying impression results on mammo BLINDs.
        /// </summary>
        public bool ShowImpressionCopyMsgForExistingData
        {
            get
            {
                return getBoolean("ShowImpressionCopyMsgForExistingData", false);
            }
        }

        /// <summary>
        /// Configuration to determine whether or not to make a call to set presentation context while creating a new client session.
        /// </summary>
        public bool PreventSetPresentationContextCall
        {
            get { return getBoolean("PreventSetPresentationContextCall", false); }
        }

        /// <summary>
        /// Configuration to ensure datamonitor inserts event transaction record onto event transaction table.
        /// </summary>
        public bool AppTriggersContainEventTransactionInsert
        {
            get { return getBoolean("AppTriggersContainEventTransactionInsert", false); }
        }

        /// <summary>
        /// Flag to reload grid data after a default row is added
        /// </summary>
        public bool ReloadGridAfterDefaultRowAdded
        {
            get { return getBoolean("ReloadGridAfterDefaultRowAdded", false); }
        }

        /// <summary>
        /// Configuration to determine whether we populate document service AddressModes other MRN encounters data or not.
        /// </summary>
        public bool IgnoreOtherStudiesInDocumentPopulation
        {
            get { return getBoolean("IgnoreOtherStudiesInDocumentPopulation", true); }
        }

        /// <summary>
        /// Configuration to determine whether vue motion server URI, appID and Secret key.
        /// </summary>
        public string VueMotionEncryptedTokenKey
        {
            get
            {
                return getString("VueMotionEncryptedTokenKey", string.Empty);
            }
        }

        /// <summary>
        /// Configuration for saving original message of IFQ
        /// </summary>
        public bool R2IIFQSaveOriginalMessage
        {
            get { return getBoolean("R2IIFQSaveOriginalMessage", true); }
        }

        /// <summary>
        /// Configuration to determine whether message formatting should be done as a part of IFQ grid or not.
        /// </summary>
        public int IFQGridMessageLength
        {
            get { return getInt("IFQGridMessageLength", 0); }
        }
        
        /// <summary>
        /// Configuration value for extending audit related changes for MU.
        /// </summary>
        public bool ExtendAuditingForMU
        {
            get { return getBoolean("ExtendAuditingForMU"); }
        }
        
        /// <summary>
        /// Config value for activate the CQM Cat III combiner unit test code.
        /// </summary>
        public bool ActivateCQMCatIIICombiner
        {
            get { return getBoolean("ActivateCQMCatIIICombiner", false); }
        }

        /// <summary>
        /// Configurable value to determine, the SQL Command Query timeout in IFQ.
        /// </summary>
        public int IFQQueryTimeout
        {
            get { return getInt("IFQQueryTimeout", 120); }
        }

        /// <summary>
        /// Get configured flag to determine MoveVisits_View SQL file to be copied : possible value Y/N
        /// </summary>
        public string MoveVisits_View_SiteConfigured
        {
            get { return getString("MoveVisits_View_SiteConfigured"); }
        }

        /// <summary>
        /// Get configured flag to determine MoveVisits_Summary_View SQL file to be copied : possible value Y/N
        /// </summary>
        public string MoveVisits_Summary_View_SiteConfigured
        {
            get { return getString("MoveVisits_Summary_View_SiteConfigured"); }
        }

        //EDITSTART
        /// <summary>
        /// Configuration to determine current time zone during Daylight Saving Change over for ExamDone SP.
        /// When enabled and the system is eligible, the RIS will fix Midnight Bug during Day Light Saving Changeover for ExamDone subscription and the time will be set properly as expected.
        /// </summary>
        public bool IsFixMidnightBug
        {
            get { return getBoolean("IsFixMidnightBug", false); }
        }
        //EDITEND

        /// <summary>
        /// Semicolon delimited data window names that are not laid out right to left.
        /// </summary>
        public string DataWindowsWithoutRTLLayout
        {
            get { return getString("DataWindowsWithoutRTLLayout", string.Empty); }
        }

        public string SecmUsersMgrHost
        {
            get { return getString("SecmUsersMgrHost"); }
        }

        public string SecmUsersMgrPort
        {
            get { return getString("SecmUsersMgrPort"); }
        }

        public string SecmUsersRemoteNode
        {
            get { return getString("SecmUsersRemoteNode"); }
        }

        public string SecmUsersTokenUrl
        {
            get { return getString("SecmUsersTokenUrl"); }
        }

        public string SecmUsersUrl
        {
            get { return getString("SecmUsersUrl"); }
        }

        /// <summary>
        /// Set up the refresh interval time (in seconds) for the Modality Schedule Viewer
        /// </summary>
        public int RefreshModalityScheduleViewerInterval
        {
            get { return getInt("RefreshModalityScheduleViewerInterval", 1); }
        }

        /// <summary>
        /// This configuration is used to limit the user to closing the RISPriMDIForm when the ViewReports application is shut down.  
        /// </summary>
        public bool VueReportingMdiFormClosingAllowed
        {
            get { return getBoolean("VueReportingMdiFormClosingAllowed", true); }
        }
        /// <summary>
        /// a comma delimitered list of AutoText names
        /// used to control the order of subsequent addendums
        /// </summary>
        public string SubsequentAddendumOrder
        {
            get { return getString("SubsequentAddendumOrder"); }
        }

        public string AddendumApprovedTitle
        {
            //viewRIS-712
            get { return getString("AddendumApprovedTitle"); }
        }

        //viewRIS-774

        /// <summary>
        /// Site configuration for target hot key round count
        /// </summary>
        public string MassSchedulingRoundNumber
        {
            get { return getString("MassSchedulingRoundNumber",string.Empty); }
        }
        
        /// <summary>
        /// Config value indicating if the users org heirarchy should be used in template retrieval at diagnose
        /// </summary>
        public bool IncludeOrgStructureHeirarchyInTemplates
        {
            get { return getBoolean("IncludeOrgStructureHeirarchyInTemplates"); }
        }

        /// <summary>
        /// This flag determines if user will check out the patient by default or not
        /// </summary>
        public int DefaultPatientFolderType
        {
            get { return getInt("DefaultPatientFolderType", 0); }
        }

        /// <summary>
        /// This flag determines if film manager tool brings latest medical record among a patient's medical records
        /// </summary>
        public bool UseLatestPatientFolder
        {
            get { return getBoolean("UseLatestPatientFolder", true); }
        }
        
        /// <summary>
        /// This flag determines  if film manager tool should use the first location only when write back a batch of patients for personal check out 
        /// </summary>
        public bool UseUniqueFolderType
        {
            get { return getBoolean("UseUniqueFolderType", false); }
        }
        
        /// <summary>
        /// This flag determines if film manager tool to display master (0) or clinic (1) film locations.
        /// </summary>
        public bool FilmBatchActionsByFolderType
        {
            get { return getBoolean("FilmBatchActionsByFolderType", false); }
        }

        /// <summary>
        /// This config value indicates when film manager tool at sending back batch of patients to pad `\
        /// 0 will not pad the PID
        /// n will pad out to N charatcters
        /// </summary>
        public int FilmBatchActionsPadPID
        {
            get { return getInt("FilmBatchActionsPadPID", 0); }
        }

        /// <summary>
        /// Config value indicating whether film manager tool should filter out patients not at the right locations (personal file room, clinic file room) on search
        /// </summary>
        public bool FilterPatientFolderLocations
        {
            get { return getBoolean("FilterPatientFolderLocations", false); }
        }

        /// <summary>
        /// Config for FilmManager to search with all unpadded patientID 
        /// </summary>
        public bool UseAllPatientIDsOnBatchPatientFolderSearch
        {
            get { return getBoolean("UseAllPatientIDsOnBatchPatientFolderSearch", false); }
        }

        #region EOD

        public bool IsLoadModalityBookingSignatureByList
        {
            get { return getBoolean("IsLoadModalityBookingSignatureByList", false); }
        }

        public string MassEODPrevDaysNumber
        {
            get { return getString("MassEODPrevDaysNumber", string.Empty); }
        }

        /// <summary>
        /// This flag determines if we show default printers for each location from the configuration.
        /// </summary>
        public bool UseDefaultPrinters
        {
            get { return getBoolean("UseDefaultPrinters", true); }
        }

        /// <summary>
        /// This flag determines if we show default printers for each location from the configuration.
        /// </summary>
        public string ShowDefaultPrintersDialog
        {
            get { return getString("ShowDefaultPrintersDialog", string.Empty); }
        }

        /// <summary>
        /// This flag determines if we show the Labels and Forms dialog while Auto printing.
        /// </summary>
        public bool ShowLabelAndFormsDialogWhileAutoPrinting
        {
            get { return getBoolean("ShowLabelAndFormsDialogWhileAutoPrinting", false); }
        }
        
        public string MassSchedulingEODLogger
        {
            get { return getString("MassSchedulingEODLogger", string.Empty); }
        }

        public string MassExclusionsStatusKeysForCancel
        {
            // The default is built before the lookup, so ScheduledStatusKey must exist and be
            // numeric even when this item is present, otherwise the getter throws. With
            // ScheduledStatusKey set to 20, a missing item gives "20".
            get { return getString("MassExclusionsStatusKeysForCancel", ScheduledStatusKey.ToString()); }
        }

        /// <summary>
        /// Config value that indicates if a user should return to the role they last logged in with
        /// </summary>
        public bool LoginLastRoleUsed
        {
            get { return getBoolean("LoginLastRoleUsed", false); }
        }

        #endregion

        /// <summary>
        /// The document type value for the CRN Letter document type.
        /// </summary>
        public decimal DocumentTypeCRNLetter
        {
            get { return getInt("DocumentTypeCRNLetter"); }
        }
        
        /// <summary>
        /// The document type value for the SMS CRN Letter document type.
        /// </summary>
        public decimal DocumentTypeCRNSmsLetter
        {
            get { return getInt("DocumentTypeCRNSmsLetter"); }
        }
        
        /// <summary>
        /// The method key of the "SMS" delivery method
        /// </summary>
        public int SmsDeliveryMethodKey
        {
            get { return getInt("SmsDeliveryMethodKey"); }
        }

        /// <summary>
        /// The RuleSet name containing the distribution criteria for CRN Letters
        /// in the Distribution Rule_Status tables.
        /// </summary>
        public string[] CRNDistributionRuleSetName
        {
            // Pieces are not trimmed, and an empty value gives a single empty string.
            get { return getString("CRNDistributionRuleSetName").Split(new char[] { ',' }); }
        }

        /// <summary>
        ///  The RuleSet name containing the popup validation criteria for CRN Letters
        ///  in the Distribution Rule_Status tables.
        ///  If no result is found here then no popup occurs.
        /// </summary>
        public string CRNPopupValidationRuleSetName
        {
            get { return getString("CRNPopupValidationRuleSetName"); }
        }

        /// <summary>
        /// The RuleSet name containing the default delivery method criteria for CRN Letters
        /// in the Distribution Rule_Status tables.
        /// If no result is found here then this occurs either.. blank.
        /// </summary>
        public string[] CRNDefaultDeliveryMethodRuleSetName
        {
            // Only the whole value is trimmed before splitting on ';', so " A; B " gives "A" and "
            // B".
            get { return getString("CRNDefaultDeliveryMethodRuleSetName").Trim().Split(new char[] { ';' }); }
        }

        /// <summary>
        /// The template doc content ID in DOCUMENT_CONTENTS_LOOKUP table which corresponds to "MTD" status for CRN letters.
        /// </summary>
        public decimal DocumentTemplateForCRNLetters
        {
            get { return getInt("DocumentTemplateForCRNLetters"); }
        }

        /// <summary>
        /// The document content PK value for DOCUMENT_CONTENTS_LOOKUP of CRN_LETTER
        /// </summary>
        public decimal DocumentContentCRNLetter
        {
            get { return getInt("DocumentContentCRNLetter"); }
        }

        /// <summary>
        /// Configuration to determine if CRN Letters are to be distributed to
        /// the CRN Management teams and priority status
        /// </summary>
        public bool DistributeCRNToCRNManagementTeam
        {
            get { return getBoolean("DistributeCRNToCRNManagementTeam"); }
        }

        /// <summary>
        /// Configuration to determine in which document type(s) the CRN letters are distributed
        /// to the CRN management team(s)
        /// </summary>
        public decimal DistributeCRNToCRNManagementTeamDocumentType
        {
            get { return getInt("DistributeCRNToCRNManagementTeamDocumentType"); }
        }

        //Editviewris-12595
        /// <summary>
        /// Configuration to determine which coding scheme we are going to use for ICD Code Search
        /// </summary>
        public decimal ICDSearchDefaultCodingSchemeKey
        {
            get { return getInt("ICDSearchDefaultCodingSchemeKey", -1); }
        }

        /// <summary>
        /// defines messages status for messsges which are unread
        /// </summary>
        public int MessageUnreadStatus
        {
            get { return getInt("MessageUnreadStatus"); }
        }

        /// <summary>
        /// Configuration bit to determine lateriality from SPSPlan
        /// true has SPS Plan override SPS
        /// false SPS laterality is used
        /// </summary>
        public bool UseLateralityFromSPSPlan
        {
            get { return getBoolean("UseLateralityFromSPSPlan",false); }
        }

        //added for CRN.
        public string CrystalIdentity
        {
            get
            {
                // Decrypted through getPassword. Stored text that does not have the key, IV and
                // ciphertext layout comes back unchanged, and a missing item throws.
                return getPassword("CrystalIdentity");
            }
        }

        /// <summary>
        /// Flag to set for prep letter distribution when appointment is selected in the schedule.
        /// If true then all studies will be included AKA NO FILTERING
        /// If false then only the studies for the appointment will be included. AKA DEFAULT to FILTERING
        /// </summary>
        public bool RetrieveAllStudiesForAppointmentOnPrepLetterDistribution
        {
            get { return getBoolean("RetrieveAllStudiesForAppointmentOnPrepLetterDistribution", false); }
        }

        /// <summary>
        /// Flag to determine if CRN letters will be generated on the client or the server.
        /// true = generated on client machine
        /// false = generated on server
        /// </summary>
        public bool GenerateCRNLetterOnClient
        {
            get
            {
                return getBoolean("GenerateCRNLetterOnClient", false);
            }
        }

        /// <summary>
        /// Determines if we have to show the executing messages on ochestration control.
        /// </summary>
        public bool ShowExecutingMessages
        {
            get
            {
                return getBoolean("ShowExecutingMessages", false);
            }
        }

        public bool ApplySecurityByActiveRole
        {
            get { return getBoolean("ApplySecurityByActiveRole", false); }
        }

        /// <summary>
        /// Site configured value for Mass Scheduling Admin dashboard refresh
        /// </summary>
        public int MassSchedulingAdminRefresh
        {
            get { return getInt("MassSchedulingAdminRefresh", 300); }
        }

        #region SM_LFC
        /// <summary>
        /// Cache Lookup config
        /// </summary>
        public bool CacheLookupsFiltered//rev 1
        {
            get { return getBoolean("CacheLookupsFiltered"); }
        }

        public bool CacheLookupsSort//rev 1
        {
            get { return getBoolean("CacheLookupsSort"); }
        }

        public int CacheLookupsMinRows//rev 1
        {
            get { return getInt("CacheLookupsMinRows"); }
        }
        #endregion rev1

        /// <summary>
        /// determine if we will remove domain when connecting viewmotion
        /// </summary>
        public bool VueMotionRemoveDomain
        {
            get { return getBoolean("VueMotionRemoveDomain", false); }
        }

        /// <summary>
        /// SM_LFC : determines if we will translation origial datawindow name on load. : default value will be false due to the performance and stability reason.
        /// </summary>
        public bool DataWindowNameTranslationEnabled
        {
            get { return getBoolean("DataWindowNameTranslationEnabled"); }
        }

        /// <summary>
        /// Site configuration that control the presence of Flags in column selector menu
        /// </summary>
        public bool ExcludeFlagsFromColumnSelector
        {
            get { return getBoolean("ExcludeFlagsFromColumnSelector"); }
        }

        public int DynamicSearchPagedWorklistSize
        {
            get { return getInt("DynamicSearchPagedWorklistSize"); }
        }

        public int DynamicWorklistMaxRows
        {
            get { return getInt("DynamicWorklistMaxRows"); }
        }

        public bool SingleBandedDiagnoseMiniPatientHistory
        {
            get { return getBoolean("SingleBandedDiagnoseMiniPatientHistory", false); }
        }

        public string AuthenticationType
        {
            get { return getString("AuthenticationType"); }
        }


        /// <summary>
        /// flag to determine if site is configured to support 
        /// Periodic conferences to open in single tab or multiple tabs.
        /// </summary>
        public bool MultipleTabsForPeriodicConferences
        {
            get { return getBoolean("MultipleTabsForPeriodicConferences", true); }
        }

        //this is the list of data window names which shouldn't be translated
        public string NotTranslatedDWs
        {
            get { return getString("NotTranslatedDWs"); }
        }

        /// <summary>
        /// Indicates whether or not to created new searchform on .net formclosing event. For cases where we use
        /// formclosed (e.g. patient track and trace search form) we will have issues with this as it will only
        /// fire after all forms have closed, which may require UC fixes while we wait for for form to close.
        /// </summary>
        public bool DisposeSearchForm
        {
            get { return getBoolean("DisposeSearchForm", true); }
        }

        public bool DocumentTogetherSameModality
        {
            get { return getBoolean("DocumentTogetherSameModality"); }
        }

        public bool DocumentTogetherSameModalityType
        {
            get { return getBoolean("DocumentTogetherSameModalityType"); }
        }

        public int DocumentTogetherSpanWarningMinutes
        {
            get { return getInt("DocumentTogetherSpanWarningMinutes"); }
        }

        public bool SUMS
        {
            get { return getBoolean("SUMS", false); }
        }
        public bool SAMR
        {
            get { return getBoolean("SAMR", false); }
        }

        /// <summary> 
        /// This flag determines whether the study modality priorities are used to select the study or not.
        /// </summary>
        public bool UseStudyModalityPriorities
        {
            get { return getBoolean("UseStudyModalityPriorities", true); }
        }

        /// <summary>
        /// This flag determines whether the to filter procedure codes for protocol code or not.
        /// </summary>
        public bool HideProtocolsInProcedureCodePicker
        {
            get { return getBoolean("HideProtocolsInProcedureCodePicker", false); }
        }


        public bool UsePatientIdentificationDataWindow
        {
            get { return getBoolean("UsePatientIdentificationDataWindow", false); }
        }
        public bool EnablePatientIdentificationDockablePane
        {
            get { return getBoolean("EnablePatientIdentificationDockablePane", false); }
        }

        #region Import Study config

        /// <summary>
        /// List of configured status keys for the association of stuies retrieved by biography tool.
        /// </summary>
        public string ImportStudyAllowedStatusesForAssociatedStudies
        {
            get { return getString("ImportStudyAllowedStatusesForAssociatedStudies"); }
        }

        /// <summary>
        /// Configured pkey() of status lookup that is set on imported study
        /// </summary>
        public int ImportStudyImportedStatusKey
        {
            get { return getInt("ImportStudyImportedStatusKey", 160); }
        }

        /// <summary>
        /// Configured pkey() of status lookup that sould be retained on original study after importing
        /// </summary>
        public int ImportStudyCurrentStudyStatusKey
        {
            get { return getInt("ImportStudyCurrentStudyStatusKey", 100); }
        }

        /// <summary>
        /// Configured flag to determine if report should be creted for imported study.
        /// Possible values Y/N
        /// </summary>
        public bool ImportStudyCreateReportForImported
        {
            get { return getBoolean("ImportStudyCreateReportForImported", false); }
        }

        #endregion

        /// <summary>
        /// Configured search panel name for technologist search.
        /// </summary>
        public string QATechnologistSearchPanelName
        {
            get { return getString("QATechnologistSearchPanelName"); }
        }

        /// <summary>
        /// Configured search panel name for supervisor search.
        /// </summary>
        public string QASupervisorSearchPanelName
        {
            get { return getString("QASupervisorSearchPanelName"); }
        }

        /// <summary>
        /// Configured action code for QA Review - Exam Log authentication
        /// </summary>
        public string QAViewAuditRISActionCode
        {
            get { return getString("QAViewAuditRISActionCode"); }
        }

        /// <summary>
        /// Configured value for number of auditors required per procedure
        /// </summary>
        public int QADefaultAuditorCount
        {
            get { return getInt("QADefaultAuditorCount", 2); }
        }

        /// <summary>
        /// Configured variable to indicate auto confirmation of logged in radiographer. Possible values: Y,N
        /// </summary>
        public bool QAAutoConfirmSingleAuditor
        {
            get { return getBoolean("QAAutoConfirmSingleAuditor", false); }
        }

        /// <summary>
        /// Configured time range for My QA Log in days
        /// </summary>
        public int QAMyAckedAuditedProceduresDayLimit
        {
            get { return getInt("QAMyAckedAuditedProceduresDayLimit", 180); }
        }

        /// <summary>
        /// Configured time range for My QA Reviews in days
        /// </summary>
        public int QAMyProcedureReviewsDayLimit
        {
            get { return getInt("QAMyProcedureReviewsDayLimit", 180); }
        }

        /// <summary>
        /// Configured flag to filter the QA coordinator view by organization structure
        /// </summary>
        public bool QACoordinatorFilterByOrgStructure
        {
            get { return getBoolean("QACoordinatorFilterByOrgStructure", true); }
        }

        /// <summary>
        /// Config value indicating closed status keys for an exam in the schedule
        /// </summary>
        public string ExamStatusesForRadiographerQA
        {
            get
            {
                return getString("ExamStatusesForRadiographerQA");
            }
        }


        /// <summary>
        /// Config value to open patient search window with patient Id when its available on file room.
        /// </summary>
        public bool OpenPatientSearchWindowWhenPatientIDPresent
        {
            get { return getBoolean("OpenPatientSearchWindowWhenPatientIDPresent", false); }
        }

        public string PatientIDSearchField
        {
            get { return getString("PatientIDSearchField"); }
        }

        /// <summary>
        /// Flag to determine if we should refresh datawindows to get new data on an external reporting studyupdated event.
        /// </summary>
        /// <remarks>
        /// Default is false
        /// </remarks>
        public bool RefreshDataForExternalReportingStudyUpdatedEvent
        {
            get { return getBoolean("RefreshDataForExternalReportingStudyUpdatedEvent"); }
        }

        /// <summary>
        /// Configuration flag to determine wheteher , the main Visit/Order/Data entry form  should be launched on every chenge of primary study in conference.
        /// If configured `TRUE` Main entry form will be launched for every change of the primary study
        /// If configured `FALSE` Main entry form should assume that it's a modal form for conference and will be loaded only once.
        /// </summary>
        /// <remarks>
        /// rev1:Default is false
        /// </remarks>
        public bool DocumentTogetherOpenPrimaryStudyForm
        {
            get { return getBoolean("DocumentTogetherOpenPrimaryStudyForm", false); }
        }

        public string SMHighLevelSyncServerSSLPort
        {
            get { return getString("SMHighLevelSyncServerSSLPort", "8086"); }
        }

        public string SMHighLevelSyncServerPort
        {
            get { return getString("SMHighLevelSyncServerPort", "8087"); }
        }

        #region Chat settings

        /// <summary>
        /// Defines if chat tab is visible or not.
        /// </summary>
        public bool InstantMessagingAvailable
        {
            get { return getBoolean("InstantMessagingAvailable", true); }
        }

        /// <summary>
        /// Defines if a tab "Groups" is visible in "One-to-Many" user control or not.
        /// </summary>
        public bool IsGroupsTabAvailableInChat
        {
            get { return getBoolean("IsGroupsTabAvailableInChat", true); }
        }

        /// <summary>
        /// Defines if it is possible to create new groups and remove existing groups in "One-to-Many" user control or not.
        /// </summary>
        public bool RISChatGroupAdminEnabled
        {
            get { return getBoolean("RISChatGroupAdminEnabled", true); }
        }

        /// <summary>
        /// Defines a number of previously sent/received messages in conversation historywhich will be shown in Chat window.
        /// </summary>
        public int InstantMessageNumberOfPreviousMessages
        {
            get { return getInt("InstantMessageNumberOfPreviousMessages", 10); }
        }

        /// <summary>
        /// Defines a name of wizard that shows a users details in Chat.
        /// </summary>
        public string InstantMessageUserDetailsDataWindowName
        {
            get { return getString("InstantMessageUserDetailsDataWindowName", "IMUserDetails"); }
        }

        #endregion Chat Settings

        /// <summary>
        /// Enable/disable showing "Approved" status keys as a text value for Report status field in Diagnose.
        /// </summary>
        public bool DisplayApprovedStatusForReportStatusInternalField
        {
            get { return getBoolean("DisplayApprovedStatusForReportStatusInternalField", true); }
        }

        /// <summary>
        /// Defines the tab header text.
        /// </summary>
        public TabsTitleContentType TabsTitleContent
        {
            // Uses the character code of the value's first letter as the enum value: "N" gives
            // Name, "I" gives Id and "B" gives NameAndId. The match is case-sensitive, so a
            // lowercase "n" yields a value with no named member, as does any other letter. An
            // empty value throws IndexOutOfRangeException, and a character above U+00FF throws
            // OverflowException in Convert.ToByte. A missing item falls back to "N".
            get { return (TabsTitleContentType)System.Convert.ToByte(getString("TabsTitleContent", "N")[0]); }
        }

        public string PDFViewerControl
        {
            get { return getString("PDFViewerControl", "ChromeWebControl"); }
        }

        public bool ValidateLateralityAndModifierEnteredWhenRequired
        {
            get { return getBoolean("ValidateLateralityAndModifierEnteredWhenRequired", false); }
        }

        public bool UseSequenceIdAsDeferentiatorForPpsItems
        {
            get { return getBoolean("UseSequenceIdAsDeferentiatorForPpsItems", false); }
        }

        /// <summary>
        /// Configuration key for Mass EOD Procedure Time
        /// </summary>
        public string MassEODProcedureLocation
        {
            get { return getString("MassEODProcedureLocation", "pkgmammo.EODExtensionProcedureByType"); }
        }

        public string RedisMainConnectionString
        {
            get { return getString("RedisMainConnectionString", ""); }
        }

        public string ValidateVueReportingTransitionToUserStoredProcedureName
        {
            get { return getString("ValidateVueReportingTransitionToUserStoredProcedureName", "pkgrislibrary.ValidateVueRepTransToUser"); }
        }

       
        public string InstantMessageContextChatHeaderFormat
        {
            // A verbatim string, so \N is the two characters backslash and N, not an escape
            // sequence.
            get { return getString("InstantMessageContextChatHeaderFormat", @"Patient: {PATIENT_ID}: {PATIENT_LAST_NAME}, {PATIENT_FIRST_NAME} \N Participants: {PARTICIPANT_LIST}"); }
        }

        public string NextMandatoryDWFieldShortcutKey
        {
            get { return getString("NextMandatoryDWFieldShortcutKey", ""); }
        }
        /// <summary>
        /// Flag to determine if schedule should be notified on critical lookup changes.
        /// </summary>
        public bool NotifySchedulerOnCriticalLookupChanges
        {
            get { return getBoolean("NotifySchedulerOnCriticalLookupChanges", true); }
        }

        /// <summary>
        /// Config value to decide if user style settings needs to be applied or not for risforms
        /// </summary>
        public bool ApplyUserGroupStyleToRisForms
        {
            get { return getBoolean("ApplyUserGroupStyleToRisForms", true); }
        }

        public List<decimal> ShowExistingDictationWarningOnStatusKeys
        {
            get
            {
                List<decimal> retval = new List<decimal>();
                string strKeys = getString("ShowExistingDictationWarningOnStatusKeys");
                string[] statusKeys = strKeys.Split(new char[] { ',' });
                foreach (var key in statusKeys)
                {
                    // Blank pieces are skipped, so "10, ,20" gives 10 and 20 and an empty value
                    // gives an empty list. Any other non-numeric piece throws ArgumentException.
                    if (!string.IsNullOrWhiteSpace(key))
                    {
                        decimal i;
                        if (decimal.TryParse(key, out i))
                        {
                            retval.Add(i);
                        }
                        else
                        {
                            throw new ArgumentException("invalid configuration settings for ShowExistingDictationWarningOnStatusKeys: " + strKeys);
                        }
                    }
                }
                return retval;
            }
        }

        public bool HideDWFloatingControls
        {
            get { return getBoolean("HideDWFloatingControls", true); }
        }

        public bool WorklistOrganizationsPerUser
        {
            get { return getBoolean("WorklistOrganizationsPerUser", false); }
        }

        public int CurrentStudyFlagKey
        {
            // Reads the same item as CurrentStudyFlag but returns the stored bit number itself,
            // not the mask. A stored 5 gives 5 here and 16 from CurrentStudyFlag.
            get { return getInt("CurrentStudyFlag"); }
        }

        /// <summary>
        /// site configuration to show patient banner on worklist to protocol multiple studies
        /// </summary>
        public bool ShowPatientBannerInProtocolMultipleStudiesWindow
        {
            get { return getBoolean("ShowPatientBannerInProtocolMultipleStudiesWindow", true); }
        }
        /// <summary>
        /// siteconfiguration flag to determin whether the login security warning should be visibel in login screen or not
        /// </summary>
        public string LoginScreenSecurityWarninigEnabled
        {
            get { return getString("LoginScreenSecurityWarninigEnabled"); }
        }

        /// <summary>
        /// This is the message that is displayed when the login security warning configuration is set to Y
        /// </summary>
        public string LoginScreenSecurityWarninigText
        {
            get { return getString("LoginScreenSecurityWarninigText"); }
        }

        public string HidePatientLettersForStatusKeys
        {
            get { return getString("HidePatientLettersForStatusKeys"); }
        }

        /// <summary>
        /// Configuration value for protocol requirement statuses
        /// </summary>
        public int NeedsVerificationStatusKey
        {
            get { return getInt("NeedsVerificationStatusKey"); }
        }
        public int NotRequiredStatusKey
        {
            get { return getInt("NotRequiredStatusKey"); }
        }
        public int RequiredStatusKey
        {
            get { return getInt("RequiredStatusKey"); }
        }
        public int ChangeRequestedStatusKey
        {
            get { return getInt("ChangeRequestedStatusKey"); }
        }

        public int HoldStatusKey
        {
            get { return getInt("HoldStatusKey"); }
        }

        public int CompleteStatusKey
        {
            get { return getInt("CompleteStatusKey"); }
        }

        /// <summary>
        /// controls whether the system will warn user about studies missing a protocol during protocol together 
        /// </summary>
        public bool WarnAboutMissingProtocolsInProtocolTogether
        {
            get { return getBoolean("WarnAboutMissingProtocolsInProtocolTogether"); }
        }


        /// <summary>
        /// Configuration flag to determine whether the user needs to enter reason for change in protocol if it is modified.
        /// </summary>
        public bool ReasonRequiredOnProtocolChange
        {
            get { return getBoolean("ReasonRequiredOnProtocolChange"); }
        }
        /// <summary>
        /// configuration to determine the unchecked/checked state for gnu.
        /// </summary>
        public string ProtocolSelectionMode
        {
            get { return getString("ProtocolSelectionMode"); }
        }


        /// <summary>
        /// Configuration to determine if the offsets used to specify the padding in includeAppointmentsViaResource and
        /// includeAppointments should include all appointment fields with no padding or apply the calculation as is
        /// </summary>
        public bool AppointmentsPaddingFix
        {
            get { return getBoolean("AppointmentsPaddingFix"); }
        }

        /// <summary>
        /// Configuration flag to select a protocol group initially when user login via IAMRIS.
        /// </summary>
        public bool SelectFirstGroupInRPCode
        {
            get { return getBoolean("SelectFirstGroupInRPCode", false);}
        }

        public bool FixCalendarScroll
        {
            get { return getBoolean("FixCalendarScroll", true); }
        }
        /// <summary>
        /// configuratin value for protocoling together actionID
        /// </summary>
        public int ProtocolingTogetherActionKey
        {
            get { return getInt("ProtocolingTogetherActionKey"); }
        }

        /// <summary>
        /// configuratin value for protocoling together mode pkey
        /// </summary>
        public int ProtocolingTogetherReadOnlyModeKey
        {
            get { return getInt("ProtocolingTogetherReadOnlyModeKey"); }
        }


        //ViewRIS14409
        /// <summary>
        /// Configuration value for worklist row count notification badge refresh interval
        /// </summary>
        public int WorklistRowCountNotificationBadgeRefreshInterval
        {
            get { return getInt("WorklistRowCountNotificationBadgeRefreshInterval", 60); }
        }

        /// <summary>
        /// Configuration flag to whether show worklist row count notification badge.
        /// </summary>
        public bool WorklistRowCountNotificationBadge
        {
            get { return getBoolean("WorklistRowCountNotificationBadge", true); }
        }

        /// <summary>
        /// Comma separated list of configuration names used in web client prelogin pages.
        /// </summary>
        public List<string> WebClientPreLoginConfigurationList
        {
            get
            {
                // Empty entries are removed but the others are not trimmed, so "a, b" gives "a"
                // and " b". The item code starts with a lowercase w, and lookups are
                // case-sensitive.
                string[] items = getString("webClientPreLoginConfigurationList")
                  .Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                List<string> retVal = new List<string>();
                retVal.AddRange(items);
                return retVal;
            }
        }


        /// <summary>
        /// if the search permutations exceed this value, the fuzzy search results
        /// will not be shown.
        /// </summary>
        public int MaxSearchPermutationCount
        {
            get { return getInt("MaxSearchPermutationCount", 50); }
        }

        /// <summary>
        /// what is the grace period to keep the SSO in minutes
        /// </summary>
        public int SSOTokenMinutesDuration
        {
            // Reads the item VueMotionSSODurationMinutes, whose code differs from the property
            // name.
            get { return getInt("VueMotionSSODurationMinutes", 60); }
        }

        /// <summary>
        /// Debounce time for the patient picture loading.
        /// </summary>
        public int PatientPictureDebounceTime
        {
            // The item code starts with a lowercase letter, and lookups are case-sensitive.
            get { return getInt("patientPictureDebounceTime", 250); }
        }

        /// <summary>
        /// Flag to show rows in red on patient mgmt screen.
        /// </summary>
        public bool PatientManagementDisplayAdmissionAndDischargeDates
        {
            // The item code starts with a lowercase letter.
            get { return getBoolean("patientManagementDisplayAdmissionAndDischargeDates", true); }
        }

        public bool PatientManagementSaveMoveVisitActionDetails
        {
            get { return getBoolean("patientManagementSaveMoveVisitActionDetails", true); }
        }

        /// <summary>
        /// Flag to populate pacs accession number for studies being on.
        /// </summary>
        public bool AuditHistoryPopulatePacsAccessionNumber
        {
            get { return getBoolean("auditHistoryPopulatePacsAccessionNumber", true); }
        }

        public string ChatURL
        {
            get { return getString("ChatURL"); }
        }

        /// <summary>
        /// Config time value that defines the debounce when expanding a study row in patient summary.
        /// </summary>
        public int PatientSummaryExtendedDetailsPinnedDebounceTime
        {
            get { return getInt("patientSummaryExtendedDetailsPinnedDebounceTime", 0); }
        }

        /// <summary>
        /// Config time value that defines the debounce when navigating across visits keeping a study row expanded
        /// in patient summary.
        /// </summary>
        public int PatientSummaryExtendedDetailsUnpinnedDebounceTime
        {
            get { return getInt("patientSummaryExtendedDetailsUnpinnedDebounceTime", 1000); }
        }

        /// <summary>
        /// Config time value that defines the debounce when pinning a patient record in patient summary.
        /// </summary>
        public int PatientSummaryPatientRecordsPinnedDebounceTime
        {
            get { return getInt("patientSummaryPatientRecordsPinnedDebounceTime", 0); }
        }

        /// <summary>
        /// Config time value that defines the debounce when unpinning a patient record in patient summary.
        /// </summary>
        public int PatientSummaryPatientRecordsUnpinnedDebounceTime
        {
            get { return getInt("patientSummaryPatientRecordsUnpinnedDebounceTime", 1000); }
        }

        /// <summary>
        /// Flag to determine whether to show or hide failed lock message
        /// </summary>
        public bool HideFailedLockMessage
        {
            get { return getBoolean("HideFailedLockMessage", false); }
        }

        public int PatientPictureMaxBabyAge
        {
            get { return getInt("patientPictureMaxBabyAge", 2); }
        }
        public int PatientPictureMaxChildAge
        {
            get { return getInt("patientPictureMaxChildAge", 18); }
        }

        /// <summary>
        /// Config value for the maximum number of favorite locations in the Organization Structure Panel
        /// </summary>
        public int OrganizationStructureMaxFavoriteLocationsNumber
        {
            // The item code starts with a lowercase letter.
            get { return getInt("organizationStructureMaxFavoriteLocationsNumber", 6); }
        }

        /// <summary>
        /// Flag to let user pick preference between study or resource priorities for
        /// study selection logic in batch mammo work. possible values : y (default: grab final array based
        /// on study priorities) || n (grab final array based on resource priorities.
        /// </summary>
        public bool UseStudyResourcePriorities
        {
            get { return getBoolean("UseStudyResourcePriorities", true); }
        }

        public bool UseWeekNumbersInCalendars
        {
            get { return getBoolean("UseWeekNumbersInCalendars", false); }
        }

        public int CreatePatientIdValidationDebounceTime
        {
            // The item code starts with a lowercase letter.
            get { return getInt("createPatientIdValidationDebounceTime", 250); }
        }

        public bool CalendarScrollToStartWorkDayStartTime
        {
            get { return getBoolean("CalendarScrollToStartWorkDayStartTime", false); }
        }

        public bool UsePatientPictureAsPatientSummaryImage
        {
            get { return getBoolean("UsePatientPictureAsPatientSummaryImage", false); }
        }

        public bool PatientDataInSiteWLNotAffectedByApplicationOrDBTrigger
        {
            get { return getBoolean("PatientDataInSiteWLNotAffectedByApplicationOrDBTrigger", true); }
        }

        public List<string> SPSColumnsCausingReminderSendingUponScheduleChange
        {
            get
            {
                return getList("SPSColumnsCausingReminderSendingUponScheduleChange");
            }
        }
        public List<string> BaseReminderMinutesBefore
        {
            get
            {
              //getting the list of reminder_base _interval_pkeys (comma separated values)
                return getList("BaseReminderMinutesBefore");
            }
        }

        /// <summary>
        /// Time until access token expire after user is logged in
        /// </summary>
        public int AccessTokenExpireInMinutes
        {
            get { return getInt("AccessTokenExpireInMinutes", 120); }
        }

        #region Location picker

        public int LocationSelectionSearchResultsPopupWidth
        {
            // The item code starts with a lowercase letter.
            get { return getInt("locationSelectionSearchResultsPopupWidth", 480); }
        }

        public int LocationSelectionStartSearchCharactersAmount
        {
            get { return getInt("locationSelectionStartSearchCharactersAmount", 2); }
        }

        public int LocationSelectionSearchResultsAmount
        {
            get { return getInt("locationSelectionSearchResultsAmount", 10); }
        }

        #endregion Location picker
        #region SSL configuration for RIS
        /// <summary>
        /// Flag to determine if need to use SSL enabled AEC & R2i servers.
        /// </summary>
        public bool UseSSLForRIS
        {
            get
            {
                return getBoolean("UseSSLForRIS");
            }
        }
        #endregion SSL

        /// <summary>
        /// Config value to allow blank report overrides
        /// this is very dangerous to the system which is why the default is false
        /// </summary>
        public bool AllowBlankReportOverride
        {
            get
            {
                return getBoolean("AllowBlankReportOverride", false);
            }
        }

        /// <summary>
        /// Config value for sorting worklist columns on empty or not for the first technical order only.
        /// default value is 'Y', if the configuration is set to 'N', the worklist columns will be sorted in a descending order respectively
        /// if two columns are equals in order, the system will perform ascending sorting for the first column and descending sorting next to the others.
        /// </summary>
        public bool SortWorklistColumnsEmptyFirst
        {
            get { return getBoolean("SortWorklistColumnsEmptyFirst", true); }
        }
        /// <summary>
        /// Site Config for RadiologistAssignment SP.Search Panel name. Default value "RadSearch".
        /// </summary>
        public string RadiologistAssignmentSearchPanelName
        {
            get { return getString("RadiologistAssignmentSearchPanelName","RadSearch"); }
        }


        public string SchedulingSettingsWarningColor
        {
            get { return getString("SchedulingSettingsWarningColor"); }
        }

        public string SchedulingSettingsWarningAlternateColor
        {
            get { return getString("SchedulingSettingsWarningAlternateColor"); }
        }

        public int KpiAutoRefreshInterval
        {
            get
            {
                return getInt("KpiAutoRefreshInterval", 10); 
            }
        }
        /// <summary>
        ///  Max. number of tabs allowed in Dashboard ForeTab Control on a 32-bit system
        /// </summary>
        public int DashboardTabLimitOn32BitClient
        {
            get
            {
                return getInt("DashboardTabLimitOn32BitClient", 3);
            }
        }

        /// <summary>
        /// Config value for a RIS server specific format string for Day of Week calculation.
        /// </summary>
        public string DayOfWeekFormatString
        {
            get { return getString("DayOfWeekFormatString"); }
        }

        /// <summary>
        /// Base Exam Confirmation QR code URL configuration
        /// </summary>
        public string ExamConfirmationBaseURL
        {
            get
            {
                return getString("ExamConfirmationBaseURL");
            }
        }
        /// <summary>
        /// Config for action to take when a patient declines arrival
        /// </summary>
        public string ActionWhenPatientDeclinesArrival
        {
            get
            {
                return getString("ActionWhenPatientDeclinesArrival");
            }
        }

        /// <summary>
        /// Config value for minimum hours before a patient can cancel a exam
        /// </summary>
        public int MinHoursBeforeExamPatientCanCancel
        {
            get
            {
                return getInt("MinHoursBeforeExamPatientCanCancel", 72);
            }
        }
        /// <summary>
        /// Cancellation status key from a patient
        /// </summary>
        public int CancellationByPatientStatusKey
        {
            get
            {
                return getInt("CancellationByPatientStatusKey");
            }
        }

        /// <summary>
        /// Status reason for patient cancellation
        /// </summary>
        public decimal? CancellationByPatientReasonKey
        {
            get
            {
                // A blank value gives null, but a missing item throws.
                int? cancellationByPatientReasonKey = getNullableInt("CancellationByPatientReasonKey");
                return cancellationByPatientReasonKey == null ? null : (decimal?)cancellationByPatientReasonKey;
            }
        }


        //ViewRIS-5527
        /// <summary>
        /// Site configuration to hide the pacs UI from non context aware forms.
        /// </summary>
        public bool HidePACSOnNonContextAwareForm
        {
            get
            {
                return getBoolean("HidePACSOnNonContextAwareForm", true);
            }
        }

        //ViewRIS-5527
        /// <summary>
        /// Determine if the system should allocation a pacs session a load time or is it OK to allocate them on demand.
        /// </summary>
        /// <remarks>
        /// defaulted to false. must opt in via config value.
        /// </remarks>
        public bool AllocatePACSSessionOnStudyLoading
        {
            get { return getBoolean("AllocatePACSSessionOnStudyLoading", false); }
        }


        /// <summary>
        /// The flag shows whether site is configured to work with viewRIS_ScanDocHistory or not
        /// </summary>
        public bool vwScanDocHistorySiteConfigured
        {
            get { return getBoolean("vwScanDocHistorySiteConfigured", false); }
        }
        /// <summary>
        /// Flag to determine if patient identification fields are readonly.
        /// Default is true.
        /// </summary>
        public bool IsPatientIdentificationReadOnly
        {
            get
            {
                // A missing item gives true without logging. A present item goes through
                // getBoolean, where unknown text means false.
                if (mConfiguration.ContainsKey("IsPatientIdentificationReadOnly")) 
                {
                    return getBoolean("IsPatientIdentificationReadOnly");
                }
                
                return true;;
            }
        }

        /// <summary>
        /// Flag to determine if performance timings are captured - Default is false.
        /// </summary>

        public bool CaptureRISPerformanceTimings
        {
            get
            {
                // A missing item gives false without logging.
                if (mConfiguration.ContainsKey("CaptureRISPerformanceTimings"))
                {
                    return getBoolean("CaptureRISPerformanceTimings");
                }

                return false;
            }
        }
        
        /// <summary>
        /// Filter Available in Indicator should be applied on platform level
        /// </summary>
        public bool FilterAvailabilityIndicators
        {
            get
            {
                if (mConfiguration.ContainsKey("FilterAvailabilityIndicators"))
                {
                    // A missing item gives false without logging. The default passed here only
                    // matters if the lookup throws.
                    return getBoolean("FilterAvailabilityIndicators", false);
                }
                else
                    return false;
            }
        }
        public bool SmoothATAddition
        {
            get
            {
                // A missing item gives false without logging.
                if (mConfiguration.ContainsKey("SmoothATAddition"))
                {
                    return getBoolean("SmoothATAddition", false);
                }
                else
                    return false;
            }
        }

        
        /// <summary>
        /// Members must keep these character codes, because TabsTitleContent casts the stored
        /// letter straight to this type.
        /// </summary>
        public enum TabsTitleContentType : byte
        {
            Name = (byte)'N', //Stay with configuration values due to partial support in file based configurations
            Id = (byte)'I',   //Stay with configuration values due to partial support in file based configurations
            NameAndId = (byte)'B'     //Stay with configuration values due to partial support in file based configurations
        }
    }
}
