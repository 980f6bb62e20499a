using System;

namespace Velneto.RISr2.Configuration
{
    /// <summary>
    /// Exception indicates that configuration detail dataset is not of correct schema.
    /// </summary>
    public class ConfigurationDetailIsNotOfCorrectSchema : Exception
    {
        /// <summary>
        /// Construct the exception
        /// </summary>
        public ConfigurationDetailIsNotOfCorrectSchema() : base("ConfigurationDetail dataset is not of correct schema.") { }
    }
}
