using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommonEventsSignatureLogMessages = CommonSignatureEventsBLM.CommonEventsSignatureLogMessages;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using STanalyser.Properties;
using STanalyser.General;
using STanalyser.Statistics;
using SQLiteManager;

namespace STanalyser
{
    /// <summary>
    /// Works directly on the owner window's tree, menus and detail panel and keeps little state of
    /// its own. The connection, protocol, source type and device family live in static holders, so
    /// a change made here is visible to every other reader of them.
    /// </summary>
    internal class DocumentManagement
    {
        /// <summary>
        /// Set once by the constructor. TriesToConnect and SetNodesImage check it for null, but the
        /// other methods dereference it directly, so they need a non-null owner.
        /// </summary>
        DocumentLTAWnd _formOwnerLTA = null;
        /// <summary>
        /// Starts false and takes the connection result in TriesToConnect. The incompatible-device
        /// and unknown-firmware handlers force it back to false. It says nothing about which family
        /// is attached; ReadRBUSettings records that separately.
        /// </summary>
        bool _deviceCompatible = false;

        /// <summary>
        /// Read and write access to the compatibility flag, so a caller can also set it without
        /// going through a connection attempt.
        /// </summary>
        internal bool DeviceCompatible
        {
            get { return _deviceCompatible; }
            set { _deviceCompatible = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="formOwner">Owner form reference object</param>
        public DocumentManagement(DocumentLTAWnd formOwner)
        {
            _formOwnerLTA = formOwner;
            _deviceCompatible = false;

            return;
        }

        /// <summary>
        /// Builds the connection for the chosen mode and wires all events. Returns false when no
        /// settings are stored, and then no connection is created and the previous one is kept.
        /// </summary>
        internal bool CreateDataCollectorCommunication(ConnectionModalities connModality)
        {
            // Stays false for any modality other than serial and Ethernet sender, so such a
            // request creates nothing and leaves STAConn and STAProtocol as they were.
            bool bCreated = false;

            if (connModality == ConnectionModalities.ModeSerial)
            {
                // "COM0" is the default when no port is stored, and it means nothing is configured
                // yet. The port dialog is shown instead of connecting, and the method returns
                // false.
                string szCommPort = StartSTanalyserManagement.RegistryManagement.GetRegistryValue("CommPort", "COM0").ToString();
                // The comparison is ordinal and case-sensitive, so only the exact text "COM0"
                // counts as the unconfigured marker.
                if (szCommPort.Equals("COM0"))
                {
                    // The dialog is modal and parented to the MDI frame. A port chosen there is
                    // not used by this call, because bCreated stays false. It takes effect on the
                    // next call, which reads the registry again.
                    CommPortsWnd oCommPortWnd = new CommPortsWnd(_formOwnerLTA);
                    oCommPortWnd.ShowDialog(_formOwnerLTA.MdiParent);
                }
                else
                {
                    if (StartSTanalyserManagement.LogEnabled)
                        LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Creating device communication with " + szCommPort);

                    // The settings carry the port name and the log flag as it is now, so logging
                    // inside the connection follows LogEnabled at creation time. The new object
                    // replaces the shared reference that TriesToConnect, LTA_OpenUSB and the
                    // handlers read.
                    StartSTanalyserManagement.STAConn =
                                  new CommunicationManagerBLM.STanalyserConnection(new STanalyzerSerialPortConnectionSettings(szCommPort, StartSTanalyserManagement.LogEnabled));
                    bCreated = true;

                    if (StartSTanalyserManagement.LogEnabled)
                        LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Created device communication");
                }
            }
            else if (connModality == ConnectionModalities.ModeEthernetSender)
            {
                // The value is expected as host:port. Example: "unit:5000" splits into "unit" and
                // "5000", giving port 5000, while "a:1:2" uses only "a" and "1" and drops the
                // rest. The default "?" marks that no configuration is stored.
                string szTempCmd = StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastEthernetConfig", "?").ToString();
                char[] seps = { ':' };

                // A value without ':' is ignored. Convert.ToInt32 throws when the part after ':'
                // is not a number.
                if ((!szTempCmd.Equals("?")) && (szTempCmd.IndexOf(seps[0]) != -1))
                {
                    StartSTanalyserManagement.STAConn =
                         new CommunicationManagerBLM.STanalyserConnection(new STanalyzerSenderSocketConnectionSettings(szTempCmd.Split(seps)[0],
                                                                                                                        Convert.ToInt32(szTempCmd.Split(seps)[1]),
                                                                                                                        StartSTanalyserManagement.LogEnabled));
                    bCreated = true;
                }
            }

            // Handlers are attached to the new objects only. The protocol is created after the
            // connection because it wraps it.
            if (bCreated == true)
            {
                // Connection events go to the three connection handlers near the end of this
                // class. ConnectionClosed and ConnectionFailed act only after checking the
                // modality of the current connection.
                StartSTanalyserManagement.STAConn.Connected +=
                          new STanalyserConnection.OnConnected(oSTAConn_Connected);
                StartSTanalyserManagement.STAConn.ConnectionClosed +=
                          new STanalyserConnection.OnConnectionClosed(oSTAConn_ConnectionClosed);
                StartSTanalyserManagement.STAConn.ConnectionFailed +=
                          new STanalyserConnection.OnConnectionFailed(oSTAConn_ConnectionFailed);

                // The API object wraps STAConn, so the connection must already exist. Its events
                // carry log, error, success, status, firmware and exception notices, which the
                // handlers below turn into log-list entries, message boxes or a connection-status
                // update.
                StartSTanalyserManagement.STAProtocol = new CommunicationManagerBLM.STanalyser.NET.STanalyserAPI(StartSTanalyserManagement.STAConn);
                StartSTanalyserManagement.STAProtocol.IncompatibleRBUSetting +=
                          new STanalyserAPI.OnIncompatibleRBUSetting(oSTAsyncProtocol_IncompatibleRBUSetting);
                StartSTanalyserManagement.STAProtocol.IncompatibleDeviceConnected +=
                          new STanalyserAPI.OnIncompatibleDeviceConnected(STAsyncProtocol_IncompatibleDeviceConnected);
                StartSTanalyserManagement.STAProtocol.DataCollectorLogMessageSent +=
                          new STanalyserAPI.OnDataCollectorLogMessageSent(oSTAsyncProtocol_DataCollectorLogMessageSent);
                StartSTanalyserManagement.STAProtocol.DataCollectorErrorMessageSent +=
                          new STanalyserAPI.OnDataCollectorErrorMessageSent(oSTAsyncProtocol_DataCollectorErrorMessageSent);
                StartSTanalyserManagement.STAProtocol.DataCollectorSuccessMessageSent +=
                          new STanalyserAPI.OnDataCollectorSuccessMessageSent(oSTAsyncProtocol_DataCollectorSuccessMessageSent);
                StartSTanalyserManagement.STAProtocol.DataCollectorConnectionStatusUpdated +=
                          new STanalyserAPI.OnDataCollectorConnectionStatusUpdated(oSTAsyncProtocol_DataCollectorConnectionStatusUpdated);
                StartSTanalyserManagement.STAProtocol.UnknownFirmwareVersion +=
                          new STanalyserAPI.OnUnknownFirmwareVersion(oSTAsyncProtocol_UnknownFirmwareVersion);
                StartSTanalyserManagement.STAProtocol.DataCollectorUnexpectedException +=
                          new STanalyserAPI.OnDataCollectorUnexpectedException(oSTAsyncProtocol_DataCollectorUnexpectedException);
                // This is the only path that returns true. LTA_OpenUSB uses the result to decide
                // whether to call TriesToConnect next.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks the device for its type and firmware, then sets the per-family capacity limits. A
        /// limit of 0 means the family has no objects of that kind.
        /// </summary>
        internal void ReadRBUSettings()
        {
            // Holds the family as a short, because RBUSTanalyzerManagement.DeviceType stores it
            // that way. Every family check in this class compares DeviceType with Convert.ToInt16
            // of a KnownDevices value.
            short bKownDevice;
            KnownDevices knownDevice;

            // Need to know what I'm talking to...
            DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.USB;
            // Marking the source as an opened USB source here is what makes LTA_LoadTreeView take
            // its device branch when LTA_OpenUSB rebuilds the device root right after this method.
            DataSourceManager.LastOperationType = DataSourceManager.OperationTypes.Open;
            KnownDeviceConnected KnownDeviceConnected = null;
            // The return code of this call is not consulted. The family is taken from the out
            // object, which must be filled, because KnownDevice is read from it on the next line.
            StartSTanalyserManagement.STAProtocol.GetKnownDeviceType(out KnownDeviceConnected);
            bKownDevice = Convert.ToInt16(KnownDeviceConnected.KnownDevice);

            // Read maximum device capabilities
            BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType = bKownDevice;
            // This instance is replaced through the out parameter of SendOnLineRequest, and of the
            // returned structure only FirmwareVersion is kept.
            RBUStructure oRBUStructure = new RBUStructure();
            StartSTanalyserManagement.STAProtocol.SendOnLineRequest(out oRBUStructure);
            BaseObjectsUIBLM.RBUSTanalyzerManagement.FirmwareVersion = oRBUStructure.FirmwareVersion;

            knownDevice = KnownDeviceConnected.KnownDevice;

            // This family keeps only transducers. Every other count is 0.
            if (knownDevice == KnownDevices.KnownDeviceStbxxxyWithoutLGTM)
            {
                // The limits come from application settings, not from the device. The family
                // reported above only decides which limits are set to 0.
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxTransducerCount = Settings.Default.MaxTransducerCount;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxToolCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxCampaignCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxDeviceCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxRouteCount = 0;
                return;
            }

            // These families keep transducers, Psets, tools and campaigns, with no routes or
            // devices.
            if ((knownDevice == KnownDevices.KnownDeviceStbxxxyWithLGTM) ||
                (knownDevice == KnownDevices.KnownDeviceDwtaWithoutGyroScope))
            {
                // Transducer, Pset, tool and campaign limits take the general settings, while
                // routes and devices are held at 0 for these two families.
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxTransducerCount = Settings.Default.MaxTransducerCount;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount = Settings.Default.MaxPSetCount;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxToolCount = Settings.Default.MaxToolCount;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxCampaignCount = Settings.Default.MaxCampaignCount;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxRouteCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxDeviceCount = 0;
                return;
            }

            // These families keep only Psets, with their own Pset limit.
            if ((knownDevice == KnownDevices.KnownDeviceGha) ||
                (knownDevice == KnownDevices.KnownDeviceGtaWithGyroScope))
            {
                // These families use MaxPSetCountDWTA instead of MaxPSetCount. Example: a Gha
                // device ends with a transducer limit of 0 and a Pset limit equal to that setting.
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxTransducerCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount = Settings.Default.MaxPSetCountDWTA;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxToolCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxCampaignCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxDeviceCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxRouteCount = 0;
                return;
            }

            // QShield keeps only Psets, with its own limit. Any family not listed keeps the limits
            // that were set before.
            if ((knownDevice == KnownDevices.KnownDeviceQShieldWithGyroScope) ||
                (knownDevice == KnownDevices.KnownDeviceQShieldWithoutGyroScope))
            {
                // QShield takes MaxPSetCountQSHIELD. No return follows, so after this block the
                // method simply ends.
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxTransducerCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount = Settings.Default.MaxPSetCountQSHIELD;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxToolCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxCampaignCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxDeviceCount = 0;
                BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxRouteCount = 0;
            }
        }

        /// <summary>
        /// Reuses an open connection, otherwise tries once to connect. The compatibility flag
        /// follows the connection result.
        /// </summary>
        internal bool TriesToConnect()
        {
            bool bConnected;

            // The chained assignment stores the same result in the local and in the field. An
            // already open connection counts as success, and Connect is not called at all.
            bConnected = _deviceCompatible = StartSTanalyserManagement.STAConn.IsConnected();
            if (!bConnected)
            {
                // A single attempt, with no retry. The field again follows the result, so after a
                // failed attempt DeviceCompatible reads false.
                bConnected = _deviceCompatible = StartSTanalyserManagement.STAConn.Connect();
                if (!bConnected)
                {
                    // On failure the device root gets the connection menu back, so the user can
                    // retry.
                    if (_formOwnerLTA != null)
                        _formOwnerLTA.oDocTree.Nodes[Utilities.USB_OBJECT].ContextMenuStrip = _formOwnerLTA.oConnectionMenuGroup;
                }
            }

            return bConnected;
        }

        /// <summary>
        /// Only drops the references. Handlers remain attached to the old objects.
        /// </summary>
        internal void DestroyDataCollectorCommunication()
        {
            // Clearing both shared references makes the next LTA_OpenUSB see no protocol and build
            // a new connection through CreateDataCollectorCommunication.
            StartSTanalyserManagement.STAProtocol = null;
            StartSTanalyserManagement.STAConn = null;
        }

        /// <summary>
        /// Acts only on the file or USB root node. When the named node is at the top level, the
        /// file icon is set to 1 and the USB icon to 13.
        /// </summary>
        internal void SetNodesImage(string parNodeName)
        {
            // Any other name returns without changing anything. The check is ordinal and
            // case-sensitive.
            if ((parNodeName.Equals(Utilities.FILE_OBJECT)) ||
                (parNodeName.Equals(Utilities.USB_OBJECT)))
            {
                if (_formOwnerLTA != null)
                {
                    // Se è l'ultimo simbolo della gerarchia -> Cambia l'immagine del nodo per l'USB ed elimina quella del file
                    if (_formOwnerLTA.oDocTree.Nodes.Find(parNodeName, true)[0].Level == 0)
                    {
                        // The file root is optional and is checked here. The device root on the
                        // next lines is not checked, so it must be present whenever this branch
                        // runs.
                        if (_formOwnerLTA.oDocTree.Nodes.Find(Utilities.FILE_OBJECT, true).Length != 0)
                            _formOwnerLTA.oDocTree.Nodes.Find(Utilities.FILE_OBJECT, true)[0].ImageIndex = 1;
                        // Index 13 is the image LTA_UpdateRootNodeCaption gives the device root,
                        // and index 1 the image it gives the database root, so the two methods
                        // agree on both images.
                        _formOwnerLTA.oDocTree.Nodes.Find(Utilities.USB_OBJECT, true)[0].ImageIndex = 13;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the root caption. For the device root, the text is expected as "name|port".
        /// </summary>
        internal void LTA_UpdateRootNodeCaption(string parRootName,
                                                string parRootText)
        {
            // The string indexer returns null when no top-level node has that key. In that case
            // the method changes nothing.
            TreeNode tmpNode = _formOwnerLTA.oDocTree.Nodes[parRootName];

            if (tmpNode != null)
            {
                if (parRootName.Equals(Utilities.USB_OBJECT))
                {
                    // Example: "Analyser |COM3" on a serial connection gives "Analyser [<USB
                    // name>: COM3]". The bracket label follows the last connection mode stored in
                    // the registry, 'E' for Ethernet, 'S' by default.
                    if ((parRootText != "") && (parRootText.Split('|').Length > 1))
                    {
                        if (Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S')) == 'E')
                            tmpNode.Text = parRootText.Split('|')[0].Trim() + " [" + Utilities.ETHERNET_OBJECT;
                        else
                            tmpNode.Text = parRootText.Split('|')[0].Trim() + " [" + Utilities.USB_OBJECT;

                        // Only the second piece is appended, and anything after a further '|' is
                        // dropped. Example: "Unit |host:5000" with mode 'E' gives "Unit [<Ethernet
                        // label>: host:5000]". The name is trimmed, and the part after '|' is kept
                        // as it is.
                        tmpNode.Text += ": " + parRootText.Split('|')[1] + "]";
                    }
                    else if ((parRootText != "") && (tmpNode.Text.IndexOf('[') != -1))
                        tmpNode.Text = parRootText + tmpNode.Text.Substring(tmpNode.Text.IndexOf('[') - 1);
                    else
                        tmpNode.Text = parRootName;

                    // Set whichever caption case applied. In the case without '|', the new text
                    // replaces everything before the bracket. Example: "Old [X: COM3]" with "New"
                    // gives "New [X: COM3]", because IndexOf('[') is 4 and Substring(3) keeps "
                    // [X: COM3]".
                    tmpNode.ImageIndex = 13;

                    // These families get no context menu on the device root.
                    if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithoutGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)))
                        tmpNode.ContextMenuStrip = null;
                }
                else
                {
                    // Any root other than the device root is treated as the database root. Its
                    // caption is the localized label plus the optional text.
                    tmpNode.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE");
                    // Image 1 matches the database image used by SetNodesImage. Example: the text
                    // "archive" gives "<localized label>: archive", while empty text leaves the
                    // label alone.
                    tmpNode.ImageIndex = 1;

                    if (parRootText != "")
                        tmpNode.Text += ": " + parRootText;
                    // While the database is shown, the device root offers the connection menu
                    // again.
                    _formOwnerLTA.oDocTree.Nodes[Utilities.USB_OBJECT].ContextMenuStrip = _formOwnerLTA.oConnectionMenuGroup;
                }
            }

            return;
        }

        /// <summary>
        /// Only rebuilds the tree. The data-source and initialize arguments are not used.
        /// </summary>
        internal void LTA_UpdateDocTree(string parRootName,
                                        string parRootText,
                                        DocumentDataCollector parDataSource,
                                        bool parInitialize)
        {
            // The two log lines bracket the whole rebuild, including any database or device read
            // that happens inside LTA_LoadTreeView.
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Updating treeview user interface started");

            LTA_LoadTreeView(parRootName, parRootText);

            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Updating treeview user interface terminated");
        }

        /// <summary>
        /// Removes every tool and Pset that is linked to a device, together with the link rows and
        /// the device rows. The local database afterwards keeps only PC-side objects.
        /// </summary>
        void LTA_CleanDatabaseDeviceTables()
        {
            int rowAffected = 0;

            string dbQuery = string.Empty;
            System.Collections.Generic.List<System.Collections.Generic.List<string>> dbResult;

            try
            {
                // Clean DT_ToolDevice
                dbQuery = "select DF_ToolId from DT_ToolDevice";
                // Reads straight from the database, not from the in-memory document tables, so the
                // cleanup works on stored data. Each result row is a list of column texts.
                dbResult = DatabaseManager.Instance.ExecuteQuery(dbQuery);
                foreach (System.Collections.Generic.List<string> tool in dbResult)
                {
                    long toolId;
                    // Rows that are not a single integer column are skipped rather than failing
                    // the whole cleanup.
                    if ((tool.Count == 1) && long.TryParse(tool[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out toolId))
                    {
                        // The Pset links of the tool are removed first and the tool row after, so
                        // no DT_PsetTool row is left pointing at a deleted tool. The id is written
                        // back with the invariant culture, the same culture used to parse it.
                        dbQuery = "delete from DT_PsetTool where DF_ToolId = " + toolId.ToString(CultureInfo.InvariantCulture);
                        rowAffected += DatabaseManager.Instance.ExecuteStatement(dbQuery);

                        dbQuery = "delete from DT_Tool where DF_ToolId = " + toolId.ToString(CultureInfo.InvariantCulture);
                        rowAffected += DatabaseManager.Instance.ExecuteStatement(dbQuery);
                    }
                }
                // Clean DT_ToolDevice
                dbQuery = "delete from DT_ToolDevice";
                // All tool-device links are removed once their tools are gone, including links
                // whose ids could not be parsed above.
                rowAffected += DatabaseManager.Instance.ExecuteStatement(dbQuery);

                // Clean DT_PsetDevice
                dbQuery = "select DF_Number from DT_PsetDevice";
                // Same pattern for Psets: each linked number removes its DT_Pset row, and then
                // every Pset link row is removed.
                dbResult = DatabaseManager.Instance.ExecuteQuery(dbQuery);
                foreach (System.Collections.Generic.List<string> pset in dbResult)
                {
                    long psetNumber;
                    if ((pset.Count == 1) && long.TryParse(pset[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out psetNumber))
                    {
                        dbQuery = "delete from DT_Pset where DF_Number = " + psetNumber.ToString(CultureInfo.InvariantCulture);
                        rowAffected += DatabaseManager.Instance.ExecuteStatement(dbQuery);
                    }
                }
                // Clean DT_PsetDevice
                dbQuery = "delete from DT_PsetDevice";
                rowAffected += DatabaseManager.Instance.ExecuteStatement(dbQuery);

                // Clean DT_Device
                dbQuery = "delete from DT_Device";
                // Device rows are removed last, after both link tables that were cleaned above.
                rowAffected += DatabaseManager.Instance.ExecuteStatement(dbQuery);
            }
            catch (Exception ex)
            {
                // Nothing is rethrown. LTA_LoadDataFromDb goes on loading whatever the database
                // then holds, and this method does not undo statements that ran before the
                // failure.
                if (StartSTanalyserManagement.LogEnabled)
                    LogManagementBLM.Log.ErrorMsg("Error cleaning database tables (devices): " + ex.Message);
                BaseObjectsUIBLM.Utilities.Trace("Error cleaning database tables (devices): " + ex.Message);
            }
        }

        /// <summary>
        /// Reloads the whole document, and the results, from the local database, after removing
        /// device-linked objects.
        /// </summary>
        internal void LTA_LoadDataFromDb()
        {
            int nRow;

            //Check and fix if possible missing reference between DT_Tool and DT_ToolDevice and between DT_PSet and DT_PSetDevice
            LTA_CleanDatabaseDeviceTables();

            // Database mode has no device attached: no firmware, master mode, gyroscope off, and
            // the capacity limits come from the Db settings instead of a device.
            BaseObjectsUIBLM.RBUSTanalyzerManagement.SetRBUSettings(0, BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.MasterMode, BaseObjectsUIBLM.RBUSTanalyzerManagement.HardwareGyroscopeSituations.GyroscopeNotEnabled);
            BaseObjectsUIBLM.RBUSTanalyzerManagement.FirmwareVersion = string.Empty;
            BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxTransducerCount = Settings.Default.MaxTransducerCountDb;
            BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount = Settings.Default.MaxPSetCountDb;
            BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxToolCount = Settings.Default.MaxToolCountDb;
            // Routes take the shared MaxRouteCount setting, while every other limit in this block
            // has a Db-specific setting.
            BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxRouteCount = Settings.Default.MaxRouteCount;
            BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxCampaignCount = Settings.Default.MaxCampaignCountDb;
            BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxDeviceCount = Settings.Default.MaxDeviceCountDb;

            // Link tables are cleared before the main tables they refer to, and the main tables
            // are filled before the link tables below. That order keeps any relation between them
            // satisfied at every step.
            DataSourceManager.GetCurrentDataSource.DT_RBU.Clear();
            // DT_RBU, cleared just above, gets no fill below, so it stays empty while the database
            // is the source.
            DataSourceManager.GetCurrentDataSource.DT_PsetTool.Clear();
            DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Clear();
            DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Clear();
            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Clear();
            DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Clear();
            DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Clear();
            DataSourceManager.GetCurrentDataSource.DT_Device.Clear();

            DataSourceManager.GetCurrentDataSource.DT_Pset.Clear();
            DataSourceManager.GetCurrentDataSource.DT_Tool.Clear();
            DataSourceManager.GetCurrentDataSource.DT_Campaign.Clear();
            DataSourceManager.GetCurrentDataSource.DT_Transducer.Clear();
            DataSourceManager.GetCurrentDataSource.DT_ToolStatus.Clear();
            // The results table belongs to a separate data source, so it is cleared on its own
            // here.
            DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Clear();

            // Transducer table
            System.Data.DataTable dbDataTrsd = DatabaseManager.Instance.DataSet.DT_Transducer_Fill();
            for (nRow = 0; nRow < dbDataTrsd.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_Transducer.ImportRow(dbDataTrsd.Rows[nRow]);
            // ImportRow copies each row, with its values and row state, into the document table.
            // AcceptChanges then marks every row Unchanged, so code that later looks for Added or
            // Modified rows does not treat loaded data as edits. The same import-then-accept
            // pattern repeats for each table below.
            DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();

            // Pset table
            System.Data.DataTable dbDataPset = DatabaseManager.Instance.DataSet.DT_Pset_Fill();
            for (nRow = 0; nRow < dbDataPset.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_Pset.ImportRow(dbDataPset.Rows[nRow]);
            // Psets are loaded before tools, and both before DT_PsetTool, matching the
            // main-before-link order set out above.
            DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();

            // Tool table
            System.Data.DataTable dbDataTool = DatabaseManager.Instance.DataSet.DT_Tool_Fill();
            for (nRow = 0; nRow < dbDataTool.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_Tool.ImportRow(dbDataTool.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();

            // PsetTool table
            System.Data.DataTable dbDataPsetTool = DatabaseManager.Instance.DataSet.DT_PsetTool_Fill();
            for (nRow = 0; nRow < dbDataPsetTool.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_PsetTool.ImportRow(dbDataPsetTool.Rows[nRow]);
            // The link table is filled only after both the Pset and tool tables, so each link row
            // finds its rows already present.
            DataSourceManager.GetCurrentDataSource.DT_PsetTool.AcceptChanges();

            // Campaign table
            System.Data.DataTable dbDataCampaign = DatabaseManager.Instance.DataSet.DT_Campaign_Fill();
            for (nRow = 0; nRow < dbDataCampaign.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_Campaign.ImportRow(dbDataCampaign.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_Campaign.AcceptChanges();

            // PsetCampaign table
            System.Data.DataTable dbDataPsetCampaign = DatabaseManager.Instance.DataSet.DT_PsetCampaign_Fill();
            for (nRow = 0; nRow < dbDataPsetCampaign.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.ImportRow(dbDataPsetCampaign.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.AcceptChanges();

            // ToolCampaign table
            System.Data.DataTable dbDataToolCampaign = DatabaseManager.Instance.DataSet.DT_ToolCampaign_Fill();
            for (nRow = 0; nRow < dbDataToolCampaign.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.ImportRow(dbDataToolCampaign.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.AcceptChanges();

            // ToolStatus table
            System.Data.DataTable dbDataToolStatus = DatabaseManager.Instance.DataSet.DT_ToolStatus_Fill();
            for (nRow = 0; nRow < dbDataToolStatus.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_ToolStatus.ImportRow(dbDataToolStatus.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_ToolStatus.AcceptChanges();

            // Results go to the separate results data source, not to the main document data
            // source.
            System.Data.DataTable dbDataResults = DatabaseManager.Instance.DataSet.DT_Results_Fill();
            for (nRow = 0; nRow < dbDataResults.Rows.Count; nRow++)
                DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.ImportRow(dbDataResults.Rows[nRow]);
            DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AcceptChanges();

            // Device table
            System.Data.DataTable dbDataDevice = DatabaseManager.Instance.DataSet.DT_Device_Fill();
            for (nRow = 0; nRow < dbDataDevice.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_Device.ImportRow(dbDataDevice.Rows[nRow]);
            // Device rows come before the three device link tables that follow.
            DataSourceManager.GetCurrentDataSource.DT_Device.AcceptChanges();

            // PsetDevice table
            System.Data.DataTable dbDataPsetDevice = DatabaseManager.Instance.DataSet.DT_PsetDevice_Fill();
            for (nRow = 0; nRow < dbDataPsetDevice.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_PsetDevice.ImportRow(dbDataPsetDevice.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();

            // ToolDevice table
            System.Data.DataTable dbDataToolDevice = DatabaseManager.Instance.DataSet.DT_ToolDevice_Fill();
            for (nRow = 0; nRow < dbDataToolDevice.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.ImportRow(dbDataToolDevice.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AcceptChanges();

            // CampaignDevice table
            System.Data.DataTable dbDataCampaignDevice = DatabaseManager.Instance.DataSet.DT_CampaignDevice_Fill();
            for (nRow = 0; nRow < dbDataCampaignDevice.Rows.Count; nRow++)
                DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.ImportRow(dbDataCampaignDevice.Rows[nRow]);
            DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.AcceptChanges();

            return;
        }

        /// <summary>
        /// Reads objects from the connected device into the document tables. What is read depends
        /// on the family recorded by ReadRBUSettings. The deviceType argument is not consulted; the
        /// stored DeviceType is.
        /// </summary>
        internal void LTA_LoadDataFromDevice(short deviceType)
        {
            // Used by the first and last branches for their single list. The middle branch uses
            // its own three arrays.
            short[] oShortList;
            // One counter serves every loop, and each for resets it to 0. It also feeds the
            // 1-based progress display and the item id in the error text.
            short nCounter;

            try
            {
                // Clean structures
                DataSourceManager.GetCurrentDataSource.DT_PsetTool.Clear();
                DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Clear();
                DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Clear();
                DataSourceManager.GetCurrentDataSource.DT_Pset.Clear();
                DataSourceManager.GetCurrentDataSource.DT_Tool.Clear();
                DataSourceManager.GetCurrentDataSource.DT_Campaign.Clear();
                DataSourceManager.GetCurrentDataSource.DT_Transducer.Clear();
                DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Clear();

                _formOwnerLTA.Cursor = Cursors.WaitCursor;
                // Lets the wait cursor repaint before the blocking device reads start.
                Application.DoEvents();

                // One variable holds each acquisition window in turn. Every branch creates a new
                // window for each object list and closes it after that list's loop.
                ObjectsAcquisitionWnd oObjectsAcquisitionWnd = null;

                // Read data object from device ...
                CultureInfo inv = new CultureInfo("en-GB");

                // Which objects are read depends only on the stored DeviceType. A family matched
                // by no branch, such as the bench families, reads nothing, and the tables cleared
                // above stay empty.
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM))
                {
                    // The array is reset before the request, so a failed call cannot leave an
                    // older list in it.
                    oShortList = null;
                    // A failed list request, a null list or an empty list skips the acquisition
                    // dialog entirely, and the table is only committed.
                    if ((StartSTanalyserManagement.STAProtocol.RequestListTransducer(out oShortList) == CallResult.CommOk) &&
                        (oShortList != null) && (oShortList.Length > 0))
                    {
                        DocumentDataCollector.DT_TransducerRow oDT_TransducerRow = null;

                        // Wait dialog box
                        oObjectsAcquisitionWnd = new ObjectsAcquisitionWnd();
                        oObjectsAcquisitionWnd.ObjectDescription = NotStandardResources.GetNotStandardResource("IDS_DOCTREE_TRANSDUCER");
                        oObjectsAcquisitionWnd.LabelWait = NotStandardResources.GetNotStandardResource("IDS_TRANSDUCER_ACQ_WAIT");
                        oObjectsAcquisitionWnd.LabelOperationState = NotStandardResources.GetNotStandardResource("IDS_TRANSDUCER_READ_PROG");
                        oObjectsAcquisitionWnd.ObjectType = ObjectsAcquisitionWnd.ObjectTypes.Transducers;
                        oObjectsAcquisitionWnd.Show(_formOwnerLTA);
                        for (nCounter = 0; nCounter < oShortList.Length; nCounter++)
                        {
                            // Progress is shown 1-based. Example: item 3 of 10 is shown as 3/10.
                            oObjectsAcquisitionWnd.UpdateWndInterface(nCounter + 1, oShortList.Length);

                            try
                            {
                                DataCollectorTransducerStructure oDataCollectorTransducerStructure = null;

                                // A call that returns anything other than CommOk adds no row and
                                // shows no error. The loop just moves on to the next id.
                                if (StartSTanalyserManagement.STAProtocol.GetTransducer(oShortList[nCounter], out oDataCollectorTransducerStructure) == CallResult.CommOk)
                                {
                                    oDT_TransducerRow = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                                    // Transducer fields are copied one to one, with no unit
                                    // conversion.
                                    oDT_TransducerRow.DF_TransducerId = oDataCollectorTransducerStructure.TransducerNumber;
                                    oDT_TransducerRow.DF_Description = oDataCollectorTransducerStructure.Description;
                                    oDT_TransducerRow.DF_SerialNumber = oDataCollectorTransducerStructure.SerialNumber;
                                    oDT_TransducerRow.DF_Type = oDataCollectorTransducerStructure.TransducerType;
                                    oDT_TransducerRow.DF_CountPerRevolution = oDataCollectorTransducerStructure.CountPerRevolution;
                                    oDT_TransducerRow.DF_GyroCorrectionCoefficient = oDataCollectorTransducerStructure.GyroCorrectionCoefficient;
                                    oDT_TransducerRow.DF_MinLoad = oDataCollectorTransducerStructure.MinLoad;
                                    oDT_TransducerRow.DF_ScaleFactor = oDataCollectorTransducerStructure.ScaleFactor;
                                    oDT_TransducerRow.DF_Sensitivity = oDataCollectorTransducerStructure.Sensitivity;
                                    oDT_TransducerRow.DF_TorqueCalibrationValue = oDataCollectorTransducerStructure.TorqueCalibrationValue;
                                    oDT_TransducerRow.DF_TorqueCorrectionCoefficient = oDataCollectorTransducerStructure.TorqueCorrectionCoefficient;
                                    DataSourceManager.GetCurrentDataSource.DT_Transducer.AddDT_TransducerRow(oDT_TransducerRow);
                                }

                                // Cancel is checked only after the current item has been read, so
                                // the item in progress is still stored before the loop stops.
                                if (oObjectsAcquisitionWnd.OperationCancelled)
                                    break;
                            }
                            catch (Exception ex)
                            {
                                // The failing item's own id is offered for deletion on the device,
                                // and the loop then continues with the next id. The delete result
                                // is not examined. An exception thrown by the delete itself leaves
                                // this handler and ends the whole read in the outer catch.
                                if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(
                                    "Attention please!\n" +
                                    "This error is occurred during the acquisition of the Transducer with code " + oShortList[nCounter].ToString() + ": '" + ex.Message + "'\n" +
                                    "Do you want to remove it from the memory device?") == DialogResult.Yes)
                                    StartSTanalyserManagement.STAProtocol.DeleteTransducer(oShortList[nCounter]);

                                // Log managing
                                if (StartSTanalyserManagement.LogEnabled)
                                    LogManagementBLM.Log.ErrorMsg("Acquisition Transducer error: " + ex.Message);
                            }
                        }

                        // Close dialog box
                        oObjectsAcquisitionWnd.Close();
                    }

                    // Commits whatever was read, including a partial read after a cancel or after
                    // errors.
                    DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();
                }
                else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithLGTM)) ||
                    (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceDwtaWithoutGyroScope)))
                {
                    // This branch reads three lists in turn, transducers, then Psets, then tools.
                    // Each list gets its own window, and each table is committed after its own
                    // loop.
                    short[] oShortListTransducer = null;
                    short[] oShortListPset;
                    short[] oShortListTool;

                    if ((StartSTanalyserManagement.STAProtocol.RequestListTransducer(out oShortListTransducer) == CallResult.CommOk) &&
                        (oShortListTransducer != null) && (oShortListTransducer.Length > 0))
                    {
                        DocumentDataCollector.DT_TransducerRow oDT_TransducerRow = null;

                        // Wait dialog box
                        oObjectsAcquisitionWnd = new ObjectsAcquisitionWnd();
                        oObjectsAcquisitionWnd.ObjectDescription = NotStandardResources.GetNotStandardResource("IDS_DOCTREE_TRANSDUCER");
                        oObjectsAcquisitionWnd.LabelWait = NotStandardResources.GetNotStandardResource("IDS_TRANSDUCER_ACQ_WAIT");
                        oObjectsAcquisitionWnd.LabelOperationState = NotStandardResources.GetNotStandardResource("IDS_TRANSDUCER_READ_PROG");
                        oObjectsAcquisitionWnd.ObjectType = ObjectsAcquisitionWnd.ObjectTypes.Transducers;
                        oObjectsAcquisitionWnd.Show(_formOwnerLTA);
                        for (nCounter = 0; nCounter < oShortListTransducer.Length; nCounter++)
                        {
                            // Same 1-based progress as the first branch. For 4 transducers the
                            // window shows 1/4 through 4/4.
                            oObjectsAcquisitionWnd.UpdateWndInterface(nCounter + 1, oShortListTransducer.Length);

                            try
                            {
                                DataCollectorTransducerStructure oDataCollectorTransducerStructure = null;

                                if (StartSTanalyserManagement.STAProtocol.GetTransducer(oShortListTransducer[nCounter], out oDataCollectorTransducerStructure) == CallResult.CommOk)
                                {
                                    oDT_TransducerRow = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                                    oDT_TransducerRow.DF_TransducerId = oDataCollectorTransducerStructure.TransducerNumber;
                                    oDT_TransducerRow.DF_Description = oDataCollectorTransducerStructure.Description;
                                    oDT_TransducerRow.DF_SerialNumber = oDataCollectorTransducerStructure.SerialNumber;
                                    oDT_TransducerRow.DF_Type = oDataCollectorTransducerStructure.TransducerType;
                                    oDT_TransducerRow.DF_CountPerRevolution = oDataCollectorTransducerStructure.CountPerRevolution;
                                    oDT_TransducerRow.DF_GyroCorrectionCoefficient = oDataCollectorTransducerStructure.GyroCorrectionCoefficient;
                                    oDT_TransducerRow.DF_MinLoad = oDataCollectorTransducerStructure.MinLoad;
                                    oDT_TransducerRow.DF_ScaleFactor = oDataCollectorTransducerStructure.ScaleFactor;
                                    oDT_TransducerRow.DF_Sensitivity = oDataCollectorTransducerStructure.Sensitivity;
                                    oDT_TransducerRow.DF_TorqueCalibrationValue = oDataCollectorTransducerStructure.TorqueCalibrationValue;
                                    oDT_TransducerRow.DF_TorqueCorrectionCoefficient = oDataCollectorTransducerStructure.TorqueCorrectionCoefficient;
                                    DataSourceManager.GetCurrentDataSource.DT_Transducer.AddDT_TransducerRow(oDT_TransducerRow);
                                }

                                if (oObjectsAcquisitionWnd.OperationCancelled)
                                    break;
                            }
                            catch (Exception ex)
                            {
                                if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(
                                    "Attention please!\n" +
                                    "This error is occurred during the acquisition of the Transducer with code " + oShortListTransducer[nCounter].ToString() + ": '" + ex.Message + "'\n" +
                                    "Do you want to remove it from the memory device?") == DialogResult.Yes)
                                    StartSTanalyserManagement.STAProtocol.DeleteTransducer(oShortListTransducer[nCounter]);

                                // Log managing
                                if (StartSTanalyserManagement.LogEnabled)
                                    LogManagementBLM.Log.ErrorMsg("Acquisition Transducer error: " + ex.Message);
                            }
                        }

                        // Close dialog box
                        oObjectsAcquisitionWnd.Close();
                    }

                    // Committed even when the list request failed or returned nothing, in which
                    // case the table stays empty.
                    DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();

                    // Psets are read after transducers, and tools after Psets, because tools refer
                    // to Pset numbers through their link rows.
                    oShortListPset = null;
                    if ((StartSTanalyserManagement.STAProtocol.RequestListPset(out oShortListPset) == CallResult.CommOk) &&
                        (oShortListPset != null) && (oShortListPset.Length > 0))
                    {
                        // Reset for each list. Every Pset recomputes it from its own unit code
                        // before any field is scaled.
                        double dUomMultiplier = 0;
                        DocumentDataCollector.DT_PsetRow oDT_PsetRow = null;

                        // Wait dialog box
                        oObjectsAcquisitionWnd = new ObjectsAcquisitionWnd();
                        oObjectsAcquisitionWnd.ObjectDescription = NotStandardResources.GetNotStandardResource("IDS_DOCTREE_PSET");
                        oObjectsAcquisitionWnd.LabelWait = NotStandardResources.GetNotStandardResource("IDS_PSET_ACQ_WAIT");
                        oObjectsAcquisitionWnd.LabelOperationState = NotStandardResources.GetNotStandardResource("IDS_PSET_READ_PROG");
                        oObjectsAcquisitionWnd.ObjectType = ObjectsAcquisitionWnd.ObjectTypes.Psets;
                        oObjectsAcquisitionWnd.Show(_formOwnerLTA);
                        for (nCounter = 0; nCounter < oShortListPset.Length; nCounter++)
                        {
                            oObjectsAcquisitionWnd.UpdateWndInterface(nCounter + 1, oShortListPset.Length);

                            try
                            {
                                DataCollectorPsetStructure oDataCollectorPsetStructure = null;

                                if (StartSTanalyserManagement.STAProtocol.GetPset(oShortListPset[nCounter], out oDataCollectorPsetStructure, false) == CallResult.CommOk)
                                {
                                    // The conversion factor comes from a resource keyed by the
                                    // unit code, for example "IDS_UNIT_MEASURE_3_CONV", and is
                                    // parsed with the en-GB culture. That way a factor such as
                                    // "1.3558" reads the same on any machine locale. Every
                                    // torque-valued field below is multiplied by it; angles,
                                    // pulses and times are not.
                                    dUomMultiplier = Convert.ToDouble(NotStandardResources.GetNotStandardResource("IDS_UNIT_MEASURE_" + oDataCollectorPsetStructure.UnitOfMeasure.ToString() + "_CONV"),
                                                                        inv);
                                    oDT_PsetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
                                    oDT_PsetRow.DF_BatchSize = oDataCollectorPsetStructure.BatchSize;
                                    oDT_PsetRow.DF_BatchStep = oDataCollectorPsetStructure.BatchStep;
                                    oDT_PsetRow.DF_Cycle_Start = oDataCollectorPsetStructure.CycleStart * dUomMultiplier;
                                    oDT_PsetRow.DF_EndTime = oDataCollectorPsetStructure.EndTime;
                                    oDT_PsetRow.DF_FCut = oDataCollectorPsetStructure.FrequencyCut;
                                    oDT_PsetRow.DF_General_Flag = oDataCollectorPsetStructure.GeneralFlags;
                                    oDT_PsetRow.DF_IIThr = oDataCollectorPsetStructure.IIThr;
                                    oDT_PsetRow.DF_IThr = oDataCollectorPsetStructure.IThr;
                                    oDT_PsetRow.DF_Min_CM = oDataCollectorPsetStructure.MinCM;
                                    oDT_PsetRow.DF_Min_CMK = oDataCollectorPsetStructure.MinCMK;
                                    oDT_PsetRow.DF_Max_Pulse = oDataCollectorPsetStructure.MaxPulse;
                                    // Example: a device MaxTorque of 20 with a factor of 0.5 is
                                    // stored as 10. CycleStart, MinTorque, StartFinalAngle,
                                    // ChangeScrew and TargetTorque are multiplied by the same
                                    // factor.
                                    oDT_PsetRow.DF_Max_Torque = oDataCollectorPsetStructure.MaxTorque * dUomMultiplier;
                                    oDT_PsetRow.DF_Min_Pulse = oDataCollectorPsetStructure.MinPulse;
                                    oDT_PsetRow.DF_Min_Torque = oDataCollectorPsetStructure.MinTorque * dUomMultiplier;
                                    oDT_PsetRow.DF_Name = oDataCollectorPsetStructure.PsetName;
                                    oDT_PsetRow.DF_Number = oDataCollectorPsetStructure.PsetNumber;
                                    oDT_PsetRow.DF_PeakMin = oDataCollectorPsetStructure.PeakMin;
                                    oDT_PsetRow.DF_Target_Angle_Float = oDataCollectorPsetStructure.TargetAngleFloat;
                                    oDT_PsetRow.DF_StrategyId = oDataCollectorPsetStructure.StrategyId;
                                    oDT_PsetRow.DF_TorqueCoefficient = oDataCollectorPsetStructure.TorqueCoefficient;
                                    // In this branch the transducer serial is copied as text. The
                                    // wrench and QShield branch may rewrite it as a scaled number.
                                    oDT_PsetRow.DF_TransducerSN = oDataCollectorPsetStructure.TransducerSerialNumber;
                                    oDT_PsetRow.DF_UnitOfMeasure = oDataCollectorPsetStructure.UnitOfMeasure;
                                    oDT_PsetRow.DF_Min_Angle = oDataCollectorPsetStructure.MinAngle;
                                    oDT_PsetRow.DF_Max_Angle = oDataCollectorPsetStructure.MaxAngle;
                                    oDT_PsetRow.DF_Min_CM_Angle = oDataCollectorPsetStructure.MinCMAngle;
                                    oDT_PsetRow.DF_Min_CMK_Angle = oDataCollectorPsetStructure.MinCMKAngle;
                                    oDT_PsetRow.DF_StartFinalAngle = oDataCollectorPsetStructure.StartFinalAngle * dUomMultiplier;
                                    oDT_PsetRow.DF_BarCode = oDataCollectorPsetStructure.BarCode;
                                    // Masks one bit of the general flags, so the stored byte is 0
                                    // when the bit is clear and 0x20 (32) when it is set, never 1.
                                    // Example: flags 0x25 & 0x20 = 0x20, stored as 32.
                                    oDT_PsetRow.DF_BarCodeRequired = Convert.ToByte(oDT_PsetRow.DF_General_Flag & Convert.ToUInt32(0x20));
                                    oDT_PsetRow.DF_TestType = oDataCollectorPsetStructure.TestType;
                                    oDT_PsetRow.DF_ChangeScrew = oDataCollectorPsetStructure.ChangeScrew * dUomMultiplier;
                                    oDT_PsetRow.DF_TorqueCorrectionCoefficient = oDataCollectorPsetStructure.TorqueCorrectionCoefficient;
                                    oDT_PsetRow.DF_Target_Angle = oDataCollectorPsetStructure.TargetAngle;
                                    oDT_PsetRow.DF_AngleCorrectionCoefficient = oDataCollectorPsetStructure.AngleCorrectionCoefficient;
                                    oDT_PsetRow.DF_CycleAbortTime = oDataCollectorPsetStructure.CycleAbortTime;
                                    oDT_PsetRow.DF_Target_Torque = oDataCollectorPsetStructure.TargetTorque * dUomMultiplier;
                                    oDT_PsetRow.DF_CheckAlreadyTighteningAngle = oDataCollectorPsetStructure.CheckAlreadyTighteningAngle;
                                    oDT_PsetRow.DF_MeasureTorqueAt = oDataCollectorPsetStructure.MeasureTorqueAt;
                                    // DF_Identifier is filled from GenericParams only in this
                                    // branch. The wrench and QShield branch does not set it.
                                    oDT_PsetRow.DF_Identifier = oDataCollectorPsetStructure.GenericParams;
                                    // Psets read from these devices are tagged as family 0, which
                                    // is the family the file tree lists under the Delta node.
                                    oDT_PsetRow.DF_DeviceFamilyType = (byte)DeviceFamilyType.Delta;
                                    DataSourceManager.GetCurrentDataSource.DT_Pset.AddDT_PsetRow(oDT_PsetRow);
                                }

                                if (oObjectsAcquisitionWnd.OperationCancelled)
                                    break;
                            }
                            catch (Exception ex)
                            {
                                // Same per-item recovery as for transducers: on Yes, the Pset is
                                // deleted on the device by its listed number, and the loop
                                // continues.
                                if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(
                                    "Attention please!\n" +
                                    "This error is occurred during the acquisition of the Pset with code " + oShortListPset[nCounter].ToString() + ": '" + ex.Message + "'\n" +
                                    "Do you want to remove it from the memory device?") == DialogResult.Yes)
                                    StartSTanalyserManagement.STAProtocol.DeletePset(oShortListPset[nCounter]);

                                // Log managing
                                if (StartSTanalyserManagement.LogEnabled)
                                    LogManagementBLM.Log.ErrorMsg("Acquisition Pset error: " + ex.Message);
                            }

                        }

                        // Close dialog box
                        oObjectsAcquisitionWnd.Close();
                    }

                    DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();

                    oShortListTool = null;
                    // Tools are read last, after the Pset table is committed. Each tool's Pset
                    // slots become DT_PsetTool rows, and they are not checked against the Psets
                    // just read.
                    if ((StartSTanalyserManagement.STAProtocol.RequestListTool(out oShortListTool) == CallResult.CommOk) &&
                        (oShortListTool != null) && (oShortListTool.Length > 0))
                    {
                        double dUomMultiplier = 0;
                        DocumentDataCollector.DT_ToolRow oDT_ToolRow = null;
                        DocumentDataCollector.DT_PsetToolRow oDT_PsetToolRow = null;

                        // Wait dialog box
                        oObjectsAcquisitionWnd = new ObjectsAcquisitionWnd();
                        oObjectsAcquisitionWnd.ObjectDescription = NotStandardResources.GetNotStandardResource("IDS_DOCTREE_TOOL");
                        oObjectsAcquisitionWnd.LabelWait = NotStandardResources.GetNotStandardResource("IDS_TOOL_ACQ_WAIT");
                        oObjectsAcquisitionWnd.LabelOperationState = NotStandardResources.GetNotStandardResource("IDS_TOOL_READ_PROG");
                        oObjectsAcquisitionWnd.ObjectType = ObjectsAcquisitionWnd.ObjectTypes.Tools;
                        oObjectsAcquisitionWnd.Show(_formOwnerLTA);
                        for (nCounter = 0; nCounter < oShortListTool.Length; nCounter++)
                        {
                            oObjectsAcquisitionWnd.UpdateWndInterface(nCounter + 1, oShortListTool.Length);

                            try
                            {
                                DataCollectorToolStructure oDataCollectorToolStructure = null;

                                if (StartSTanalyserManagement.STAProtocol.GetTool(oShortListTool[nCounter], out oDataCollectorToolStructure) == CallResult.CommOk)
                                {
                                    // Tool torque limits are converted with the factor of the
                                    // tool's own unit. A Pset and a tool in different units are
                                    // each rescaled independently.
                                    dUomMultiplier = Convert.ToDouble(NotStandardResources.GetNotStandardResource("IDS_UNIT_MEASURE_" + oDataCollectorToolStructure.UnitOfMeasure.ToString() + "_CONV"),
                                                                        inv);
                                    oDT_ToolRow = DataSourceManager.GetCurrentDataSource.DT_Tool.NewDT_ToolRow();
                                    oDT_ToolRow.DF_Description = oDataCollectorToolStructure.Description;
                                    // Example: MaxTorque 40 with a factor of 0.25 is stored as 10.
                                    // MinTorque is scaled the same way, while TargetPulse, the ids
                                    // and the texts are copied as read.
                                    oDT_ToolRow.DF_MaxTorque = oDataCollectorToolStructure.MaxTorque * dUomMultiplier;
                                    oDT_ToolRow.DF_MinTorque = oDataCollectorToolStructure.MinTorque * dUomMultiplier;
                                    oDT_ToolRow.DF_SerialNumber = oDataCollectorToolStructure.SerialNumber;
                                    oDT_ToolRow.DF_Target_Pulse = oDataCollectorToolStructure.TargetPulse;
                                    oDT_ToolRow.DF_ToolId = oDataCollectorToolStructure.ToolNumber;
                                    oDT_ToolRow.DF_Type = oDataCollectorToolStructure.ToolType;
                                    oDT_ToolRow.DF_UnitOfMeasure = oDataCollectorToolStructure.UnitOfMeasure;
                                    // Tools read from the device are tagged as family 0, the same
                                    // family as their Psets.
                                    oDT_ToolRow.DF_DeviceFamilyType = (byte)DeviceFamilyType.Delta;
                                    // The tool row is added before its link rows, and all of them
                                    // are committed together after the loop.
                                    DataSourceManager.GetCurrentDataSource.DT_Tool.AddDT_ToolRow(oDT_ToolRow);

                                    // A tool can reference up to five Psets. An id of 0 or less
                                    // means the slot is empty and gets no link row. Filled slots
                                    // keep their position as the sequence order, 1 to 5.
                                    if (oDataCollectorToolStructure.IdPset1 > 0)
                                    {
                                        // Example: slots 4, 0, 7, 0, 2 give three link rows,
                                        // (tool, 4, order 1), (tool, 7, order 3) and (tool, 2,
                                        // order 5). Orders 2 and 4 are not used.
                                        oDT_PsetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                        oDT_PsetToolRow.DF_ToolId = oDataCollectorToolStructure.ToolNumber;
                                        oDT_PsetToolRow.DF_Number = oDataCollectorToolStructure.IdPset1;
                                        oDT_PsetToolRow.DF_SequenceOrder = 1;
                                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(oDT_PsetToolRow);
                                    }
                                    if (oDataCollectorToolStructure.IdPset2 > 0)
                                    {
                                        oDT_PsetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                        oDT_PsetToolRow.DF_ToolId = oDataCollectorToolStructure.ToolNumber;
                                        oDT_PsetToolRow.DF_Number = oDataCollectorToolStructure.IdPset2;
                                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(oDT_PsetToolRow);
                                        oDT_PsetToolRow.DF_SequenceOrder = 2;
                                    }
                                    if (oDataCollectorToolStructure.IdPset3 > 0)
                                    {
                                        oDT_PsetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                        oDT_PsetToolRow.DF_ToolId = oDataCollectorToolStructure.ToolNumber;
                                        oDT_PsetToolRow.DF_Number = oDataCollectorToolStructure.IdPset3;
                                        oDT_PsetToolRow.DF_SequenceOrder = 3;
                                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(oDT_PsetToolRow);
                                    }
                                    if (oDataCollectorToolStructure.IdPset4 > 0)
                                    {
                                        oDT_PsetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                        oDT_PsetToolRow.DF_ToolId = oDataCollectorToolStructure.ToolNumber;
                                        oDT_PsetToolRow.DF_Number = oDataCollectorToolStructure.IdPset4;
                                        oDT_PsetToolRow.DF_SequenceOrder = 4;
                                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(oDT_PsetToolRow);
                                    }
                                    if (oDataCollectorToolStructure.IdPset5 > 0)
                                    {
                                        oDT_PsetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                        oDT_PsetToolRow.DF_ToolId = oDataCollectorToolStructure.ToolNumber;
                                        oDT_PsetToolRow.DF_Number = oDataCollectorToolStructure.IdPset5;
                                        oDT_PsetToolRow.DF_SequenceOrder = 5;
                                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(oDT_PsetToolRow);
                                    }
                                }

                                if (oObjectsAcquisitionWnd.OperationCancelled)
                                    break;
                            }
                            catch (Exception ex)
                            {
                                if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(
                                    "Attention please!\n" +
                                    "This error is occurred during the acquisition of the Tool with code " + oShortListTool[nCounter].ToString() + ": '" + ex.Message + "'\n" +
                                    "Do you want to remove it from the memory device?") == DialogResult.Yes)
                                {
                                    // The delete acts on the device only. Any local rows already
                                    // added for this tool stay in the tables.
                                    StartSTanalyserManagement.STAProtocol.DeleteTool(oShortListTool[nCounter]);
                                }

                                // Log managing
                                if (StartSTanalyserManagement.LogEnabled)
                                    LogManagementBLM.Log.ErrorMsg("Acquisition Tool error: " + ex.Message);
                            }
                        }

                        // Close dialog box
                        oObjectsAcquisitionWnd.Close();
                    }
                    // Tools and their Pset links are committed together, after the tool loop.
                    DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();
                    DataSourceManager.GetCurrentDataSource.DT_PsetTool.AcceptChanges();
                }
                else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGha)) ||
                    (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGtaWithGyroScope)) ||
                    (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                    (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)))
                {
                    // The four wrench and QShield families read only Psets. No transducer or tool
                    // list is requested for them.
                    oShortList = null;
                    if ((StartSTanalyserManagement.STAProtocol.RequestListPset(out oShortList) == CallResult.CommOk) &&
                        (oShortList != null) && (oShortList.Length > 0))
                    {
                        double dUomMultiplier = 0;
                        DocumentDataCollector.DT_PsetRow oDT_PsetRow = null;

                        // Wait dialog box
                        oObjectsAcquisitionWnd = new ObjectsAcquisitionWnd();
                        oObjectsAcquisitionWnd.ObjectDescription = NotStandardResources.GetNotStandardResource("IDS_DOCTREE_PSET");
                        oObjectsAcquisitionWnd.LabelWait = NotStandardResources.GetNotStandardResource("IDS_PSET_ACQ_WAIT");
                        oObjectsAcquisitionWnd.LabelOperationState = NotStandardResources.GetNotStandardResource("IDS_PSET_READ_PROG");
                        oObjectsAcquisitionWnd.ObjectType = ObjectsAcquisitionWnd.ObjectTypes.Psets;
                        oObjectsAcquisitionWnd.Show(_formOwnerLTA);
                        for (nCounter = 0; nCounter < oShortList.Length; nCounter++)
                        {
                            oObjectsAcquisitionWnd.UpdateWndInterface(nCounter + 1, oShortList.Length);

                            try
                            {
                                DataCollectorPsetStructure oDataCollectorPsetStructure = null;

                                if (StartSTanalyserManagement.STAProtocol.GetPset(oShortList[nCounter], out oDataCollectorPsetStructure, true) == CallResult.CommOk)
                                {
                                    // Same unit conversion as in the Pset branch above. Here the
                                    // Pset is requested with the third argument true, while that
                                    // branch passes false.
                                    dUomMultiplier = Convert.ToDouble(NotStandardResources.GetNotStandardResource("IDS_UNIT_MEASURE_" + oDataCollectorPsetStructure.UnitOfMeasure.ToString() + "_CONV"),
                                                                        inv);
                                    oDT_PsetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
                                    oDT_PsetRow.DF_BatchSize = oDataCollectorPsetStructure.BatchSize;
                                    oDT_PsetRow.DF_BatchStep = oDataCollectorPsetStructure.BatchStep;
                                    oDT_PsetRow.DF_Cycle_Start = oDataCollectorPsetStructure.CycleStart * dUomMultiplier;
                                    oDT_PsetRow.DF_EndTime = oDataCollectorPsetStructure.EndTime;
                                    oDT_PsetRow.DF_FCut = oDataCollectorPsetStructure.FrequencyCut;
                                    oDT_PsetRow.DF_General_Flag = oDataCollectorPsetStructure.GeneralFlags;
                                    oDT_PsetRow.DF_IIThr = oDataCollectorPsetStructure.IIThr;
                                    oDT_PsetRow.DF_IThr = oDataCollectorPsetStructure.IThr;
                                    // Only for this strategy group are the CM and CMK minimums
                                    // unit-scaled. For every other strategy they stay unitless,
                                    // exactly as in the other Pset branch.
                                    if (BaseObjectsUIBLM.Utilities.IsPrevailingTorqueStrategyAC(oDataCollectorPsetStructure.StrategyId) == true)
                                    {
                                        oDT_PsetRow.DF_Min_CM = oDataCollectorPsetStructure.MinCM * dUomMultiplier;
                                        oDT_PsetRow.DF_Min_CMK = oDataCollectorPsetStructure.MinCMK * dUomMultiplier;
                                    }
                                    else
                                    {
                                        oDT_PsetRow.DF_Min_CM = oDataCollectorPsetStructure.MinCM;
                                        oDT_PsetRow.DF_Min_CMK = oDataCollectorPsetStructure.MinCMK;
                                    }

                                    // Belonging to any one of the four groups is enough. A
                                    // strategy in none of them keeps the device text unchanged,
                                    // even when that text looks numeric.
                                    if ((BaseObjectsUIBLM.Utilities.IsTorqueStrategy(oDataCollectorPsetStructure.StrategyId) == true) ||
                                        (BaseObjectsUIBLM.Utilities.IsTorqueAndAngleStrategy(oDataCollectorPsetStructure.StrategyId) == true) ||
                                        (BaseObjectsUIBLM.Utilities.IsPrevailingTorqueStrategyAC(oDataCollectorPsetStructure.StrategyId) == true) ||
                                        (BaseObjectsUIBLM.Utilities.IsDragTorqueStrategy(oDataCollectorPsetStructure.StrategyId) == true))
                                    {
                                        try
                                        {
                                            double auxDbl = 0;
                                            // Commas are turned into points before parsing with
                                            // the en-GB culture, so "12,5" and "12.5" both parse
                                            // as 12.5. For torque-type strategies this field
                                            // carries a number rather than a serial, and it is
                                            // rescaled into the display unit and stored with two
                                            // decimals. Example: "10,0" with a multiplier of
                                            // 0.7376 gives "7.38".
                                            if (double.TryParse(oDataCollectorPsetStructure.TransducerSerialNumber.Replace(",", "."), NumberStyles.Float, inv, out auxDbl))
                                                oDT_PsetRow.DF_TransducerSN = (auxDbl * dUomMultiplier).ToString("F2", inv);
                                            else
                                                oDT_PsetRow.DF_TransducerSN = oDataCollectorPsetStructure.TransducerSerialNumber;
                                        }
                                        catch
                                        {
                                            // Any failure while converting falls back to the raw
                                            // device text, so one bad value never drops the whole
                                            // Pset.
                                            oDT_PsetRow.DF_TransducerSN = oDataCollectorPsetStructure.TransducerSerialNumber;
                                        }
                                    }
                                    else
                                    {
                                        oDT_PsetRow.DF_TransducerSN = oDataCollectorPsetStructure.TransducerSerialNumber;
                                    }
                                    // From here on the fields match the other Pset branch, with
                                    // the same torque scaling, except that DF_Identifier is not
                                    // set.
                                    oDT_PsetRow.DF_Max_Pulse = oDataCollectorPsetStructure.MaxPulse;
                                    oDT_PsetRow.DF_Max_Torque = oDataCollectorPsetStructure.MaxTorque * dUomMultiplier;
                                    oDT_PsetRow.DF_Min_Pulse = oDataCollectorPsetStructure.MinPulse;
                                    oDT_PsetRow.DF_Min_Torque = oDataCollectorPsetStructure.MinTorque * dUomMultiplier;
                                    oDT_PsetRow.DF_Name = oDataCollectorPsetStructure.PsetName;
                                    oDT_PsetRow.DF_Number = oDataCollectorPsetStructure.PsetNumber;
                                    oDT_PsetRow.DF_PeakMin = oDataCollectorPsetStructure.PeakMin;
                                    oDT_PsetRow.DF_Target_Angle_Float = oDataCollectorPsetStructure.TargetAngleFloat;
                                    oDT_PsetRow.DF_StrategyId = oDataCollectorPsetStructure.StrategyId;
                                    oDT_PsetRow.DF_TorqueCoefficient = oDataCollectorPsetStructure.TorqueCoefficient;
                                    oDT_PsetRow.DF_UnitOfMeasure = oDataCollectorPsetStructure.UnitOfMeasure;
                                    oDT_PsetRow.DF_Min_Angle = oDataCollectorPsetStructure.MinAngle;
                                    oDT_PsetRow.DF_Max_Angle = oDataCollectorPsetStructure.MaxAngle;
                                    oDT_PsetRow.DF_Min_CM_Angle = oDataCollectorPsetStructure.MinCMAngle;
                                    oDT_PsetRow.DF_Min_CMK_Angle = oDataCollectorPsetStructure.MinCMKAngle;
                                    oDT_PsetRow.DF_StartFinalAngle = oDataCollectorPsetStructure.StartFinalAngle * dUomMultiplier;
                                    oDT_PsetRow.DF_BarCode = oDataCollectorPsetStructure.BarCode;
                                    // Same mask as in the other Pset branch: the result is 0 or
                                    // 32, taken from the flags already copied into the row.
                                    oDT_PsetRow.DF_BarCodeRequired = Convert.ToByte(oDT_PsetRow.DF_General_Flag & Convert.ToUInt32(0x20));
                                    oDT_PsetRow.DF_TestType = oDataCollectorPsetStructure.TestType;
                                    oDT_PsetRow.DF_ChangeScrew = oDataCollectorPsetStructure.ChangeScrew * dUomMultiplier;
                                    oDT_PsetRow.DF_TorqueCorrectionCoefficient = oDataCollectorPsetStructure.TorqueCorrectionCoefficient;
                                    oDT_PsetRow.DF_Target_Angle = oDataCollectorPsetStructure.TargetAngle;
                                    oDT_PsetRow.DF_AngleCorrectionCoefficient = oDataCollectorPsetStructure.AngleCorrectionCoefficient;
                                    oDT_PsetRow.DF_CycleAbortTime = oDataCollectorPsetStructure.CycleAbortTime;
                                    oDT_PsetRow.DF_Target_Torque = oDataCollectorPsetStructure.TargetTorque * dUomMultiplier;
                                    oDT_PsetRow.DF_CheckAlreadyTighteningAngle = oDataCollectorPsetStructure.CheckAlreadyTighteningAngle;
                                    oDT_PsetRow.DF_MeasureTorqueAt = oDataCollectorPsetStructure.MeasureTorqueAt;
                                    // The family tag decides which file-tree branch shows the Pset
                                    // after saving. QShield devices use 4 and the other devices in
                                    // this branch use 1, matching the filters used in
                                    // LTA_LoadTreeView.
                                    if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)))
                                        oDT_PsetRow.DF_DeviceFamilyType = (byte)DeviceFamilyType.QShield;
                                    else
                                        oDT_PsetRow.DF_DeviceFamilyType = (byte)DeviceFamilyType.DeltaWrench;
                                    DataSourceManager.GetCurrentDataSource.DT_Pset.AddDT_PsetRow(oDT_PsetRow);
                                }

                                if (oObjectsAcquisitionWnd.OperationCancelled)
                                    break;
                            }
                            catch (Exception ex)
                            {
                                if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(
                                    "Attention please!\n" +
                                    "This error is occurred during the acquisition of the Pset with code " + oShortList[nCounter].ToString() + ": '" + ex.Message + "'\n" +
                                    "Do you want to remove it from the memory device?") == DialogResult.Yes)
                                {
                                    // Guards against the protocol having been cleared while the
                                    // error dialog was open.
                                    if (StartSTanalyserManagement.STAProtocol != null)
                                        StartSTanalyserManagement.STAProtocol.DeletePset(oShortList[nCounter]);
                                }

                                // Log managing
                                if (StartSTanalyserManagement.LogEnabled)
                                    LogManagementBLM.Log.ErrorMsg("Acquisition Pset error: " + ex.Message);
                            }
                        }

                        // Close dialog box
                        oObjectsAcquisitionWnd.Close();
                    }

                    DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                }

                // The cursor is restored only on success. After an exception the handler shows a
                // critical message instead.
                _formOwnerLTA.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception outside the per-item handlers ends the whole read, is shown as
                // critical, and is logged with a Pset text whatever object failed.
                if (StartSTanalyserManagement.LogEnabled)
                    LogManagementBLM.Log.ErrorMsg("Acquisition Pset error: " + ex.Message);
                // After the message the method returns. Tables already committed keep their rows,
                // and the cursor keeps whatever state it had.
                BaseObjectsUIBLM.Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the subtree of the given root. The file root loads from the database, and the
        /// USB root reads from the device first. Other roots are just emptied.
        /// </summary>
        internal void LTA_LoadTreeView(string parRootName,
                                       string parRootText)
        {
            int nRows;
            string szSQLFilter = string.Empty;
            string szSQLOrderBy = string.Empty;
            string szNodeText = string.Empty;
            System.Data.DataRow[] aDataRowPSET;
            TreeNode oTreeNode = null, oTreeNodeRoot = null;

            // Recupero il nodo, se esiste, a cui devo aggiungere dei sottonodi:
            // se non esiste e' il caso di crearlo ed aggiungerlo all'albero
            oTreeNodeRoot = _formOwnerLTA.oDocTree.Nodes[parRootName];

            // Devo sempre pulire il contenuto dell'area di visualizzazione degli oggetti selezionati: potrebbe persistere un oggetto di
            // un Server precedente
            _formOwnerLTA.splitContainerAsseblyLineDetail.Panel2.Controls.Clear();

            // Annullo ogni tipo di riferimento all'oggetto visualizzato in detail view
            _formOwnerLTA.PsetDetailsObject_Dwta = null;
            _formOwnerLTA.PsetDetailsObject_Delta = null;
            _formOwnerLTA.ToolDetailsObject = null;
            _formOwnerLTA.CampaignDetailsObject = null;
            _formOwnerLTA.TransducerDetailsObject = null;
            _formOwnerLTA.TransducerDigitalObject = null;

            // Verific dell'esistenza del nodo di root
            if (oTreeNodeRoot != null)
            {
                // The caption is set before the children are cleared. LTA_UpdateRootNodeCaption
                // also sets the root image and, for some families, removes the root's context
                // menu.
                LTA_UpdateRootNodeCaption(parRootName, parRootText);

                // Svuoto il nodo, perche' la lettura della linea dovrebbe avvenire solo all'inzio della comunicazione
                oTreeNodeRoot.Nodes.Clear();

                // The branch follows the current source type. A root that does not match it is
                // left empty.
                if (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.File)
                {
                    // In file mode only the database root gets content. Calling with the device
                    // root in this mode leaves it empty.
                    if (parRootName.Equals(Utilities.FILE_OBJECT))
                    {
                        // Italic marks group nodes. Italic with underline marks family roots and
                        // the transducer list.
                        Font oFontForTransducer = new Font(_formOwnerLTA.oDocTree.Font, FontStyle.Italic);
                        // Both fonts are created on each rebuild and derive from the tree's own
                        // font.
                        Font oFontNoTransducers = new Font(_formOwnerLTA.oDocTree.Font,
                                                            FontStyle.Italic | FontStyle.Underline);

                        // Each rebuild of the database root reloads the document tables from the
                        // database, so anything held only in memory is replaced.
                        LTA_LoadDataFromDb();
                        // Tool family tags are corrected between the load and the node building,
                        // so the family filters below see the updated values.
                        UpdateLegacyTools();

                        // Entità sulle PSET, TOOL e CAMPAIGN
                        if ((MainFrame.LicenceType == Convert.ToInt16(LicenceType.LicenceDeveloper)) ||
                            (MainFrame.LicenceType == Convert.ToInt16(LicenceType.LicenceBasic)))
                        {
                            // Only the Developer and Basic licences get the import and export
                            // items and any child nodes. With any other licence the data is still
                            // loaded, but the database root stays empty.
                            _formOwnerLTA.oPSetGroupMenu.Items["ImportPset"].Enabled = true;
                            _formOwnerLTA.oToolGroupMenu.Items["ImportTool"].Enabled = true;
                            _formOwnerLTA.oCampaignGroupMenu.Items["ImportCampaign"].Enabled = true;
                            _formOwnerLTA.oCampaignGroupMenu.Items["ExportCampaign"].Enabled = true;

                            // Creo il nodo radice dei TRANSDUCER
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"),
                                                     4,
                                                     4);
                            oTreeNode.Name = Utilities.TRANSDUCER_OBJECT;
                            oTreeNode.NodeFont = oFontForTransducer;
                            oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_NO_ACTA_TRANSDUCER"),
                                                            9,
                                                            9));
                            // The two children are reached by index: 0 is the TRANSDUCER_NO_ACTA
                            // group holding the listed transducers, and 1 is the empty
                            // TRANSDUCER_ACTA group.
                            oTreeNode.Nodes[0].Name = Utilities.TRANSDUCER_NO_ACTA;
                            // A Tag of 0 marks group nodes. Object nodes carry their id in Tag,
                            // and the bench group uses -1.
                            oTreeNode.Nodes[0].Tag = 0;
                            oTreeNode.Nodes[0].ContextMenuStrip = _formOwnerLTA.oTransducerGroupMenu;
                            oTreeNode.Nodes[0].NodeFont = oFontNoTransducers;
                            szSQLFilter = "DF_TransducerId > 0";
                            szSQLOrderBy = "DF_TransducerId";
                            // DataTable.Select applies the filter and the sort to the in-memory
                            // table. Ids of 0 or less are left out, and node order follows the id,
                            // not the load order.
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Example: id 2, serial "S1" and description "Main" give the text
                                // "2 - S1 - Main".
                                szNodeText = aDataRowPSET[nRows]["DF_TransducerId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_SerialNumber"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Description"].ToString();
                                // Transducer nodes are keyed by serial number and tagged with
                                // their id.
                                oTreeNode.Nodes[0].Nodes.Add(aDataRowPSET[nRows]["DF_SerialNumber"].ToString(),
                                                             szNodeText,
                                                             Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer),
                                                             Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer));
                                // Every selected transducer adds exactly one child, so
                                // Nodes[nRows] is the node just added.
                                oTreeNode.Nodes[0].Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_TransducerId"];
                            }
                            oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_ACTA_TRANSDUCER"),
                                                            8,
                                                            8));
                            oTreeNode.Nodes[1].Name = Utilities.TRANSDUCER_ACTA;
                            oTreeNodeRoot.Nodes.Add(oTreeNode);

                            // Creo il nodo radice del gruppo di DEVICE
                            TreeNode oTreeNodeGroup = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS"),
                                                     0,
                                                     0);
                            // Group nodes get Tag 0 and the device-group menu. The family node
                            // created next gets neither.
                            oTreeNodeGroup.Name = Utilities.DEVICE_GROUP_OBJECT;
                            oTreeNodeGroup.Tag = 0;
                            oTreeNodeGroup.NodeFont = oFontForTransducer;
                            oTreeNodeGroup.ContextMenuStrip = _formOwnerLTA.deviceGroupMenu;

                            // Stbxxxy - Radice della famiglia dei dispostivi
                            TreeNode oTreeNodeDevice = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTAXD"),
                                                                        0,
                                                                        0);
                            // The family node is named with the setting text, and the same text
                            // appears in brackets in every child caption of this family.
                            oTreeNodeDevice.Name = Settings.Default.DeviceFamilyTypeDelta;
                            oTreeNodeDevice.NodeFont = oFontNoTransducers;

                            // Stbxxxy - Nodo delle PSET/Programmi di avvitamento in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            // Family 0 Psets appear here only if no DT_PsetDevice row references
                            // their number. Psets linked to a device are left out of this PC list.
                            szSQLFilter = "DF_Number > 0 and DF_DeviceFamilyType = 0";
                            // Sorting by family first changes nothing inside a single family, so
                            // the effective order is the Pset number.
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_PsetDevice"
                                szSQLFilter = "DF_Number = " + aDataRowPSET[nRows]["DF_Number"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(szSQLFilter).Length == 0)
                                {
                                    // Example: Pset 5 named "Fix" gives "5 - Fix  [<family
                                    // text>]", with two spaces before the bracket.
                                    szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeDelta;
                                    szNodeText += "]";
                                    // The node key is the Pset name, so two Psets with the same
                                    // name give two nodes with the same key. A lookup by that key
                                    // returns the first of them.
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                    // Rows can be skipped by the device-link check, so the node
                                    // just added is taken as LastNode rather than by row index.
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_Number"];
                                }
                            }
                            oTreeNodeDevice.Nodes.Add(oTreeNode);

                            // Stbxxxy - Nodo dei TOOL (driver) in PC 
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TOOL"),
                                                     6,
                                                     6);
                            oTreeNode.Name = Utilities.TOOL_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oToolGroupMenu;
                            // Tools appear in this family-0 list and in the family-3 list under
                            // the second bench family. The wrench and QShield families show no
                            // tool list.
                            szSQLFilter = "DF_ToolId > 0 and DF_DeviceFamilyType = 0";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_ToolId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_ToolDevice"
                                szSQLFilter = "DF_ToolId = " + aDataRowPSET[nRows]["DF_ToolId"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(szSQLFilter).Length == 0)
                                {
                                    szNodeText = aDataRowPSET[nRows]["DF_ToolId"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_SerialNumber"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Description"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeDelta;
                                    szNodeText += "]";
                                    // Tool nodes are keyed by serial number, with the text "id -
                                    // serial - description  [family]".
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_SerialNumber"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool));
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_ToolId"];
                                }
                            }
                            oTreeNodeDevice.Nodes.Add(oTreeNode);

                            // Stbxxxy - Nodo delle CAMPAIGN in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CAMPAIGN"),
                                                     14,
                                                     14);
                            oTreeNode.Name = Utilities.CAMPAIGN_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oCampaignGroupMenu;
                            // Campaigns follow the same family-0 filter and device-link exclusion,
                            // checked against DT_CampaignDevice.
                            szSQLFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = 0";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_CampaignId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_CampaignDevice"
                                szSQLFilter = "DF_CampaignId = " + aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(szSQLFilter).Length == 0)
                                {
                                    szNodeText = aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeDelta;
                                    szNodeText += "]";
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_CampaignId"];
                                }
                            }
                            oTreeNodeDevice.Nodes.Add(oTreeNode);

                            // Creazione definitiva della famiglia dei dispositivi Stbxxxy (utilizzano le PSET/Programmi di avvitamento)
                            oTreeNodeGroup.Nodes.Add(oTreeNodeDevice);

                            // The device group is added to the root only after all its children
                            // are complete.
                            oTreeNodeRoot.Nodes.Add(oTreeNodeGroup);

                            // Creo il nodo radice della famiglia dei dispositivi DWTA/GHA e QShield che usano i soli Programmi Pset di avvitamento
                            TreeNode oTreeNodeCNotLGTM = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_WRENCHES"),
                                                     17,
                                                     17);
                            // This group reuses the device-group name, so two top-level children
                            // share that key and a lookup by name returns the first one.
                            oTreeNodeCNotLGTM.Name = Utilities.DEVICE_GROUP_OBJECT;
                            oTreeNodeCNotLGTM.Tag = 0;
                            oTreeNodeCNotLGTM.NodeFont = oFontForTransducer;
                            oTreeNodeCNotLGTM.ContextMenuStrip = _formOwnerLTA.deviceGroupMenu;


