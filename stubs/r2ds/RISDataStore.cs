// Stand-in for the RIS data store (r2ds), another product of the RIS that is not part of this library.
// It holds only what LookupValidation calls by reflection: getInstance and getLookupTable,
// and serves the lookup DataSets from lookups/<datasetName>.xml beside the running program.
using System;
using System.Data;
using System.IO;

namespace Velneto.RISr2.Datastore
{
    /// <summary>
    /// Stand-in for the RIS data store that serves the lookup tables.
    /// </summary>
    public class RISDataStore
    {
        private static RISDataStore mInstance;

        protected RISDataStore()
        {
        }

        /// <summary>
        /// Returns the single instance of the data store.
        /// </summary>
        public static RISDataStore getInstance()
        {
            if (mInstance == null)
            {
                mInstance = new RISDataStore();
            }
            return mInstance;
        }

        /// <summary>
        /// Reads the named lookup DataSet, with its inline schema, from lookups/&lt;datasetName&gt;.xml.
        /// </summary>
        /// <param name="datasetName">Name of the lookup DataSet.</param>
        /// <returns>The lookup DataSet, empty when there is no such file.</returns>
        public DataSet getLookupTable(string datasetName)
        {
            DataSet dsLookup = new DataSet(datasetName);
            string sPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lookups", datasetName + ".xml");
            if (File.Exists(sPath))
            {
                dsLookup.ReadXml(sPath, XmlReadMode.ReadSchema);
            }
            return dsLookup;
        }
    }
}
