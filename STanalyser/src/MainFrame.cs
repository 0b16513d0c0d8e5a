/*
 * Main MDI window of the analyser application: it opens and, when needed, migrates the local
 * SQLite database, checks the licence, restores log settings and creates the left-hand document
 * window, then reacts to device connect and disconnect notifications. On each connection
 * notification it updates the shared RBUSTanalyzerManagement state, the connection progress bar,
 * the toolbar and the battery indicator. The document window is held in _documentWnd and cast to
 * DocumentLTAWnd, so CreateNewProjectLTAWnd has to run before the first connection notification.
 * The static licence fields are filled by LicenceManagement through ref calls and are read
 * elsewhere through the static properties. ApplicationKill ends the process when the database
 * cannot be opened or a free licence is unregistered.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.CommonExchangingClasses;
using LicenceManagement;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using SQLiteManager;
using STanalyser.DeltaCart;
using STanalyser.Properties;
using STanalyser.Results;
using STanalyser.Statistics;
using Utilities = BaseObjectsUIBLM.Utilities;

using System.Xml;

using CommunicationManagerBLM.STanalyser.NET;

using STanalyser.General;
using STanalyser.Curves;


namespace STanalyser
{
    #region MainFrame

    internal partial class MainFrame : Form
    {
        /// <summary>
        /// Container for the form's non-visual components, following the Windows Forms designer
        /// pattern.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Used to recongize the delta readings of one delta
        /// </summary>
        private const int DELTA_NO_BATTERY = 255;

        /// <summary>
        /// Call result of a battery information request that gives no battery data
        /// </summary>
        private const int CALL_RESULT_NO_BATTERY_INFO = -12;

        /// <summary>
        /// Used to recongize that we have to use the firmare of Europe
        /// </summary>
        private const string FIRMWARE_TYPE_EUROPE = "0";

        /// <summary>
        /// Used to recongize that we have to use the firmare of World
        /// </summary>
        private const string FIRMWARE_TYPE_WORLD = "1";

        /// <summary>
        /// Document wnd (Left) (Now LTA)
        /// </summary>
        internal Form _documentWnd;

        /// <summary>
        /// Application Licence type
        /// </summary>
        static private short _licenceType;

        /// <summary>
        /// Application registration flag
        /// </summary>
        static private bool _isRegistered;

        /// <summary>
        /// Evaluation days.
        /// </summary>
        static private short _evaluationDays;

        /// <summary>
        /// Tree node kept for a later paste. It is set through CopiedNode and cleared on disconnect
        /// so that no node from a closed session can be pasted.
        /// </summary>
        private TreeNode _copiedNode;
        private string _newLanguage;
        internal string _currentLanguage;
        /// <summary>
        /// Backing field for FenrivioAdminLogin. It is read and written only through that property
        /// in the code shown here.
        /// </summary>
        private bool _fenrivioAdminLogin;
        /// <summary>
        /// Backing field for FTPServerAutoStart, accessed only through that property in the code
        /// shown here.
        /// </summary>
        private bool _ftpServerAutoStart;

        private StatusStrip oStatusBar;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem printSetupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripStatusLabel toolStripStatusLabel;

        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;

        private ToolStripMenuItem viewMenu;
        private ToolStripMenuItem toolBarToolStripMenuItem;
        private ToolStripMenuItem statusBarToolStripMenuItem;
        private ToolStripMenuItem oCommMenuItem;

        private ToolStripMenuItem aboutMenu;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripButton oHelpLTABtn;
        private ToolStripSeparator oToolStripSeparatorC;
        /// <summary>
        /// Progress bar used as a connection activity indicator. It sits at Minimum while
        /// disconnected and moves forward on each connected notification.
        /// </summary>
        private ToolStripProgressBar oConnectionStatus;
        /// <summary>
        /// Message label of the status bar, exposed to other classes through StatusBarLabel.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabelMessage;
        internal MenuStrip oMenuBar;

        internal ToolStripMenuItem changeLanguageToolStripMenuItem;
        private ToolStripMenuItem optionsMenu;
        private ToolStripSeparator oToolStripSeparatorD;
        internal ToolStrip oToolBarLTA;
        private ToolStripButton oDisconnectLTABtn;
        internal ToolStripMenuItem oLogViewerToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabelFlag;
        private ImageList oImageListBattery;
        private ToolStripStatusLabel toolStripStatusLabelBatteryLevel;
        private ToolStripSplitButton toolStripSplitButtonRegister;
        private ToolStripStatusLabel toolStripStatusLabelEnd;
        private ToolStripMenuItem oEnableLogToolStripMenuItem;
        private ToolStripMenuItem oFullToolStripMenuItem;
        private ToolStripMenuItem oLightToolStripMenuItem;
        private ToolStripButton oResultLTABtn;
        private ToolStripSplitButton oControllerLTABtn;
        private ToolStripSeparator oToolStripSeparatorB;
        private ImageList oImageList;
        private ToolStripSeparator oToolStripSeparatorA;
        private ToolStripMenuItem oListDevicesToolStripMenuItem;
        private ToolStripSeparator oToolStripSeparator1;
        private ToolStripSeparator oToolStripSeparator2;
        internal ToolStripSplitButton oConnectMultipleLTABtn;
        private ImageList oImageListAccessories;
        private ToolStripButton oTracesLTABtn;
        private ToolStripButton oStatisticsLTABtn;
        private ToolStripStatusLabel toolStripStatusLabelVersion;
        private Panel panelActionBar;
        private ToolStrip toolStripActionBar;
        private ToolStripButton toolStripButtonInfo;
        private ToolStripTextBox toolStripTextBoxBuild;
        private ToolStripButton toolStripButtonClose;
        private Panel panelLogViewer;
        private ToolStripMenuItem buildAreaToolStripMenuItem;
        private ToolStripMenuItem allViewsToolStripMenuItem;
        private ToolStripMenuItem restoreLayoutToolStripMenuItem;
        private ToolStripMenuItem transferMenu;
        private ToolStripMenuItem serviceMenu;
        private ToolStripMenuItem transferPCToolStripMenuItem;
        private ToolStripMenuItem transferDeviceToolStripMenuItem;
        private ToolStripMenuItem registrationToolStripMenuItem;
        private ToolStripSeparator oToolStripSeparatorE;
        private ToolStripTextBox toolStripTextBoxTightening;
        private ToolStripTextBox toolStripTextBoxEquipment;
        private ToolStripButton toolStripButtonScan;
        private ToolStripTextBox toolStripTextBoxManagement;
        internal ToolStripMenuItem treeViewToolStripMenuItem;
        internal ToolStripMenuItem detailsAreaToolStripMenuItem;
        internal ToolStripButton oSaveLTABtn;
        internal ToolStripButton oUndoLTABtn;
        internal ToolStripButton toolStripButtonCopy;
        internal ToolStripButton toolStripButtonPaste;
        internal ToolStripButton toolStripButtonDelete;
        internal ToolStripButton toolStripButtonTransducer;
        internal ToolStripButton toolStripButtonCampaign;
        internal ToolStripButton toolStripButtonPset;
        internal ToolStripButton toolStripButtonTool;
        private ColumnHeader columnHeaderDateTime;
        private ColumnHeader columnHeaderOperationMessage;
        internal ListView listViewLog;
        private ImageList oImageListLog;
        private ColumnHeader columnHeaderOperationCode;
        internal ToolStripMenuItem logAreaToolStripMenuItem;
        /// <summary>
        /// Check state mirrors the ManageLog registry value read in CreateNewProjectLTAWnd: checked
        /// for any log type except None.
        /// </summary>
        private ToolStripMenuItem enableLogFileToolStripMenuItem;
        private ToolStripSeparator oToolStripSeparatorF;
        internal ToolStripSplitButton oDeltaCartLTABtn;
        private ToolStripSeparator oDeltaCartSeparatorA;
        private ToolStripMenuItem xLSDeviceToolStripMenuItem;
        private ToolStripMenuItem deviceXLSToolStripMenuItem;
        private ToolStripMenuItem parametersToolStripMenuItem;
        private ToolStripMenuItem userManagementToolStripMenuItem;
        internal ToolStripMenuItem menuFenrivio;
        private ToolStripLabel toolStripLabelDorsaniaLogo;
        private ToolStripSeparator toolStripSeparatorLogo;
        private ToolStripLabel toolStripLabelCalleLorLogo;
        private ToolStripMenuItem deltaCartToolStripMenuItem;
        private ToolStripSeparator oDeltaCartSeparator;
        private ToolStripMenuItem toolStripMenuItemDeltaCart2FTPTransfer;
        private ToolStripSeparator toolStripSeparatorDeltaCart2;
        private ToolStripSeparator toolStripSeparatorDeltaCart12;
        internal ToolStripMenuItem toolStripMenuItemDeltaCartImport;
        internal ToolStripMenuItem toolStripMenuItemDeltaCartExport;
        internal ToolStripMenuItem toolStripMenuItemFTPServerStart;
        internal ToolStripMenuItem toolStripMenuItemStopFTPServer;
        internal ToolStripMenuItem toolStripMenuItemDeltaCart2Export;
        internal ToolStripMenuItem toolStripMenuItemDeltaCart2Import;
        internal ToolStripMenuItem deltaCart2ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemDeltaCart2FTPSettings;
        private ToolStripMenuItem deviceModetoolStripMenuItem;
        private ToolStripMenuItem databaseManagementToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2DeltaCart2;
        private ToolStripMenuItem toolStripMenuItemDeltaCart2Settings;
        internal ToolStripButton toolStripButtonSelect;

        private ToolStripMenuItem realtimeMenu;
        private ToolStripMenuItem curvesMonitorToolStripMenuItem;
        private ToolStripMenuItem databaseMenu;
        private ToolStripMenuItem databaseExportToolStripMenuItem;
        private ToolStripMenuItem databaseImportToolStripMenuItem;
        internal ToolStripMenuItem toolStripMenuItemAutoStart;
        private ToolStripMenuItem databaseToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemBackup;
        private ToolStripMenuItem toolStripMenuItemRestore;
        /// <summary>
        /// Enabled only while the application is registered. LicenceManagement sets it after any
        /// registration form has run.
        /// </summary>
        private ToolStripMenuItem changeLicenceToolStripMenuItem;

        // Imports the FindWindow API from the Windows User32 library
        [DllImport("user32")]
        static extern IntPtr FindWindow
        (
            // Will hold the name of the window class to look for
            String lpClassName,

            // Will hold the name of the window to look for			
            String lpWindowName
        );

        /// <summary>
        /// FindWindowEx Win API function declaration
        /// </summary>
        [DllImport("user32")]
        static extern
            IntPtr FindWindowEx(
            IntPtr hWnd1,
            IntPtr hWnd2,
            string lpsz1,
            string lpsz2
            );

        /// <summary>
        /// Gets the coordinates of the window
        /// </summary>
        /// <param name="hwnd">The hwnd.</param>
        /// <param name="lpRect">The coordinates of the window.</param>
        /// <returns>True (1) if the call suceeds / False (0) otherwise.</returns>
        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hwnd, out System.Drawing.Rectangle lpRect);

        internal ToolStripButton toolStripButtonExport;
        internal ToolStripButton toolStripButtonImport;
        private ToolStripMenuItem wrtMeasureToolStripMenuItem;
        /// <summary>
        /// Split button whose drop-down items are not cleared on disconnect, unlike the other split
        /// buttons of the LTA toolbar.
        /// </summary>
        private ToolStripSplitButton toolStripButtonDevicePC;
        private ToolStripMenuItem toolStripMenuItemGenericTransfer;
        private ToolStripMenuItem toolStripMenuItemDeviceCopy;
        private ToolStripMenuItem toolStripMenuItemResultsAndCurves;
        private ToolStripMenuItem transferMenuItemGeneric;
        private ToolStripMenuItem transferMenuItemDeviceCopy;
        private ToolStripMenuItem transferMenuItemResultsAndCurves;
        internal ToolStripButton toolStripButtonMove;
        /// <summary>
        /// Split button that, like toolStripButtonDevicePC, keeps its drop-down items when the
        /// device disconnects.
        /// </summary>
        private ToolStripSplitButton toolStripButtonPCDevice;
        private ToolStripMenuItem toolStripMenuItemGenericTransferPC;
        private ToolStripMenuItem toolStripMenuItemPhysicalDevice;
        private ToolStripMenuItem transferMenuItemGenericPC;
        private ToolStripMenuItem transferMenuItemPCDevice;

        /// <summary>
        /// Plain accessor pair for _ftpServerAutoStart. It has no side effects and starts no server
        /// itself.
        /// </summary>
        internal bool FTPServerAutoStart
        {
            get { return this._ftpServerAutoStart; }
            set { this._ftpServerAutoStart = value; }
        }

        /// <summary>
        /// internal access to fenrivioAdminLogin property
        /// </summary>
        internal bool FenrivioAdminLogin
        {
            get { return this._fenrivioAdminLogin; }
            set { this._fenrivioAdminLogin = value; }
        }

        /// <summary>
        /// internal access to StatusBarLabel property
        /// </summary>
        internal ToolStripStatusLabel StatusBarLabel
        {
            // Returns the message label, not the flag, battery or version labels, so text written
            // through it appears in the message area.
            get { return this.toolStripStatusLabelMessage; }
        }

        /// <summary>
        /// IsRegistered property.
        /// </summary>
        public static bool IsRegistered
        {
            // Read-only view of the flag that LicenceManagement fills through CheckRegistration
            // and the registration form.
            get
            {
                return _isRegistered;
            }
        }

        /// <summary>
        /// LicenceType property.
        /// </summary>
        public static short LicenceType
        {
            // Licence type as the short value set by CheckRegistration or the registration form.
            // LicenceManagement compares it with converted
            // CommunicationManagerBLM.Common.LicenceType values.
            get
            {
                return _licenceType;
            }
        }

        /// <summary>
        /// EvaluationDays property.
        /// </summary>
        public static short EvaluationDays
        {
            // Evaluation days as reported by CheckRegistration at startup. Nothing in this class
            // changes it afterwards.
            get
            {
                return _evaluationDays;
            }
        }

        /// <summary>
        /// Node stored for copy and paste. A null value means there is nothing to paste, which is
        /// the state after a disconnect.
        /// </summary>
        internal TreeNode CopiedNode
        {
            get
            {
                return this._copiedNode;
            }
            set
            {
                this._copiedNode = value;
            }
        }

        /// <summary>
        /// manage the gui elements when the connection status change
        /// </summary>
        /// <param name="parConnected"></param>
        public void OnNotifyConnectionStatus(bool parConnected)
        {
            // Looked up by name in the status bar items, so the item must keep the name
            // "oConnectionStatus". This local hides the field of the same name.
            ToolStripProgressBar oConnectionStatus = (ToolStripProgressBar)this.oStatusBar.Items["oConnectionStatus"];
            string[] strBatteryData = null;

            // The disconnect branch tears down device state and windows. The connect branch
            // advances the indicator and reads the RBU settings once. The battery check after the
            // switch runs in both cases.
            switch (parConnected)
            {
                case false:
                    // Resets the RBU to version 0, no-device mode and an undefined gyroscope
                    // state. The capacity limits are then reset to the database-side defaults from
                    // the settings, so that offline editing uses database limits rather than those
                    // of the last device.
                    RBUSTanalyzerManagement.SetRBUSettings(0, RBUSTanalyzerManagement.RBUApplicationModes.RBUAppMode_NoDevice, RBUSTanalyzerManagement.HardwareGyroscopeSituations.HardwareGyroscope_Undefined);
                    RBUSTanalyzerManagement.FirmwareVersion = string.Empty;
                    RBUSTanalyzerManagement.MaxTransducerCount = Settings.Default.MaxTransducerCountDb;
                    RBUSTanalyzerManagement.MaxPsetCount = Settings.Default.MaxPSetCountDb;
                    RBUSTanalyzerManagement.MaxToolCount = Settings.Default.MaxToolCountDb;
                    RBUSTanalyzerManagement.MaxRouteCount = Settings.Default.MaxRouteCount;
                    RBUSTanalyzerManagement.MaxCampaignCount = Settings.Default.MaxCampaignCountDb;


                    if (this.oToolBarLTA.Visible)
                    {
                        // Clear items from SplitButtons
                        foreach (ToolStripItem oItem in this.oToolBarLTA.Items)
                        {
                            // Clears the device-specific drop-down entries of every split button
                            // except the two transfer buttons, whose items are kept. Buttons that
                            // already have no items are skipped.
                            if ((oItem.Name.Equals("toolStripButtonDevicePC") || oItem.Name.Equals("toolStripButtonPCDevice")) == false
                                && oItem is ToolStripSplitButton
                                && ((ToolStripSplitButton)oItem).DropDownItems.Count > 0)
                            {
                                ((ToolStripSplitButton)oItem).DropDownItems.Clear();
                            }
                        }
                    }

                    // Force colapse any window on connection close.
                    if (this.HasChildren)
                    {
                        // MdiChildren returns an array, so closing a form inside the loop does not
                        // change the collection being iterated. Only result and curve viewers are
                        // closed, because they show data of the device that has just gone.
                        foreach (Form oForm in MdiChildren)
                        {
                            if (oForm is ResultsViewerWnd
                                || oForm is CurvesViewerWnd
                                )
                            {
                                oForm.Close();
                            }
                        }
                    }

                    // Returning to Minimum marks the disconnected state. The connect branch never
                    // goes back to Minimum.
                    oConnectionStatus.Value = oConnectionStatus.Minimum;

                    ((DocumentLTAWnd)_documentWnd).OnNotifyConnectionStatus(parConnected);

                    ((DocumentLTAWnd)_documentWnd).DestroyDataCollectorCommunication();

                    // Clear CopiedNode reference.
                    this._copiedNode = null;

                    // The document window is notified and its data collector communication is
                    // destroyed before the copied node is cleared and the LTA document is shown
                    // again. The toolbar update comes last so that it sees the reset RBU state.
                    this.ShowLTADocument();

                    this.UpdateToolbarInterfaceLTA();

                    // Logging happens only when StartSTanalyserManagement.LogEnabled is set, which
                    // CreateNewProjectLTAWnd derives from the ManageLog registry value.
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Device not connected, communication thread destroyed");
                    }
                    break;

                case true:
                    // Wraps the indicator so that it keeps moving while connected without reaching
                    // Minimum. For example, with Minimum 0 and Maximum 100, a value of 100 becomes
                    // 1 and a value of 42 becomes 43.
                    if (oConnectionStatus.Value >= oConnectionStatus.Maximum)
                    {
                        oConnectionStatus.Value = oConnectionStatus.Minimum + 1;
                    }
                    else
                    {
                        oConnectionStatus.Value++;
                    }

                    // The online request is sent only for USB sources and only while the RBU
                    // settings have not been read yet. Later notifications on the same connection
                    // therefore skip it.
                    if (RBUSTanalyzerManagement.RBUSettingsAlreadyRead() == false
                        && DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.USB)
                    {
                        RBUStructure oRbuInfo = null;
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendOnLineRequest(out oRbuInfo) == CommunicationManagerBLM.Common.CallResult.TRXStatus_OK)
                        {
                            // Only the RBU version from the online reply is used here. The mode is
                            // set to online and the gyroscope state stays undefined.
                            RBUSTanalyzerManagement.SetRBUSettings(oRbuInfo.RBUVer, RBUSTanalyzerManagement.RBUApplicationModes.RBUAppMode_Online, RBUSTanalyzerManagement.HardwareGyroscopeSituations.HardwareGyroscope_Undefined);
                            // Update the interface buttons.
                            this.UpdateToolbarInterfaceLTA();

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Read RBU settings");
                            }
                        }
                        else
                        {
                            // On a failed online request the settings are reset, so
                            // RBUSettingsAlreadyRead stays false and the request is tried again on
                            // the next connected notification.
                            RBUSTanalyzerManagement.ResetRBUSettings();
                        }
                    }

                    break;
            }

            // Get battery status
            if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.ESP6000 ) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.ESP6000Local) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.ESP6116) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.ESP6116Local) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.STB6000))
            {
                // The battery query is used only for the ESP6000, ESP6116 (local and remote
                // variants) and STB6000 device types. The call result is cast to int and compared
                // with CALL_RESULT_NO_BATTERY_INFO, and any other result counts as a battery being
                // present.
                STanalyserCommonCalls oStanalyserProtocol = (STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol;
                if ((int)oStanalyserProtocol.GetBatteryInfo(out strBatteryData) == CALL_RESULT_NO_BATTERY_INFO)
                {
                    this.ManageBatteryLevelImage(parConnected, false, _documentWnd);
                }
                else
                {
                    this.ManageBatteryLevelImage(parConnected, true, _documentWnd);
                }
            }
            else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.Category1) ||
                     RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.Category2) ||
                     RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.Category3))
            {
                // For Category1 to Category3 devices the battery charge comes from an online
                // request instead. If that request fails, the battery image is not updated at all.
                RBUStructure stOnLineInfo = new RBUStructure();
                STanalyserCommonCalls oStanalyserProtocol = (STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol;

                if (oStanalyserProtocol.SendOnLineRequest(out stOnLineInfo) == CommunicationManagerBLM.Common.CallResult.TRXStatus_OK)
                {
                    //Update battery indicator
                    if (stOnLineInfo.BatteryCharge == DELTA_NO_BATTERY)
                    {
                        this.ManageBatteryLevelImage(parConnected, false, _documentWnd);
                    }
                    else
                    {
                        this.ManageBatteryLevelImage(parConnected, true, _documentWnd);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the new document. NEW
        /// </summary>
        protected void CreateNewProjectLTAWnd()
        {
            // Both version strings stay empty if the connection fails. In that case the
            // application is killed before they are used.
            string strActualVersion = string.Empty;
            string strExpectedVersion = string.Empty;

            // The connection string is set before every open, because the migration dialog runs
            // between a close and a reopen.
            SQLiteManager.DatabaseManager.Instance.ConnectionString = this.GetDbConnectionString();
            if (SQLiteManager.DatabaseManager.Instance.OpenConnection() == ConnectionState.Open)
            {
                strActualVersion = SQLiteManager.DatabaseManager.Instance.DataSet.GetVersionInfo();
                strExpectedVersion = SQLiteManager.DatabaseManager.Instance.DataSet.CompatibleVersion;

                // An exact string comparison: any difference between the stored version and
                // CompatibleVersion, older or newer, starts the migration dialog.
                if (!strActualVersion.Equals(strExpectedVersion))
                {
                    // The connection is closed before the modal migration dialog runs and reopened
                    // afterwards. The result of the reopen is not checked.
                    SQLiteManager.DatabaseManager.Instance.CloseConnection();
                    General.DatabaseMigration oDatabaseMigration = new General.DatabaseMigration(strActualVersion, strExpectedVersion, this, _documentWnd);
                    oDatabaseMigration.ShowDialog();
                    SQLiteManager.DatabaseManager.Instance.ConnectionString = this.GetDbConnectionString();
                    SQLiteManager.DatabaseManager.Instance.OpenConnection();
                }
            }
            else
            {
                // Without a database the application cannot go on: it shows a localized error and
                // ends its own process.
                System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_SQLITE_DB_CONNECTION_FAILURE"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ApplicationKill();
            }
            // Startup always begins in no-device mode with DeviceType NODevice until a connection
            // notification arrives.
            RBUSTanalyzerManagement.RBUAppMode = RBUSTanalyzerManagement.RBUApplicationModes.RBUAppMode_NoDevice;
            RBUSTanalyzerManagement.DeviceType = Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.NODevice);

            // Check if application is registered.
            LicenceManagement(true);

            // The log configuration is applied only if the info config file exists. It is then
            // copied over the default config file, with overwrite on, before the registry value is
            // read.
            if (File.Exists(Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_INFO)))
            {
                // Set enable log menu option.
                File.Copy(Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_INFO), Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_DEFAULT), true);

                // A default of -1 means the ManageLog value is missing. In that case Full logging
                // is written to the registry and enabled, so the first run logs everything.
                int intLogState = Convert.ToInt32(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("ManageLog", -1));
                if (intLogState < 0)
                {
                    StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog", Convert.ToInt32(Utilities.LogTypes.Full).ToString());
                    StartSTanalyserManagement.LogEnabled = true;
                    this.enableLogFileToolStripMenuItem.CheckState = CheckState.Checked;
                }
                else
                {
                    // Only the None log type disables logging. Any other stored value, Light or
                    // Full for instance, enables it and checks the menu item.
                    if (intLogState == Convert.ToInt32(Utilities.LogTypes.None))
                    {
                        StartSTanalyserManagement.LogEnabled = false;
                        this.enableLogFileToolStripMenuItem.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        StartSTanalyserManagement.LogEnabled = true;
                        this.enableLogFileToolStripMenuItem.CheckState = CheckState.Checked;
                    }
                }
            }

            // Called after the log state is set, so any logging it does follows the restored
            // setting.
            GetCurrentUserRegistrySettings();

            // The document window is created only when it is missing or disposed, so repeated
            // calls reuse the existing window and do not clear its file tree again.
            if (this._documentWnd == null || this._documentWnd.IsDisposed)
            {
                this._documentWnd = new DocumentLTAWnd();
                this._documentWnd.MdiParent = this;
                ((DocumentLTAWnd)_documentWnd).ClearFileTree(false);
            }
        }

        /// <summary>
        /// Gets the db connection string.
        /// </summary>
        /// <returns>database location </returns>
        internal string GetDbConnectionString()
        {
            // Builds the SQLite connection string from the executable's folder. For example, a
            // startup path of C:\App gives "DataSource=C:\App\CalleLor.db".
            string strStartupPath = Application.StartupPath;
            return "DataSource=" + System.IO.Path.Combine(strStartupPath, "CalleLor.db");
        }

        /// <summary>
        /// Gets the Application startup Path
        /// </summary>
        /// <returns>Application startup Path</returns>
        internal string GetApplicationStartupPath()
        {
            // Same value as the Application.StartupPath used by GetDbConnectionString and the log
            // config handling.
            return System.Windows.Forms.Application.StartupPath;
        }

        /// <summary>
        /// Check licence type
        ///<defdesc>Check that they are configurated the corresponding databases for each licence type.</defdesc>
        ///<dtm date="2017/01/09">Created on 09/01/2017</dtm>
        /// </summary>
        /// <returns>Licence type: not registered, free licence, registered, advanced</returns>
        private CommunicationManagerBLM.Common.LicenceType CheckLicenceType()
        {
            // strName and strValue keep their last values across iterations. Each branch sets
            // strName just before checking it, so only the current pair is compared.
            string strName = string.Empty;
            string strValue = string.Empty;

            // load xml
            string xmlPath = System.IO.Path.Combine(Application.StartupPath, "License.xml");
            try
            {
                XmlTextReader textReader = new XmlTextReader(xmlPath);
                // With no resolver, DTDs or external entities referenced by License.xml are not
                // fetched while the file is read.
                textReader.XmlResolver = null;
                // Read XML data
                while (textReader.Read())
                {
                    // Scans text nodes for a FREE, LICENSED or ADVANCED label. The next text node
                    // after the label is taken as its value, skipping the element tags between
                    // them. For example, <Name>FREE</Name><Value>1</Value> returns Free.
                    if ((textReader.NodeType == XmlNodeType.Text) && (textReader.Value.Equals("FREE")))
                    {
                        strName = textReader.Value;

                        // Steps past the label node, then moves forward until the next text node
                        // or the end of the file. If EOF is reached first, strValue keeps its
                        // previous value.
                        textReader.Read();
                        while (textReader.NodeType != XmlNodeType.Text && !textReader.EOF)
                        {
                            textReader.Read();
                        }
                        if (textReader.NodeType == XmlNodeType.Text)
                        {
                            strValue = textReader.Value;
                        }

                        // A value other than "1" does not return. Scanning goes on after the value
                        // node, so a later entry in the file can still match.
                        if (strName.Equals("FREE") && strValue.Equals("1"))
                        {
                            return CommunicationManagerBLM.Common.LicenceType.Free;
                        }
                    }
                    else
                    {
                        // Same read-ahead as the FREE branch, for the LICENSED label, returning
                        // Licensed when its value is "1".
                        if ((textReader.NodeType == XmlNodeType.Text) && (textReader.Value.Equals("LICENSED")))
                        {
                            strName = textReader.Value;

                            textReader.Read();
                            while (textReader.NodeType != XmlNodeType.Text && !textReader.EOF)
                            {
                                textReader.Read();
                            }
                            if (textReader.NodeType == XmlNodeType.Text)
                            {
                                strValue = textReader.Value;
                            }

                            if (strName.Equals("LICENSED") && strValue.Equals("1"))
                            {
                                return CommunicationManagerBLM.Common.LicenceType.Licensed;
                            }
                        }
                        else
                        {
                            // Same read-ahead again, for the ADVANCED label, returning Advanced
                            // when its value is "1".
                            if ((textReader.NodeType == XmlNodeType.Text) && (textReader.Value.Equals("ADVANCED")))
                            {
                                strName = textReader.Value;

                                textReader.Read();
                                while (textReader.NodeType != XmlNodeType.Text && !textReader.EOF)
                                {
                                    textReader.Read();
                                }
                                if (textReader.NodeType == XmlNodeType.Text)
                                {
                                    strValue = textReader.Value;
                                }

                                if (strName.Equals("ADVANCED") && strValue.Equals("1"))
                                {
                                    return CommunicationManagerBLM.Common.LicenceType.Advanced;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing or malformed License.xml ends up here. The message is logged only when
                // logging is enabled, and control then falls through to the final return.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.WarningMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
            }

            // Reached when no label has a value of "1" or the file could not be read. The result
            // is then Advanced.
            return CommunicationManagerBLM.Common.LicenceType.Advanced;

        }

        /// <summary>
        /// manage the application licence 
        ///<defdesc>exits application if it is not registered or if it is a free licence one.</defdesc>
        ///<dtm date="2017/01/09">Updated on 09/01/2017</dtm>
        /// </summary>
        /// <param name="isApplicationStartup">if this function is calling at application startup</param>
        private void LicenceManagement(bool isApplicationStartup)
        {
            // Fully qualified with global:: because this method has the same name as the
            // LicenceManagement namespace.
            global::LicenceManagement.LicenceInterface oLicence = new global::LicenceManagement.LicenceInterface();

            // Registration is queried only at startup. Later calls work with the static values
            // already stored, which the registration form may have changed.
            if (isApplicationStartup)
            {
                oLicence.CheckRegistration(ref _isRegistered, ref _licenceType, ref _evaluationDays);
            }

            // An unregistered free licence is fatal: a critical message is shown and the process
            // ends, so no registration form is offered.
            if (!_isRegistered
                && _licenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.Free))
            {
                Utilities.Critical(Utilities.GetLocalizedStringResource("IDS_MSG_REGISTRATION_KO"));

                this.ApplicationKill();
            }
            else
            {
                // Unregistered trial and advanced licences both open the registration form, with
                // true for trial and false for advanced. The form may update _isRegistered and
                // _licenceType through ref. Registered users and other licence types pass through
                // without a dialog.
                if (!_isRegistered
                && _licenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.Trial))
                {
                    oLicence.OpenRegistrationForm(ref _isRegistered, ref _licenceType, true);
                }
                else
                {
                    if (!_isRegistered
                    && _licenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.Advanced))
                    {
                        oLicence.OpenRegistrationForm(ref _isRegistered, ref _licenceType, false);
                    }
                }
            }

            // Runs after any registration form, so a registration completed in the form enables
            // the change-licence entry at once.
            changeLicenceToolStripMenuItem.Enabled = _isRegistered;

        }

        /// <summary>
        /// Stops applicate
        /// </summary>
        public void ApplicationKill()
        {
            // Looks through processes with the same name and picks the one whose Id and main
            // module path match the current process, so the process that gets killed is this one.
            Process oCurrentProcess = Process.GetCurrentProcess();

            // Get the processes
            foreach (Process oProcess in Process.GetProcessesByName(oCurrentProcess.ProcessName))
            {
                if (oProcess.Id == oCurrentProcess.Id &&
                    oProcess.MainModule.FileName.Equals(oCurrentProcess.MainModule.FileName))
                {
                    oProcess.Kill();
                    // Waits at most 5000 ms for the kill to take effect.
                    oProcess.WaitForExit(5000);
                }
            }
        }

        /// <summary>
        /// Shows the statistics window
        /// </summary>
        internal void OpenStatisticsWnd()
        {
            // Opening stops silently when ResultViewerManagement(true) returns false. Any message
            // is left to that method.
            if (ResultViewerManagement(true) == false)
            {
                //error
                return;
            }

            StatisticsWnd frmStatisticsWnd;

            // Called before the statistics window is created, so the modal behaviour is set up for
            // it.
            this.SetShowModalBehaviour();

            // A new statistics window is created on every call and shown non-modally as an MDI
            // child of this frame. Earlier instances are not reused or closed here.
            frmStatisticsWnd = new StatisticsWnd(this);
            frmStatisticsWnd.MdiParent = this;

            frmStatisticsWnd.Show();
        }
    }
    #endregion
}
