namespace STanalyser
{
    partial class FavoriteDetailWnd
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.Panel oPanelFooter;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oOkBtn;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oCancelBtn;
        private BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown oPort;
        internal BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox oDefaultGateway;
        private System.Windows.Forms.Label label2;
        internal BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox oSubnetMask;
        private System.Windows.Forms.Label label3;
        internal BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox oIpAddress;
        private System.Windows.Forms.Label label170;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oDeviceName;
        private System.Windows.Forms.Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavoriteDetailWnd));
            statusStrip = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            label1 = new System.Windows.Forms.Label();
            oPanelFooter = new System.Windows.Forms.Panel();
            oOkBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            oCancelBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            oPort = new BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown();
            oErrorProvider = new System.Windows.Forms.ErrorProvider(components);
            oDefaultGateway = new BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox();
            label2 = new System.Windows.Forms.Label();
            oSubnetMask = new BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox();
            label3 = new System.Windows.Forms.Label();
            oIpAddress = new BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox();
            label170 = new System.Windows.Forms.Label();
            oDeviceName = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            label4 = new System.Windows.Forms.Label();
            statusStrip.SuspendLayout();
            oPanelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(oPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.AccessibleDescription = null;
            this.statusStrip.AccessibleName = null;
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.BackgroundImage = null;
            this.oErrorProvider.SetError(this.statusStrip, resources.GetString("statusStrip.Error"));
            this.statusStrip.Font = null;
            this.oErrorProvider.SetIconAlignment(this.statusStrip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("statusStrip.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.statusStrip, ((int)(resources.GetObject("statusStrip.IconPadding"))));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AccessibleDescription = null;
            this.toolStripStatusLabel.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            this.toolStripStatusLabel.BackgroundImage = null;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.oErrorProvider.SetError(this.label1, resources.GetString("label1.Error"));
            this.label1.Font = null;
            this.oErrorProvider.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.AccessibleDescription = null;
            this.oPanelFooter.AccessibleName = null;
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.BackColor = System.Drawing.SystemColors.Control;
            this.oPanelFooter.BackgroundImage = null;
            this.oPanelFooter.Controls.Add(this.oOkBtn);
            this.oPanelFooter.Controls.Add(this.oCancelBtn);
            this.oErrorProvider.SetError(this.oPanelFooter, resources.GetString("oPanelFooter.Error"));
            this.oPanelFooter.Font = null;
            this.oErrorProvider.SetIconAlignment(this.oPanelFooter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oPanelFooter.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oPanelFooter, ((int)(resources.GetObject("oPanelFooter.IconPadding"))));
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // oOkBtn
            // 
            this.oOkBtn.AccessibleDescription = null;
            this.oOkBtn.AccessibleName = null;
            resources.ApplyResources(this.oOkBtn, "oOkBtn");
            this.oOkBtn.BackgroundImage = null;
            this.oOkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.oErrorProvider.SetError(this.oOkBtn, resources.GetString("oOkBtn.Error"));
            this.oOkBtn.Font = null;
            this.oErrorProvider.SetIconAlignment(this.oOkBtn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oOkBtn.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oOkBtn, ((int)(resources.GetObject("oOkBtn.IconPadding"))));
            this.oOkBtn.Name = "oOkBtn";
            this.oOkBtn.StatusBarMessage = null;
            this.oOkBtn.Click += new System.EventHandler(this.oOkBtn_Click);
            // 
            // oCancelBtn
            // 
            this.oCancelBtn.AccessibleDescription = null;
            this.oCancelBtn.AccessibleName = null;
            resources.ApplyResources(this.oCancelBtn, "oCancelBtn");
            this.oCancelBtn.BackgroundImage = null;
            this.oCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.oErrorProvider.SetError(this.oCancelBtn, resources.GetString("oCancelBtn.Error"));
            this.oCancelBtn.Font = null;
            this.oErrorProvider.SetIconAlignment(this.oCancelBtn, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oCancelBtn.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oCancelBtn, ((int)(resources.GetObject("oCancelBtn.IconPadding"))));
            this.oCancelBtn.Name = "oCancelBtn";
            this.oCancelBtn.StatusBarMessage = null;
            // 
            // oPort
            // 
            this.oPort.AccessibleDescription = null;
            this.oPort.AccessibleName = null;
            resources.ApplyResources(this.oPort, "oPort");
            this.oErrorProvider.SetError(this.oPort, resources.GetString("oPort.Error"));
            this.oPort.Font = null;
            this.oErrorProvider.SetIconAlignment(this.oPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oPort.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oPort, ((int)(resources.GetObject("oPort.IconPadding"))));
            this.oPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.oPort.Name = "oPort";
            this.oPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oUpDownPort_KeyPress);
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.ContainerControl = this;
            resources.ApplyResources(this.oErrorProvider, "oErrorProvider");
            // 
            // oDefaultGateway
            // 
            this.oDefaultGateway.AccessibleDescription = null;
            this.oDefaultGateway.AccessibleName = null;
            resources.ApplyResources(this.oDefaultGateway, "oDefaultGateway");
            this.oDefaultGateway.BackgroundImage = null;
            this.oDefaultGateway.Culture = new System.Globalization.CultureInfo("en-GB");
            this.oDefaultGateway.DecimalPlaces = ((short)(0));
            this.oDefaultGateway.DependencyMessage = null;
            this.oErrorProvider.SetError(this.oDefaultGateway, resources.GetString("oDefaultGateway.Error"));
            this.oDefaultGateway.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox.E_ValidationType.ALWAYS_SAVE;
            this.oDefaultGateway.Font = null;
            this.oDefaultGateway.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oDefaultGateway.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oDefaultGateway, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oDefaultGateway.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oDefaultGateway, ((int)(resources.GetObject("oDefaultGateway.IconPadding"))));
            this.oDefaultGateway.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox.E_InputMaskType.IP_ADDRESS_MASK;
            this.oDefaultGateway.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oDefaultGateway.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oDefaultGateway.IsValueValid = true;
            this.oDefaultGateway.LabelNotRoundedValue = null;
            this.oDefaultGateway.MaxLengthInput = ((short)(15));
            this.oDefaultGateway.Name = "oDefaultGateway";
            this.oDefaultGateway.ObjCheckValues = null;
            this.oDefaultGateway.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oDefaultGateway.ToInitialize = true;
            this.oDefaultGateway.UnitOfMeasure = null;
            this.oDefaultGateway.Value = "   .   .   .";
            this.oDefaultGateway.ValueMajorEqual = 0D;
            this.oDefaultGateway.ValueMinorEqual = 0D;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.oErrorProvider.SetError(this.label2, resources.GetString("label2.Error"));
            this.label2.Font = null;
            this.oErrorProvider.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
            this.label2.Name = "label2";
            // 
            // oSubnetMask
            // 
            this.oSubnetMask.AccessibleDescription = null;
            this.oSubnetMask.AccessibleName = null;
            resources.ApplyResources(this.oSubnetMask, "oSubnetMask");
            this.oSubnetMask.BackgroundImage = null;
            this.oSubnetMask.Culture = new System.Globalization.CultureInfo("en-GB");
            this.oSubnetMask.DecimalPlaces = ((short)(0));
            this.oSubnetMask.DependencyMessage = null;
            this.oErrorProvider.SetError(this.oSubnetMask, resources.GetString("oSubnetMask.Error"));
            this.oSubnetMask.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox.E_ValidationType.ALWAYS_SAVE;
            this.oSubnetMask.Font = null;
            this.oSubnetMask.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oSubnetMask.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oSubnetMask, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oSubnetMask.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oSubnetMask, ((int)(resources.GetObject("oSubnetMask.IconPadding"))));
            this.oSubnetMask.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox.E_InputMaskType.IP_ADDRESS_MASK;
            this.oSubnetMask.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oSubnetMask.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oSubnetMask.IsValueValid = true;
            this.oSubnetMask.LabelNotRoundedValue = null;
            this.oSubnetMask.MaxLengthInput = ((short)(15));
            this.oSubnetMask.Name = "oSubnetMask";
            this.oSubnetMask.ObjCheckValues = null;
            this.oSubnetMask.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oSubnetMask.ToInitialize = true;
            this.oSubnetMask.UnitOfMeasure = null;
            this.oSubnetMask.Value = "   .   .   .";
            this.oSubnetMask.ValueMajorEqual = 0D;
            this.oSubnetMask.ValueMinorEqual = 0D;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.oErrorProvider.SetError(this.label3, resources.GetString("label3.Error"));
            this.label3.Font = null;
            this.oErrorProvider.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.label3, ((int)(resources.GetObject("label3.IconPadding"))));
            this.label3.Name = "label3";
            // 
            // oIpAddress
            // 
            this.oIpAddress.AccessibleDescription = null;
            this.oIpAddress.AccessibleName = null;
            resources.ApplyResources(this.oIpAddress, "oIpAddress");
            this.oIpAddress.BackgroundImage = null;
            this.oIpAddress.Culture = new System.Globalization.CultureInfo("en-GB");
            this.oIpAddress.DecimalPlaces = ((short)(0));
            this.oIpAddress.DependencyMessage = null;
            this.oErrorProvider.SetError(this.oIpAddress, resources.GetString("oIpAddress.Error"));
            this.oIpAddress.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox.E_ValidationType.ALWAYS_SAVE;
            this.oIpAddress.Font = null;
            this.oIpAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oIpAddress.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oIpAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oIpAddress.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oIpAddress, ((int)(resources.GetObject("oIpAddress.IconPadding"))));
            this.oIpAddress.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox.E_InputMaskType.IP_ADDRESS_MASK;
            this.oIpAddress.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oIpAddress.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oIpAddress.IsValueValid = true;
            this.oIpAddress.LabelNotRoundedValue = null;
            this.oIpAddress.MaxLengthInput = ((short)(15));
            this.oIpAddress.Name = "oIpAddress";
            this.oIpAddress.ObjCheckValues = null;
            this.oIpAddress.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oIpAddress.Tag = "";
            this.oIpAddress.ToInitialize = true;
            this.oIpAddress.UnitOfMeasure = null;
            this.oIpAddress.Value = "   .   .   .";
            this.oIpAddress.ValueMajorEqual = 0D;
            this.oIpAddress.ValueMinorEqual = 0D;
            // 
            // label170
            // 
            this.label170.AccessibleDescription = null;
            this.label170.AccessibleName = null;
            resources.ApplyResources(this.label170, "label170");
            this.oErrorProvider.SetError(this.label170, resources.GetString("label170.Error"));
            this.label170.Font = null;
            this.oErrorProvider.SetIconAlignment(this.label170, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label170.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.label170, ((int)(resources.GetObject("label170.IconPadding"))));
            this.label170.Name = "label170";
            // 
            // oDeviceName
            // 
            this.oDeviceName.AccessibleDescription = null;
            this.oDeviceName.AccessibleName = null;
            resources.ApplyResources(this.oDeviceName, "oDeviceName");
            this.oDeviceName.AsciiOnly = true;
            this.oDeviceName.BackgroundImage = null;
            this.oDeviceName.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oDeviceName.DecimalPlaces = ((short)(0));
            this.oDeviceName.DependencyMessage = null;
            this.oErrorProvider.SetError(this.oDeviceName, resources.GetString("oDeviceName.Error"));
            this.oDeviceName.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.ALWAYS_SAVE;
            this.oDeviceName.Font = null;
            this.oDeviceName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oDeviceName.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oDeviceName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oDeviceName.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oDeviceName, ((int)(resources.GetObject("oDeviceName.IconPadding"))));
            this.oDeviceName.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.STANDARD_MASK;
            this.oDeviceName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oDeviceName.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oDeviceName.IsValueValid = true;
            this.oDeviceName.LabelNotRoundedValue = null;
            this.oDeviceName.MaxLengthInput = ((short)(25));
            this.oDeviceName.Name = "oDeviceName";
            this.oDeviceName.ObjCheckValues = null;
            this.oDeviceName.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oDeviceName.Tag = "";
            this.oDeviceName.ToInitialize = true;
            this.oDeviceName.UnitOfMeasure = null;
            this.oDeviceName.Value = "";
            this.oDeviceName.ValueMajorEqual = 0D;
            this.oDeviceName.ValueMinorEqual = 0D;
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.oErrorProvider.SetError(this.label4, resources.GetString("label4.Error"));
            this.label4.Font = null;
            this.oErrorProvider.SetIconAlignment(this.label4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label4.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.label4, ((int)(resources.GetObject("label4.IconPadding"))));
            this.label4.Name = "label4";
            // 
            // FavoriteDetailWnd
            // 
            this.AcceptButton = this.oOkBtn;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.BackgroundImage = null;
            this.CancelButton = this.oCancelBtn;
            this.Controls.Add(this.oDeviceName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.oDefaultGateway);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.oSubnetMask);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.oIpAddress);
            this.Controls.Add(this.label170);
            this.Controls.Add(this.oPort);
            this.Controls.Add(this.oPanelFooter);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FavoriteDetailWnd";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FavoriteDetailWnd_Load);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            oPanelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
