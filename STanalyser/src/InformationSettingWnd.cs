/*
 * A fixed dialog reads a connected device's details and shows its serial number, firmware version,
 * type and a colored battery charge indicator. InitWnd must be called with the protocol object
 * before the form is shown, because the Load handler calls LoadRBUSetting, which casts that object
 * to STanalyserAPI and sends an online request through it. On success the labels are filled and
 * the indicator is colored by charge, then hidden for device types that report no battery reading.
 * On failure a localized error is traced and the form still opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ResourcesToolsTalkTELLENOR;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using static CommunicationManagerBLM.Common;
using LogManagementBLM;

namespace STanalyser
{
    internal class InformationSettingWnd : BaseWnd
    {
        #region Constants

        /// <summary>
        /// For the battery-powered device types, a BatteryCharge of this value means no reading, so
        /// the indicator, its caption and tooltip are hidden.
        /// </summary>
        private const int DELTA_NO_BATTERY = 255;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel oPanelFooter;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oCloseBtn;
        private System.Windows.Forms.Label oTitle0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label oLabelDataCollectorSerialNumber;
        private System.Windows.Forms.Label oLabelFirmwareVersion;
        private System.Windows.Forms.Label oLabelDataCollectorType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label oLabelChargeIndicator;
        private System.Windows.Forms.Label labelBatteryCharge;
        private System.Windows.Forms.ToolTip oToolTipBatteryCharge;

        public InformationSettingWnd()
        {
            InitializeComponent();
        }

        private void OnSelectNode(Object sender, TreeViewEventArgs e)
        {
            // Selected node
            oTitle0.BackColor = System.Drawing.SystemColors.Highlight;
            oTitle0.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Quitta la dialog box
        /// </summary>
        private void OnClose(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles open window event
        /// </summary>
        private void OnLoadWnd(object sender, EventArgs e)
        {
            // The dialog edits nothing, so the change flag is cleared on every load.
            AreChangedData = false;

            // Loading information settings
            if (!LoadRBUSetting())
            {
                // A failed read leaves the labels at their designer values and only traces the
                // error.
                Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_RBU_READ"));
            }
        }

        internal void InitWnd(STanalyserAPI ParMWAsyncProtocol)
        {
            // Stored for LoadRBUSetting, which runs from the Load event, so this must be set
            // before the form is shown.
            oMWAsyncProtocol = ParMWAsyncProtocol;

            oCloseBtn.ToolStripStatusLabelMessage=StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Returns true only when the online request returns CallResult.OK; any other result leaves
        /// every label unchanged and returns false. The later battery query never affects the
        /// return value, only the visibility of the battery controls.
        /// </summary>
        internal bool LoadRBUSetting()
        {
            // Logging
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading device information settings operation started");
            }

            bool blnResult = false;
            string[] arrayBatteryInfo = null;

            // Information device setting structure used for RF and BT
            CommunicationManagerBLM.CommonExchangingClasses.RBUStructure theRBUInformation = new CommunicationManagerBLM.CommonExchangingClasses.RBUStructure();

            if (((STanalyserAPI)oMWAsyncProtocol).SendOnLineRequest(out theRBUInformation) == CallResult.OK)
            {
                oLabelDataCollectorSerialNumber.Text = theRBUInformation.SoftwareSN.Trim();
                oLabelFirmwareVersion.Text = RBUSTanalyzerManagement.FirmwareVersion;
                // Device type
                oLabelDataCollectorType.Text = NotStandardResources.GetNotStandardResource("IDS_KNOWN_DEVICE_" + RBUSTanalyzerManagement.DeviceType.ToString());

                // Battery info
                if (theRBUInformation.BatteryCharge > 50)
                {
                    // Above 50 is green, 31 to 50 yellow and 30 or less red; a reading of exactly
                    // 50 fails the first test and is yellow. A 255 reading turns green here before
                    // the check below may hide it.
                    oLabelChargeIndicator.BackColor = System.Drawing.Color.LimeGreen;
                }
                else
                {
                    if (theRBUInformation.BatteryCharge > 30)
                    {
                        oLabelChargeIndicator.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        oLabelChargeIndicator.BackColor = System.Drawing.Color.Red;
                    }
                }
                // Tooltip of percent charge
                oToolTipBatteryCharge.ToolTipTitle = labelBatteryCharge.Text;
                // The tooltip title is copied from the caption label so both show the same
                // localized text, and the body is the raw charge, e.g. 72 gives "72%".
                oToolTipBatteryCharge.SetToolTip(oLabelChargeIndicator, theRBUInformation.BatteryCharge.ToString() + "%");

                if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DELTA_DC_PLUS_BT) ||
                   RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DELTA_DC_PLUS) ||
                    RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BOX_BT) ||
                    RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ANCAR_EBOX) ||
                    RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ANCAR_PROW))
                {

                    // Only the result code is checked here: ERROR_NOT_SUPPORTED_FEATURE hides the
                    // battery controls, and any other result keeps them visible.
                    CallResult theCallResult = ((STanalyserAPI)oMWAsyncProtocol).GetBatteryInfo(out arrayBatteryInfo);
                    // If the device does not support battery info, tooltip disabled
                    if (theCallResult == CallResult.ERROR_NOT_SUPPORTED_FEATURE)
                    {
                        oToolTipBatteryCharge.Active = false;
                        labelBatteryCharge.Visible = false;
                        oLabelChargeIndicator.Visible = false;
                    }
                }
                else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DELTA_BATTERY_BT) ||
                    RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DELTA_BATTERY_BT_PRO) ||
                    RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DELTA_BATTERY_USB_BT))
                 {
                     // If the device does not support battery info, tooltip disabled
                    // Field RBUInformation.BatteryCharge empty
                    if (theRBUInformation.BatteryCharge == DELTA_NO_BATTERY)
                    {
                        // Nothing in this method makes these controls visible again, so once
                        // hidden they stay hidden on later calls.
                        oToolTipBatteryCharge.Active = false;
                        labelBatteryCharge.Visible = false;
                        oLabelChargeIndicator.Visible = false;
                    }
                }

                // Success is set whatever the battery handling decided.
                blnResult = true;
            }

            // Logging
            if (StartSTanalyserManagement.LogEnabled)
            {
                if (blnResult)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading device information settings operation terminated");
                }
                else
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the loading device information settings operation");
                }
            }


            return blnResult;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip, so disposing it here releases the tooltip with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and positions come from the form's resource file through ApplyResources. The
        /// close button is the CancelButton with DialogResult.Cancel, so Escape closes the dialog
        /// and ShowDialog returns Cancel. The Load event is wired to OnLoadWnd, which starts the
        /// device read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationSettingWnd));
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oCloseBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oTitle0 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.oLabelFirmwareVersion = new System.Windows.Forms.Label();
            this.oLabelDataCollectorType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.oLabelDataCollectorSerialNumber = new System.Windows.Forms.Label();
            this.oLabelChargeIndicator = new System.Windows.Forms.Label();
            this.labelBatteryCharge = new System.Windows.Forms.Label();
            this.oToolTipBatteryCharge = new System.Windows.Forms.ToolTip(this.components);
            this.oPanelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oPanelFooter.Controls.Add(this.oCloseBtn);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // oCloseBtn
            // 
            resources.ApplyResources(this.oCloseBtn, "oCloseBtn");
            this.oCloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.oCloseBtn.Name = "oCloseBtn";
            this.oCloseBtn.UseVisualStyleBackColor = true;
            this.oCloseBtn.Click += new System.EventHandler(this.OnClose);
            // 
            // oTitle0
            // 
            this.oTitle0.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.oTitle0, "oTitle0");
            this.oTitle0.ForeColor = System.Drawing.Color.White;
            this.oTitle0.Name = "oTitle0";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // oLabelFirmwareVersion
            // 
            this.oLabelFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.oLabelFirmwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oLabelFirmwareVersion.Cursor = System.Windows.Forms.Cursors.No;
            this.oLabelFirmwareVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.oLabelFirmwareVersion, "oLabelFirmwareVersion");
            this.oLabelFirmwareVersion.Name = "oLabelFirmwareVersion";
            // 
            // oLabelDataCollectorType
            // 
            this.oLabelDataCollectorType.BackColor = System.Drawing.Color.Transparent;
            this.oLabelDataCollectorType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oLabelDataCollectorType.Cursor = System.Windows.Forms.Cursors.No;
            this.oLabelDataCollectorType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.oLabelDataCollectorType, "oLabelDataCollectorType");
            this.oLabelDataCollectorType.Name = "oLabelDataCollectorType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // oLabelDataCollectorSerialNumber
            // 
            this.oLabelDataCollectorSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.oLabelDataCollectorSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oLabelDataCollectorSerialNumber.Cursor = System.Windows.Forms.Cursors.No;
            this.oLabelDataCollectorSerialNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.oLabelDataCollectorSerialNumber, "oLabelDataCollectorSerialNumber");
            this.oLabelDataCollectorSerialNumber.Name = "oLabelDataCollectorSerialNumber";
            // 
            // oLabelChargeIndicator
            // 
            this.oLabelChargeIndicator.BackColor = System.Drawing.Color.Transparent;
            this.oLabelChargeIndicator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oLabelChargeIndicator.Cursor = System.Windows.Forms.Cursors.No;
            resources.ApplyResources(this.oLabelChargeIndicator, "oLabelChargeIndicator");
            this.oLabelChargeIndicator.Name = "oLabelChargeIndicator";
            // 
            // labelBatteryCharge
            // 
            resources.ApplyResources(this.labelBatteryCharge, "labelBatteryCharge");
            this.labelBatteryCharge.Name = "labelBatteryCharge";
            // 
            // oToolTipBatteryCharge
            // 
            this.oToolTipBatteryCharge.IsBalloon = true;
            this.oToolTipBatteryCharge.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // InformationSettingWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.oCloseBtn;
            this.Controls.Add(this.oLabelChargeIndicator);
            this.Controls.Add(this.labelBatteryCharge);
            this.Controls.Add(this.oLabelDataCollectorType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oLabelFirmwareVersion);
            this.Controls.Add(this.oLabelDataCollectorSerialNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.oTitle0);
            this.Controls.Add(this.oPanelFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformationSettingWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoadWnd);
            this.oPanelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
