using System;
using System.Data;

namespace Velneto.RISr2.Configuration
{
    /// <summary>
    /// Class ConfigValidation.
    /// </summary>
    public class ConfigValidation
    {
        /// <summary>
        /// Gets or sets the configuration data row.
        /// </summary>
        /// <value>The configuration data row.</value>
        public DataRow ConfigDataRow { get; set; }
        /// <summary>
        /// Gets or sets the validation status.
        /// </summary>
        /// <value>The validation status.</value>
        public ConfigurationValidationStatus ValidationStatus { get; set; }

        /// <summary>
        /// Gets or sets the validation exception.
        /// </summary>
        /// <value>The validation exception.</value>
        public Exception ValidationException { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigValidation"/> class.
        /// </summary>
        /// <param name="configDataRow">The configuration data row.</param>
        public ConfigValidation(DataRow configDataRow)
        {
            // The row is kept by reference as given, with no null check and no copy.
            ConfigDataRow = configDataRow;
            // A new instance starts unvalidated, and the status stays None until a caller sets it.
            ValidationStatus = ConfigurationValidationStatus.None;
            // Null means no validation failure has been recorded yet.
            ValidationException = null;
        }
    }
}
