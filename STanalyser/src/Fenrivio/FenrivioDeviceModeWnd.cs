/*
 * A dialog that reads and switches a connected device between a standard mode and a Fenrivio mode.
 * Verify and Apply each open their own connection: Connect builds the document window's
 * data-collector communication and opens the shared STAConn, the shared STAProtocol is then
 * queried or written, and Disconnect tears both down. Apply first asks the user to confirm, then
 * checks the device type, writes the mode flag and, on success, runs Verify again so the radio
 * buttons show the device's new state. Connect must succeed before any protocol call.
 */
using System;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;

namespace STanalyser.Fenrivio
{
    public class FenrivioDeviceModeWnd : Form
    {
        /// <summary>
        /// Set once in the constructor. Used for the ManDocUI that creates and destroys the
        /// data-collector communication.
        /// </summary>
        DocumentLTAWnd _documentLTAWnd = null;
        /// <summary>
        /// Only read in Load, for the admin-login flag.
        /// </summary>
        MainFrame _mainFrame = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxDeviceMode;
        private System.Windows.Forms.RadioButton radioButtonStandardMode;
        private System.Windows.Forms.RadioButton radioButtonFenrivioMode;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonVerify;

        public FenrivioDeviceModeWnd(Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            // These casts throw InvalidCastException when the forms passed are not a MainFrame and
            // a DocumentLTAWnd. A null argument passes the cast, and Load would then fail when it
            // reads the login flag.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        private void FenrivioDeviceModeWnd_Load(object sender, EventArgs e)
        {
            // Without an admin login the mode radios and Verify are disabled, so the device is
            // never read or written from this dialog.
            if (_mainFrame.FenrivioAdminLogin == false)
            {
                groupBoxDeviceMode.Enabled = false;
                buttonVerify.Enabled = false;
            }
        }

        /// <summary>
        /// Setting Checked in VerifyDeviceMode raises CheckedChanged, which enables Apply.
        /// Disabling Apply after the call leaves it off until the user picks a mode.
        /// </summary>
        private void buttonVerify_Click(object sender, EventArgs e)
        {
            VerifyDeviceMode();
            buttonApply.Enabled = false;
        }

        /// <summary>
        /// Returns true only when a communication object was created and the connection is open. An
        /// exception is logged and shown to the user, and the method returns false.
        /// </summary>
        private bool Connect()
        {
            bool bRetValue = false;
            bool bSocketConnected = false;
            char senderType = 'S';
            try
            {
                // 'S' is passed as the default for a missing registry value. A value that does not
                // convert to a char throws and is handled by the catch below.
                senderType = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));
                // 'S' selects a serial port and 'E' a TCP/IP client. Any other character creates
                // nothing, so bRetValue stays false and no trace is written, because both traces
                // test only for 'S' or 'E'.
                if (senderType == 'S')
                    bRetValue = _documentLTAWnd.ManDocUI.CreateDataCollectorCommunication(CommunicationManagerBLM.Common.ConnectionModalities.SERIALPORT);
                else if (senderType == 'E')
                    bRetValue = _documentLTAWnd.ManDocUI.CreateDataCollectorCommunication(CommunicationManagerBLM.Common.ConnectionModalities.TCPIPCLIENT);
                if (bRetValue)
                {
                    // An open connection is reused and counts as success. Only a closed one is
                    // opened here.
                    if (!StartSTanalyserManagement.STAConn.IsConnected())
                        bRetValue = StartSTanalyserManagement.STAConn.Connect();
                    if (bRetValue)
                    {
                        bSocketConnected = true;
                    }
                    else
                    {
                        // The failure message depends on the mode: a serial failure and a socket
                        // failure use different resource strings.
                        if (senderType == 'S')
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_CONNFAIL"));
                        else if (senderType == 'E')
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL"));
                    }
                }
                else
                {
                    if (senderType == 'S')
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_CONNFAIL"));
                    else if (senderType == 'E')
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL"));
                }
            }
            catch (Exception ee)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    LogManagementBLM.Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ee.Message);

                System.Windows.Forms.MessageBox.Show(ee.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // bSocketConnected is set only on the success path, so an exception thrown after
            // creation still returns false.
            return bSocketConnected;
        }

        /// <summary>
        /// When the connection is not open, nothing is done, and the communication object is not
        /// destroyed either.
        /// </summary>
        private void Disconnect()
        {
            if (StartSTanalyserManagement.STAConn.IsConnected())
            {
                StartSTanalyserManagement.STAConn.Disconnect();

                _documentLTAWnd.ManDocUI.DestroyDataCollectorCommunication();
            }
        }

