/*
 * Lets the user copy items from the PC database to the connected device. On load the form connects
 * briefly to read the device model and maps that model to a database family. It closes if it
 * cannot connect or if the model has no family; otherwise it fills a checkable list from the
 * current data source. The Transfer button reconnects and writes each ticked row through the
 * protocol layer, using conversions supplied by the owning document window. Each row's outcome
 * goes into its last column and the progress bar advances per row. Every device step is wrapped by
 * Connect and Disconnect.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using LogManagementBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;

namespace STanalyser.General
{
    /// <summary>
    /// PC -> device for the generic database items (File mode): the transducers, psets and tools
    /// of the connected device's family that no database device holds are listed, and the ticked
    /// ones are written to the device under their own numbers (transducers first, then psets, then
    /// the tools that link them). The device is reached through the last connection used, as the
    /// Fenrivio windows do, and is released after each step.
    /// </summary>
    public class SynchronizationPcDeviceWnd : Form
    {
        /// <summary>
        /// Column order of oListViewItems; the Result column takes each item's transfer outcome.
        /// </summary>
        private enum ColumnIndex
        {
            /// <summary>
            /// The values must match the order of the columns added in InitializeComponent and of
            /// the string array built in AddItem. Result is 3, the fourth subitem, which AddItem
            /// leaves empty.
            /// </summary>
            Type = 0,
            Id,
            Name,
            Result
        }

        /// <summary>
        /// The owning document window. It supplies the row-to-structure conversions used by
        /// TransferItem and the ManDocUI object that creates and destroys the communication
        /// channel.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;
        /// <summary>
        /// Stays Undefined if the model query fails at load, and GetDeviceFamily maps Undefined to
        /// -1.
        /// </summary>
        private KnownDevices _knownDevice;

        private Label oLabelDevice;
        private ListView oListViewItems;
        private ProgressBar oProgressBar;
        private CheckBox oCheckBoxSelectAll;
        private Button oButtonTransfer;
        private Button oButtonClose;

        public SynchronizationPcDeviceWnd(Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            // The caller must pass a DocumentLTAWnd; any other form type makes this cast throw.
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _knownDevice = KnownDevices.Undefined;
        }

        private void SynchronizationPcDeviceWnd_Load(object sender, EventArgs e)
        {
            KnownDeviceConnected knownDeviceConnected = null;

            // Connect has already reported the failure, so the form just closes.
            if (!Connect())
            {
                Close();
                return;
            }
            if (StartSTanalyserManagement.STAProtocol.GetKnownDeviceType(out knownDeviceConnected) == CallResult.Success)
            {
                _knownDevice = knownDeviceConnected.KnownDevice;
            }
            // The link is dropped right after the model query; the transfer opens a new one.
            Disconnect();

            // The resource key is built from the model's numeric enum value, so a value of 4 would
            // give "IDS_KNOWN_DEVICE_4".
            oLabelDevice.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + Convert.ToByte(_knownDevice).ToString());
            // Covers models the switch does not list, including Undefined after a failed query.
            if (GetDeviceFamily() < 0)
            {
                Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION"));
                Close();
                return;
            }
            LoadItems();
        }

        private void oCheckBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in oListViewItems.Items)
            {
                // Copies the box state to every item, so unticking it also clears ticks set by
                // hand.
                item.Checked = oCheckBoxSelectAll.Checked;
            }
        }

        private void oButtonTransfer_Click(object sender, EventArgs e)
        {
            int notTransferred = 0;

            // Returns silently when nothing is ticked; a failed link has already been reported by
            // Connect.
            if (oListViewItems.CheckedItems.Count == 0 || !Connect())
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            oButtonTransfer.Enabled = false;
            // With Step set to 1, each processed item advances the bar by one, so the bar is full
            // once every ticked item is done.
            oProgressBar.Maximum = oListViewItems.CheckedItems.Count;
            oProgressBar.Value = 0;
            try
            {
                // The list is in transducer, pset, tool order, so a tool's psets are on the
                // device before the tool is written.
                foreach (ListViewItem item in oListViewItems.CheckedItems)
                {
                    CallResult result = TransferItem((DataRow)item.Tag);
                    // A failure shows the CallResult name. The row stays ticked, so a second press
                    // retries it.
                    item.SubItems[Convert.ToInt32(ColumnIndex.Result)].Text = (result == CallResult.Success) ? "OK" : result.ToString();
                    item.ForeColor = (result == CallResult.Success) ? Color.Green : Color.Red;
                    if (result != CallResult.Success)
                    {
                        notTransferred++;
                    }
                    oProgressBar.PerformStep();
                    // Forces a repaint, because the loop runs synchronously on the UI thread.
                    oListViewItems.Refresh();
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining items; rows already processed keep their marks.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                Utilities.Critical(ex.Message);
            }
            // Runs whether the loop finished or threw.
            Disconnect();

            this.Cursor = Cursors.Default;
            oButtonTransfer.Enabled = true;
            // One failed item is enough to show the warning instead of the completion message.
            if (notTransferred > 0)
            {
                Utilities.Trace(Utilities.GetLocalizedStringResource("MSG_PSETS_NOT_TRANSFERRED"));
            }
            else
            {
                Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_FINISH"));
            }
        }

        private void oButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes one database row to the device under its own number.
        /// </summary>
        private CallResult TransferItem(DataRow row)
        {
            string buffer = string.Empty;

            if (row is DocumentDataCollector.DT_TransducerRow)
            {
                DocumentDataCollector.DT_TransducerRow transducerRow = (DocumentDataCollector.DT_TransducerRow)row;
                // The second argument flags a custom transducer, which is one whose DF_Type equals
                // the TRANSDUCER_CUSTOM_CODE setting.
                return StartSTanalyserManagement.STAProtocol.SetTransducer(_documentLTAWnd.CopyTransducerToDataCollectorStructure(transducerRow),
                                                                             transducerRow.DF_Type == STanalyser.Properties.Settings.Default.TRANSDUCER_CUSTOM_CODE);
            }
            if (row is DocumentDataCollector.DT_PsetRow)
            {
                // The flag is true for the Wrench and QShield families and false for Delta; the
                // returned buffer is not used.
                return StartSTanalyserManagement.STAProtocol.SetPset(_documentLTAWnd.CopyPsetToDataCollectorStructure((DocumentDataCollector.DT_PsetRow)row),
                                                                       GetDeviceFamily() != Convert.ToInt32(DeviceFamilyType.Delta), out buffer);
            }
            // Any row that is not a transducer or pset is cast to a tool row; LoadItems only adds
            // these three kinds.
            return StartSTanalyserManagement.STAProtocol.SetTool(_documentLTAWnd.CopyToolToDataCollectorStructure((DocumentDataCollector.DT_ToolRow)row));
        }

        /// <summary>
        /// The database family the connected device stores its psets under, or -1 when the device
        /// takes no psets from the PC.
        /// </summary>
        private int GetDeviceFamily()
        {
            // For example, DeltaWrenchTA gives the Wrench family and QShield_C gives QShield.
            switch (_knownDevice)
            {
                case KnownDevices.Delta1D:
                case KnownDevices.Delta6D:
                case KnownDevices.Delta7D:
                    return Convert.ToInt32(DeviceFamilyType.Delta);
                case KnownDevices.DeltaWrenchT:
                case KnownDevices.DeltaWrenchTA:
                    return Convert.ToInt32(DeviceFamilyType.Wrench);
                case KnownDevices.QShield_S:
                case KnownDevices.QShield_C:
                    return Convert.ToInt32(DeviceFamilyType.QShield);
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Lists the generic items: psets and tools of the family with no database device link,
        /// and, for data collectors, the transducers and tools.
        /// </summary>
        private void LoadItems()
        {
            int family = GetDeviceFamily();

            // Cleared first so that a repeated load does not duplicate rows.
            oListViewItems.Items.Clear();
            if (family == Convert.ToInt32(DeviceFamilyType.Delta))
            {
                // Delta only. Ids above zero are taken in ascending order and come first, which
                // sets the transfer order.
                foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_Transducer.Select("DF_TransducerId > 0", "DF_TransducerId"))
                {
                    AddItem("IDS_DOCTREE_TRANSDUCER", row, row["DF_TransducerId"], row["DF_SerialNumber"] + " - " + row["DF_Description"]);
                }
            }
            foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_Pset.Select("DF_Number > 0 and DF_DeviceFamilyType = " + family, "DF_Number"))
            {
                // Skips any pset whose number appears in DT_PsetDevice. The check uses only
                // DF_Number, so for example pset 5 is hidden if any device row holds number 5.
                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_Number = " + row["DF_Number"]).Length == 0)
                {
                    AddItem("IDS_DOCTREE_PSET", row, row["DF_Number"], row["DF_Name"].ToString());
                }
            }
            if (family == Convert.ToInt32(DeviceFamilyType.Delta))
            {
                // Tools are listed only for Delta, and those with a row in DT_ToolDevice are left
                // out, in the same way as psets.
                foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_Tool.Select("DF_ToolId > 0 and DF_DeviceFamilyType = " + family, "DF_ToolId"))
                {
                    if (DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_ToolId = " + row["DF_ToolId"]).Length == 0)
                    {
                        AddItem("IDS_DOCTREE_TOOL", row, row["DF_ToolId"], row["DF_SerialNumber"] + " - " + row["DF_Description"]);
                    }
                }
            }
        }

        private void AddItem(string typeId, DataRow row, object id, string name)
        {
            // Tag keeps the source row for TransferItem; the fourth cell is left empty for the
            // result.
            ListViewItem item = new ListViewItem(new string[] { Utilities.GetLocalizedStringResource(typeId), id.ToString(), name, string.Empty });
            item.Tag = row;
            oListViewItems.Items.Add(item);
        }

        /// <summary>
        /// Opens the link of the last connection mode in the registry: 'S' serial, 'E' Ethernet.
        /// </summary>
        private bool Connect()
        {
            bool connected = false;
            // Defaults to 'S'. Any value other than 'E' selects the serial port.
            char connectionMode = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));

            try
            {
                if (_documentLTAWnd.ManDocUI.CreateDataCollectorCommunication(connectionMode == 'E' ? ConnectionModalities.SocketSender : ConnectionModalities.SerialPort))
                {
                    // Short-circuits so that an open connection is reused instead of connecting
                    // again.
                    connected = StartSTanalyserManagement.STAConn.IsConnected() || StartSTanalyserManagement.STAConn.Connect();
                }
                if (!connected)
                {
                    Utilities.Trace(Utilities.GetLocalizedStringResource(connectionMode == 'E' ? "IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL" : "IDS_E_DATA_COLLECTOR_CONNFAIL"));
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is logged when logging is enabled and then shown,
                // and the method returns false.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                Utilities.Critical(ex.Message);
            }
            return connected;
        }

        private void Disconnect()
        {
            // Tears down the communication object only when a connection is actually open.
            if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
            {
                StartSTanalyserManagement.STAConn.Disconnect();
                _documentLTAWnd.ManDocUI.DestroyDataCollectorCommunication();
            }
        }

        /// <summary>
        /// Builds the dialog in code. The columns are added in ColumnIndex order, and CancelButton
        /// lets Escape close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.oLabelDevice = new Label();
            this.oListViewItems = new ListView();
            this.oProgressBar = new ProgressBar();
            this.oCheckBoxSelectAll = new CheckBox();
            this.oButtonTransfer = new Button();
            this.oButtonClose = new Button();
            this.SuspendLayout();
            // 
            // oLabelDevice
            // 
            this.oLabelDevice.BorderStyle = BorderStyle.Fixed3D;
            this.oLabelDevice.Location = new Point(12, 12);
            this.oLabelDevice.Name = "oLabelDevice";
            this.oLabelDevice.Size = new Size(560, 22);
            this.oLabelDevice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // oListViewItems
            // 
            this.oListViewItems.CheckBoxes = true;
            this.oListViewItems.Columns.Add(string.Empty, 100);
            this.oListViewItems.Columns.Add(Utilities.GetLocalizedStringResource("LABEL_ID"), 50);
            this.oListViewItems.Columns.Add(Utilities.GetLocalizedStringResource("LABEL_NAME"), 280);
            this.oListViewItems.Columns.Add(string.Empty, 120);
            this.oListViewItems.FullRowSelect = true;
            this.oListViewItems.Location = new Point(12, 40);
            this.oListViewItems.Name = "oListViewItems";
            this.oListViewItems.Size = new Size(560, 300);
            this.oListViewItems.View = View.Details;
            // 
            // oProgressBar
            // 
            this.oProgressBar.Location = new Point(12, 346);
            this.oProgressBar.Name = "oProgressBar";
            this.oProgressBar.Size = new Size(560, 18);
            this.oProgressBar.Step = 1;
            // 
            // oCheckBoxSelectAll
            // 
            this.oCheckBoxSelectAll.Location = new Point(12, 372);
            this.oCheckBoxSelectAll.Name = "oCheckBoxSelectAll";
            this.oCheckBoxSelectAll.Size = new Size(300, 23);
            this.oCheckBoxSelectAll.Text = Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL");
            this.oCheckBoxSelectAll.CheckedChanged += new EventHandler(this.oCheckBoxSelectAll_CheckedChanged);
            // 
            // oButtonTransfer
            // 
            this.oButtonTransfer.Location = new Point(386, 372);
            this.oButtonTransfer.Name = "oButtonTransfer";
            this.oButtonTransfer.Size = new Size(90, 23);
            this.oButtonTransfer.Text = Utilities.GetLocalizedStringResource("IDS_START_TRANSFER");
            this.oButtonTransfer.Click += new EventHandler(this.oButtonTransfer_Click);
            // 
            // oButtonClose
            // 
            this.oButtonClose.Location = new Point(482, 372);
            this.oButtonClose.Name = "oButtonClose";
            this.oButtonClose.Size = new Size(90, 23);
            this.oButtonClose.Text = Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM");
            this.oButtonClose.Click += new EventHandler(this.oButtonClose_Click);
            // 
            // SynchronizationPcDeviceWnd
            // 
            this.CancelButton = this.oButtonClose;
            this.ClientSize = new Size(584, 407);
            this.Controls.Add(this.oLabelDevice);
            this.Controls.Add(this.oListViewItems);
            this.Controls.Add(this.oProgressBar);
            this.Controls.Add(this.oCheckBoxSelectAll);
            this.Controls.Add(this.oButtonTransfer);
            this.Controls.Add(this.oButtonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchronizationPcDeviceWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CalleLor -> " + Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER");
            this.Load += new EventHandler(this.SynchronizationPcDeviceWnd_Load);
            this.ResumeLayout(false);
        }
    }
}
