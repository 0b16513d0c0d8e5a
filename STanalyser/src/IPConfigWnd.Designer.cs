namespace STanalyser
{
    partial class IPConfigWnd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPConfigWnd));
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oStoreBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oCloseBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oTitle0 = new System.Windows.Forms.Label();
            this.oIpAddress = new BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox();
            this.label170 = new System.Windows.Forms.Label();
            this.oSubnetMask = new BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.oDefaultGateway = new BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.oPort = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.oEnableDHCP = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            this.oLabelDHCP = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oAddToFavorite = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oPanelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oPanelFooter.Controls.Add(this.oStoreBtn);
            this.oPanelFooter.Controls.Add(this.oCloseBtn);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // oStoreBtn
            // 
            resources.ApplyResources(this.oStoreBtn, "oStoreBtn");
            this.oStoreBtn.Name = "oStoreBtn";
            this.oStoreBtn.UseVisualStyleBackColor = true;
            this.oStoreBtn.Click += new System.EventHandler(this.OnStore);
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
            resources.ApplyResources(this.oTitle0, "oTitle0");
            this.oTitle0.BackColor = System.Drawing.Color.Black;
            this.oTitle0.ForeColor = System.Drawing.Color.White;
            this.oTitle0.Name = "oTitle0";
            // 
            // oIpAddress
            // 
            this.oIpAddress.Culture = new System.Globalization.CultureInfo("en-GB");
            this.oIpAddress.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oIpAddress, "oIpAddress");
            this.oIpAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oIpAddress.HidePromptOnLeave = true;
            this.oIpAddress.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oIpAddress.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oIpAddress.IsValueValid = true;
            this.oIpAddress.MaxLengthInput = ((short)(15));
            this.oIpAddress.Name = "oIpAddress";
            this.oIpAddress.ObjCheckValues = null;
            this.oIpAddress.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oIpAddress.Tag = "";
            this.oIpAddress.ToInitialize = true;
            this.oIpAddress.Value = "   .   .   .";
            this.oIpAddress.ValueMajorEqual = 0D;
            this.oIpAddress.ValueMinorEqual = 0D;
            this.oIpAddress.TextChanged += new System.EventHandler(this.oIpAddress_TextChanged);
            // 
            // label170
            // 
            resources.ApplyResources(this.label170, "label170");
            this.label170.Name = "label170";
            // 
            // oSubnetMask
            // 
            this.oSubnetMask.Culture = new System.Globalization.CultureInfo("en-GB");
            this.oSubnetMask.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oSubnetMask, "oSubnetMask");
            this.oSubnetMask.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oSubnetMask.HidePromptOnLeave = true;
            this.oSubnetMask.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oSubnetMask.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oSubnetMask.IsValueValid = true;
            this.oSubnetMask.MaxLengthInput = ((short)(15));
            this.oSubnetMask.Name = "oSubnetMask";
            this.oSubnetMask.ObjCheckValues = null;
            this.oSubnetMask.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oSubnetMask.Tag = "";
            this.oSubnetMask.ToInitialize = true;
            this.oSubnetMask.Value = "   .   .   .";
            this.oSubnetMask.ValueMajorEqual = 0D;
            this.oSubnetMask.ValueMinorEqual = 0D;
            this.oSubnetMask.TextChanged += new System.EventHandler(this.oSubnetMask_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // oDefaultGateway
            // 
            this.oDefaultGateway.Culture = new System.Globalization.CultureInfo("en-GB");
            this.oDefaultGateway.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oDefaultGateway, "oDefaultGateway");
            this.oDefaultGateway.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oDefaultGateway.HidePromptOnLeave = true;
            this.oDefaultGateway.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oDefaultGateway.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oDefaultGateway.IsValueValid = true;
            this.oDefaultGateway.MaxLengthInput = ((short)(15));
            this.oDefaultGateway.Name = "oDefaultGateway";
            this.oDefaultGateway.ObjCheckValues = null;
            this.oDefaultGateway.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oDefaultGateway.Tag = "";
            this.oDefaultGateway.ToInitialize = true;
            this.oDefaultGateway.Value = "   .   .   .";
            this.oDefaultGateway.ValueMajorEqual = 0D;
            this.oDefaultGateway.ValueMinorEqual = 0D;
            this.oDefaultGateway.TextChanged += new System.EventHandler(this.oDefaultGateway_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // oPort
            // 
            this.oPort.AsciiOnly = true;
            this.oPort.CheckValue = true;
            this.oPort.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oPort.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oPort, "oPort");
            this.oPort.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Integer;
            this.oPort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oPort.HidePromptOnLeave = true;
            this.oPort.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Interval;
            this.oPort.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oPort.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oPort.IsValueValid = true;
            this.oPort.MaxLengthInput = ((short)(5));
            this.oPort.Name = "oPort";
            this.oPort.ObjCheckValues = null;
            this.oPort.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oPort.ToInitialize = true;
            this.oPort.Value = "0";
            this.oPort.ValueMajorEqual = 0D;
            this.oPort.ValueMinorEqual = 65535D;
            // 
            // label172
            // 
            resources.ApplyResources(this.label172, "label172");
            this.label172.Name = "label172";
            // 
            // oEnableDHCP
            // 
            resources.ApplyResources(this.oEnableDHCP, "oEnableDHCP");
            this.oEnableDHCP.Name = "oEnableDHCP";
            this.oEnableDHCP.UseVisualStyleBackColor = true;
            this.oEnableDHCP.CheckedChanged += new System.EventHandler(this.oEnableDHCP_CheckedChanged);
            // 
            // oLabelDHCP
            // 
            resources.ApplyResources(this.oLabelDHCP, "oLabelDHCP");
            this.oLabelDHCP.Name = "oLabelDHCP";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            // 
            // oAddToFavorite
            // 
            this.oAddToFavorite.Image = global::STanalyser.Properties.Resources.addSmall;
            resources.ApplyResources(this.oAddToFavorite, "oAddToFavorite");
            this.oAddToFavorite.Name = "oAddToFavorite";
            this.oAddToFavorite.UseVisualStyleBackColor = true;
            this.oAddToFavorite.Click += new System.EventHandler(this.oAddToFavorite_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.oCloseBtn;
            this.Controls.Add(this.oPort);
            this.Controls.Add(this.oAddToFavorite);
            this.Controls.Add(this.oEnableDHCP);
            this.Controls.Add(this.oLabelDHCP);
            this.Controls.Add(this.label172);
            this.Controls.Add(this.oDefaultGateway);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.oSubnetMask);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oIpAddress);
            this.Controls.Add(this.label170);
            this.Controls.Add(this.oTitle0);
            this.Controls.Add(this.oPanelFooter);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPConfigWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ChangedData += new BaseObjectsUIBLM.BaseWnd.OnChangedData(this.OnSettingChangedData);
            this.ConfirmationClosing += new BaseObjectsUIBLM.BaseWnd.OnConfirmationClosing(this.OnSettingConfirmationClosing);
            this.Load += new System.EventHandler(this.OnLoadWnd);
            this.oPanelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel oPanelFooter;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oStoreBtn;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oCloseBtn;
        private System.Windows.Forms.Label oTitle0;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        internal BaseObjectsUIBLM.ToolsTalkTellenorTextBox oPort;
        private System.Windows.Forms.Label label172;
        internal BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox oDefaultGateway;
        private System.Windows.Forms.Label label2;
        internal BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox oSubnetMask;
        private System.Windows.Forms.Label label1;
        internal BaseObjectsUIBLM.ToolsTalkTellenorMaskedEditBox oIpAddress;
        private System.Windows.Forms.Label label170;
        private BaseObjectsUIBLM.ToolsTalkTellenorCheckBox oEnableDHCP;
        private System.Windows.Forms.Label oLabelDHCP;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oAddToFavorite;
    }
}
