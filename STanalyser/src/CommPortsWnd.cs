/*
 * Scans the machine's serial ports through WMI and lets the user pick a responding device's port,
 * which is then stored in the registry under "CommPort". Search runs InitDataCollectorsList. It
 * probes each port whose name contains the filter text by connecting, sending an online request
 * and asking for the known device type, and it fills both the list box and DevicesMap. Clicking
 * the list enables OK. OnOK only proceeds when the list's Tag converts to a nonzero number. The
 * Tag starts as "0" from the designer and is set to 1 once a device is listed. When the dialog was
 * opened from a DocumentLTAWnd, OK also refreshes the main frame's toolbar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;

using BaseObjectsUIBLM;
using LogManagementBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;

namespace STanalyser
{
    internal class CommPortsWnd : Form
    {
        #region "Fields"

        /// <summary>
        /// The form that opened this dialog; OnOK tests its type to decide whether the LTA toolbar
        /// needs refreshing.
        /// </summary>
        private Form _formSource;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox oDataCollectorsList;
        private System.Windows.Forms.Panel oPanelFooter;
        private System.Windows.Forms.Button oOkBtn;
        private System.Windows.Forms.Button oSearch;
        private System.Windows.Forms.Button oCancelBtn;

        #endregion

        #region "Properties"

        /// <summary>
        /// Maps a port DeviceID to the device type code (the KnownDevice value cast to byte); it is
        /// cleared and rebuilt on every scan.
        /// </summary>
        internal Dictionary<string, byte> DevicesMap { get; set; }
        #endregion

        #region "Public functions"

        public CommPortsWnd(Form formSource)
        {
            InitializeComponent();
            _formSource = formSource;
            DevicesMap = new Dictionary<string, byte>();
        }

        /// <summary>
        /// Returns true if at least one port answered both the online request and the device-type
        /// request. A single connection object and API wrapper are reused for every candidate, with
        /// the API's PortName set to each port's DeviceID before Connect is called.
        /// </summary>
        internal bool InitDataCollectorsList()
        {
            bool found = false;
            string oDataCollectorDescription = string.Empty;
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Finding device on serial port list operation started");
            }
            STanalyserConnection oSTanalyserCommunication = new STanalyserConnection(new STanalyzerSerialPortConnectionSettings("COM0", StartSTanalyserManagement.LogEnabled));
            STanalyserAPI oDataCollectorCommunicationLag = new STanalyserAPI(oSTanalyserCommunication);
            RBUStructure RBU = null;
            KnownDeviceConnected oKnownDevice = null;
            string deviceText = "dorsania";

            // The list is cleared here as well, which also removes the "in progress" placeholder
            // added by OnScanDataCollectors.
            DevicesMap.Clear();  // Clear devices map if Search has been pressed more than once (reset operation)
            oDataCollectorsList.Items.Clear();   // Clear devices list if Search has been pressed more than once (reset operation)
            ManagementClass mc = new ManagementClass("Win32_SerialPort");
            foreach (ManagementObject mo in mc.GetInstances())
            {
                try
                {
                    // Matching is case-insensitive because the WMI name is lowered before the
                    // search. Any exception, such as a missing Name property or a failed connect,
                    // lands in the outer catch and only skips that port.
                    if (mo["Name"].ToString().ToLower().Contains(deviceText))
                    {
                        oDataCollectorCommunicationLag.PortName = mo["DeviceID"].ToString();
                        if (oSTanalyserCommunication.Connect())
                        {
                            if (oDataCollectorCommunicationLag.SendOnLineRequest(out RBU) == CallResult.Success)
                            {
                                if (oDataCollectorCommunicationLag.GetKnownDeviceType(out oKnownDevice) == CallResult.Success)
                                {
                                    // Builds fixed-width columns so entries line up: type text
                                    // padded to 14, serial to 11, firmware to 10. For example,
                                    // "Type A", "123" and "1.0" on COM3 become "Type A" plus 8
                                    // spaces, " 123" plus 8 spaces, " 1.0" plus 7 spaces, then "
                                    // (COM3)".
                                    oDataCollectorDescription  = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + ((int)oKnownDevice.KnownDevice).ToString() ).PadRight(14, ' ') ;
                                    oDataCollectorDescription += " ";
                                    oDataCollectorDescription += RBU.SoftwareSN.Trim().PadRight(11, ' ');
                                    oDataCollectorDescription += " ";
                                    oDataCollectorDescription += RBU.FirmwareVersion.Trim().PadRight(10, ' ');
                                    oDataCollectorDescription += " (" + oDataCollectorCommunicationLag.PortName + ")";
                                    try
                                    {
                                        // If WMI reports the same DeviceID twice, the first device
                                        // type is kept, but a list item is still added for each
                                        // report.
                                        if (!DevicesMap.ContainsKey(oDataCollectorCommunicationLag.PortName))
                                        { 
                                            DevicesMap.Add(oDataCollectorCommunicationLag.PortName, (byte)oKnownDevice.KnownDevice);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    DataCollectorListItem item = new DataCollectorListItem(oDataCollectorDescription, oDataCollectorCommunicationLag.PortName);
                                    oDataCollectorsList.Items.Add(item);
                                    // Marks the list as holding real devices, which OnOK checks
                                    // before reading the selection.
                                    oDataCollectorsList.Tag = 1;
                                    oSTanalyserCommunication.Disconnect();
                                    found = true;
                                }
                            }
                            oSTanalyserCommunication.Disconnect();
                        }
                    }
                }
                catch
                {
                }
            }  //foreach (...)

            // The connection is closed only once every port has been probed.
            oSTanalyserCommunication.Close();
            oDataCollectorCommunicationLag = null;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Finding device on serial port list operation terminated (Found: " + found + ")");
            }
            return found;
        }

        #endregion

        #region "Protected functions"

        /// <summary>
        /// Shows a localized "in progress" placeholder and disables OK before the blocking scan.
        /// Application.DoEvents lets the list repaint first, so the placeholder is visible while
        /// ports are probed.
        /// </summary>
        protected void OnScanDataCollectors(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            oOkBtn.Enabled = false;
            oDataCollectorsList.Items.Clear();
            oDataCollectorsList.Items.Add(Utilities.GetLocalizedStringResource("IDS_OPERATION_IN_PROGRESS"));
            Application.DoEvents();
            if (!InitDataCollectorsList())
            {
                // When nothing is found, the list is emptied and a localized message is passed to
                // Utilities.Trace.
                oDataCollectorsList.Items.Clear();
                Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_DISCONNECTTOOL"));
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.WarningMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Device not connected or driver not found!");
                }
            }
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Private functions"

        /// <summary>
        /// Enables OK on any click in the list, even when nothing is selected; OnOK performs the
        /// checks.
        /// </summary>
        private void OnSelectDataCollector(object sender, EventArgs e)
        {
            oOkBtn.Enabled = true;
            Properties.Settings.Default.Save();
        }

        private void OnOK(object sender, EventArgs e)
        {
            // Tag is the string "0" from the designer, which becomes 0 and then false; after a
            // successful scan it is the int 1, which becomes true. Otherwise the handler only
            // beeps.
            if (Convert.ToBoolean(Convert.ToInt16(oDataCollectorsList.Tag)))
            {
                DataCollectorListItem item = (DataCollectorListItem)oDataCollectorsList.SelectedItem;
                if (item != null)
                {
                    // Only the port name is persisted. The device type kept in DevicesMap is not
                    // written here.
                    StartSTanalyserManagement.RegistryManagement.SetRegistryValue("CommPort", item.PortName);
                    Application.UserAppDataRegistry.Flush();
                    if (_formSource is DocumentLTAWnd)
                    {
                        StartSTanalyserManagement.STanalyserMdiFrame.UpdateToolbarInterfaceLTA();
                    }
                }
                else
                {
                    Console.Beep();
                }
            }
            else
            {
                Console.Beep();
            }
        }
        #endregion

        #region "Designer"

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommPortsWnd));
            this.label1 = new System.Windows.Forms.Label();
            this.oDataCollectorsList = new System.Windows.Forms.ListBox();
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oOkBtn = new System.Windows.Forms.Button();
            this.oSearch = new System.Windows.Forms.Button();
            this.oCancelBtn = new System.Windows.Forms.Button();
            this.oPanelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // oDataCollectorsList
            // 
            resources.ApplyResources(this.oDataCollectorsList, "oDataCollectorsList");
            this.oDataCollectorsList.FormattingEnabled = true;
            this.oDataCollectorsList.Items.AddRange(new object[] {
            resources.GetString("oDataCollectorsList.Items")});
            this.oDataCollectorsList.Name = "oDataCollectorsList";
            this.oDataCollectorsList.Tag = "0";
            this.oDataCollectorsList.Click += new System.EventHandler(this.OnSelectDataCollector);
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.SystemColors.Control;
            this.oPanelFooter.Controls.Add(this.oOkBtn);
            this.oPanelFooter.Controls.Add(this.oSearch);
            this.oPanelFooter.Controls.Add(this.oCancelBtn);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // oOkBtn
            // 
            this.oOkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.oOkBtn, "oOkBtn");
            this.oOkBtn.Name = "oOkBtn";
            this.oOkBtn.UseVisualStyleBackColor = true;
            this.oOkBtn.Click += new System.EventHandler(this.OnOK);
            // 
            // oSearch
            // 
            resources.ApplyResources(this.oSearch, "oSearch");
            this.oSearch.Name = "oSearch";
            this.oSearch.UseVisualStyleBackColor = true;
            this.oSearch.Click += new System.EventHandler(this.OnScanDataCollectors);
            // 
            // oCancelBtn
            // 
            this.oCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.oCancelBtn, "oCancelBtn");
            this.oCancelBtn.Name = "oCancelBtn";
            this.oCancelBtn.UseVisualStyleBackColor = true;
            // 
            // CommPortsWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(172, 172, 172);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.oPanelFooter);
            this.Controls.Add(this.oDataCollectorsList);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommPortsWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.oPanelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Pairs the padded description with its port name. ToString returns the description, so
        /// that is the text the ListBox shows.
        /// </summary>
        internal class DataCollectorListItem
        {
            private string _descr;
            private string _portName;

            public string Descr
            {
                get { return _descr; }
            }

            public string PortName 
            {
                get { return _portName; }
            }

            public DataCollectorListItem(string parDescr, string parPortName)
            {
                _descr = parDescr;
                _portName = parPortName;
            }

            public override string ToString()
            {
                return Descr;
            }
        }
    }
}
