namespace STanalyser
{
    public partial class DeviceParamsCtrl_Dwta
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlDeviceSettings = new System.Windows.Forms.TabControl();
            this.tabPageDwta = new System.Windows.Forms.TabPage();
            this.labelWarningChangeScrew = new System.Windows.Forms.Label();
            this.comboBoxResultOption = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
            this.labelResultOption = new System.Windows.Forms.Label();
            this.comboBoxWrenchLock = new System.Windows.Forms.ComboBox();
            this.labelWrenchLock = new System.Windows.Forms.Label();
            this.comboBoxDisplaySwitchOff = new System.Windows.Forms.ComboBox();
            this.labelDisplaySwitchOff = new System.Windows.Forms.Label();
            this.labelCurveOption = new System.Windows.Forms.Label();
            this.comboBoxCurveOption = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
            this.comboBoxAutoSwitchOff = new System.Windows.Forms.ComboBox();
            this.labelAutoPowerOff = new System.Windows.Forms.Label();
            this.comboBoxChangeScrew = new System.Windows.Forms.ComboBox();
            this.labelChangeScrew = new System.Windows.Forms.Label();
            this.comboBoxWlanLock = new System.Windows.Forms.ComboBox();
            this.labelWlanLock = new System.Windows.Forms.Label();
            this.comboBoxTagId = new System.Windows.Forms.ComboBox();
            this.labelTagId = new System.Windows.Forms.Label();
            this.comboBoxTagRequired = new System.Windows.Forms.ComboBox();
            this.labelTagRequired = new System.Windows.Forms.Label();
            this.comboBoxSourceType = new System.Windows.Forms.ComboBox();
            this.labelSourceType = new System.Windows.Forms.Label();
            this.comboBoxBatchCondition = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
            this.comboBoxGyroscope = new System.Windows.Forms.ComboBox();
            this.labelBatchCondition = new System.Windows.Forms.Label();
            this.labelBatchMode = new System.Windows.Forms.Label();
            this.labelGyroscope = new System.Windows.Forms.Label();
            this.comboBoxBatchMode = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
            this.labelSettings = new System.Windows.Forms.Label();
            this.labelGeneral = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.checkBoxDateTime = new System.Windows.Forms.CheckBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.buttonUndo = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlDeviceSettings.SuspendLayout();
            this.tabPageDwta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlDeviceSettings
            // 
            this.tabControlDeviceSettings.Controls.Add(this.tabPageDwta);
            this.tabControlDeviceSettings.Location = new System.Drawing.Point(11, 193);
            this.tabControlDeviceSettings.Name = "tabControlDeviceSettings";
            this.tabControlDeviceSettings.SelectedIndex = 0;
            this.tabControlDeviceSettings.ShowToolTips = true;
            this.tabControlDeviceSettings.Size = new System.Drawing.Size(530, 465);
            this.tabControlDeviceSettings.TabIndex = 39;
            // 
            // tabPageDwta
            // 
            this.tabPageDwta.AutoScroll = true;
            this.tabPageDwta.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDwta.Controls.Add(this.labelWarningChangeScrew);
            this.tabPageDwta.Controls.Add(this.comboBoxResultOption);
            this.tabPageDwta.Controls.Add(this.labelResultOption);
            this.tabPageDwta.Controls.Add(this.comboBoxWrenchLock);
            this.tabPageDwta.Controls.Add(this.labelWrenchLock);
            this.tabPageDwta.Controls.Add(this.comboBoxDisplaySwitchOff);
            this.tabPageDwta.Controls.Add(this.labelDisplaySwitchOff);
            this.tabPageDwta.Controls.Add(this.labelCurveOption);
            this.tabPageDwta.Controls.Add(this.comboBoxCurveOption);
            this.tabPageDwta.Controls.Add(this.comboBoxAutoSwitchOff);
            this.tabPageDwta.Controls.Add(this.labelAutoPowerOff);
            this.tabPageDwta.Controls.Add(this.comboBoxChangeScrew);
            this.tabPageDwta.Controls.Add(this.labelChangeScrew);
            this.tabPageDwta.Controls.Add(this.comboBoxWlanLock);
            this.tabPageDwta.Controls.Add(this.labelWlanLock);
            this.tabPageDwta.Controls.Add(this.comboBoxTagId);
            this.tabPageDwta.Controls.Add(this.labelTagId);
            this.tabPageDwta.Controls.Add(this.comboBoxTagRequired);
            this.tabPageDwta.Controls.Add(this.labelTagRequired);
            this.tabPageDwta.Controls.Add(this.comboBoxSourceType);
            this.tabPageDwta.Controls.Add(this.labelSourceType);
            this.tabPageDwta.Controls.Add(this.comboBoxBatchCondition);
            this.tabPageDwta.Controls.Add(this.comboBoxGyroscope);
            this.tabPageDwta.Controls.Add(this.labelBatchCondition);
            this.tabPageDwta.Controls.Add(this.labelBatchMode);
            this.tabPageDwta.Controls.Add(this.labelGyroscope);
            this.tabPageDwta.Controls.Add(this.comboBoxBatchMode);
            this.tabPageDwta.Location = new System.Drawing.Point(4, 22);
            this.tabPageDwta.Name = "tabPageDwta";
            this.tabPageDwta.Size = new System.Drawing.Size(522, 439);
            this.tabPageDwta.TabIndex = 2;
            this.tabPageDwta.Text = "DeltaWrench/QShield";
            // 
            // labelWarningChangeScrew
            // 
            this.labelWarningChangeScrew.BackColor = System.Drawing.SystemColors.Info;
            this.labelWarningChangeScrew.Location = new System.Drawing.Point(22, 381);
            this.labelWarningChangeScrew.Name = "labelWarningChangeScrew";
            this.labelWarningChangeScrew.Size = new System.Drawing.Size(448, 45);
            this.labelWarningChangeScrew.TabIndex = 88;
            this.labelWarningChangeScrew.Text = "Warning ...";
            this.labelWarningChangeScrew.Visible = false;
            // 
            // comboBoxResultOption
            // 
            this.comboBoxResultOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResultOption.ErrorMessage = null;
            this.comboBoxResultOption.FormattingEnabled = true;
            this.comboBoxResultOption.Location = new System.Drawing.Point(291, 18);
            this.comboBoxResultOption.Name = "comboBoxResultOption";
            this.comboBoxResultOption.Size = new System.Drawing.Size(180, 21);
            this.comboBoxResultOption.SourceType = default(CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType);
            this.comboBoxResultOption.StatusBarMessage = "Results confirmation option";
            this.comboBoxResultOption.TabIndex = 87;
            this.comboBoxResultOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxResultOption_SelectedIndexChanged);
            // 
            // labelResultOption
            // 
            this.labelResultOption.AutoSize = true;
            this.labelResultOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResultOption.Location = new System.Drawing.Point(19, 21);
            this.labelResultOption.Name = "labelResultOption";
            this.labelResultOption.Size = new System.Drawing.Size(134, 13);
            this.labelResultOption.TabIndex = 86;
            this.labelResultOption.Text = "Results confirmation option";
            this.labelResultOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxWrenchLock
            // 
            this.comboBoxWrenchLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWrenchLock.FormattingEnabled = true;
            this.comboBoxWrenchLock.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBoxWrenchLock.Location = new System.Drawing.Point(290, 318);
            this.comboBoxWrenchLock.Name = "comboBoxWrenchLock";
            this.comboBoxWrenchLock.Size = new System.Drawing.Size(180, 21);
            this.comboBoxWrenchLock.TabIndex = 84;
            this.comboBoxWrenchLock.SelectedIndexChanged += new System.EventHandler(this.comboBoxWrenchLock_SelectedIndexChanged);
            // 
            // labelWrenchLock
            // 
            this.labelWrenchLock.AutoSize = true;
            this.labelWrenchLock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelWrenchLock.Location = new System.Drawing.Point(19, 321);
            this.labelWrenchLock.Name = "labelWrenchLock";
            this.labelWrenchLock.Size = new System.Drawing.Size(160, 13);
            this.labelWrenchLock.TabIndex = 83;
            this.labelWrenchLock.Text = "Wrench lock for connection loss";
            // 
            // comboBoxDisplaySwitchOff
            // 
            this.comboBoxDisplaySwitchOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplaySwitchOff.FormattingEnabled = true;
            this.comboBoxDisplaySwitchOff.Items.AddRange(new object[] {
            "Disabled",
            "5",
            "10",
            "15",
            "30"});
            this.comboBoxDisplaySwitchOff.Location = new System.Drawing.Point(290, 290);
            this.comboBoxDisplaySwitchOff.Name = "comboBoxDisplaySwitchOff";
            this.comboBoxDisplaySwitchOff.Size = new System.Drawing.Size(180, 21);
            this.comboBoxDisplaySwitchOff.TabIndex = 78;
            this.comboBoxDisplaySwitchOff.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplaySwitchOff_SelectedIndexChanged);
            // 
            // labelDisplaySwitchOff
            // 
            this.labelDisplaySwitchOff.AutoSize = true;
            this.labelDisplaySwitchOff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDisplaySwitchOff.Location = new System.Drawing.Point(19, 293);
            this.labelDisplaySwitchOff.Name = "labelDisplaySwitchOff";
            this.labelDisplaySwitchOff.Size = new System.Drawing.Size(140, 13);
            this.labelDisplaySwitchOff.TabIndex = 77;
            this.labelDisplaySwitchOff.Text = "Display switch off [ minutes ]";
            this.labelDisplaySwitchOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurveOption
            // 
            this.labelCurveOption.AutoSize = true;
            this.labelCurveOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCurveOption.Location = new System.Drawing.Point(19, 50);
            this.labelCurveOption.Name = "labelCurveOption";
            this.labelCurveOption.Size = new System.Drawing.Size(132, 13);
            this.labelCurveOption.TabIndex = 49;
            this.labelCurveOption.Text = "Curves confirmation option";
            this.labelCurveOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxCurveOption
            // 
            this.comboBoxCurveOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurveOption.ErrorMessage = null;
            this.comboBoxCurveOption.FormattingEnabled = true;
            this.comboBoxCurveOption.Location = new System.Drawing.Point(290, 47);
            this.comboBoxCurveOption.Name = "comboBoxCurveOption";
            this.comboBoxCurveOption.Size = new System.Drawing.Size(180, 21);
            this.comboBoxCurveOption.SourceType = default(CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType);
            this.comboBoxCurveOption.StatusBarMessage = "Curves confirmation option";
            this.comboBoxCurveOption.TabIndex = 50;
            this.comboBoxCurveOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveOption_SelectedIndexChanged);
            // 
            // comboBoxAutoSwitchOff
            // 
            this.comboBoxAutoSwitchOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutoSwitchOff.FormattingEnabled = true;
            this.comboBoxAutoSwitchOff.Items.AddRange(new object[] {
            "Disabled",
            "5",
            "10",
            "15",
            "30"});
            this.comboBoxAutoSwitchOff.Location = new System.Drawing.Point(290, 263);
            this.comboBoxAutoSwitchOff.Name = "comboBoxAutoSwitchOff";
            this.comboBoxAutoSwitchOff.Size = new System.Drawing.Size(180, 21);
            this.comboBoxAutoSwitchOff.TabIndex = 75;
            this.comboBoxAutoSwitchOff.SelectedIndexChanged += new System.EventHandler(this.comboBoxAutoSwitchOff_SelectedIndexChanged);
            // 
            // labelAutoPowerOff
            // 
            this.labelAutoPowerOff.AutoSize = true;
            this.labelAutoPowerOff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAutoPowerOff.Location = new System.Drawing.Point(19, 266);
            this.labelAutoPowerOff.Name = "labelAutoPowerOff";
            this.labelAutoPowerOff.Size = new System.Drawing.Size(143, 13);
            this.labelAutoPowerOff.TabIndex = 74;
            this.labelAutoPowerOff.Text = "Wrench power off [ minutes ]";
            this.labelAutoPowerOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxChangeScrew
            // 
            this.comboBoxChangeScrew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChangeScrew.FormattingEnabled = true;
            this.comboBoxChangeScrew.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBoxChangeScrew.Location = new System.Drawing.Point(290, 236);
            this.comboBoxChangeScrew.Name = "comboBoxChangeScrew";
            this.comboBoxChangeScrew.Size = new System.Drawing.Size(180, 21);
            this.comboBoxChangeScrew.TabIndex = 72;
            this.comboBoxChangeScrew.SelectedIndexChanged += new System.EventHandler(this.comboBoxChangeScrew_SelectedIndexChanged);
            // 
            // labelChangeScrew
            // 
            this.labelChangeScrew.AutoSize = true;
            this.labelChangeScrew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelChangeScrew.Location = new System.Drawing.Point(19, 239);
            this.labelChangeScrew.Name = "labelChangeScrew";
            this.labelChangeScrew.Size = new System.Drawing.Size(108, 13);
            this.labelChangeScrew.TabIndex = 71;
            this.labelChangeScrew.Text = "Change screw check";
            this.labelChangeScrew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxWlanLock
            // 
            this.comboBoxWlanLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWlanLock.FormattingEnabled = true;
            this.comboBoxWlanLock.Items.AddRange(new object[] {
            "0",
            "50",
            "100",
            "250",
            "500"});
            this.comboBoxWlanLock.Location = new System.Drawing.Point(290, 347);
            this.comboBoxWlanLock.Name = "comboBoxWlanLock";
            this.comboBoxWlanLock.Size = new System.Drawing.Size(180, 21);
            this.comboBoxWlanLock.TabIndex = 81;
            this.comboBoxWlanLock.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanLock_SelectedIndexChanged);
            // 
            // labelWlanLock
            // 
            this.labelWlanLock.AutoSize = true;
            this.labelWlanLock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelWlanLock.Location = new System.Drawing.Point(19, 343);
            this.labelWlanLock.Name = "labelWlanLock";
            this.labelWlanLock.Size = new System.Drawing.Size(181, 26);
            this.labelWlanLock.TabIndex = 80;
            this.labelWlanLock.Text = "WLAN/Open Protocol:\r\nnumber of results before wrench lock";
            // 
            // comboBoxTagId
            // 
            this.comboBoxTagId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTagId.FormattingEnabled = true;
            this.comboBoxTagId.Location = new System.Drawing.Point(290, 209);
            this.comboBoxTagId.Name = "comboBoxTagId";
            this.comboBoxTagId.Size = new System.Drawing.Size(180, 21);
            this.comboBoxTagId.TabIndex = 68;
            this.comboBoxTagId.SelectedIndexChanged += new System.EventHandler(this.comboBoxTagId_SelectedIndexChanged);
            // 
            // labelTagId
            // 
            this.labelTagId.AutoSize = true;
            this.labelTagId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTagId.Location = new System.Drawing.Point(19, 212);
            this.labelTagId.Name = "labelTagId";
            this.labelTagId.Size = new System.Drawing.Size(68, 13);
            this.labelTagId.TabIndex = 67;
            this.labelTagId.Text = "Tag identifier";
            this.labelTagId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxTagRequired
            // 
            this.comboBoxTagRequired.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTagRequired.FormattingEnabled = true;
            this.comboBoxTagRequired.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBoxTagRequired.Location = new System.Drawing.Point(290, 182);
            this.comboBoxTagRequired.Name = "comboBoxTagRequired";
            this.comboBoxTagRequired.Size = new System.Drawing.Size(180, 21);
            this.comboBoxTagRequired.TabIndex = 65;
            this.comboBoxTagRequired.SelectedIndexChanged += new System.EventHandler(this.comboBoxTagRequired_SelectedIndexChanged);
            // 
            // labelTagRequired
            // 
            this.labelTagRequired.AutoSize = true;
            this.labelTagRequired.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTagRequired.Location = new System.Drawing.Point(19, 185);
            this.labelTagRequired.Name = "labelTagRequired";
            this.labelTagRequired.Size = new System.Drawing.Size(67, 13);
            this.labelTagRequired.TabIndex = 64;
            this.labelTagRequired.Text = "Tag required";
            this.labelTagRequired.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxSourceType
            // 
            this.comboBoxSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceType.FormattingEnabled = true;
            this.comboBoxSourceType.Items.AddRange(new object[] {
            "Keyboard",
            "Tag",
            "WLAN"});
            this.comboBoxSourceType.Location = new System.Drawing.Point(290, 155);
            this.comboBoxSourceType.Name = "comboBoxSourceType";
            this.comboBoxSourceType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSourceType.TabIndex = 62;
            this.comboBoxSourceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceType_SelectedIndexChanged);
            // 
            // labelSourceType
            // 
            this.labelSourceType.AutoSize = true;
            this.labelSourceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSourceType.Location = new System.Drawing.Point(19, 158);
            this.labelSourceType.Name = "labelSourceType";
            this.labelSourceType.Size = new System.Drawing.Size(64, 13);
            this.labelSourceType.TabIndex = 61;
            this.labelSourceType.Text = "Source type";
            this.labelSourceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxBatchCondition
            // 
            this.comboBoxBatchCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBatchCondition.ErrorMessage = null;
            this.comboBoxBatchCondition.FormattingEnabled = true;
            this.comboBoxBatchCondition.Items.AddRange(new object[] {
            "OK",
            "OK / NOK"});
            this.comboBoxBatchCondition.Location = new System.Drawing.Point(290, 74);
            this.comboBoxBatchCondition.Name = "comboBoxBatchCondition";
            this.comboBoxBatchCondition.Size = new System.Drawing.Size(180, 21);
            this.comboBoxBatchCondition.SourceType = default(CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType);
            this.comboBoxBatchCondition.StatusBarMessage = "Batchs increment condition";
            this.comboBoxBatchCondition.TabIndex = 53;
            this.comboBoxBatchCondition.SelectedIndexChanged += new System.EventHandler(this.comboBoxBatchCondition_SelectedIndexChanged);
            // 
            // comboBoxGyroscope
            // 
            this.comboBoxGyroscope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGyroscope.FormattingEnabled = true;
            this.comboBoxGyroscope.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.comboBoxGyroscope.Location = new System.Drawing.Point(290, 128);
            this.comboBoxGyroscope.Name = "comboBoxGyroscope";
            this.comboBoxGyroscope.Size = new System.Drawing.Size(180, 21);
            this.comboBoxGyroscope.TabIndex = 59;
            this.comboBoxGyroscope.SelectedIndexChanged += new System.EventHandler(this.comboBoxGyroscope_SelectedIndexChanged);
            // 
            // labelBatchCondition
            // 
            this.labelBatchCondition.AutoSize = true;
            this.labelBatchCondition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBatchCondition.Location = new System.Drawing.Point(19, 78);
            this.labelBatchCondition.Name = "labelBatchCondition";
            this.labelBatchCondition.Size = new System.Drawing.Size(141, 13);
            this.labelBatchCondition.TabIndex = 52;
            this.labelBatchCondition.Text = "Batches increment condition";
            this.labelBatchCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBatchMode
            // 
            this.labelBatchMode.AutoSize = true;
            this.labelBatchMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBatchMode.Location = new System.Drawing.Point(19, 104);
            this.labelBatchMode.Name = "labelBatchMode";
            this.labelBatchMode.Size = new System.Drawing.Size(113, 13);
            this.labelBatchMode.TabIndex = 55;
            this.labelBatchMode.Text = "Batches running mode";
            this.labelBatchMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGyroscope
            // 
            this.labelGyroscope.AutoSize = true;
            this.labelGyroscope.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGyroscope.Location = new System.Drawing.Point(19, 131);
            this.labelGyroscope.Name = "labelGyroscope";
            this.labelGyroscope.Size = new System.Drawing.Size(111, 13);
            this.labelGyroscope.TabIndex = 58;
            this.labelGyroscope.Text = "Gyroscope overspeed";
            this.labelGyroscope.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxBatchMode
            // 
            this.comboBoxBatchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBatchMode.ErrorMessage = null;
            this.comboBoxBatchMode.FormattingEnabled = true;
            this.comboBoxBatchMode.Items.AddRange(new object[] {
            "Reset Mode",
            "Restore Mode"});
            this.comboBoxBatchMode.Location = new System.Drawing.Point(290, 101);
            this.comboBoxBatchMode.Name = "comboBoxBatchMode";
            this.comboBoxBatchMode.Size = new System.Drawing.Size(180, 21);
            this.comboBoxBatchMode.SourceType = default(CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType);
            this.comboBoxBatchMode.StatusBarMessage = "Batchs running mode";
            this.comboBoxBatchMode.TabIndex = 56;
            this.comboBoxBatchMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxBatchMode_SelectedIndexChanged);
            // 
            // labelSettings
            // 
            this.labelSettings.BackColor = System.Drawing.Color.Black;
            this.labelSettings.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelSettings.ForeColor = System.Drawing.Color.White;
            this.labelSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettings.Location = new System.Drawing.Point(11, 166);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(530, 21);
            this.labelSettings.TabIndex = 38;
            this.labelSettings.Text = "Settings";
            this.labelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneral
            // 
            this.labelGeneral.BackColor = System.Drawing.Color.Black;
            this.labelGeneral.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelGeneral.ForeColor = System.Drawing.Color.White;
            this.labelGeneral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGeneral.Location = new System.Drawing.Point(11, 10);
            this.labelGeneral.Name = "labelGeneral";
            this.labelGeneral.Size = new System.Drawing.Size(530, 21);
            this.labelGeneral.TabIndex = 36;
            this.labelGeneral.Text = "General";
            this.labelGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.Controls.Add(this.panelGeneral);
            this.splitContainer.Panel1.Controls.Add(this.labelGeneral);
            this.splitContainer.Panel1.Controls.Add(this.tabControlDeviceSettings);
            this.splitContainer.Panel1.Controls.Add(this.labelSettings);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.Controls.Add(this.buttonUndo);
            this.splitContainer.Panel2.Controls.Add(this.buttonSave);
            this.splitContainer.Size = new System.Drawing.Size(555, 710);
            this.splitContainer.SplitterDistance = 673;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 40;
            // 
            // panelGeneral
            // 
            this.panelGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelGeneral.Controls.Add(this.groupBoxGeneral);
            this.panelGeneral.Location = new System.Drawing.Point(11, 34);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(530, 120);
            this.panelGeneral.TabIndex = 41;
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.checkBoxDateTime);
            this.groupBoxGeneral.Controls.Add(this.comboBoxLanguage);
            this.groupBoxGeneral.Controls.Add(this.textBoxName);
            this.groupBoxGeneral.Controls.Add(this.labelName);
            this.groupBoxGeneral.Controls.Add(this.labelLanguage);
            this.groupBoxGeneral.Location = new System.Drawing.Point(10, 3);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(516, 110);
            this.groupBoxGeneral.TabIndex = 13;
            this.groupBoxGeneral.TabStop = false;
            // 
            // checkBoxDateTime
            // 
            this.checkBoxDateTime.AutoSize = true;
            this.checkBoxDateTime.Checked = true;
            this.checkBoxDateTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDateTime.Location = new System.Drawing.Point(21, 80);
            this.checkBoxDateTime.Name = "checkBoxDateTime";
            this.checkBoxDateTime.Size = new System.Drawing.Size(278, 17);
            this.checkBoxDateTime.TabIndex = 16;
            this.checkBoxDateTime.Text = "Set device date and time during configuration transfer";
            this.checkBoxDateTime.UseVisualStyleBackColor = true;
            this.checkBoxDateTime.CheckedChanged += new System.EventHandler(this.checkBoxDateTime_CheckedChanged);
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(291, 49);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLanguage.TabIndex = 13;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(291, 19);
            this.textBoxName.MaxLength = 25;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(180, 20);
            this.textBoxName.TabIndex = 12;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelName.Location = new System.Drawing.Point(19, 21);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLanguage.Location = new System.Drawing.Point(19, 49);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(55, 13);
            this.labelLanguage.TabIndex = 10;
            this.labelLanguage.Text = "Language";
            this.labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonUndo
            // 
            this.buttonUndo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUndo.Enabled = false;
            this.buttonUndo.Location = new System.Drawing.Point(312, 3);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new System.Drawing.Size(118, 30);
            this.buttonUndo.TabIndex = 38;
            this.buttonUndo.Text = "Undo";
            this.buttonUndo.UseVisualStyleBackColor = true;
            this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(434, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(118, 30);
            this.buttonSave.TabIndex = 39;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // toolTipInfo
            // 
            this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // DeviceParamsCtrl_Dwta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.splitContainer);
            this.Name = "DeviceParamsCtrl_Dwta";
            this.Size = new System.Drawing.Size(555, 710);
            this.Load += new System.EventHandler(this.DeviceParamsCtrl_Dwta_Load);
            this.tabControlDeviceSettings.ResumeLayout(false);
            this.tabPageDwta.ResumeLayout(false);
            this.tabPageDwta.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelGeneral.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDeviceSettings;
        private System.Windows.Forms.TabPage tabPageDwta;
        private BaseObjectsUIBLM.ToolsTalkTellenorCombo comboBoxResultOption;
        private System.Windows.Forms.Label labelResultOption;
        private System.Windows.Forms.ComboBox comboBoxWrenchLock;
        private System.Windows.Forms.Label labelWrenchLock;
        private System.Windows.Forms.ComboBox comboBoxDisplaySwitchOff;
        private System.Windows.Forms.Label labelDisplaySwitchOff;
        private System.Windows.Forms.Label labelCurveOption;
        private BaseObjectsUIBLM.ToolsTalkTellenorCombo comboBoxCurveOption;
        private System.Windows.Forms.ComboBox comboBoxAutoSwitchOff;
        private System.Windows.Forms.Label labelAutoPowerOff;
        private System.Windows.Forms.ComboBox comboBoxChangeScrew;
        private System.Windows.Forms.Label labelChangeScrew;
        private System.Windows.Forms.ComboBox comboBoxWlanLock;
        private System.Windows.Forms.Label labelWlanLock;
        private System.Windows.Forms.ComboBox comboBoxTagId;
        private System.Windows.Forms.Label labelTagId;
        private System.Windows.Forms.ComboBox comboBoxTagRequired;
        private System.Windows.Forms.Label labelTagRequired;
        private System.Windows.Forms.ComboBox comboBoxSourceType;
        private System.Windows.Forms.Label labelSourceType;
        private BaseObjectsUIBLM.ToolsTalkTellenorCombo comboBoxBatchCondition;
        private System.Windows.Forms.ComboBox comboBoxGyroscope;
        private System.Windows.Forms.Label labelBatchCondition;
        private System.Windows.Forms.Label labelBatchMode;
        private System.Windows.Forms.Label labelGyroscope;
        private BaseObjectsUIBLM.ToolsTalkTellenorCombo comboBoxBatchMode;
        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.Label labelGeneral;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panelGeneral;
        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Button buttonUndo;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.Label labelWarningChangeScrew;
        private System.Windows.Forms.CheckBox checkBoxDateTime;
    }
}