        /// <summary>
        /// Accepts a device only if the protocol call succeeds and the reported device is
        /// STanalyser or iBex, compared by byte value. A failed call and an unsupported device
        /// write different traces. Exceptions are logged and shown, and the method returns false.
        /// </summary>
        private bool CheckDeviceType()
        {
            bool bRetValue = false;
            KnownDeviceConnected deviceType = null;
            try
            {
                CommunicationManagerBLM.Common.CallResult nCallRes = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetKnownDeviceType(out deviceType);
                if (nCallRes == CallResult.NOERROR)
                {
                    if (Convert.ToByte(deviceType.KnownDevice) == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.STanalyser) ||
                        Convert.ToByte(deviceType.KnownDevice) == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.iBex))
                        bRetValue = true;

                    if (bRetValue == false)
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION"));
                }
                else
                    Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE"));
            }
            catch (Exception ee)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    LogManagementBLM.Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ee.Message);

                System.Windows.Forms.MessageBox.Show(ee.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bRetValue;
        }

        /// <summary>
        /// The radio for the device's current mode is checked and disabled, and the other one is
        /// enabled. The only choice left is therefore a switch. For example, with the flag on,
        /// Fenrivio is checked and disabled and Standard stays selectable. If the read fails, the
        /// radios keep their state. Disconnect runs whenever Connect succeeded.
        /// </summary>
        private void VerifyDeviceMode()
        {
            bool fenrivioEnabled = false;
         
            if (Connect())
            {
                if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetFenrivioBoxEnable(out fenrivioEnabled) == CallResult.NOERROR)
                {
                    if (fenrivioEnabled)
                    {
                        radioButtonFenrivioMode.Checked = true;
                        radioButtonStandardMode.Checked = false;
                        radioButtonFenrivioMode.Enabled = false;
                        radioButtonStandardMode.Enabled = true;
                    }
                    else
                    {
                        radioButtonFenrivioMode.Checked = false;
                        radioButtonStandardMode.Checked = true;
                        radioButtonFenrivioMode.Enabled = true;
                        radioButtonStandardMode.Enabled = false;
                    }
                }
                else
                    Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION"));

                Disconnect();
            }
        }

        /// <summary>
        /// Fires for both checking and unchecking. Only the check that makes this radio selected
        /// enables Apply.
        /// </summary>
        private void radioButtonFenrivioMode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonFenrivioMode.Checked)
                buttonApply.Enabled = true;
        }

        private void radioButtonStandardMode_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonStandardMode.Checked)
                buttonApply.Enabled = true;
        }

        /// <summary>
        /// Both Enabled and Checked are required. After Verify, the radio for the current mode is
        /// disabled, so a write happens only for the other mode. A successful write calls the
        /// Verify handler, which re-reads the device and disables Apply again.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (radioButtonFenrivioMode.Enabled && radioButtonFenrivioMode.Checked)
            {
                if (SetFenrivioMode())
                    buttonVerify_Click(new object(), new EventArgs());
            }
            else if (radioButtonStandardMode.Enabled && radioButtonStandardMode.Checked)
            {
                if (SetStandardMode())
                    buttonVerify_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// A No answer returns false without connecting. After Connect succeeds, Disconnect runs
        /// whether or not the device type is accepted or the write succeeds. The method returns
        /// true only when SetFenrivioBoxEnable(false) reports NOERROR.
        /// </summary>
        private bool SetStandardMode()
        {
            bool bSetOK = false;

            if (System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_WARNING_EXITSIMAP"), 
                                                     Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_WARNING_EXITSIMAP"), 
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (Connect())
                {
                    if (CheckDeviceType())
                    {
                        // Writing false to the flag is the standard mode that VerifyDeviceMode
                        // reads back.
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetFenrivioBoxEnable(false) == CallResult.NOERROR)
                        {
                            bSetOK = true;
                            System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_EXITSIMAP"), 
                                                                 Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_EXITSIMAP"), 
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_EXITSIMAP"), 
                                                                 Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_ERROR_EXITSIMAP"), 
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    Disconnect();
                }
            }

            return bSetOK;
        }

        /// <summary>
        /// Follows the same sequence as SetStandardMode: confirm, Connect, CheckDeviceType, write,
        /// Disconnect. It writes true and shows the enter messages. It returns true only when the
        /// write reports NOERROR.
        /// </summary>
        private bool SetFenrivioMode()
        {
            bool bSetOK = false;

            if (System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_WARNING_ENTERSIMAP"), 
                                                     Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_WARNING_EXITSIMAP"), 
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (Connect())
                {
                    if (CheckDeviceType())
                    {
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetFenrivioBoxEnable(true) == CallResult.NOERROR)
                        {
                            bSetOK = true;
                            System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ENTERSIMAP"), 
                                                                 Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_EXITSIMAP"), 
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_ENTERSIMAP"), 
                                                                 Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_ERROR_EXITSIMAP"), 
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    Disconnect();
                }
            }

            return bSetOK;
        }

        /// <summary>
        /// components is never assigned in InitializeComponent and so stays null. Only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resources through ApplyResources. The
        /// handlers are wired here: Load, the two CheckedChanged events and the Apply and Verify
        /// clicks. Both radios sit in one group box, so checking one unchecks the other.
        /// buttonClose has no handler. Its DialogResult of Cancel closes the form when it is shown
        /// as a modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenrivioDeviceModeWnd));
            this.groupBoxDeviceMode = new System.Windows.Forms.GroupBox();
            this.radioButtonStandardMode = new System.Windows.Forms.RadioButton();
            this.radioButtonFenrivioMode = new System.Windows.Forms.RadioButton();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonVerify = new System.Windows.Forms.Button();
            this.groupBoxDeviceMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDeviceMode
            // 
            this.groupBoxDeviceMode.AccessibleDescription = null;
            this.groupBoxDeviceMode.AccessibleName = null;
            resources.ApplyResources(this.groupBoxDeviceMode, "groupBoxDeviceMode");
            this.groupBoxDeviceMode.BackgroundImage = null;
            this.groupBoxDeviceMode.Controls.Add(this.radioButtonStandardMode);
            this.groupBoxDeviceMode.Controls.Add(this.radioButtonFenrivioMode);
            this.groupBoxDeviceMode.Font = null;
            this.groupBoxDeviceMode.Name = "groupBoxDeviceMode";
            this.groupBoxDeviceMode.TabStop = false;
            // 
            // radioButtonStandardMode
            // 
            this.radioButtonStandardMode.AccessibleDescription = null;
            this.radioButtonStandardMode.AccessibleName = null;
            resources.ApplyResources(this.radioButtonStandardMode, "radioButtonStandardMode");
            this.radioButtonStandardMode.BackgroundImage = null;
            this.radioButtonStandardMode.Font = null;
            this.radioButtonStandardMode.Name = "radioButtonStandardMode";
            this.radioButtonStandardMode.UseVisualStyleBackColor = true;
            this.radioButtonStandardMode.CheckedChanged += new System.EventHandler(this.radioButtonStandardMode_CheckedChanged);
            // 
            // radioButtonFenrivioMode
            // 
            this.radioButtonFenrivioMode.AccessibleDescription = null;
            this.radioButtonFenrivioMode.AccessibleName = null;
            resources.ApplyResources(this.radioButtonFenrivioMode, "radioButtonFenrivioMode");
            this.radioButtonFenrivioMode.BackgroundImage = null;
            this.radioButtonFenrivioMode.Font = null;
            this.radioButtonFenrivioMode.Name = "radioButtonFenrivioMode";
            this.radioButtonFenrivioMode.UseVisualStyleBackColor = true;
            this.radioButtonFenrivioMode.CheckedChanged += new System.EventHandler(this.radioButtonFenrivioMode_CheckedChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = null;
            this.buttonClose.AccessibleName = null;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackgroundImage = null;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Font = null;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.AccessibleDescription = null;
            this.buttonApply.AccessibleName = null;
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.BackgroundImage = null;
            this.buttonApply.Font = null;
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonVerify
            // 
            this.buttonVerify.AccessibleDescription = null;
            this.buttonVerify.AccessibleName = null;
            resources.ApplyResources(this.buttonVerify, "buttonVerify");
            this.buttonVerify.BackgroundImage = null;
            this.buttonVerify.Font = null;
            this.buttonVerify.Name = "buttonVerify";
            this.buttonVerify.UseVisualStyleBackColor = true;
            this.buttonVerify.Click += new System.EventHandler(this.buttonVerify_Click);
            // 
            // FenrivioDeviceModeWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonVerify);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxDeviceMode);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "FenrivioDeviceModeWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FenrivioDeviceModeWnd_Load);
            this.groupBoxDeviceMode.ResumeLayout(false);
            this.groupBoxDeviceMode.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