                            // Dwta - Radice della famiglia dei dispostivi
                            TreeNode oTreeNodeDeviceNotLGTM = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTAWRENCH"),
                                                                        17,
                                                                        17);
                            oTreeNodeDeviceNotLGTM.Name = Settings.Default.DeviceFamilyTypeDwta;
                            oTreeNodeDeviceNotLGTM.NodeFont = oFontNoTransducers;

                            // Dwta - Nodo delle PSET/Programmi di avvitamento in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            // Family 1 is the Dwta group. It applies the same rule of excluding
                            // Psets that have a device link.
                            szSQLFilter = "DF_Number > 0 and DF_DeviceFamilyType = 1";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_PsetDevice"
                                szSQLFilter = "DF_Number = " + aDataRowPSET[nRows]["DF_Number"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(szSQLFilter).Length == 0)
                                {
                                    szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeDwta;
                                    szNodeText += "]";
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_Number"];
                                }
                            }
                            oTreeNodeDeviceNotLGTM.Nodes.Add(oTreeNode);

                            // Dwta - Nodo delle CAMPAIGN in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CAMPAIGN"),
                                                     14,
                                                     14);
                            oTreeNode.Name = Utilities.CAMPAIGN_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oCampaignGroupMenu;
                            szSQLFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = 1";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_CampaignId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_CampaignDevice"
                                szSQLFilter = "DF_CampaignId = " + aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(szSQLFilter).Length == 0)
                                {
                                    szNodeText = aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeDwta;
                                    szNodeText += "]";
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_CampaignId"];
                                }
                            }
                            oTreeNodeDeviceNotLGTM.Nodes.Add(oTreeNode);

                            // Creazione definitiva della famiglia dei dispositivi Dwta (utilizzano le PSET/Programmi di avvitamento)
                            oTreeNodeCNotLGTM.Nodes.Add(oTreeNodeDeviceNotLGTM);

                            // Qshield - Radice della famiglia dei dispostivi
                            TreeNode oTreeNodeDeviceQShield = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_QSHIELD"),
                                                                        17,
                                                                        17);
                            oTreeNodeDeviceQShield.Name = Settings.Default.DeviceFamilyTypeQShield;
                            oTreeNodeDeviceQShield.NodeFont = oFontNoTransducers;

                            // Qshield - Nodo delle PSET/Programmi di avvitamento in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            // Family 4 is the QShield group, using the same device-link exclusion.
                            szSQLFilter = "DF_Number > 0 and DF_DeviceFamilyType = 4";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_PsetDevice"
                                szSQLFilter = "DF_Number = " + aDataRowPSET[nRows]["DF_Number"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(szSQLFilter).Length == 0)
                                {
                                    szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeQShield;
                                    szNodeText += "]";
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_Number"];
                                }
                            }
                            oTreeNodeDeviceQShield.Nodes.Add(oTreeNode);

                            // Qshield - Nodo delle CAMPAIGN in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CAMPAIGN"),
                                                     14,
                                                     14);
                            oTreeNode.Name = Utilities.CAMPAIGN_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oCampaignGroupMenu;
                            szSQLFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = 4";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_CampaignId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                // Verifica sull'esining in "DT_CampaignDevice"
                                szSQLFilter = "DF_CampaignId = " + aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                if (DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(szSQLFilter).Length == 0)
                                {
                                    szNodeText = aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                    szNodeText += " - ";
                                    szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                    szNodeText += "  [";
                                    szNodeText += Settings.Default.DeviceFamilyTypeQShield;
                                    szNodeText += "]";
                                    oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                        szNodeText,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                                    oTreeNode.LastNode.Tag = aDataRowPSET[nRows]["DF_CampaignId"];
                                }
                            }
                            oTreeNodeDeviceQShield.Nodes.Add(oTreeNode);

                            // Creazione definitiva della famiglia dei dispositivi Qshield (utilizzano le PSET/Programmi di avvitamento)
                            oTreeNodeCNotLGTM.Nodes.Add(oTreeNodeDeviceQShield);

                            oTreeNodeRoot.Nodes.Add(oTreeNodeCNotLGTM);

                            // Creo il nodo radice della famiglia dei banchi di prova
                            TreeNode oTreeNodeC = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_BENCHES"),
                                                     16,
                                                     16);
                            // The bench group gets no context menu, unlike the device and wrench
                            // groups.
                            oTreeNodeC.Name = Utilities.BENCH_GROUP_OBJECT;
                            // The bench group is tagged -1, unlike the other groups, which are
                            // tagged 0.
                            oTreeNodeC.Tag = -1;
                            oTreeNodeC.NodeFont = oFontForTransducer;

                            // Cart1 - Radice della famiglia dei dispositivi
                            TreeNode oTreeNodeDeviceC = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTACART"),
                                                                        16,
                                                                        16);
                            oTreeNodeDeviceC.Name = Settings.Default.DeviceFamilyTypeCart;
                            oTreeNodeDeviceC.NodeFont = oFontNoTransducers;

                            // Cart 1 - Nodo delle PSET/Programmi di avvitamento in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            // The bench families, 2 and 3, skip the device-link check, so every
                            // Pset of the family is listed. That is also why child nodes can be
                            // reached by index nRows here.
                            szSQLFilter = "DF_Number > 0 and DF_DeviceFamilyType = 2";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeCart;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                // Every selected row adds exactly one child, so Nodes[nRows] is
                                // the node just added. The filtered branches above use LastNode
                                // instead, because they skip rows.
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_Number"];
                            }
                            oTreeNodeDeviceC.Nodes.Add(oTreeNode);

                            // Cart 1 - Nodo delle CAMPAIGN in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CAMPAIGN"),
                                                     14,
                                                     14);
                            oTreeNode.Name = Utilities.CAMPAIGN_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oCampaignGroupMenu;
                            // Bench campaigns are listed without the link check, just like the
                            // bench Psets.
                            szSQLFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = 2";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_CampaignId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeCart;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_CampaignId"];
                            }
                            oTreeNodeDeviceC.Nodes.Add(oTreeNode);

                            // Cart2 - Radice della famiglia dei dispositivi
                            TreeNode oTreeNodeDeviceC2 = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTACART2"),
                                                                        16,
                                                                        16);
                            oTreeNodeDeviceC2.Name = Settings.Default.DeviceFamilyTypeCart2;
                            oTreeNodeDeviceC2.NodeFont = oFontNoTransducers;

                            // Cart2 - Nodo delle PSET/Programmi di avvitamento in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            szSQLFilter = "DF_Number > 0 and DF_DeviceFamilyType = 3";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeCart2;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_Number"];
                            }
                            oTreeNodeDeviceC2.Nodes.Add(oTreeNode);

                            // Cart2 - Nodo dei Tool (driver) in PC 
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TOOL"),
                                                     6,
                                                     6);
                            oTreeNode.Name = Utilities.TOOL_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oToolGroupMenu;
                            // Family 3 tools are, together with family 0, the ones
                            // UpdateLegacyTools leaves unchanged.
                            szSQLFilter = "DF_ToolId > 0 and DF_DeviceFamilyType = 3";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_ToolId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_ToolId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_SerialNumber"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Description"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeCart2;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_SerialNumber"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_ToolId"];
                            }
                            oTreeNodeDeviceC2.Nodes.Add(oTreeNode);

                            // Cart 2 - Nodo delle CAMPAIGN in PC
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CAMPAIGN"),
                                                     14,
                                                     14);
                            oTreeNode.Name = Utilities.CAMPAIGN_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oCampaignGroupMenu;
                            szSQLFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = 3";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_CampaignId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_CampaignId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeCart2;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_CampaignId"];
                            }
                            oTreeNodeDeviceC2.Nodes.Add(oTreeNode);

                            // Both bench families sit under the single bench group, Cart first and
                            // Cart2 second.
                            oTreeNodeC.Nodes.Add(oTreeNodeDeviceC);
                            oTreeNodeC.Nodes.Add(oTreeNodeDeviceC2);

                            // Creazione definitiva della famiglia dei banchi di prova
                            oTreeNodeRoot.Nodes.Add(oTreeNodeC);
                        }
                    }
                }
                else if (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.USB)
                {
                    // In device mode only the device root gets content. A database root rebuilt in
                    // this mode is left empty.
                    if (parRootName.Equals(Utilities.USB_OBJECT))
                    {
                        // Chooses the device menu for families other than these four. The
                        // assignment right after it then sets the menu to null in every case.
                        if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)) &&
                            (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) &&
                            (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(KnownDevices.KnownDeviceBenchWithoutGyroScope)) &&
                            (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)))
                            oTreeNodeRoot.ContextMenuStrip = _formOwnerLTA.deviceMenuUSB;
                        oTreeNodeRoot.ContextMenuStrip = null;

                        // Data is read before the tree is built, because the nodes come from the
                        // tables this fills.
                        LTA_LoadDataFromDevice(BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType);

                        // Entità sulle PSET, TOOL e CAMPAIGN
                        _formOwnerLTA.oPSetGroupMenu.Items["ImportPset"].Enabled = false;
                        _formOwnerLTA.oToolGroupMenu.Items["ImportTool"].Enabled = false;
                        _formOwnerLTA.oCampaignGroupMenu.Items["ImportCampaign"].Enabled = false;
                        _formOwnerLTA.oCampaignGroupMenu.Items["ExportCampaign"].Enabled = false;

                        // This family shows only the transducer groups, matching ReadRBUSettings,
                        // which gives it a nonzero limit only for transducers.
                        if (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM))
                        {
                            // Creo il nodo radice del gruppo dei TRANSDUCER
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"),
                                                     4,
                                                     4);
                            oTreeNode.Name = Utilities.TRANSDUCER_OBJECT;
                            oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_NO_ACTA_TRANSDUCER"),
                                                            9,
                                                            9));
                            oTreeNode.Nodes[0].Name = Utilities.TRANSDUCER_NO_ACTA;
                            oTreeNode.Nodes[0].Tag = 0;
                            oTreeNode.Nodes[0].ContextMenuStrip = _formOwnerLTA.oTransducerGroupMenu;
                            szSQLFilter = "DF_TransducerId > 0";
                            szSQLOrderBy = "DF_TransducerId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_TransducerId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_SerialNumber"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Description"].ToString();
                                oTreeNode.Nodes[0].Nodes.Add(aDataRowPSET[nRows]["DF_SerialNumber"].ToString(),
                                                             szNodeText,
                                                             Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer),
                                                             Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer));
                                oTreeNode.Nodes[0].Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_TransducerId"];
                            }
                            oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_ACTA_TRANSDUCER"),
                                                            8,
                                                            8));

                            oTreeNode.Nodes[1].Name = Utilities.TRANSDUCER_ACTA;
                            oTreeNodeRoot.Nodes.Add(oTreeNode);
                        }
                        else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithLGTM)) ||
                                 (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceDwtaWithoutGyroScope)))
                        {
                            // Creo il nodo radice del gruppo dei TRANSDUCER
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"),
                                                     4,
                                                     4);
                            oTreeNode.Name = Utilities.TRANSDUCER_OBJECT;
                            oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_NO_ACTA_TRANSDUCER"),
                                                            9,
                                                            9));
                            oTreeNode.Nodes[0].Name = Utilities.TRANSDUCER_NO_ACTA;
                            oTreeNode.Nodes[0].Tag = 0;
                            oTreeNode.Nodes[0].ContextMenuStrip = _formOwnerLTA.oTransducerGroupMenu;
                            szSQLFilter = "DF_TransducerId > 0";
                            szSQLOrderBy = "DF_TransducerId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_TransducerId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_SerialNumber"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Description"].ToString();
                                oTreeNode.Nodes[0].Nodes.Add(aDataRowPSET[nRows]["DF_SerialNumber"].ToString(),
                                                             szNodeText,
                                                             Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer),
                                                             Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer));
                                oTreeNode.Nodes[0].Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_TransducerId"];
                            }
                            oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_ACTA_TRANSDUCER"),
                                                            8,
                                                            8));

                            oTreeNode.Nodes[1].Name = Utilities.TRANSDUCER_ACTA;
                            oTreeNodeRoot.Nodes.Add(oTreeNode);

                            // Creo il nodo radice del gruppo di PSET/PROGRAMMI
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            // Unlike the file tree, every Pset with a positive number is listed,
                            // with no family filter and no device-link check. Psets read from
                            // these devices are tagged Delta anyway.
                            szSQLFilter = "DF_Number > 0";
                            szSQLOrderBy = "DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeDelta;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_Number"];
                            }
                            oTreeNodeRoot.Nodes.Add(oTreeNode);

                            // Creo il nodo radice del gruppo di TOOL
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TOOL"),
                                                     6,
                                                     6);
                            oTreeNode.Name = Utilities.TOOL_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oToolGroupMenu;
                            // Tools are listed the same way, all with the Delta family text,
                            // directly under the device root.
                            szSQLFilter = "DF_ToolId > 0";
                            szSQLOrderBy = "DF_ToolId";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_ToolId"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_SerialNumber"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Description"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeDelta;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_SerialNumber"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_ToolId"];
                            }
                            oTreeNodeRoot.Nodes.Add(oTreeNode);
                        }
                        else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGha)) ||
                                (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGtaWithGyroScope)))
                        {
                            // The View licence hides the transducer group for these families.
                            if (MainFrame.LicenceType != Convert.ToInt16(LicenceType.LicenceView))
                            {
                                // Creo il nodo radice del gruppo dei TRANSDUCER
                                oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"),
                                                         4,
                                                         4);
                                oTreeNode.Name = Utilities.TRANSDUCER_OBJECT;
                                oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_ACTA_TRANSDUCER"),
                                                                8,
                                                                8));

                                oTreeNode.Nodes[0].Name = Utilities.TRANSDUCER_ACTA;
                                oTreeNodeRoot.Nodes.Add(oTreeNode);
                            }

                            // Creo il nodo radice del gruppo di PSET/PROGRAMMI
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            // Gha and the gyroscope Gta family show the TRANSDUCER_ACTA group,
                            // hidden under the View licence, plus one flat Pset list whose
                            // captions carry the Dwta family text.
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            szSQLFilter = "DF_Number > 0";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeDwta;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_Number"];
                            }
                            oTreeNodeRoot.Nodes.Add(oTreeNode);
                        }
                        else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                                (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)))
                        {
                            // The QShield families get the same layout, with the QShield family
                            // text in the captions.
                            if (MainFrame.LicenceType != Convert.ToInt16(LicenceType.LicenceView))
                            {
                                // Creo il nodo radice del gruppo dei TRANSDUCER
                                oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"),
                                                         4,
                                                         4);
                                oTreeNode.Name = Utilities.TRANSDUCER_OBJECT;
                                oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_ACTA_TRANSDUCER"),
                                                                8,
                                                                8));

                                oTreeNode.Nodes[0].Name = Utilities.TRANSDUCER_ACTA;
                                oTreeNodeRoot.Nodes.Add(oTreeNode);
                            }

                            // Creo il nodo radice del gruppo di PSET/PROGRAMMI
                            oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"),
                                                     5,
                                                     5);
                            oTreeNode.Name = Utilities.PSET_OBJECT;
                            oTreeNode.Tag = 0;
                            oTreeNode.ContextMenuStrip = _formOwnerLTA.oPSetGroupMenu;
                            szSQLFilter = "DF_Number > 0";
                            szSQLOrderBy = "DF_DeviceFamilyType, DF_Number";
                            aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                            for (nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                            {
                                szNodeText = aDataRowPSET[nRows]["DF_Number"].ToString();
                                szNodeText += " - ";
                                szNodeText += aDataRowPSET[nRows]["DF_Name"].ToString();
                                szNodeText += "  [";
                                szNodeText += Settings.Default.DeviceFamilyTypeQShield;
                                szNodeText += "]";
                                oTreeNode.Nodes.Add(aDataRowPSET[nRows]["DF_Name"].ToString(),
                                                    szNodeText,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));
                                oTreeNode.Nodes[nRows].Tag = aDataRowPSET[nRows]["DF_Number"];
                            }
                            oTreeNodeRoot.Nodes.Add(oTreeNode);
                        }
                        else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) ||
                                 (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)))
                        {
                            // BenchWithGyroScope gets only the TRANSDUCER_ACTA group, hidden under
                            // the View licence. BenchWithoutGyroScope matches no branch, and its
                            // root stays empty.
                            if (MainFrame.LicenceType != Convert.ToInt16(LicenceType.LicenceView))
                            {
                                // Creo il nodo radice del gruppo dei TRANSDUCER
                                oTreeNode = new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"),
                                                         4,
                                                         4);
                                oTreeNode.Name = Utilities.TRANSDUCER_OBJECT;
                                oTreeNode.Nodes.Add(new TreeNode(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_ACTA_TRANSDUCER"),
                                                                8,
                                                                8));

                                oTreeNode.Nodes[0].Name = Utilities.TRANSDUCER_ACTA;
                                oTreeNodeRoot.Nodes.Add(oTreeNode);
                            }
                        }
                    }
                }

                // Imposto per i nodi l'immagine associata alla gerarchia dell'albero
                SetNodesImage(parRootName);
                // Runs for every root that exists, even when no branch matched and the root is
                // empty.
                oTreeNodeRoot.Expand();
            }
        }

        /// <summary>
        /// Runs after the database load and before the tree is built, so that tools with a
        /// re-derived family fall under the right branch. Errors are only logged and never abort
        /// the load.
        /// </summary>
        private void UpdateLegacyTools()
        {
            try
            {
                // Tools of families 0 and 3 are already placed in the tree. Every other tool gets
                // its family re-derived from its first linked Pset.
                string szSQLFilter = "DF_ToolId > 0 and DF_DeviceFamilyType not in (0, 3)";
                string szSQLOrderBy = "DF_DeviceFamilyType, DF_ToolId";
                // The cast to the typed tool row holds because the selected rows come from the
                // typed DT_Tool table.
                System.Data.DataRow[] aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(szSQLFilter, szSQLOrderBy);

                for (int nRows = 0; nRows < aDataRowPSET.Length; nRows++)
                {
                    // The returned family name is not used here. Only the row and database update
                    // matter.
                    GetSetToolDeviceFamilyType((DocumentDataCollector.DT_ToolRow)aDataRowPSET[nRows]);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining tools. Tools already processed keep their new
                // family in memory and in the database.
                if (StartSTanalyserManagement.LogEnabled)
                    LogManagementBLM.Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Derives a tool's family from its linked Pset, writes it to the row and to the database,
        /// and returns the family's display name.
        /// </summary>
        private string GetSetToolDeviceFamilyType(DocumentDataCollector.DT_ToolRow toolRow)
        {
            string szDevFamType = string.Empty;
            string szSQLOrderBy = "DF_Number";
            string szSQLFilter = "DF_ToolId = " + toolRow.DF_ToolId.ToString();
            // Links are ordered by Pset number, so the lowest-numbered linked Pset decides the
            // tool's family. A tool with no links is left unchanged.
            System.Data.DataRow[] aDataRowPSET = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(szSQLFilter, szSQLOrderBy);
            if (aDataRowPSET.Length > 0)
            {
                szSQLFilter = "DF_Number = " + aDataRowPSET[0]["DF_Number"].ToString();
                System.Data.DataRow[] aDataRowPSET2 = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(szSQLFilter, szSQLOrderBy);
                // The family is copied only when exactly one Pset row matches. With no match, or
                // with duplicates, the tool stays as it is.
                if (aDataRowPSET2.Length == 1)
                {
                    // Example: a tool tagged 1 that links to Psets 7 and 3 reads Pset 3 first. If
                    // Pset 3 has family 2, the tool becomes family 2, and the method returns an
                    // empty string, since only Delta and Cart2 get names here.
                    if (Convert.ToByte(aDataRowPSET2[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
                        szDevFamType = Settings.Default.DeviceFamilyTypeDelta;
                    else if (Convert.ToByte(aDataRowPSET2[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                        szDevFamType = Settings.Default.DeviceFamilyTypeCart2;

                    toolRow.DF_DeviceFamilyType = Convert.ToByte(aDataRowPSET2[0]["DF_DeviceFamilyType"]);
                    // AcceptChanges runs before the database update, so the in-memory row is
                    // marked unchanged while its new family is still written to the database.
                    toolRow.AcceptChanges();
                    // DT_Tool_Update receives this single row, so only this tool is written to the
                    // database.
                    DatabaseManager.Instance.DataSet.DT_Tool_Update(toolRow);
                }
            }

            // Returns the family name only for Delta and Cart2. Any other family still updates the
            // row, but returns an empty string.
            return szDevFamType;
        }

        /// <summary>
        /// Clears all document tables and the detail view. Unless clearOnly is set, it then
        /// rebuilds the file tree, now empty.
        /// </summary>
        internal void LTA_ClearFileTree(bool clearOnly = false)
        {
            // Distruggo il limite strutturale della linea
            DataSourceManager.GetCurrentDataSource.Clear();

            // Annullo ogni tipo di riferimento all'oggetto visualizzato in detail view
            _formOwnerLTA.splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
            _formOwnerLTA.PsetDetailsObject_Dwta = null;
            _formOwnerLTA.PsetDetailsObject_Delta = null;
            _formOwnerLTA.ToolDetailsObject = null;
            _formOwnerLTA.CampaignDetailsObject = null;
            _formOwnerLTA.TransducerDetailsObject = null;
            _formOwnerLTA.TransducerDigitalObject = null;
            // The rebuild loads data only when the source type is File. With NotDefined, as
            // LTA_OpenUSB sets before calling this, the database root is only emptied and
            // re-captioned. The results data source is a separate object and is not cleared by
            // this method.
            if (clearOnly == false)
                LTA_UpdateDocTree(Utilities.FILE_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
        }

        /// <summary>
        /// Same clearing for the device root, which then offers the connection menu.
        /// </summary>
        internal void LTA_ClearUSBTree()
        {
            // Distruggo il limite strutturale della linea
            DataSourceManager.GetCurrentDataSource.Clear();

            // Annullo ogni tipo di riferimento all'oggetto visualizzato in detail view
            _formOwnerLTA.splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
            _formOwnerLTA.PsetDetailsObject_Dwta = null;
            _formOwnerLTA.PsetDetailsObject_Delta = null;
            _formOwnerLTA.ToolDetailsObject = null;
            _formOwnerLTA.CampaignDetailsObject = null;
            _formOwnerLTA.TransducerDetailsObject = null;
            _formOwnerLTA.TransducerDigitalObject = null;
            // With the source type still USB, this rebuild would read the device again.
            // LTA_OpenUSB sets NotDefined first, so from there this call only empties the root.
            LTA_UpdateDocTree(Utilities.USB_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);

            // Set after the rebuild, because the rebuild can remove the root's menu.
            _formOwnerLTA.oDocTree.Nodes[Utilities.USB_OBJECT].ContextMenuStrip = _formOwnerLTA.oConnectionMenuGroup;
        }

        /// <summary>
        /// Opens or reopens the device as the data source. Returns true only when the device is
        /// connected and its tree has been loaded. Any failure leaves the database tree shown.
        /// </summary>
        internal bool LTA_OpenUSB(bool parRequestChangeSource)
        {
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Connecting at the device by USB...");

            // Starts true, so a call with parRequestChangeSource false goes straight to connecting
            // without asking the user.
            bool bOpenUSB = true;
            try
            {
                // Without a change request the checks below are skipped, and the device is opened
                // whatever the current source.
                if (parRequestChangeSource == true)
                {
                    // When switching from the database the user must confirm. Any other defined
                    // source refuses the switch here.
                    if (DataSourceManager.LastSourceType != DataSourceManager.SourceTypes.NotDefined)
                    {
                        if (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.File)
                        {
                            // Yes resets the device settings and lets the open continue. No leaves
                            // bOpenUSB false, and nothing else changes.
                            if (BaseObjectsUIBLM.Utilities.ConfirmationBox(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_Q_DB_OPENUSB")) == DialogResult.Yes)
                            {
                                // Initialize DBO_RBU when open usb and reset flag to device START modalities
                                BaseObjectsUIBLM.RBUSTanalyzerManagement.ResetRBUSettings();
                            }
                            else
                                bOpenUSB = false;
                        }
                        else
                            bOpenUSB = false;
                    }

                    // In case of USB reconnection due to disconnection, no necessary to change the data source currently connected
                    if ((bOpenUSB == false) && (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.USB))
                    {
                        // Example: the device is the current source and its link has dropped, so
                        // IsConnected is false, bOpenUSB becomes true and the device is reopened.
                        // If it is still connected, bOpenUSB stays false, the reopen is skipped,
                        // and only the warning is logged when logging is on.
                        bOpenUSB = (StartSTanalyserManagement.STAConn == null);
                        if (!bOpenUSB)
                            bOpenUSB = !StartSTanalyserManagement.STAConn.IsConnected();
                    }
                }

                // From here on both trees are cleared, whatever the outcome of the connection.
                if (bOpenUSB == true)
                {
                    _formOwnerLTA.Cursor = Cursors.WaitCursor;

                    // Read once. The same mode selects the connection type below and the port text
                    // in the root caption.
                    char chConnMode = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));

                    // The source is reset before the clears, so that the tree rebuilds they
                    // trigger do not load database or device data.
                    DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.NotDefined;
                    // When physical connection using USB changes, need to delete the object and recreate it when necessary, because cannot
                    // close and reopen the same opened connection
                    LTA_ClearFileTree();
                    // Both roots are emptied while the source is NotDefined, so neither rebuild
                    // reads data, and both calls clear the whole document data source.
                    LTA_ClearUSBTree();
                    // A connection is created only when no protocol exists. An existing one is
                    // reused.
                    if (StartSTanalyserManagement.STAProtocol == null)
                    {
                        // 'S' and 'E' are the only modes handled. Any other stored character fails
                        // the open, and the database tree is shown.
                        if (chConnMode == 'S')
                            bOpenUSB = CreateDataCollectorCommunication(ConnectionModalities.ModeSerial);
                        else if (chConnMode == 'E')
                            bOpenUSB = CreateDataCollectorCommunication(ConnectionModalities.ModeEthernetSender);
                        else
                            bOpenUSB = false;
                    }

                    if (bOpenUSB == true)
                    {
                        // Device found: Tries to connect...
                        bOpenUSB = TriesToConnect();
                        if (bOpenUSB == false)
                        {
                            // Notify to the user if serial connection failed
                            if ((StartSTanalyserManagement.STAProtocol != null) && (StartSTanalyserManagement.STAConn != null))
                            {
                                // The message is chosen by the modality of the existing connection
                                // object and is reported through Trace.
                                if (StartSTanalyserManagement.STAConn.ConnectionModality == ConnectionModalities.ModeSerial)
                                    BaseObjectsUIBLM.Utilities.Trace(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_CONNFAIL"));
                                else if (StartSTanalyserManagement.STAConn.ConnectionModality == ConnectionModalities.ModeEthernetSender)
                                    BaseObjectsUIBLM.Utilities.Trace(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL"));
                            }
                            bOpenUSB = false;
                        }

                        if (bOpenUSB == true)
                        {
                            // The type is queried again just before ReadRBUSettings queries it
                            // itself.
                            KnownDeviceConnected KnownDeviceConnected = null;
                            StartSTanalyserManagement.STAProtocol.GetKnownDeviceType(out KnownDeviceConnected);

                            // Legge le impostazioni RBU dallo Strumento
                            ReadRBUSettings();

                            // Tried to read data from the instrument connected until an answer is present
                            string szTempDataCollector = "";
                            // The out text is used as it comes back, and the return code is not
                            // checked.
                            StartSTanalyserManagement.STAProtocol.GetDataCollectorName(out szTempDataCollector);

                            // Builds the "name|port" text that LTA_UpdateRootNodeCaption splits:
                            // the serial port name, or host:port.
                            if (chConnMode == 'S')
                                szTempDataCollector += "|" + StartSTanalyserManagement.STAProtocol.PortName;
                            else
                                szTempDataCollector += "|" + StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastEthernetConfig", "").ToString().Trim();

                            // Update user interface structures
                            LTA_UpdateDocTree(Utilities.USB_OBJECT, szTempDataCollector, DataSourceManager.GetCurrentDataSource, false);
                        }
                        else
                        {
                            // Update user interface structures
                            DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.File;
                            // Connecting failed, so the source falls back to the database and the
                            // file root is rebuilt from it.
                            DataSourceManager.LastOperationType = DataSourceManager.OperationTypes.Open;
                            LTA_UpdateDocTree(Utilities.FILE_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
                        }
                    }
                    else
                    {
                        // Update user interface structures
                        DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.File;
                        DataSourceManager.LastOperationType = DataSourceManager.OperationTypes.Open;
                        // Creation failed, for example because no port was configured, so the same
                        // database fallback applies.
                        LTA_UpdateDocTree(Utilities.FILE_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
                    }

                    // Reached on both success and fallback. On an exception the catch restores the
                    // cursor instead.
                    _formOwnerLTA.Cursor = Cursors.Default;
                }
                if (StartSTanalyserManagement.LogEnabled)
                {
                    if (bOpenUSB == true)
                        LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Device connected by USB");
                    else
                        LogManagementBLM.Log.WarningMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - A problem is occured during the attempt of connection at the device by USB!");
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - EXCEPTION trying to open USB...");
                    LogManagementBLM.Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                // A failure part-way is a failed opening: the database tree is shown again, as above.
                bOpenUSB = false;
                DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.File;
                DataSourceManager.LastOperationType = DataSourceManager.OperationTypes.Open;
                LTA_UpdateDocTree(Utilities.FILE_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
                _formOwnerLTA.Cursor = Cursors.Default;
            }

            // True only when the device connected, its settings were read and its tree was built.
            // The exception path forces false.
            return bOpenUSB;
        }

        /// <summary>
        /// Disables the owner form while the modal synchronization window runs. The form is
        /// re-enabled only when that window returns normally.
        /// </summary>
        internal void LTA_SaveUSB(bool onlyResultsAndCurves)
        {
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Saving data collector objects to database operation starting...");

            // The form is disabled and the message queue is pumped once, so the disabled state is
            // painted before the synchronization window appears.
            _formOwnerLTA.Enabled = false;
            Application.DoEvents();

            // The window receives the MDI frame, this form and the flag that limits the work to
            // results and curves.
            STanalyser.General.SynchronizationWnd oSynchronizationWnd = new STanalyser.General.SynchronizationWnd(_formOwnerLTA.MdiParent, _formOwnerLTA, onlyResultsAndCurves);
            // ShowDialog blocks here until the synchronization window closes.
            oSynchronizationWnd.ShowDialog(_formOwnerLTA);

            _formOwnerLTA.Enabled = true;

            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Saved data collector objects to local database");

            return;
        }

        void oSTAConn_Connected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Statistics windows are closed only for Ethernet sender connections.
        /// </summary>
        void oSTAConn_ConnectionClosed(object sender, EventArgs e)
        {
            // Chiude l'eventuale finestra delle statistiche collegata alla precedente connessione ...
            if ((StartSTanalyserManagement.STAConn != null) && (StartSTanalyserManagement.STAConn.ConnectionModality == ConnectionModalities.ModeEthernetSender))
                Utilities.DestroyForms(_formOwnerLTA, typeof(StatisticsWnd));
        }

        /// <summary>
        /// Shows a plain message box only when the current connection is in server mode. Other
        /// modes return without any message.
        /// </summary>
        void oSTAConn_ConnectionFailed(object sender, EventArgs e)
        {
            // Connessione Server fallita
            if ((StartSTanalyserManagement.STAConn != null) && (StartSTanalyserManagement.STAConn.ConnectionModality == ConnectionModalities.ModeEthernetServer))
                MessageBox.Show("Socket connection failed!");
        }

        void oSTAsyncProtocol_IncompatibleRBUSetting(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An incompatible device drops the connection objects, so the next open creates new ones.
        /// </summary>
        void STAsyncProtocol_IncompatibleDeviceConnected(object sender, EventArgs e)
        {
            BaseObjectsUIBLM.Utilities.Critical(NotStandardResources.GetNotStandardResource("IDS_DEVICE_NOT_COMPATIBLE"));

            DestroyDataCollectorCommunication();
            _deviceCompatible = false;
        }

        /// <summary>
        /// Sends a synthetic error with code -1 to the log handler, which shows it as the generic
        /// error entry, then marks the device incompatible.
        /// </summary>
        void oSTAsyncProtocol_UnknownFirmwareVersion(object sender, CommonEventsSignatureLogMessages.UnknownFirmwareVersionEventArgs e)
        {
            // unchecked lets -1 be cast to the enum. The log handler recognises -1 and writes the
            // generic entry.
            CommonEventsSignatureLogMessages.DataCollectorErrorMessageEventArgs dcemea = new CommonEventsSignatureLogMessages.DataCollectorErrorMessageEventArgs("OR", unchecked((CommonEventsSignatureLogMessages.DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode)(-1)), 0);

            // Called directly on the current thread with a placeholder sender. The entry appears
            // only while the log area is checked.
            oSTAsyncProtocol_DataCollectorErrorMessageSent(new Object(),
                                                           dcemea);

            // String.Format places the unrecognised firmware version into the resource text.
            BaseObjectsUIBLM.Utilities.Critical(String.Format(NotStandardResources.GetNotStandardResource("IDS_MSG_DATA_COLLECTOR_NOT_FIRMWARE_COMPATIBLE"), e.FirmwareVersionNotKnown));
            _deviceCompatible = false;

            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.WarningMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - On the device is present an unknown firmware version (" + e.FirmwareVersionNotKnown + ")");
        }

        /// <summary>
        /// Appends to the main log list only while the log area is checked. The command text is
        /// looked up in the Delta or Dwta resources, by family.
        /// </summary>
        void oSTAsyncProtocol_DataCollectorLogMessageSent(object sender,
                                                          CommonEventsSignatureLogMessages.DataCollectorLogMessageEventArgs e)
        {
            int nRow = 0;
            string szTemp = string.Empty;
            ListViewItem lvi = null;

            // The owner's MDI parent must be the MainFrame. While the log area is unchecked,
            // nothing is recorded and the message is not kept anywhere.
            if (((MainFrame)_formOwnerLTA.MdiParent).logAreaToolStripMenuItem.Checked)
            {
                // The first column joins the short date and long time of the device message,
                // formatted in the current culture.
                szTemp = e.DateTimeLogMessage.ToShortDateString() + " " + e.DateTimeLogMessage.ToLongTimeString();
                // The image key "info" selects the icon. The success and error handlers use
                // "success" and "error".
                lvi = new ListViewItem(szTemp,
                                              "info");
                // A family in neither list adds no command column, so the message text shifts into
                // the second column.
                if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceDwtaWithoutGyroScope)))
                    lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_"
                                                                          + e.MessageCode));
                else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGha)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGtaWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)))
                    lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_"
                                                                          + e.MessageCode));
                lvi.SubItems.Add(e.LogMessage);
                // The tag is the date and time with underscores plus the message code, for example
                // "01/02/2024_10:00:00_GS".
                lvi.Tag = szTemp.Replace(" ",
                                        "_") + "_" + e.MessageCode;
                // Inserting at Count appends, so nRow is the index of the new item.
                nRow = ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items.Count;
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items.Insert(nRow,
                                                                                             lvi);
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items[nRow].ForeColor = System.Drawing.Color.DarkBlue;
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.EnsureVisible(nRow);
            }

            return;
        }

        void oSTAsyncProtocol_DataCollectorSuccessMessageSent(object sender,
                                                              CommonEventsSignatureLogMessages.DataCollectorSuccessMessageEventArgs e)
        {
            int nRow = 0;
            string szTemp = string.Empty;
            ListViewItem lvi = null;

            if (((MainFrame)_formOwnerLTA.MdiParent).logAreaToolStripMenuItem.Checked)
            {
                szTemp = e.DateTimeMessage.ToShortDateString() + " " + e.DateTimeMessage.ToLongTimeString();
                lvi = new ListViewItem(szTemp,
                                       "success");
                if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceDwtaWithoutGyroScope)))
                    lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_"
                                                                          + e.MessageCode));
                else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGha)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGtaWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)))
                    lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_"
                                                                          + e.MessageCode));
                else if (BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_" + e.MessageCode).Equals("<?>") == false)
                    lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_"
                                                                          + e.MessageCode));
                else
                    lvi.SubItems.Add(e.MessageCode);
                // The third column holds the localized OK text. For a family in neither list, the
                // second column shows the Delta command text unless its lookup returns "<?>",
                // which the code takes as not found; then the raw message code is shown.
                lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK"));
                lvi.Tag = szTemp.Replace(" ",
                                        "_") + "_" + e.MessageCode;
                nRow = ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items.Count;
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items.Insert(nRow,
                                                                              lvi);
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items[nRow].ForeColor = System.Drawing.Color.DarkGreen;
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.EnsureVisible(nRow);
            }

            return;
        }

        internal void oSTAsyncProtocol_DataCollectorErrorMessageSent(object sender,
                                                                   CommonEventsSignatureLogMessages.DataCollectorErrorMessageEventArgs e)
        {
            int nRow = 0;
            string szTemp = string.Empty;
            ListViewItem lvi = null;

            if (((MainFrame)_formOwnerLTA.MdiParent).logAreaToolStripMenuItem.Checked)
            {
                szTemp = e.DateTimeMessage.ToShortDateString() + " " + e.DateTimeMessage.ToLongTimeString();
                // -1 is the synthetic code sent by the unknown-firmware handler. It gets the
                // generic error text and a "__ERR" tag.
                if ((int)e.ErrorCode != -1)
                {
                    // Errors from the device get the error icon and a tag made of the date, time
                    // and message code.
                    lvi = new ListViewItem(szTemp,
                                                "error");
                    lvi.Tag = szTemp.Replace(" ",
                                            "_") + "_" + e.MessageCode;
                    if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceDwtaWithoutGyroScope)))
                    {
                        // Example for the error column that follows: a coding whose numeric value
                        // is 12 looks up "IDX_DELTA_ERROR_12", and the bracket shows the coding's
                        // own text after the localized error-code label.
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_"
                                                                       + e.MessageCode));
                        // The error text is looked up by the numeric coding, followed by the code
                        // itself in brackets.
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_ERROR_"
                                                                            + Convert.ToInt32(e.Coding).ToString())
                                                                            + " - ["
                                                                            + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_LOG_VIEWER_ERROR_CODE")
                                                                            + " "
                                                                            + e.Coding.ToString()
                                                                            + "]");
                    }
                    else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGha)) ||
                             (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGtaWithGyroScope)) ||
                             (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                             (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)) ||
                             (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)))
                    {
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_"
                                                                       + e.MessageCode));
                        // Same layout as the first family group, using the Dwta command and error
                        // resources.
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DWTA_ERROR_"
                                                                            + Convert.ToInt32(e.Coding).ToString())
                                                                            + " - ["
                                                                            + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_LOG_VIEWER_ERROR_CODE")
                                                                            + " "
                                                                            + e.Coding.ToString()
                                                                            + "]");
                    }
                    else if (BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_" + e.MessageCode).Equals("<?>") == false)
                    {
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_"
                                                                       + e.MessageCode));
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_ERROR_"
                                                                            + Convert.ToInt32(e.Coding).ToString())
                                                                            + " - ["
                                                                            + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_LOG_VIEWER_ERROR_CODE")
                                                                            + " "
                                                                            + e.Coding.ToString()
                                                                            + "]");
                    }
                    else
                    {
                        // Unknown family and unknown command: the raw message code and the generic
                        // error text.
                        lvi.SubItems.Add(e.MessageCode);
                        lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_ERROR_999"));
                    }
                }
                else
                {
                    lvi = new ListViewItem(szTemp,
                                            "error");
                    lvi.SubItems.Add(e.MessageCode);
                    lvi.SubItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_ERROR_999"));
                    lvi.Tag = szTemp.Replace(" ",
                                            "_") + "__ERR";
                }
                // Every error entry is appended at the end, shown in dark red and scrolled into
                // view.
                nRow = ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items.Count;
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items.Insert(nRow,
                                                                              lvi);
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.Items[nRow].ForeColor = System.Drawing.Color.DarkRed;
                ((MainFrame)_formOwnerLTA.MdiParent).listViewLog.EnsureVisible(nRow);
            }

            return;
        }

        /// <summary>
        /// Device events can arrive off the UI thread, so the status is marshalled to the main
        /// frame with Invoke.
        /// </summary>
        void oSTAsyncProtocol_DataCollectorConnectionStatusUpdated(object sender,
                                                                 CommonEventsSignatureLogMessages.DataCollectorConnectionStatusEventArgs e)
        {
            // Gestione delle connesioni Client Server
            if (!StartSTanalyserManagement.STanalyserMdiFrame.IsDisposed)
            {
                try
                {
                    object[] parameters = { e.Connected };
                    // Invoke runs OnNotifyConnectionStatus on the frame's UI thread and waits for
                    // it, passing the Connected flag as its only argument. If Invoke throws, the
                    // connection is closed only when the type name is exactly
                    // InvalidOperationException; a derived type such as ObjectDisposedException
                    // has a different name and is ignored.
                    StartSTanalyserManagement.STanalyserMdiFrame.Invoke(
                                               new CommunicationManagerBLM.STanalyser.NET.STanalyserAPI.OnShowConnectionStatus(
                                                          StartSTanalyserManagement.STanalyserMdiFrame.OnNotifyConnectionStatus),
                                                          parameters);
                }
                catch (Exception ex)
                {
                    // When the Invoke is refused, for example because the frame handle is gone,
                    // the connection is closed. Other exceptions are ignored.
                    if (ex.GetType().ToString().ToLower().Equals("system.invalidoperationexception"))
                        StartSTanalyserManagement.STAConn.Close();
                }
            }
        }

        void oSTAsyncProtocol_DataCollectorUnexpectedException(object sender,
                                                             CommonEventsSignatureLogMessages.DataCollectorUnexpectedExceptionEventArgs e)
        {
            // The message starts with the generic error text, followed by the exception's message
            // and its source.
            string szMsg = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_ERROR_999")
                              + ": " + e.GeneratedException.Message
                              + " - " + e.GeneratedException.Source;
            // Coded calls get the localized operation text for the family. Others show the raw
            // operation.
            if (e.IsCodifiedCall == true)
            {
                // A family in neither list adds nothing, so the message ends after the exception
                // source.
                if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithoutLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceStbxxxyWithLGTM)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceDwtaWithoutGyroScope)))
                    szMsg += " ("
                               + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_"
                                                               + e.CurrentOperation) + ")";
                else if ((BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGha)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceGtaWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceQShieldWithoutGyroScope)) ||
                        (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.KnownDeviceBenchWithGyroScope)))
                    szMsg += " ("
                               + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_"
                                                               + e.CurrentOperation) + ")";
            }
            else
            {
                szMsg += " ("
                           + e.CurrentOperation + ")";
            }

            BaseObjectsUIBLM.Utilities.Critical(szMsg);

            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - The following error is occurred on the device communication dll: " + szMsg);
        }
    }
}
