/*
 * Shows and edits the radio settings of the connected analyser. Load reads the radio module type
 * and stops on an unsupported module, then reads the connection status and the settings, adding
 * one name/value row per entry of FIELDS. OK reads the rows back in FIELDS order, checks them,
 * joins them with ';' and writes them in one call, then writes the connection status if the check
 * box changed. The Channels and EAP-TLS buttons each rewrite one row through their own dialog.
 * Rows are found by their position in FIELDS, so the grid must keep exactly that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;

namespace STanalyser
{
    /// <summary>
    /// Wi-Fi (WLAN) or operator (OP) configuration of the connected analyser's radio module. The
    /// settings are read with GetWiFiParameters, shown one per row, and written back whole with
    /// SetWiFiParameters. The fields follow the members of
    /// CommonExchangingClasses.WiFiSettingStructure in order; the channel list is one '0'/'1'
    /// character per WiFiChannelsWnd channel. Channels and EAP-TLS files have their own windows.
    /// </summary>
    internal class WiFiSettingWnd : Form
    {
        /// <summary>
        /// Radio module types of the RI reply (as DeviceTransferWnd reads them) that carry Wi-Fi.
        /// </summary>
        private const int MODULE_TYPE_WIFI = 2;
        private const int MODULE_TYPE_ODINW2 = 5;
        private const int MODULE_TYPE_RS9116 = 6;
        /// <summary>
        /// Index of the module type among the RI reply fields; Load requires more than this many
        /// fields before reading it.
        /// </summary>
        private const int RADIO_INFO_TYPE = 1;

        /// <summary>
        /// Length of the '0'/'1' channel string: a shorter value is padded with '0' before it is
        /// read, and characters past this count are not read.
        /// </summary>
        private const int CHANNELS_COUNT = 40;
        /// <summary>
        /// Order of the grid rows and of the ';'-joined data sent on OK; GetValue and SetValue use
        /// a name's index here as its row index.
        /// </summary>
        private static readonly string[] FIELDS = { "DHCP", "TCPListener", "Channels", "WEPKey", "Channel", "DataRate", "PowerMode",
            "Security", "RegulatoryDomain", "KeyFormatPassword", "KeepAliveTimeout", "RoamingThreshold", "SSID", "WifiMode",
            "RemoteIpAddress", "RemotePort", "HostName", "LeapUserName", "LeapPassword", "DeviceIpAddress", "DeviceSubnetMask",
            "DeviceGateway", "DevicePort", "DNS1", "DNS2", "OdinBitMaskOptions" };
        /// <summary>
        /// Checked as IP addresses on OK, only when not empty.
        /// </summary>
        private static readonly string[] ADDRESS_FIELDS = { "RemoteIpAddress", "DeviceIpAddress", "DeviceSubnetMask", "DeviceGateway", "DNS1", "DNS2" };
        /// <summary>
        /// Must parse as 1 to 65535 on OK, only when not empty.
        /// </summary>
        private static readonly string[] PORT_FIELDS = { "RemotePort", "DevicePort" };

        private Utilities.WirelessConnectionType _communicationType;
        /// <summary>
        /// Set in Load; decides the 5 GHz flag of the channel dialog and is handed to the EAP-TLS
        /// window.
        /// </summary>
        private int _moduleType;
        /// <summary>
        /// Status read in Load; OK writes the status only when the check box differs from it.
        /// </summary>
        private bool _connectionEnabled;

        private DataGridView dataGridViewSettings;
        private CheckBox checkBoxConnection;
        private Button buttonChannels;
        private Button buttonEapTls;
        private Button buttonOK;
        private Button buttonCancel;

        public WiFiSettingWnd(MainFrame mainFrame, Form documentLTAWnd, int communicationType)
        {
            InitializeComponent();

            _communicationType = (Utilities.WirelessConnectionType)communicationType;
        }

        /// <summary>
        /// Cast from the shared protocol object on every access; every device call of this window
        /// goes through it.
        /// </summary>
        private STanalyserCommonCalls Protocol
        {
            get { return (STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol; }
        }

        /// <summary>
        /// The message of the connection type: IDS_WIFI_... for WLAN, IDS_OP_... for OP.
        /// </summary>
        private string GetMessage(string suffix)
        {
            return Utilities.GetLocalizedStringResource((_communicationType == Utilities.WirelessConnectionType.OP ? "IDS_OP_" : "IDS_WIFI_") + suffix);
        }

        private void WiFiSettingWnd_Load(object sender, EventArgs e)
        {
            string[] fields = null;

            this.Text = Utilities.GetLocalizedStringResource(_communicationType == Utilities.WirelessConnectionType.OP ? "IDS_DOCTREE_CONTROLLER_OPCONFIG" : "IDS_DOCTREE_CONTROLLER_WIFICONFIG");
            try
            {
                // A failed call, no reply or too few fields to hold the module type closes the
                // window before anything is shown.
                if (Protocol.GetWiFiRadioInformation(out fields) != CallResult.Success || fields == null || fields.Length <= RADIO_INFO_TYPE)
                {
                    ShowMessage(Utilities.GetLocalizedStringResource("IDS_WIFI_RADIO_INFO_READ_ERROR"));
                    Close();
                    return;
                }
                // A non-numeric type throws here; the catch below shows the message and closes the
                // window.
                _moduleType = Convert.ToInt32(fields[RADIO_INFO_TYPE]);
                if (_moduleType != MODULE_TYPE_WIFI && _moduleType != MODULE_TYPE_ODINW2 && _moduleType != MODULE_TYPE_RS9116)
                {
                    ShowMessage(GetMessage("NOT_SUPPORTED") + " (" + Utilities.GetLocalizedStringResource("IDS_WIFI_RADIO_MODULE_" + _moduleType.ToString()) + ")");
                    Close();
                    return;
                }
                // A failed status read only warns; the settings are still read and shown.
                if (!ReadConnectionStatus())
                {
                    ShowMessage(GetMessage("CONNECTION_STATUS_READ_ERROR"));
                }
                // GW answers the MID, the settings and the checksum.
                if (Protocol.GetWiFiParameters(out fields) != CallResult.Success || fields == null || fields.Length < FIELDS.Length + 2)
                {
                    ShowMessage(GetMessage("CONFIGURATION_READ_ERROR"));
                    Close();
                    return;
                }
                // Row i takes fields[i + 1] because fields[0] is the MID; fields past the settings
                // are not shown.
                for (int i = 0; i < FIELDS.Length; i++)
                {
                    dataGridViewSettings.Rows.Add(FIELDS[i], fields[i + 1].Trim());
                }
                // Set only after the status is read, so OK compares the box against the value read
                // from the device.
                checkBoxConnection.Checked = _connectionEnabled;
                buttonEapTls.Enabled = _communicationType == Utilities.WirelessConnectionType.WLAN;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// The Wi-Fi link state (BC) for WLAN, the numeric OP state (CG) for OP; 0 is off.
        /// </summary>
        private bool ReadConnectionStatus()
        {
            CallResult result;
            int status = 0;

            if (_communicationType == Utilities.WirelessConnectionType.OP)
            {
                result = Protocol.GetWiFiConnectionStatus(out status);
                // Any OP state other than 0 and 255 counts as enabled: 1 gives true, 255 gives
                // false.
                _connectionEnabled = status != 0 && status != 255;
            }
            else
            {
                result = Protocol.GetWiFiConnectionStatus(out _connectionEnabled);
            }
            return result == CallResult.Success;
        }

        private string GetValue(string field)
        {
            // field must be a name in FIELDS; an empty cell gives an empty string, and the value
            // is trimmed.
            return dataGridViewSettings.Rows[Array.IndexOf(FIELDS, field)].Cells[1].Value?.ToString().Trim() ?? string.Empty;
        }

        private void SetValue(string field, string value)
        {
            dataGridViewSettings.Rows[Array.IndexOf(FIELDS, field)].Cells[1].Value = value;
        }

        /// <summary>
        /// The regulatory domain and the 5 GHz capability of the module decide which channels may
        /// be chosen; the dialog fills the list in place on OK.
        /// </summary>
        private void buttonChannels_Click(object sender, EventArgs e)
        {
            List<bool> selectedChannels = new List<bool>();
            int regulatoryDomain = 0;
            // Example: "1101" is padded to 40 characters, so channels 1, 2 and 4 are selected and
            // the rest are not.
            string channels = GetValue("Channels").PadRight(CHANNELS_COUNT, '0');

            for (int i = 0; i < CHANNELS_COUNT; i++)
            {
                selectedChannels.Add(channels[i] == '1');
            }
            int.TryParse(GetValue("RegulatoryDomain"), out regulatoryDomain);
            // True for module types 5 and 6; false for type 2.
            bool band5GHz = _moduleType != MODULE_TYPE_WIFI;
            WiFiChannelsWnd channelsWnd = new WiFiChannelsWnd(regulatoryDomain, band5GHz, band5GHz, band5GHz, band5GHz, selectedChannels, !band5GHz);
            if (channelsWnd.ShowDialog(this) == DialogResult.OK)
            {
                // Rebuilt from the dialog's list, one character per channel, so its length follows
                // that list.
                channels = string.Empty;
                foreach (bool selected in channelsWnd.SelectedChannels)
                {
                    channels += selected ? "1" : "0";
                }
                SetValue("Channels", channels);
            }
        }

        /// <summary>
        /// The certificate and key go to the device from the EAP-TLS window itself; the domain user
        /// it returns is the LEAP user name of the settings.
        /// </summary>
        private void buttonEapTls_Click(object sender, EventArgs e)
        {
            WiFiEapTlsWnd eapTlsWnd = new WiFiEapTlsWnd(Application.StartupPath, _moduleType);
            eapTlsWnd.WiFiEapTls.DomainUser = GetValue("LeapUserName");
            eapTlsWnd.IsCheckSettings = true;
            if (eapTlsWnd.ShowDialog(this) == DialogResult.OK)
            {
                SetValue("LeapUserName", eapTlsWnd.WiFiEapTls.DomainUser);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<string> values = new List<string>();
            IPAddress address;
            int port;

            // Commits a cell still being edited, so GetValue reads what the user typed.
            dataGridViewSettings.EndEdit();
            foreach (string field in FIELDS)
            {
                string value = GetValue(field);
                // ';' separates the fields of the sent data, so a value containing one would shift
                // every later field.
                if (value.Contains(";"))
                {
                    ShowMessage(field + ": " + Utilities.GetLocalizedStringResource("IDS_WIFI_SEMICOLON_NOT_ALLOWED"));
                    return;
                }
                if (value.Length > 0 && Array.IndexOf(ADDRESS_FIELDS, field) >= 0 && !IPAddress.TryParse(value, out address))
                {
                    ShowMessage(field + ": " + Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_INVALID_NET_ADDRESS"));
                    return;
                }
                // "0" and "70000" are refused, as is a value that does not parse as an integer.
                if (value.Length > 0 && Array.IndexOf(PORT_FIELDS, field) >= 0 && (!int.TryParse(value, out port) || port < 1 || port > 65535))
                {
                    ShowMessage(field + ": " + Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_INVALID_NET_PORT"));
                    return;
                }
                // Values are collected in FIELDS order, so the joined string matches the order the
                // device was read in.
                values.Add(value);
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // All settings go in one call; nothing is written until every row has passed the
                // checks above.
                CallResult result = Protocol.SetWiFiParameters(string.Join(";", values));
                // The status is written only after the settings were accepted and only if the box
                // changed; a failed status write only warns, and the window still closes with OK.
                if (result == CallResult.Success && checkBoxConnection.Checked != _connectionEnabled)
                {
                    // OP takes the state as 1 or 0, WLAN as a boolean.
                    if ((_communicationType == Utilities.WirelessConnectionType.OP ? Protocol.SetWiFiConnectionStatus(checkBoxConnection.Checked ? 1 : 0)
                                                                                   : Protocol.SetWiFiConnectionStatus(checkBoxConnection.Checked)) != CallResult.Success)
                    {
                        ShowMessage(GetMessage("CONNECTION_STATUS_WRITE_ERROR"));
                    }
                }
                // The cursor is restored before any message box appears.
                this.Cursor = Cursors.Default;
                if (result == CallResult.Success)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (result == CallResult.DeviceBusy)
                {
                    ShowMessage(Utilities.GetLocalizedStringResource("IDS_WIFI_DEVICE_BUSY"));
                }
                else
                {
                    // An unknown command means the device lacks this configuration; any other
                    // failure is reported as a write error.
                    ShowMessage(GetMessage(result == CallResult.UnknownCommand ? "NOT_SUPPORTED" : "CONFIGURATION_WRITE_ERROR"));
                }
            }
            catch (Exception ex)
            {
                // The cursor is restored here too, because an exception skips the reset in the try
                // block.
                this.Cursor = Cursors.Default;
                ShowMessage(ex.Message);
            }
        }

        private void ShowMessage(string message)
        {
            // When logging is enabled, every message shown to the user is also logged as an error,
            // prefixed with the assembly name and version.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
            }
            MessageBox.Show(message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Column 0 is read-only, and rows can be neither added nor deleted, so the grid keeps the
        /// order of FIELDS that GetValue and SetValue rely on; Load is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewSettings = new DataGridView();
            this.checkBoxConnection = new CheckBox();
            this.buttonChannels = new Button();
            this.buttonEapTls = new Button();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewSettings
            // 
            this.dataGridViewSettings.AllowUserToAddRows = false;
            this.dataGridViewSettings.AllowUserToDeleteRows = false;
            this.dataGridViewSettings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSettings.Columns.Add("columnParameter", string.Empty);
            this.dataGridViewSettings.Columns.Add("columnValue", string.Empty);
            this.dataGridViewSettings.Columns[0].ReadOnly = true;
            this.dataGridViewSettings.Location = new Point(12, 12);
            this.dataGridViewSettings.Name = "dataGridViewSettings";
            this.dataGridViewSettings.RowHeadersVisible = false;
            this.dataGridViewSettings.Size = new Size(460, 400);
            // 
            // checkBoxConnection
            // 
            this.checkBoxConnection.Location = new Point(12, 420);
            this.checkBoxConnection.Name = "checkBoxConnection";
            this.checkBoxConnection.Size = new Size(460, 22);
            this.checkBoxConnection.Text = Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLED");
            // 
            // buttonChannels
            // 
            this.buttonChannels.Location = new Point(12, 450);
            this.buttonChannels.Name = "buttonChannels";
            this.buttonChannels.Size = new Size(90, 23);
            this.buttonChannels.Text = "Channels";
            this.buttonChannels.Click += new EventHandler(this.buttonChannels_Click);
            // 
            // buttonEapTls
            // 
            this.buttonEapTls.Location = new Point(108, 450);
            this.buttonEapTls.Name = "buttonEapTls";
            this.buttonEapTls.Size = new Size(90, 23);
            this.buttonEapTls.Text = "EAP-TLS";
            this.buttonEapTls.Click += new EventHandler(this.buttonEapTls_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(316, 450);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(397, 450);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // WiFiSettingWnd
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(484, 485);
            this.Controls.Add(this.dataGridViewSettings);
            this.Controls.Add(this.checkBoxConnection);
            this.Controls.Add(this.buttonChannels);
            this.Controls.Add(this.buttonEapTls);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WiFiSettingWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.WiFiSettingWnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSettings)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
