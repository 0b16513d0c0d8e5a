/*
 * Keeps a list of favourite network devices in an XML file whose path is held in the registry, and
 * holds the shared data sources for the current document. ManageExternalFavorite captures one
 * device's settings and, through UpdateFavoriteFile, merges them into that file, asking before
 * replacing a matching entry and creating the file when none exists; GetListFavourite loads the
 * file. DataSourceManager is a static holder whose collectors are built once and shared by every
 * caller, along with the last source and operation types; ReadXMLFile and UpdateXMLFile move the
 * document collector's data from and to disk.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using BaseObjectsUIBLM;

using CommonSignatureEventsBLM;

using static CommunicationManagerBLM.Common;

namespace STanalyser
{
    /// <summary>
    /// Holds one device's network settings until UpdateFavoriteFile writes them as a row of the
    /// favourites table.
    /// </summary>
    internal class ManageExternalFavorite
    {
        private string _deviceName;
        private string _ipAddress;
        private string _defaultGateway;
        private string _subnetMask;
        private int _port;

        public ManageExternalFavorite(string deviceName, string ipAddress, string defaultGateway, string subnetMask, int port)
        {
            _deviceName = deviceName;
            _ipAddress = ipAddress;
            if (defaultGateway.Trim().Length == 15)
            {
                _defaultGateway = defaultGateway;
            }
            else
            {
                _defaultGateway = "";
            }
            if (subnetMask.Trim().Length == 15)
            {
                _subnetMask = subnetMask;
            }
            else
            {
                _subnetMask = "";
            }
            _port = port;
        }

        /// <summary>
        /// Returns null when the registry holds no path or the file is missing. If the XML cannot
        /// be read, a critical message is shown and the DataSet created before the read is still
        /// returned, so the result may be non-null yet hold no tables.
        /// </summary>
        internal static DataSet GetListFavourite()
        {
            DataSet dsDevices = null;

            string strFileFavorite = StartSTanalyserManagement.RegistryManagement.GetRegistryValue(STanalyser.Utilities.AVAILABLE_DEVICES_LIST, "").ToString();

            if (!strFileFavorite.Trim().Equals("") && File.Exists(strFileFavorite))
            {
                try
                {
                    dsDevices = new DataSet();
                    dsDevices.ReadXml(strFileFavorite);
                }
                catch
                {
                    BaseObjectsUIBLM.Utilities.Critical("Impossible to load the available settings devices.\nThe format of the file " + strFileFavorite + " is not valid!");
                }
            }
            return dsDevices;
        }

        /// <summary>
        /// Returns true only when this device was appended and the file written. With no file at
        /// the stored path the user picks one and a new single-table file is created; otherwise a
        /// row matching by IP, or else by name, is replaced only after confirmation. Returns false
        /// on dialog cancel, declined overwrite or unreadable file.
        /// </summary>
        public bool UpdateFavoriteFile()
        {
            bool toHave = false;
            // True means the registry path points to an existing file that must be read and
            // checked; false means a fresh file chosen in the dialog, whose path is later saved to
            // the registry.
            bool openFileExternalToAvailableDevices = true;

            DataSet dsDevices = null;

            string strFileFavorite = StartSTanalyserManagement.RegistryManagement.GetRegistryValue(STanalyser.Utilities.AVAILABLE_DEVICES_LIST, "").ToString(); ;
            if (!File.Exists(strFileFavorite))
            {
                OpenFileDialog ofdFavorite = new OpenFileDialog();
                ofdFavorite.InitialDirectory = Application.ExecutablePath;
                ofdFavorite.Filter = "XML (*.xml)|*.xml";
                ofdFavorite.AddExtension = true;
                // CheckFileExists is off so the user can type the name of a file that does not
                // exist yet; WriteXml below creates it.
                ofdFavorite.CheckFileExists = false;
                if (ofdFavorite.ShowDialog() == DialogResult.OK)
                {
                    strFileFavorite = ofdFavorite.FileName;
                    openFileExternalToAvailableDevices = false;
                    toHave = true;
                }
            }
            else
            {
                toHave = true;
            }

            if (toHave)
            {
                if (openFileExternalToAvailableDevices)
                {
                    dsDevices = new DataSet();
                    try
                    {
                        dsDevices.ReadXml(strFileFavorite);
                        ///If the opened file is valid, one checks the current settings to overwrite
                        if (dsDevices.Tables != null && dsDevices.Tables[0].Rows != null)
                        {
                            // The loop stops at the first conflict, so at most one entry is
                            // replaced. A file with no tables makes Tables[0] throw, which the
                            // catch reports as an invalid format.
                            foreach (DataRow drDevice in dsDevices.Tables[0].Rows)
                            {
                                // IP addresses are compared exactly; the name check runs only for
                                // rows whose IP differs, so a row matching both is handled once,
                                // as an IP match.
                                if (drDevice["IPAddress"].ToString().Equals(_ipAddress))
                                {
                                    if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("IDS_Q_OWERWRITE_DEVICE_SAME_IP")) == DialogResult.Yes)
                                    {
                                        // The break right after Remove leaves the loop before the
                                        // enumerator advances over the changed collection.
                                        dsDevices.Tables[0].Rows.Remove(drDevice);
                                        break;
                                    }
                                    else
                                    {
                                        // Declining keeps the existing entry and stops the update:
                                        // no row is added and nothing is written.
                                        toHave = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Names are compared trimmed and case-insensitively, so "
                                    // Probe1" matches "PROBE1".
                                    if (drDevice["DeviceName"].ToString().Trim().ToUpper().Equals(_deviceName.Trim().ToUpper()))
                                    {
                                        if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("IDS_Q_OWERWRITE_DEVICE_SAME_NAME")) == DialogResult.Yes)
                                        {
                                            dsDevices.Tables[0].Rows.Remove(drDevice);
                                            break;
                                        }
                                        else
                                        {
                                            toHave = false;
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                    catch
                    {
                        // After a read error nothing is added or written, so the file keeps the
                        // entries it holds.
                        BaseObjectsUIBLM.Utilities.Critical(string.Format(NotStandardResources.GetNotStandardResource("IDS_INVALID_FILE_FORMAT"), strFileFavorite));
                        toHave = false;
                    }
                }
                else
                {
                    // New file: build a Devices table with the five columns the row below fills,
                    // Port typed as Int32.
                    dsDevices = new DataSet();
                    DataTable dtDevices = new DataTable("Devices");

                    dtDevices.Columns.Add(new DataColumn("DeviceName", typeof(string)));
                    dtDevices.Columns.Add(new DataColumn("IPAddress", typeof(string)));
                    dtDevices.Columns.Add(new DataColumn("SubnetMask", typeof(string)));
                    dtDevices.Columns.Add(new DataColumn("DefaultGateway", typeof(string)));
                    dtDevices.Columns.Add(new DataColumn("Port", typeof(System.Int32)));

                    dsDevices.Tables.Add(dtDevices);
                }
                if (toHave)
                {
                    DataRow dr = dsDevices.Tables[0].NewRow();
                    dr["DeviceName"] = this._deviceName;
                    dr["IPAddress"] = this._ipAddress;
                    dr["SubnetMask"] = this._subnetMask;
                    dr["DefaultGateway"] = this._defaultGateway;
                    dr["Port"] = this._port;
                    dsDevices.Tables[0].Rows.Add(dr);

                    // The schema is written with the data so the column types, including the
                    // integer Port, survive the next ReadXml.
                    dsDevices.WriteXml(strFileFavorite, XmlWriteMode.WriteSchema);

                    if (!openFileExternalToAvailableDevices)
                    {
                        ///Update path of the new external file in the registry
                        StartSTanalyserManagement.RegistryManagement.SetRegistryValue(STanalyser.Utilities.AVAILABLE_DEVICES_LIST, strFileFavorite);
                    }
                }
            }
            return toHave;
        }

    }

    /// <summary>
    /// One represents the DataSource Object 
    /// </summary>
    internal static class DataSourceManager
    {
        /// <summary>
        /// Created once when the class is first used; the getters below return these same
        /// instances, so every caller shares one set of data.
        /// </summary>
        private static DocumentDataCollector _docDataSource = new DocumentDataCollector();
        private static DS_ResultDataCollector _docResultsDataSource = new DS_ResultDataCollector();
        private static DS_Curve _docCurvesDataSource = new DS_Curve();

        /// <summary>
        /// One interesting feature to manipulate the type of source making.
        /// </summary>
        public enum SourceTypes : int { USB = 13, File = 1, NotDefined = 255 }

        /// <summary>
        /// One interesting feature to manipulate the type of operation
        /// </summary>
        public enum OperationTypes : int { New = 0, Open = 1, SaveAS = 2, NotDefined = 3 }

        /// <summary>
        /// Defaults until an operation records its own values: a file source and an open operation.
        /// </summary>
        private static SourceTypes _lastSourceType = SourceTypes.File;
        private static OperationTypes _lastOperationType = OperationTypes.Open;

        /// <summary>
        /// Data collected from last operation
        /// </summary>
        internal static DocumentDataCollector GetCurrentDataSource
        {
            get
            {
                return _docDataSource;
            }
        }

        /// <summary>
        /// Data collected from last operation about campaign
        /// </summary>
        internal static DS_ResultDataCollector GetCurrentResultsDataSource
        {
            get
            {
                return _docResultsDataSource;
            }
        }

        /// <summary>
        /// Curve collected from last acquisition
        /// </summary>
        internal static DS_Curve GetCurrentCurvesDataSource
        {
            get
            {
                return _docCurvesDataSource;
            }
        }

        /// <summary>
        /// Last reference to the source
        /// </summary>
        internal static SourceTypes LastSourceType
        {
            get { return _lastSourceType; }
            set { _lastSourceType = value; }
        }

        /// <summary>
        /// Last type of operation
        /// </summary>
        internal static OperationTypes LastOperationType
        {
            get { return _lastOperationType; }
            set { _lastOperationType = value; }
        }

        /// <summary>
        /// Updates the last XML file
        /// </summary>
        internal static void UpdateXMLFile()
        {
            // Log lines bracket the write only when logging is enabled; the target is whatever
            // FileName the collector currently holds.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion() + " - Updating file " + _docDataSource.FileName + " operation started...");
            }
            _docDataSource.WriteXml(_docDataSource.FileName);
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion() + " - Updating file " + _docDataSource.FileName + " operation terminated");
            }
        }

        /// <summary>
        /// Reads the specified XML file (filePathAndName)
        /// </summary>
        /// <param name="filePathAndName">source file</param>
        internal static void ReadXMLFile(string filePathAndName)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion() + " - Reading data from file " + filePathAndName + " operation started...");
            }
            // A missing file is skipped apart from the log entries, leaving the current data
            // unchanged.
            if (File.Exists(filePathAndName))
            {
                // The file is read as text first so that an empty or whitespace-only file is
                // skipped instead of reaching the XML parser.
                StreamReader sr = new StreamReader(filePathAndName);
                string res = sr.ReadToEnd().Trim();
                sr.Close();
                if (!res.Equals(""))
                {
                    try
                    {
                        // A read failure is shown to the user and not rethrown, so callers
                        // continue with whatever the collector then holds.
                        _docDataSource.ReadXml(filePathAndName);
                    }
                    catch
                    {
                        BaseObjectsUIBLM.Utilities.Critical(string.Format(NotStandardResources.GetNotStandardResource("IDS_INVALID_FILE_FORMAT"), filePathAndName));
                    }
                }
            }
            // The closing log line is written whether or not data was loaded.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion() + " - Reading data from file " + filePathAndName + " operation terminated");
            }
        }
    }
}
