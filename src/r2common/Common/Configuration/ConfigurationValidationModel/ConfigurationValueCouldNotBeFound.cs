namespace Velneto.RISr2.Configuration.ConfigurationValidationModel
{
    /// <summary>
    /// Exception indicates that configuration is not found.
    /// </summary>
    public class ConfigurationValueCouldNotBeFound : ConfigurationValidationException
    {
        /// <summary>
        /// Construct the exception
        /// </summary>
        public ConfigurationValueCouldNotBeFound() : base("Configuration item could not be found.") { }

        /// <summary>
        /// Construct the exception
        /// </summary>
        /// <param name="Name">Name of the configuration item that is not found.</param>
        public ConfigurationValueCouldNotBeFound(string Name) : base("Configuration item could not be found: " + Name + ".") { }
    }
}
