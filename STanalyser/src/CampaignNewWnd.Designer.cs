namespace STanalyser
{
  partial class CampaignNewWnd
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignNewWnd));
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.oDescriptionEdit = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.labelCode = new System.Windows.Forms.Label();
      this.labelDescription = new System.Windows.Forms.Label();
      this.oHelpProvider = new System.Windows.Forms.HelpProvider();
      this.oPanelFooter = new System.Windows.Forms.Panel();
      this.oOkBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
      this.oCancelBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
      this.oUpDownCampaignCode = new BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown();
      this.labelName = new System.Windows.Forms.Label();
      this.oNameEdit = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oComboBoxDeviceType = new System.Windows.Forms.ComboBox();
      this.labelDeviceType = new System.Windows.Forms.Label();
      this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.statusStrip.SuspendLayout();
      this.oPanelFooter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.oUpDownCampaignCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
      resources.ApplyResources(this.statusStrip, "statusStrip");
      this.statusStrip.Name = "statusStrip";
      this.oHelpProvider.SetShowHelp(this.statusStrip, ((bool)(resources.GetObject("statusStrip.ShowHelp"))));
      // 
      // toolStripStatusLabel
      // 
      this.toolStripStatusLabel.Name = "toolStripStatusLabel";
      resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
      // 
      // oDescriptionEdit
      // 
      this.oDescriptionEdit.AcceptsReturn = true;
      this.oDescriptionEdit.AsciiOnly = false;
      this.oDescriptionEdit.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oDescriptionEdit.DecimalPlaces = ((short)(0));
      this.oDescriptionEdit.DependencyMessage = null;
      resources.ApplyResources(this.oDescriptionEdit, "oDescriptionEdit");
      this.oDescriptionEdit.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.String;
      this.oDescriptionEdit.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oDescriptionEdit.HidePromptOnLeave = true;
      this.oDescriptionEdit.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.None;
      this.oDescriptionEdit.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
      this.oDescriptionEdit.InvalidValueForeColor = System.Drawing.Color.Empty;
      this.oDescriptionEdit.IsValueValid = true;
      this.oDescriptionEdit.LabelNotRoundedValue = null;
      this.oDescriptionEdit.MaxLengthInput = ((short)(250));
      this.oDescriptionEdit.Name = "oDescriptionEdit";
      this.oDescriptionEdit.ObjCheckValues = null;
      this.oHelpProvider.SetShowHelp(this.oDescriptionEdit, ((bool)(resources.GetObject("oDescriptionEdit.ShowHelp"))));
      this.oDescriptionEdit.StandardForeColor = System.Drawing.SystemColors.WindowText;
      this.oDescriptionEdit.ToInitialize = true;
      this.oDescriptionEdit.UnitOfMeasure = null;
      this.oDescriptionEdit.Value = "";
      this.oDescriptionEdit.ValueMajorEqual = 0D;
      this.oDescriptionEdit.ValueMinorEqual = 0D;
      this.oDescriptionEdit.TextChanged += new System.EventHandler(this.oDescriptionEdit_TextChanged);
      // 
      // labelCode
      // 
      resources.ApplyResources(this.labelCode, "labelCode");
      this.labelCode.Name = "labelCode";
      this.oHelpProvider.SetShowHelp(this.labelCode, ((bool)(resources.GetObject("labelCode.ShowHelp"))));
      // 
      // labelDescription
      // 
      resources.ApplyResources(this.labelDescription, "labelDescription");
      this.labelDescription.Name = "labelDescription";
      this.oHelpProvider.SetShowHelp(this.labelDescription, ((bool)(resources.GetObject("labelDescription.ShowHelp"))));
      // 
      // oPanelFooter
      // 
      this.oPanelFooter.BackColor = System.Drawing.SystemColors.Control;
      this.oPanelFooter.Controls.Add(this.oOkBtn);
      this.oPanelFooter.Controls.Add(this.oCancelBtn);
      resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
      this.oPanelFooter.Name = "oPanelFooter";
      this.oHelpProvider.SetShowHelp(this.oPanelFooter, ((bool)(resources.GetObject("oPanelFooter.ShowHelp"))));
      // 
      // oOkBtn
      // 
      this.oOkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.oOkBtn, "oOkBtn");
      this.oOkBtn.Name = "oOkBtn";
      this.oHelpProvider.SetShowHelp(this.oOkBtn, ((bool)(resources.GetObject("oOkBtn.ShowHelp"))));
      this.oOkBtn.Click += new System.EventHandler(this.oOkBtn_Click);
      // 
      // oCancelBtn
      // 
      this.oCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.oCancelBtn, "oCancelBtn");
      this.oCancelBtn.Name = "oCancelBtn";
      this.oHelpProvider.SetShowHelp(this.oCancelBtn, ((bool)(resources.GetObject("oCancelBtn.ShowHelp"))));
      // 
      // oUpDownCampaignCode
      // 
      this.oErrorProvider.SetError(this.oUpDownCampaignCode, resources.GetString("oUpDownCampaignCode.Error"));
      resources.ApplyResources(this.oUpDownCampaignCode, "oUpDownCampaignCode");
      this.oUpDownCampaignCode.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.oUpDownCampaignCode.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.oUpDownCampaignCode.Name = "oUpDownCampaignCode";
      this.oHelpProvider.SetShowHelp(this.oUpDownCampaignCode, ((bool)(resources.GetObject("oUpDownCampaignCode.ShowHelp"))));
      this.oUpDownCampaignCode.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.oUpDownCampaignCode.ValueChanged += new System.EventHandler(this.oUpDownCampaignCode_ValueChanged);
      this.oUpDownCampaignCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oUpDownCampaignCode_KeyPress);
      // 
      // labelName
      // 
      resources.ApplyResources(this.labelName, "labelName");
      this.labelName.Name = "labelName";
      this.oHelpProvider.SetShowHelp(this.labelName, ((bool)(resources.GetObject("labelName.ShowHelp"))));
      // 
      // oNameEdit
      // 
      this.oNameEdit.AsciiOnly = false;
      this.oNameEdit.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oNameEdit.DecimalPlaces = ((short)(0));
      this.oNameEdit.DependencyMessage = null;
      resources.ApplyResources(this.oNameEdit, "oNameEdit");
      this.oNameEdit.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.String;
      this.oNameEdit.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oNameEdit.HidePromptOnLeave = true;
      this.oNameEdit.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.None;
      this.oNameEdit.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
      this.oNameEdit.InvalidValueForeColor = System.Drawing.Color.Empty;
      this.oNameEdit.IsValueValid = true;
      this.oNameEdit.LabelNotRoundedValue = null;
      this.oNameEdit.MaxLengthInput = ((short)(25));
      this.oNameEdit.Name = "oNameEdit";
      this.oNameEdit.ObjCheckValues = null;
      this.oHelpProvider.SetShowHelp(this.oNameEdit, ((bool)(resources.GetObject("oNameEdit.ShowHelp"))));
      this.oNameEdit.StandardForeColor = System.Drawing.SystemColors.WindowText;
      this.oNameEdit.ToInitialize = true;
      this.oNameEdit.UnitOfMeasure = null;
      this.oNameEdit.Value = "";
      this.oNameEdit.ValueMajorEqual = 0D;
      this.oNameEdit.ValueMinorEqual = 0D;
      this.oNameEdit.TextChanged += new System.EventHandler(this.oNameEdit_TextChanged);
      // 
      // oComboBoxDeviceType
      // 
      this.oComboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.oErrorProvider.SetError(this.oComboBoxDeviceType, resources.GetString("oComboBoxDeviceType.Error"));
      this.oComboBoxDeviceType.FormattingEnabled = true;
      resources.ApplyResources(this.oComboBoxDeviceType, "oComboBoxDeviceType");
      this.oComboBoxDeviceType.Name = "oComboBoxDeviceType";
      this.oHelpProvider.SetShowHelp(this.oComboBoxDeviceType, ((bool)(resources.GetObject("oComboBoxDeviceType.ShowHelp"))));
      // 
      // labelDeviceType
      // 
      resources.ApplyResources(this.labelDeviceType, "labelDeviceType");
      this.labelDeviceType.Name = "labelDeviceType";
      this.oHelpProvider.SetShowHelp(this.labelDeviceType, ((bool)(resources.GetObject("labelDeviceType.ShowHelp"))));
      // 
      // oErrorProvider
      // 
      this.oErrorProvider.ContainerControl = this;
      // 
      // CampaignNewWnd
      // 
      this.AcceptButton = this.oOkBtn;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
      this.CancelButton = this.oCancelBtn;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.oComboBoxDeviceType);
      this.Controls.Add(this.labelDeviceType);
      this.Controls.Add(this.labelName);
      this.Controls.Add(this.oNameEdit);
      this.Controls.Add(this.oUpDownCampaignCode);
      this.Controls.Add(this.oPanelFooter);
      this.Controls.Add(this.labelDescription);
      this.Controls.Add(this.labelCode);
      this.Controls.Add(this.oDescriptionEdit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CampaignNewWnd";
      this.oHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.ShowIcon = false;
      this.Load += new System.EventHandler(this.CampaignNewWnd_Load);
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.oPanelFooter.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.oUpDownCampaignCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oDescriptionEdit;
    private System.Windows.Forms.Label labelCode;
    private System.Windows.Forms.Label labelDescription;
    private System.Windows.Forms.HelpProvider oHelpProvider;
    private System.Windows.Forms.ErrorProvider oErrorProvider;
    private System.Windows.Forms.Panel oPanelFooter;
    private BaseObjectsUIBLM.ToolsTalkTellenorButton oOkBtn;
    private BaseObjectsUIBLM.ToolsTalkTellenorButton oCancelBtn;
    private BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown oUpDownCampaignCode;
    private System.Windows.Forms.Label labelName;
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oNameEdit;
    private System.Windows.Forms.ComboBox oComboBoxDeviceType;
    private System.Windows.Forms.Label labelDeviceType;
  }
}
