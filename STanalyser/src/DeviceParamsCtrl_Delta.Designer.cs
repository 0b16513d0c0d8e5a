namespace STanalyser
{
    partial class DeviceParamsCtrl_Delta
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
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.checkBoxDateTime = new System.Windows.Forms.CheckBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.tabControlDeviceSettings = new System.Windows.Forms.TabControl();
            this.tabPageDelta = new System.Windows.Forms.TabPage();
            this.groupBoxDeviceConfig = new System.Windows.Forms.GroupBox();
            this.labelScanOrder = new System.Windows.Forms.Label();
            this.comboBoxScanOrder = new System.Windows.Forms.ComboBox();
            this.comboBoxResultOption = new System.Windows.Forms.ComboBox();
            this.labelResultOption = new System.Windows.Forms.Label();
            this.comboBoxFenrivio = new System.Windows.Forms.ComboBox();
            this.labelFenrivio = new System.Windows.Forms.Label();
            this.comboBoxResultsViewMode = new System.Windows.Forms.ComboBox();
            this.labelLockBatch = new System.Windows.Forms.Label();
            this.labelResultViewMode = new System.Windows.Forms.Label();
            this.comboBoxLockBatch = new System.Windows.Forms.ComboBox();
            this.comboBoxEthernet = new System.Windows.Forms.ComboBox();
            this.labelEthernet = new System.Windows.Forms.Label();
            this.groupBoxFCT = new System.Windows.Forms.GroupBox();
            this.labelLeadScrewCounter = new System.Windows.Forms.Label();
            this.panelLeadScrewCounter = new System.Windows.Forms.Panel();
            this.checkBoxLeadScrewCounter = new System.Windows.Forms.CheckBox();
            this.numericUpDownLeadScrewCounter = new System.Windows.Forms.NumericUpDown();
            this.labelScrewCounter = new System.Windows.Forms.Label();
            this.labelScrewLubricantCounter = new System.Windows.Forms.Label();
            this.panelScrewCounter = new System.Windows.Forms.Panel();
            this.checkBoxScrewCounter = new System.Windows.Forms.CheckBox();
            this.numericUpDownScrewCounter = new System.Windows.Forms.NumericUpDown();
            this.panelScrewLubricantCounter = new System.Windows.Forms.Panel();
            this.checkBoxScrewLubricantCounter = new System.Windows.Forms.CheckBox();
            this.numericUpDownScrewLubricantCounter = new System.Windows.Forms.NumericUpDown();
            this.labelStatistics = new System.Windows.Forms.Label();
            this.checkedListBoxStatistics = new System.Windows.Forms.CheckedListBox();
            this.labelSettings = new System.Windows.Forms.Label();
            this.labelGeneral = new System.Windows.Forms.Label();
            this.buttonUndo = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelGeneral.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            this.tabControlDeviceSettings.SuspendLayout();
            this.tabPageDelta.SuspendLayout();
            this.groupBoxDeviceConfig.SuspendLayout();
            this.groupBoxFCT.SuspendLayout();
            this.panelLeadScrewCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeadScrewCounter)).BeginInit();
            this.panelScrewCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewCounter)).BeginInit();
            this.panelScrewLubricantCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewLubricantCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGeneral
            // 
            this.panelGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelGeneral.Controls.Add(this.groupBoxGeneral);
            this.panelGeneral.Location = new System.Drawing.Point(12, 38);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(525, 140);
            this.panelGeneral.TabIndex = 32;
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
            this.groupBoxGeneral.Size = new System.Drawing.Size(495, 125);
            this.groupBoxGeneral.TabIndex = 13;
            this.groupBoxGeneral.TabStop = false;
            // 
            // checkBoxDateTime
            // 
            this.checkBoxDateTime.AutoSize = true;
            this.checkBoxDateTime.Checked = true;
            this.checkBoxDateTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDateTime.Location = new System.Drawing.Point(20, 85);
            this.checkBoxDateTime.Name = "checkBoxDateTime";
            this.checkBoxDateTime.Size = new System.Drawing.Size(278, 17);
            this.checkBoxDateTime.TabIndex = 15;
            this.checkBoxDateTime.Text = "Set device date and time during configuration transfer";
            this.checkBoxDateTime.UseVisualStyleBackColor = true;
            this.checkBoxDateTime.CheckedChanged += new System.EventHandler(this.checkBoxDateTime_CheckedChanged);
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(280, 49);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLanguage.TabIndex = 13;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(280, 19);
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
            this.labelName.Location = new System.Drawing.Point(17, 21);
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
            this.labelLanguage.Location = new System.Drawing.Point(17, 49);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(55, 13);
            this.labelLanguage.TabIndex = 10;
            this.labelLanguage.Text = "Language";
            this.labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControlDeviceSettings
            // 
            this.tabControlDeviceSettings.Controls.Add(this.tabPageDelta);
            this.tabControlDeviceSettings.Location = new System.Drawing.Point(12, 214);
            this.tabControlDeviceSettings.Name = "tabControlDeviceSettings";
            this.tabControlDeviceSettings.SelectedIndex = 0;
            this.tabControlDeviceSettings.ShowToolTips = true;
            this.tabControlDeviceSettings.Size = new System.Drawing.Size(525, 570);
            this.tabControlDeviceSettings.TabIndex = 35;
            // 
            // tabPageDelta
            // 
            this.tabPageDelta.AutoScroll = true;
            this.tabPageDelta.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDelta.Controls.Add(this.groupBoxDeviceConfig);
            this.tabPageDelta.Controls.Add(this.groupBoxFCT);
            this.tabPageDelta.Controls.Add(this.labelStatistics);
            this.tabPageDelta.Controls.Add(this.checkedListBoxStatistics);
            this.tabPageDelta.Location = new System.Drawing.Point(4, 22);
            this.tabPageDelta.Name = "tabPageDelta";
            this.tabPageDelta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDelta.Size = new System.Drawing.Size(517, 544);
            this.tabPageDelta.TabIndex = 1;
            this.tabPageDelta.Text = "Delta";
            // 
            // groupBoxDeviceConfig
            // 
            this.groupBoxDeviceConfig.Controls.Add(this.labelScanOrder);
            this.groupBoxDeviceConfig.Controls.Add(this.comboBoxScanOrder);
            this.groupBoxDeviceConfig.Controls.Add(this.comboBoxResultOption);
            this.groupBoxDeviceConfig.Controls.Add(this.labelResultOption);
            this.groupBoxDeviceConfig.Controls.Add(this.comboBoxFenrivio);
            this.groupBoxDeviceConfig.Controls.Add(this.labelFenrivio);
            this.groupBoxDeviceConfig.Controls.Add(this.comboBoxResultsViewMode);
            this.groupBoxDeviceConfig.Controls.Add(this.labelLockBatch);
            this.groupBoxDeviceConfig.Controls.Add(this.labelResultViewMode);
            this.groupBoxDeviceConfig.Controls.Add(this.comboBoxLockBatch);
            this.groupBoxDeviceConfig.Controls.Add(this.comboBoxEthernet);
            this.groupBoxDeviceConfig.Controls.Add(this.labelEthernet);
            this.groupBoxDeviceConfig.Location = new System.Drawing.Point(10, 9);
            this.groupBoxDeviceConfig.Name = "groupBoxDeviceConfig";
            this.groupBoxDeviceConfig.Size = new System.Drawing.Size(495, 184);
            this.groupBoxDeviceConfig.TabIndex = 17;
            this.groupBoxDeviceConfig.TabStop = false;
            // 
            // labelScanOrder
            // 
            this.labelScanOrder.AutoSize = true;
            this.labelScanOrder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelScanOrder.Location = new System.Drawing.Point(13, 155);
            this.labelScanOrder.Name = "labelScanOrder";
            this.labelScanOrder.Size = new System.Drawing.Size(133, 13);
            this.labelScanOrder.TabIndex = 91;
            this.labelScanOrder.Text = "Barcode reader scan order";
            // 
            // comboBoxScanOrder
            // 
            this.comboBoxScanOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScanOrder.DropDownWidth = 220;
            this.comboBoxScanOrder.FormattingEnabled = true;
            this.comboBoxScanOrder.Items.AddRange(new object[] {
            "Operation barcode",
            "VIN"});
            this.comboBoxScanOrder.Location = new System.Drawing.Point(280, 151);
            this.comboBoxScanOrder.Name = "comboBoxScanOrder";
            this.comboBoxScanOrder.Size = new System.Drawing.Size(180, 21);
            this.comboBoxScanOrder.TabIndex = 90;
            this.comboBoxScanOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxScanOrder_SelectedIndexChanged);
            // 
            // comboBoxResultOption
            // 
            this.comboBoxResultOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResultOption.FormattingEnabled = true;
            this.comboBoxResultOption.Location = new System.Drawing.Point(280, 15);
            this.comboBoxResultOption.Name = "comboBoxResultOption";
            this.comboBoxResultOption.Size = new System.Drawing.Size(180, 21);
            this.comboBoxResultOption.TabIndex = 89;
            this.comboBoxResultOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxResultOption_SelectedIndexChanged);
            // 
            // labelResultOption
            // 
            this.labelResultOption.AutoSize = true;
            this.labelResultOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResultOption.Location = new System.Drawing.Point(13, 19);
            this.labelResultOption.Name = "labelResultOption";
            this.labelResultOption.Size = new System.Drawing.Size(134, 13);
            this.labelResultOption.TabIndex = 88;
            this.labelResultOption.Text = "Results confirmation option";
            this.labelResultOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxFenrivio
            // 
            this.comboBoxFenrivio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFenrivio.FormattingEnabled = true;
            this.comboBoxFenrivio.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.comboBoxFenrivio.Location = new System.Drawing.Point(280, 69);
            this.comboBoxFenrivio.Name = "comboBoxFenrivio";
            this.comboBoxFenrivio.Size = new System.Drawing.Size(180, 21);
            this.comboBoxFenrivio.TabIndex = 21;
            this.comboBoxFenrivio.SelectedIndexChanged += new System.EventHandler(this.comboBoxFenrivio_SelectedIndexChanged);
            // 
            // labelFenrivio
            // 
            this.labelFenrivio.AutoSize = true;
            this.labelFenrivio.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelFenrivio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFenrivio.Location = new System.Drawing.Point(13, 73);
            this.labelFenrivio.Name = "labelFenrivio";
            this.labelFenrivio.Size = new System.Drawing.Size(61, 13);
            this.labelFenrivio.TabIndex = 20;
            this.labelFenrivio.Text = "FENRIVIO-Box";
            // 
            // comboBoxResultsViewMode
            // 
            this.comboBoxResultsViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResultsViewMode.FormattingEnabled = true;
            this.comboBoxResultsViewMode.Items.AddRange(new object[] {
            "Statistics",
            "Last results"});
            this.comboBoxResultsViewMode.Location = new System.Drawing.Point(280, 123);
            this.comboBoxResultsViewMode.Name = "comboBoxResultsViewMode";
            this.comboBoxResultsViewMode.Size = new System.Drawing.Size(180, 21);
            this.comboBoxResultsViewMode.TabIndex = 25;
            this.comboBoxResultsViewMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxResultsViewMode_SelectedIndexChanged);
            // 
            // labelLockBatch
            // 
            this.labelLockBatch.AutoSize = true;
            this.labelLockBatch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLockBatch.Location = new System.Drawing.Point(13, 101);
            this.labelLockBatch.Name = "labelLockBatch";
            this.labelLockBatch.Size = new System.Drawing.Size(100, 13);
            this.labelLockBatch.TabIndex = 22;
            this.labelLockBatch.Text = "Lock at batch done";
            // 
            // labelResultViewMode
            // 
            this.labelResultViewMode.AutoSize = true;
            this.labelResultViewMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelResultViewMode.Location = new System.Drawing.Point(13, 127);
            this.labelResultViewMode.Name = "labelResultViewMode";
            this.labelResultViewMode.Size = new System.Drawing.Size(96, 13);
            this.labelResultViewMode.TabIndex = 24;
            this.labelResultViewMode.Text = "Results view mode";
            // 
            // comboBoxLockBatch
            // 
            this.comboBoxLockBatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLockBatch.FormattingEnabled = true;
            this.comboBoxLockBatch.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.comboBoxLockBatch.Location = new System.Drawing.Point(280, 97);
            this.comboBoxLockBatch.Name = "comboBoxLockBatch";
            this.comboBoxLockBatch.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLockBatch.TabIndex = 23;
            this.comboBoxLockBatch.SelectedIndexChanged += new System.EventHandler(this.comboBoxLockBatch_SelectedIndexChanged);
            // 
            // comboBoxEthernet
            // 
            this.comboBoxEthernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEthernet.FormattingEnabled = true;
            this.comboBoxEthernet.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.comboBoxEthernet.Location = new System.Drawing.Point(280, 43);
            this.comboBoxEthernet.Name = "comboBoxEthernet";
            this.comboBoxEthernet.Size = new System.Drawing.Size(180, 21);
            this.comboBoxEthernet.TabIndex = 19;
            this.comboBoxEthernet.SelectedIndexChanged += new System.EventHandler(this.comboBoxEthernet_SelectedIndexChanged);
            // 
            // labelEthernet
            // 
            this.labelEthernet.AutoSize = true;
            this.labelEthernet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelEthernet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEthernet.Location = new System.Drawing.Point(13, 47);
            this.labelEthernet.Name = "labelEthernet";
            this.labelEthernet.Size = new System.Drawing.Size(101, 13);
            this.labelEthernet.TabIndex = 18;
            this.labelEthernet.Text = "Results via ethernet";
            this.labelEthernet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxFCT
            // 
            this.groupBoxFCT.Controls.Add(this.labelLeadScrewCounter);
            this.groupBoxFCT.Controls.Add(this.panelLeadScrewCounter);
            this.groupBoxFCT.Controls.Add(this.labelScrewCounter);
            this.groupBoxFCT.Controls.Add(this.labelScrewLubricantCounter);
            this.groupBoxFCT.Controls.Add(this.panelScrewCounter);
            this.groupBoxFCT.Controls.Add(this.panelScrewLubricantCounter);
            this.groupBoxFCT.Location = new System.Drawing.Point(9, 204);
            this.groupBoxFCT.Name = "groupBoxFCT";
            this.groupBoxFCT.Size = new System.Drawing.Size(495, 140);
            this.groupBoxFCT.TabIndex = 27;
            this.groupBoxFCT.TabStop = false;
            this.groupBoxFCT.Text = "FCT Transducers";
            // 
            // labelLeadScrewCounter
            // 
            this.labelLeadScrewCounter.AutoSize = true;
            this.labelLeadScrewCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLeadScrewCounter.Location = new System.Drawing.Point(9, 94);
            this.labelLeadScrewCounter.Name = "labelLeadScrewCounter";
            this.labelLeadScrewCounter.Size = new System.Drawing.Size(138, 26);
            this.labelLeadScrewCounter.TabIndex = 38;
            this.labelLeadScrewCounter.Text = "Lead screw:\r\ntightening counter threshold";
            this.labelLeadScrewCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLeadScrewCounter
            // 
            this.panelLeadScrewCounter.BackColor = System.Drawing.Color.Gainsboro;
            this.panelLeadScrewCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLeadScrewCounter.Controls.Add(this.checkBoxLeadScrewCounter);
            this.panelLeadScrewCounter.Controls.Add(this.numericUpDownLeadScrewCounter);
            this.panelLeadScrewCounter.Location = new System.Drawing.Point(280, 95);
            this.panelLeadScrewCounter.Name = "panelLeadScrewCounter";
            this.panelLeadScrewCounter.Size = new System.Drawing.Size(180, 32);
            this.panelLeadScrewCounter.TabIndex = 39;
            // 
            // checkBoxLeadScrewCounter
            // 
            this.checkBoxLeadScrewCounter.AutoSize = true;
            this.checkBoxLeadScrewCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxLeadScrewCounter.Location = new System.Drawing.Point(6, 7);
            this.checkBoxLeadScrewCounter.Name = "checkBoxLeadScrewCounter";
            this.checkBoxLeadScrewCounter.Size = new System.Drawing.Size(65, 17);
            this.checkBoxLeadScrewCounter.TabIndex = 40;
            this.checkBoxLeadScrewCounter.Text = "Enabled";
            this.checkBoxLeadScrewCounter.UseVisualStyleBackColor = true;
            this.checkBoxLeadScrewCounter.CheckedChanged += new System.EventHandler(this.checkBoxLeadScrewCounter_CheckedChanged);
            // 
            // numericUpDownLeadScrewCounter
            // 
            this.numericUpDownLeadScrewCounter.Enabled = false;
            this.numericUpDownLeadScrewCounter.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownLeadScrewCounter.Location = new System.Drawing.Point(101, 5);
            this.numericUpDownLeadScrewCounter.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownLeadScrewCounter.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownLeadScrewCounter.Name = "numericUpDownLeadScrewCounter";
            this.numericUpDownLeadScrewCounter.ReadOnly = true;
            this.numericUpDownLeadScrewCounter.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownLeadScrewCounter.TabIndex = 41;
            this.numericUpDownLeadScrewCounter.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownLeadScrewCounter.ValueChanged += new System.EventHandler(this.numericUpDownLeadScrewCounter_ValueChanged);
            // 
            // labelScrewCounter
            // 
            this.labelScrewCounter.AutoSize = true;
            this.labelScrewCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelScrewCounter.Location = new System.Drawing.Point(9, 57);
            this.labelScrewCounter.Name = "labelScrewCounter";
            this.labelScrewCounter.Size = new System.Drawing.Size(138, 26);
            this.labelScrewCounter.TabIndex = 33;
            this.labelScrewCounter.Text = "Screw: \r\ntightening counter threshold";
            this.labelScrewCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScrewLubricantCounter
            // 
            this.labelScrewLubricantCounter.AutoSize = true;
            this.labelScrewLubricantCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelScrewLubricantCounter.Location = new System.Drawing.Point(9, 19);
            this.labelScrewLubricantCounter.Name = "labelScrewLubricantCounter";
            this.labelScrewLubricantCounter.Size = new System.Drawing.Size(138, 26);
            this.labelScrewLubricantCounter.TabIndex = 28;
            this.labelScrewLubricantCounter.Text = "Change oil:\r\ntightening counter threshold";
            this.labelScrewLubricantCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelScrewCounter
            // 
            this.panelScrewCounter.BackColor = System.Drawing.Color.Gainsboro;
            this.panelScrewCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelScrewCounter.Controls.Add(this.checkBoxScrewCounter);
            this.panelScrewCounter.Controls.Add(this.numericUpDownScrewCounter);
            this.panelScrewCounter.Location = new System.Drawing.Point(280, 57);
            this.panelScrewCounter.Name = "panelScrewCounter";
            this.panelScrewCounter.Size = new System.Drawing.Size(180, 32);
            this.panelScrewCounter.TabIndex = 34;
            // 
            // checkBoxScrewCounter
            // 
            this.checkBoxScrewCounter.AutoSize = true;
            this.checkBoxScrewCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxScrewCounter.Location = new System.Drawing.Point(6, 7);
            this.checkBoxScrewCounter.Name = "checkBoxScrewCounter";
            this.checkBoxScrewCounter.Size = new System.Drawing.Size(65, 17);
            this.checkBoxScrewCounter.TabIndex = 35;
            this.checkBoxScrewCounter.Text = "Enabled";
            this.checkBoxScrewCounter.UseVisualStyleBackColor = true;
            this.checkBoxScrewCounter.CheckedChanged += new System.EventHandler(this.checkBoxScrewCounter_CheckedChanged);
            // 
            // numericUpDownScrewCounter
            // 
            this.numericUpDownScrewCounter.Enabled = false;
            this.numericUpDownScrewCounter.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownScrewCounter.Location = new System.Drawing.Point(101, 5);
            this.numericUpDownScrewCounter.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.numericUpDownScrewCounter.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownScrewCounter.Name = "numericUpDownScrewCounter";
            this.numericUpDownScrewCounter.ReadOnly = true;
            this.numericUpDownScrewCounter.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownScrewCounter.TabIndex = 36;
            this.numericUpDownScrewCounter.Value = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDownScrewCounter.ValueChanged += new System.EventHandler(this.numericUpDownScrewCounter_ValueChanged);
            // 
            // panelScrewLubricantCounter
            // 
            this.panelScrewLubricantCounter.BackColor = System.Drawing.Color.Gainsboro;
            this.panelScrewLubricantCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelScrewLubricantCounter.Controls.Add(this.checkBoxScrewLubricantCounter);
            this.panelScrewLubricantCounter.Controls.Add(this.numericUpDownScrewLubricantCounter);
            this.panelScrewLubricantCounter.Location = new System.Drawing.Point(280, 19);
            this.panelScrewLubricantCounter.Name = "panelScrewLubricantCounter";
            this.panelScrewLubricantCounter.Size = new System.Drawing.Size(180, 32);
            this.panelScrewLubricantCounter.TabIndex = 29;
            // 
            // checkBoxScrewLubricantCounter
            // 
            this.checkBoxScrewLubricantCounter.AutoSize = true;
            this.checkBoxScrewLubricantCounter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxScrewLubricantCounter.Location = new System.Drawing.Point(6, 7);
            this.checkBoxScrewLubricantCounter.Name = "checkBoxScrewLubricantCounter";
            this.checkBoxScrewLubricantCounter.Size = new System.Drawing.Size(65, 17);
            this.checkBoxScrewLubricantCounter.TabIndex = 30;
            this.checkBoxScrewLubricantCounter.Text = "Enabled";
            this.checkBoxScrewLubricantCounter.UseVisualStyleBackColor = true;
            this.checkBoxScrewLubricantCounter.CheckedChanged += new System.EventHandler(this.checkBoxScrewLubricantCounter_CheckedChanged);
            // 
            // numericUpDownScrewLubricantCounter
            // 
            this.numericUpDownScrewLubricantCounter.Enabled = false;
            this.numericUpDownScrewLubricantCounter.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownScrewLubricantCounter.Location = new System.Drawing.Point(101, 5);
            this.numericUpDownScrewLubricantCounter.Maximum = new decimal(new int[] {
            120000,
            0,
            0,
            0});
            this.numericUpDownScrewLubricantCounter.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownScrewLubricantCounter.Name = "numericUpDownScrewLubricantCounter";
            this.numericUpDownScrewLubricantCounter.ReadOnly = true;
            this.numericUpDownScrewLubricantCounter.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownScrewLubricantCounter.TabIndex = 31;
            this.numericUpDownScrewLubricantCounter.Value = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownScrewLubricantCounter.ValueChanged += new System.EventHandler(this.numericUpDownScrewLubricantCounter_ValueChanged);
            // 
            // labelStatistics
            // 
            this.labelStatistics.AutoSize = true;
            this.labelStatistics.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelStatistics.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStatistics.Location = new System.Drawing.Point(9, 355);
            this.labelStatistics.Name = "labelStatistics";
            this.labelStatistics.Size = new System.Drawing.Size(187, 13);
            this.labelStatistics.TabIndex = 43;
            this.labelStatistics.Text = "Statistic options (one option expected)";
            this.labelStatistics.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkedListBoxStatistics
            // 
            this.checkedListBoxStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxStatistics.CheckOnClick = true;
            this.checkedListBoxStatistics.FormattingEnabled = true;
            this.checkedListBoxStatistics.HorizontalScrollbar = true;
            this.checkedListBoxStatistics.Location = new System.Drawing.Point(9, 380);
            this.checkedListBoxStatistics.Name = "checkedListBoxStatistics";
            this.checkedListBoxStatistics.Size = new System.Drawing.Size(498, 154);
            this.checkedListBoxStatistics.TabIndex = 44;
            this.checkedListBoxStatistics.Tag = "";
            this.checkedListBoxStatistics.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxStatistics_ItemCheck);
            // 
            // labelSettings
            // 
            this.labelSettings.BackColor = System.Drawing.Color.Black;
            this.labelSettings.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelSettings.ForeColor = System.Drawing.Color.White;
            this.labelSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettings.Location = new System.Drawing.Point(12, 187);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(521, 21);
            this.labelSettings.TabIndex = 33;
            this.labelSettings.Text = "Settings";
            this.labelSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneral
            // 
            this.labelGeneral.BackColor = System.Drawing.Color.Black;
            this.labelGeneral.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelGeneral.ForeColor = System.Drawing.Color.White;
            this.labelGeneral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGeneral.Location = new System.Drawing.Point(12, 13);
            this.labelGeneral.Name = "labelGeneral";
            this.labelGeneral.Size = new System.Drawing.Size(521, 21);
            this.labelGeneral.TabIndex = 31;
            this.labelGeneral.Text = "General";
            this.labelGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonUndo
            // 
            this.buttonUndo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUndo.Enabled = false;
            this.buttonUndo.Location = new System.Drawing.Point(304, 5);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new System.Drawing.Size(118, 30);
            this.buttonUndo.TabIndex = 36;
            this.buttonUndo.Text = "Undo";
            this.buttonUndo.UseVisualStyleBackColor = true;
            this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(426, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(118, 30);
            this.buttonSave.TabIndex = 37;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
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
            this.splitContainer.Panel1.Controls.Add(this.tabControlDeviceSettings);
            this.splitContainer.Panel1.Controls.Add(this.panelGeneral);
            this.splitContainer.Panel1.Controls.Add(this.labelGeneral);
            this.splitContainer.Panel1.Controls.Add(this.labelSettings);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Panel2.Controls.Add(this.buttonUndo);
            this.splitContainer.Panel2.Controls.Add(this.buttonSave);
            this.splitContainer.Size = new System.Drawing.Size(550, 830);
            this.splitContainer.SplitterDistance = 790;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 38;
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // DeviceParamsCtrl_Delta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainer);
            this.Name = "DeviceParamsCtrl_Delta";
            this.Size = new System.Drawing.Size(550, 830);
            this.Load += new System.EventHandler(this.DeviceParamsCtrl_Delta_Load);
            this.panelGeneral.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGeneral.PerformLayout();
            this.tabControlDeviceSettings.ResumeLayout(false);
            this.tabPageDelta.ResumeLayout(false);
            this.tabPageDelta.PerformLayout();
            this.groupBoxDeviceConfig.ResumeLayout(false);
            this.groupBoxDeviceConfig.PerformLayout();
            this.groupBoxFCT.ResumeLayout(false);
            this.groupBoxFCT.PerformLayout();
            this.panelLeadScrewCounter.ResumeLayout(false);
            this.panelLeadScrewCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeadScrewCounter)).EndInit();
            this.panelScrewCounter.ResumeLayout(false);
            this.panelScrewCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewCounter)).EndInit();
            this.panelScrewLubricantCounter.ResumeLayout(false);
            this.panelScrewLubricantCounter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewLubricantCounter)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelGeneral;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.TabControl tabControlDeviceSettings;
        private System.Windows.Forms.TabPage tabPageDelta;
        private System.Windows.Forms.GroupBox groupBoxDeviceConfig;
        private System.Windows.Forms.ComboBox comboBoxFenrivio;
        private System.Windows.Forms.Label labelFenrivio;
        private System.Windows.Forms.ComboBox comboBoxResultsViewMode;
        private System.Windows.Forms.Label labelLockBatch;
        private System.Windows.Forms.Label labelResultViewMode;
        private System.Windows.Forms.ComboBox comboBoxLockBatch;
        private System.Windows.Forms.ComboBox comboBoxEthernet;
        private System.Windows.Forms.Label labelEthernet;
        private System.Windows.Forms.GroupBox groupBoxFCT;
        private System.Windows.Forms.Label labelLeadScrewCounter;
        private System.Windows.Forms.Panel panelLeadScrewCounter;
        private System.Windows.Forms.CheckBox checkBoxLeadScrewCounter;
        private System.Windows.Forms.NumericUpDown numericUpDownLeadScrewCounter;
        private System.Windows.Forms.Label labelScrewCounter;
        private System.Windows.Forms.Label labelScrewLubricantCounter;
        private System.Windows.Forms.Panel panelScrewCounter;
        private System.Windows.Forms.CheckBox checkBoxScrewCounter;
        private System.Windows.Forms.NumericUpDown numericUpDownScrewCounter;
        private System.Windows.Forms.Panel panelScrewLubricantCounter;
        private System.Windows.Forms.CheckBox checkBoxScrewLubricantCounter;
        private System.Windows.Forms.NumericUpDown numericUpDownScrewLubricantCounter;
        private System.Windows.Forms.Label labelStatistics;
        private System.Windows.Forms.CheckedListBox checkedListBoxStatistics;
        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.Label labelGeneral;
        private System.Windows.Forms.Label labelResultOption;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.ComboBox comboBoxResultOption;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Button buttonUndo;
        private System.Windows.Forms.CheckBox checkBoxDateTime;
        private System.Windows.Forms.Label labelScanOrder;
        private System.Windows.Forms.ComboBox comboBoxScanOrder;
    }
}
