using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using Velneto.RISr2.Datastore;

namespace Velneto.RISr2.Configuration.Example
{
    /// <summary>
    /// The application's configuration, which shows its notifications on the console.
    /// </summary>
    public class ConsoleConfiguration : SystemConfiguration
    {
        /// <summary>
        /// Prints the title and the message of the notification.
        /// </summary>
        protected override void NotifyInvalidConfiguration(string title, string message)
        {
            Console.WriteLine(title + ": " + message);
        }
    }

    /// <summary>
    /// Reads a configuration DataSet and prints each value with its validation status.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point: the argument names the configuration XML file, by default the shipped configuration.xml.
        /// </summary>
        public static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());
            RISDataStore.getInstance();

            DataSet dsConfiguration = new DataSet();
            dsConfiguration.ReadXml(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configuration.xml"), XmlReadMode.ReadSchema);
            ConsoleConfiguration configuration = new ConsoleConfiguration();
            configuration.configuration = dsConfiguration;

            foreach (DataRow drConfig in configuration.configuration.Tables["CONFIGURATION"].Rows)
            {
                string sCode = drConfig["CODE"].ToString();
                string sValue = configuration.getString(sCode);
                Exception ex = configuration.cachedConfiguration[sCode].ValidationException;
                Console.WriteLine(sCode + " = " + sValue + " [" + configuration.getConfigurationStatus(sCode) + (ex == null ? "" : ": " + ex.Message) + "]");
            }
        }
    }
}
