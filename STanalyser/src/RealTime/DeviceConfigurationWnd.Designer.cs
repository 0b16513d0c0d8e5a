namespace STanalyser.RealTime
{
    partial class DeviceConfigurationWnd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceConfigurationWnd));
            this.checkBoxDevice1 = new System.Windows.Forms.CheckBox();
            this.groupBoxPort1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownPort1 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxIpAddress1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownIp14 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp11 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp12 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp13 = new System.Windows.Forms.NumericUpDown();
            this.listViewTest = new System.Windows.Forms.ListView();
            this.columnHeaderTest = new System.Windows.Forms.ColumnHeader();
            this.panelDevice1 = new System.Windows.Forms.Panel();
            this.groupBoxFrequencyRate1 = new System.Windows.Forms.GroupBox();
            this.radioButtonRate1_1000 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate1_500 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate1_250 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate1_100 = new System.Windows.Forms.RadioButton();
            this.groupBoxWorkingMode1 = new System.Windows.Forms.GroupBox();
            this.radioButtonRT1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEOT1 = new System.Windows.Forms.RadioButton();
            this.buttonTest1 = new System.Windows.Forms.Button();
            this.panelDevice2 = new System.Windows.Forms.Panel();
            this.groupBoxFrequencyRate2 = new System.Windows.Forms.GroupBox();
            this.radioButtonRate2_1000 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate2_500 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate2_250 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate2_100 = new System.Windows.Forms.RadioButton();
            this.groupBoxWorkingMode2 = new System.Windows.Forms.GroupBox();
            this.radioButtonRT2 = new System.Windows.Forms.RadioButton();
            this.radioButtonEOT2 = new System.Windows.Forms.RadioButton();
            this.buttonTest2 = new System.Windows.Forms.Button();
            this.checkBoxDevice2 = new System.Windows.Forms.CheckBox();
            this.groupBoxPort2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownPort2 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxIpAddress2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownIp24 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp21 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp22 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp23 = new System.Windows.Forms.NumericUpDown();
            this.panelDevice3 = new System.Windows.Forms.Panel();
            this.groupBoxFrequencyRate3 = new System.Windows.Forms.GroupBox();
            this.radioButtonRate3_1000 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate3_500 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate3_250 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate3_100 = new System.Windows.Forms.RadioButton();
            this.groupBoxWorkingMode3 = new System.Windows.Forms.GroupBox();
            this.radioButtonRT3 = new System.Windows.Forms.RadioButton();
            this.radioButtonEOT3 = new System.Windows.Forms.RadioButton();
            this.buttonTest3 = new System.Windows.Forms.Button();
            this.checkBoxDevice3 = new System.Windows.Forms.CheckBox();
            this.groupBoxPort3 = new System.Windows.Forms.GroupBox();
            this.numericUpDownPort3 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxIpAddress3 = new System.Windows.Forms.GroupBox();
            this.numericUpDownIp34 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp31 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp32 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp33 = new System.Windows.Forms.NumericUpDown();
            this.panelDevice4 = new System.Windows.Forms.Panel();
            this.groupBoxFrequencyRate4 = new System.Windows.Forms.GroupBox();
            this.radioButtonRate4_1000 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate4_500 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate4_250 = new System.Windows.Forms.RadioButton();
            this.radioButtonRate4_100 = new System.Windows.Forms.RadioButton();
            this.groupBoxWorkingMode4 = new System.Windows.Forms.GroupBox();
            this.radioButtonRT4 = new System.Windows.Forms.RadioButton();
            this.radioButtonEOT4 = new System.Windows.Forms.RadioButton();
            this.buttonTest4 = new System.Windows.Forms.Button();
            this.checkBoxDevice4 = new System.Windows.Forms.CheckBox();
            this.groupBoxPort4 = new System.Windows.Forms.GroupBox();
            this.numericUpDownPort4 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxIpAddress4 = new System.Windows.Forms.GroupBox();
            this.numericUpDownIp44 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp41 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp42 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIp43 = new System.Windows.Forms.NumericUpDown();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.tabControlConfig = new System.Windows.Forms.TabControl();
            this.tabPageDevice = new System.Windows.Forms.TabPage();
            this.tabPageDiagnostic = new System.Windows.Forms.TabPage();
            this.groupBoxIpAddressDiagnostic = new System.Windows.Forms.GroupBox();
            this.comboBoxIpAddress = new System.Windows.Forms.ComboBox();
            this.richTextBoxDiagnostic = new System.Windows.Forms.RichTextBox();
            this.listViewDiagnostic = new System.Windows.Forms.ListView();
            this.columnHeaderDiagnostic = new System.Windows.Forms.ColumnHeader();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.pictureBoxEthernet = new System.Windows.Forms.PictureBox();
            this.trackBarTimeout = new System.Windows.Forms.TrackBar();
            this.trackBarFrequency = new System.Windows.Forms.TrackBar();
            this.trackBarSize = new System.Windows.Forms.TrackBar();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.backgroundWorkerDiagnostic = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerTest = new System.ComponentModel.BackgroundWorker();
            this.groupBoxPort1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort1)).BeginInit();
            this.groupBoxIpAddress1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp13)).BeginInit();
            this.panelDevice1.SuspendLayout();
            this.groupBoxFrequencyRate1.SuspendLayout();
            this.groupBoxWorkingMode1.SuspendLayout();
            this.panelDevice2.SuspendLayout();
            this.groupBoxFrequencyRate2.SuspendLayout();
            this.groupBoxWorkingMode2.SuspendLayout();
            this.groupBoxPort2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort2)).BeginInit();
            this.groupBoxIpAddress2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp23)).BeginInit();
            this.panelDevice3.SuspendLayout();
            this.groupBoxFrequencyRate3.SuspendLayout();
            this.groupBoxWorkingMode3.SuspendLayout();
            this.groupBoxPort3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort3)).BeginInit();
            this.groupBoxIpAddress3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp33)).BeginInit();
            this.panelDevice4.SuspendLayout();
            this.groupBoxFrequencyRate4.SuspendLayout();
            this.groupBoxWorkingMode4.SuspendLayout();
            this.groupBoxPort4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort4)).BeginInit();
            this.groupBoxIpAddress4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp43)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.tabControlConfig.SuspendLayout();
            this.tabPageDevice.SuspendLayout();
            this.tabPageDiagnostic.SuspendLayout();
            this.groupBoxIpAddressDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxDevice1
            // 
            this.checkBoxDevice1.AutoSize = true;
            this.checkBoxDevice1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDevice1.Location = new System.Drawing.Point(11, 9);
            this.checkBoxDevice1.Name = "checkBoxDevice1";
            this.checkBoxDevice1.Size = new System.Drawing.Size(119, 17);
            this.checkBoxDevice1.TabIndex = 0;
            this.checkBoxDevice1.Text = "[ 1 ] - DeltaWrench ";
            this.checkBoxDevice1.UseVisualStyleBackColor = false;
            this.checkBoxDevice1.CheckedChanged += new System.EventHandler(this.checkBoxDevice1_CheckedChanged);
            // 
            // groupBoxPort1
            // 
            this.groupBoxPort1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPort1.Controls.Add(this.numericUpDownPort1);
            this.groupBoxPort1.Enabled = false;
            this.groupBoxPort1.Location = new System.Drawing.Point(270, 93);
            this.groupBoxPort1.Name = "groupBoxPort1";
            this.groupBoxPort1.Size = new System.Drawing.Size(115, 50);
            this.groupBoxPort1.TabIndex = 25;
            this.groupBoxPort1.TabStop = false;
            this.groupBoxPort1.Text = "Port Number";
            // 
            // numericUpDownPort1
            // 
            this.numericUpDownPort1.Location = new System.Drawing.Point(17, 21);
            this.numericUpDownPort1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort1.Name = "numericUpDownPort1";
            this.numericUpDownPort1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPort1.TabIndex = 21;
            this.numericUpDownPort1.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // groupBoxIpAddress1
            // 
            this.groupBoxIpAddress1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxIpAddress1.Controls.Add(this.numericUpDownIp14);
            this.groupBoxIpAddress1.Controls.Add(this.numericUpDownIp11);
            this.groupBoxIpAddress1.Controls.Add(this.numericUpDownIp12);
            this.groupBoxIpAddress1.Controls.Add(this.numericUpDownIp13);
            this.groupBoxIpAddress1.Enabled = false;
            this.groupBoxIpAddress1.Location = new System.Drawing.Point(9, 93);
            this.groupBoxIpAddress1.Name = "groupBoxIpAddress1";
            this.groupBoxIpAddress1.Size = new System.Drawing.Size(250, 50);
            this.groupBoxIpAddress1.TabIndex = 24;
            this.groupBoxIpAddress1.TabStop = false;
            this.groupBoxIpAddress1.Text = "IP Address";
            // 
            // numericUpDownIp14
            // 
            this.numericUpDownIp14.Location = new System.Drawing.Point(186, 20);
            this.numericUpDownIp14.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp14.Name = "numericUpDownIp14";
            this.numericUpDownIp14.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp14.TabIndex = 17;
            this.numericUpDownIp14.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp11
            // 
            this.numericUpDownIp11.Location = new System.Drawing.Point(18, 20);
            this.numericUpDownIp11.Maximum = new decimal(new int[] {
            223,
            0,
            0,
            0});
            this.numericUpDownIp11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIp11.Name = "numericUpDownIp11";
            this.numericUpDownIp11.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp11.TabIndex = 14;
            this.numericUpDownIp11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp12
            // 
            this.numericUpDownIp12.Location = new System.Drawing.Point(74, 20);
            this.numericUpDownIp12.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp12.Name = "numericUpDownIp12";
            this.numericUpDownIp12.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp12.TabIndex = 15;
            this.numericUpDownIp12.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp13
            // 
            this.numericUpDownIp13.Location = new System.Drawing.Point(130, 20);
            this.numericUpDownIp13.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp13.Name = "numericUpDownIp13";
            this.numericUpDownIp13.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp13.TabIndex = 16;
            this.numericUpDownIp13.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // listViewTest
            // 
            this.listViewTest.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.listViewTest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTest});
            this.listViewTest.GridLines = true;
            this.listViewTest.Location = new System.Drawing.Point(571, 0);
            this.listViewTest.Name = "listViewTest";
            this.listViewTest.Size = new System.Drawing.Size(385, 555);
            this.listViewTest.TabIndex = 20;
            this.listViewTest.UseCompatibleStateImageBehavior = false;
            this.listViewTest.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderTest
            // 
            this.columnHeaderTest.Text = "Connection Test";
            this.columnHeaderTest.Width = 380;
            // 
            // panelDevice1
            // 
            this.panelDevice1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelDevice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDevice1.Controls.Add(this.groupBoxFrequencyRate1);
            this.panelDevice1.Controls.Add(this.groupBoxWorkingMode1);
            this.panelDevice1.Controls.Add(this.buttonTest1);
            this.panelDevice1.Controls.Add(this.checkBoxDevice1);
            this.panelDevice1.Controls.Add(this.groupBoxPort1);
            this.panelDevice1.Controls.Add(this.groupBoxIpAddress1);
            this.panelDevice1.Location = new System.Drawing.Point(1, 0);
            this.panelDevice1.Name = "panelDevice1";
            this.panelDevice1.Size = new System.Drawing.Size(570, 155);
            this.panelDevice1.TabIndex = 26;
            // 
            // groupBoxFrequencyRate1
            // 
            this.groupBoxFrequencyRate1.Controls.Add(this.radioButtonRate1_1000);
            this.groupBoxFrequencyRate1.Controls.Add(this.radioButtonRate1_500);
            this.groupBoxFrequencyRate1.Controls.Add(this.radioButtonRate1_250);
            this.groupBoxFrequencyRate1.Controls.Add(this.radioButtonRate1_100);
            this.groupBoxFrequencyRate1.Enabled = false;
            this.groupBoxFrequencyRate1.Location = new System.Drawing.Point(270, 36);
            this.groupBoxFrequencyRate1.Name = "groupBoxFrequencyRate1";
            this.groupBoxFrequencyRate1.Size = new System.Drawing.Size(280, 50);
            this.groupBoxFrequencyRate1.TabIndex = 30;
            this.groupBoxFrequencyRate1.TabStop = false;
            this.groupBoxFrequencyRate1.Text = "Frequency Rate";
            // 
            // radioButtonRate1_1000
            // 
            this.radioButtonRate1_1000.AutoSize = true;
            this.radioButtonRate1_1000.Location = new System.Drawing.Point(208, 21);
            this.radioButtonRate1_1000.Name = "radioButtonRate1_1000";
            this.radioButtonRate1_1000.Size = new System.Drawing.Size(65, 17);
            this.radioButtonRate1_1000.TabIndex = 3;
            this.radioButtonRate1_1000.Text = "1000 Hz";
            this.radioButtonRate1_1000.UseVisualStyleBackColor = true;
            this.radioButtonRate1_1000.CheckedChanged += new System.EventHandler(this.radioButtonRate1_1000_CheckedChanged);
            // 
            // radioButtonRate1_500
            // 
            this.radioButtonRate1_500.AutoSize = true;
            this.radioButtonRate1_500.Location = new System.Drawing.Point(143, 21);
            this.radioButtonRate1_500.Name = "radioButtonRate1_500";
            this.radioButtonRate1_500.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate1_500.TabIndex = 2;
            this.radioButtonRate1_500.Text = "500 Hz";
            this.radioButtonRate1_500.UseVisualStyleBackColor = true;
            this.radioButtonRate1_500.CheckedChanged += new System.EventHandler(this.radioButtonRate1_500_CheckedChanged);
            // 
            // radioButtonRate1_250
            // 
            this.radioButtonRate1_250.AutoSize = true;
            this.radioButtonRate1_250.Checked = true;
            this.radioButtonRate1_250.Location = new System.Drawing.Point(78, 21);
            this.radioButtonRate1_250.Name = "radioButtonRate1_250";
            this.radioButtonRate1_250.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate1_250.TabIndex = 1;
            this.radioButtonRate1_250.TabStop = true;
            this.radioButtonRate1_250.Text = "250 Hz";
            this.radioButtonRate1_250.UseVisualStyleBackColor = true;
            this.radioButtonRate1_250.CheckedChanged += new System.EventHandler(this.radioButtonRate1_250_CheckedChanged);
            // 
            // radioButtonRate1_100
            // 
            this.radioButtonRate1_100.AutoSize = true;
            this.radioButtonRate1_100.Location = new System.Drawing.Point(10, 21);
            this.radioButtonRate1_100.Name = "radioButtonRate1_100";
            this.radioButtonRate1_100.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate1_100.TabIndex = 0;
            this.radioButtonRate1_100.Text = "100 Hz";
            this.radioButtonRate1_100.UseVisualStyleBackColor = true;
            this.radioButtonRate1_100.CheckedChanged += new System.EventHandler(this.radioButtonRate1_100_CheckedChanged);
            // 
            // groupBoxWorkingMode1
            // 
            this.groupBoxWorkingMode1.Controls.Add(this.radioButtonRT1);
            this.groupBoxWorkingMode1.Controls.Add(this.radioButtonEOT1);
            this.groupBoxWorkingMode1.Enabled = false;
            this.groupBoxWorkingMode1.Location = new System.Drawing.Point(9, 36);
            this.groupBoxWorkingMode1.Name = "groupBoxWorkingMode1";
            this.groupBoxWorkingMode1.Size = new System.Drawing.Size(250, 50);
            this.groupBoxWorkingMode1.TabIndex = 29;
            this.groupBoxWorkingMode1.TabStop = false;
            this.groupBoxWorkingMode1.Text = "Working Mode";
            // 
            // radioButtonRT1
            // 
            this.radioButtonRT1.AutoSize = true;
            this.radioButtonRT1.Checked = true;
            this.radioButtonRT1.Location = new System.Drawing.Point(14, 21);
            this.radioButtonRT1.Name = "radioButtonRT1";
            this.radioButtonRT1.Size = new System.Drawing.Size(73, 17);
            this.radioButtonRT1.TabIndex = 27;
            this.radioButtonRT1.TabStop = true;
            this.radioButtonRT1.Text = "Real Time";
            this.radioButtonRT1.UseVisualStyleBackColor = true;
            this.radioButtonRT1.CheckedChanged += new System.EventHandler(this.radioButtonRT1_CheckedChanged);
            // 
            // radioButtonEOT1
            // 
            this.radioButtonEOT1.AutoSize = true;
            this.radioButtonEOT1.Location = new System.Drawing.Point(97, 21);
            this.radioButtonEOT1.Name = "radioButtonEOT1";
            this.radioButtonEOT1.Size = new System.Drawing.Size(109, 17);
            this.radioButtonEOT1.TabIndex = 28;
            this.radioButtonEOT1.Text = "End of Tightening";
            this.radioButtonEOT1.UseVisualStyleBackColor = true;
            this.radioButtonEOT1.CheckedChanged += new System.EventHandler(this.radioButtonEOT1_CheckedChanged);
            // 
            // buttonTest1
            // 
            this.buttonTest1.Enabled = false;
            this.buttonTest1.Location = new System.Drawing.Point(428, 106);
            this.buttonTest1.Name = "buttonTest1";
            this.buttonTest1.Size = new System.Drawing.Size(80, 30);
            this.buttonTest1.TabIndex = 26;
            this.buttonTest1.Text = "Test";
            this.buttonTest1.UseVisualStyleBackColor = true;
            this.buttonTest1.Click += new System.EventHandler(this.buttonTest1_Click);
            // 
            // panelDevice2
            // 
            this.panelDevice2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDevice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDevice2.Controls.Add(this.groupBoxFrequencyRate2);
            this.panelDevice2.Controls.Add(this.groupBoxWorkingMode2);
            this.panelDevice2.Controls.Add(this.buttonTest2);
            this.panelDevice2.Controls.Add(this.checkBoxDevice2);
            this.panelDevice2.Controls.Add(this.groupBoxPort2);
            this.panelDevice2.Controls.Add(this.groupBoxIpAddress2);
            this.panelDevice2.Location = new System.Drawing.Point(1, 155);
            this.panelDevice2.Name = "panelDevice2";
            this.panelDevice2.Size = new System.Drawing.Size(570, 155);
            this.panelDevice2.TabIndex = 27;
            // 
            // groupBoxFrequencyRate2
            // 
            this.groupBoxFrequencyRate2.Controls.Add(this.radioButtonRate2_1000);
            this.groupBoxFrequencyRate2.Controls.Add(this.radioButtonRate2_500);
            this.groupBoxFrequencyRate2.Controls.Add(this.radioButtonRate2_250);
            this.groupBoxFrequencyRate2.Controls.Add(this.radioButtonRate2_100);
            this.groupBoxFrequencyRate2.Enabled = false;
            this.groupBoxFrequencyRate2.Location = new System.Drawing.Point(270, 35);
            this.groupBoxFrequencyRate2.Name = "groupBoxFrequencyRate2";
            this.groupBoxFrequencyRate2.Size = new System.Drawing.Size(280, 50);
            this.groupBoxFrequencyRate2.TabIndex = 32;
            this.groupBoxFrequencyRate2.TabStop = false;
            this.groupBoxFrequencyRate2.Text = "Frequency Rate";
            // 
            // radioButtonRate2_1000
            // 
            this.radioButtonRate2_1000.AutoSize = true;
            this.radioButtonRate2_1000.Location = new System.Drawing.Point(208, 21);
            this.radioButtonRate2_1000.Name = "radioButtonRate2_1000";
            this.radioButtonRate2_1000.Size = new System.Drawing.Size(65, 17);
            this.radioButtonRate2_1000.TabIndex = 4;
            this.radioButtonRate2_1000.Text = "1000 Hz";
            this.radioButtonRate2_1000.UseVisualStyleBackColor = true;
            this.radioButtonRate2_1000.CheckedChanged += new System.EventHandler(this.radioButtonRate2_1000_CheckedChanged);
            // 
            // radioButtonRate2_500
            // 
            this.radioButtonRate2_500.AutoSize = true;
            this.radioButtonRate2_500.Location = new System.Drawing.Point(143, 21);
            this.radioButtonRate2_500.Name = "radioButtonRate2_500";
            this.radioButtonRate2_500.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate2_500.TabIndex = 2;
            this.radioButtonRate2_500.Text = "500 Hz";
            this.radioButtonRate2_500.UseVisualStyleBackColor = true;
            this.radioButtonRate2_500.CheckedChanged += new System.EventHandler(this.radioButtonRate2_500_CheckedChanged);
            // 
            // radioButtonRate2_250
            // 
            this.radioButtonRate2_250.AutoSize = true;
            this.radioButtonRate2_250.Checked = true;
            this.radioButtonRate2_250.Location = new System.Drawing.Point(78, 21);
            this.radioButtonRate2_250.Name = "radioButtonRate2_250";
            this.radioButtonRate2_250.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate2_250.TabIndex = 1;
            this.radioButtonRate2_250.TabStop = true;
            this.radioButtonRate2_250.Text = "250 Hz";
            this.radioButtonRate2_250.UseVisualStyleBackColor = true;
            this.radioButtonRate2_250.CheckedChanged += new System.EventHandler(this.radioButtonRate2_250_CheckedChanged);
            // 
            // radioButtonRate2_100
            // 
            this.radioButtonRate2_100.AutoSize = true;
            this.radioButtonRate2_100.Location = new System.Drawing.Point(13, 21);
            this.radioButtonRate2_100.Name = "radioButtonRate2_100";
            this.radioButtonRate2_100.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate2_100.TabIndex = 0;
            this.radioButtonRate2_100.Text = "100 Hz";
            this.radioButtonRate2_100.UseVisualStyleBackColor = true;
            this.radioButtonRate2_100.CheckedChanged += new System.EventHandler(this.radioButtonRate2_100_CheckedChanged);
            // 
            // groupBoxWorkingMode2
            // 
            this.groupBoxWorkingMode2.Controls.Add(this.radioButtonRT2);
            this.groupBoxWorkingMode2.Controls.Add(this.radioButtonEOT2);
            this.groupBoxWorkingMode2.Enabled = false;
            this.groupBoxWorkingMode2.Location = new System.Drawing.Point(9, 35);
            this.groupBoxWorkingMode2.Name = "groupBoxWorkingMode2";
            this.groupBoxWorkingMode2.Size = new System.Drawing.Size(250, 50);
            this.groupBoxWorkingMode2.TabIndex = 31;
            this.groupBoxWorkingMode2.TabStop = false;
            this.groupBoxWorkingMode2.Text = "Working Mode";
            // 
            // radioButtonRT2
            // 
            this.radioButtonRT2.AutoSize = true;
            this.radioButtonRT2.Checked = true;
            this.radioButtonRT2.Location = new System.Drawing.Point(14, 21);
            this.radioButtonRT2.Name = "radioButtonRT2";
            this.radioButtonRT2.Size = new System.Drawing.Size(73, 17);
            this.radioButtonRT2.TabIndex = 27;
            this.radioButtonRT2.TabStop = true;
            this.radioButtonRT2.Text = "Real Time";
            this.radioButtonRT2.UseVisualStyleBackColor = true;
            this.radioButtonRT2.CheckedChanged += new System.EventHandler(this.radioButtonRT2_CheckedChanged);
            // 
            // radioButtonEOT2
            // 
            this.radioButtonEOT2.AutoSize = true;
            this.radioButtonEOT2.Location = new System.Drawing.Point(97, 21);
            this.radioButtonEOT2.Name = "radioButtonEOT2";
            this.radioButtonEOT2.Size = new System.Drawing.Size(109, 17);
            this.radioButtonEOT2.TabIndex = 28;
            this.radioButtonEOT2.Text = "End of Tightening";
            this.radioButtonEOT2.UseVisualStyleBackColor = true;
            this.radioButtonEOT2.CheckedChanged += new System.EventHandler(this.radioButtonEOT2_CheckedChanged);
            // 
            // buttonTest2
            // 
            this.buttonTest2.Enabled = false;
            this.buttonTest2.Location = new System.Drawing.Point(428, 105);
            this.buttonTest2.Name = "buttonTest2";
            this.buttonTest2.Size = new System.Drawing.Size(80, 30);
            this.buttonTest2.TabIndex = 26;
            this.buttonTest2.Text = "Test";
            this.buttonTest2.UseVisualStyleBackColor = true;
            this.buttonTest2.Click += new System.EventHandler(this.buttonTest2_Click);
            // 
            // checkBoxDevice2
            // 
            this.checkBoxDevice2.AutoSize = true;
            this.checkBoxDevice2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDevice2.Location = new System.Drawing.Point(11, 9);
            this.checkBoxDevice2.Name = "checkBoxDevice2";
            this.checkBoxDevice2.Size = new System.Drawing.Size(119, 17);
            this.checkBoxDevice2.TabIndex = 0;
            this.checkBoxDevice2.Text = "[ 2 ] - DeltaWrench ";
            this.checkBoxDevice2.UseVisualStyleBackColor = false;
            this.checkBoxDevice2.CheckedChanged += new System.EventHandler(this.checkBoxDevice2_CheckedChanged);
            // 
            // groupBoxPort2
            // 
            this.groupBoxPort2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPort2.Controls.Add(this.numericUpDownPort2);
            this.groupBoxPort2.Enabled = false;
            this.groupBoxPort2.Location = new System.Drawing.Point(270, 93);
            this.groupBoxPort2.Name = "groupBoxPort2";
            this.groupBoxPort2.Size = new System.Drawing.Size(115, 50);
            this.groupBoxPort2.TabIndex = 25;
            this.groupBoxPort2.TabStop = false;
            this.groupBoxPort2.Text = "Port Number";
            // 
            // numericUpDownPort2
            // 
            this.numericUpDownPort2.Location = new System.Drawing.Point(17, 19);
            this.numericUpDownPort2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort2.Name = "numericUpDownPort2";
            this.numericUpDownPort2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPort2.TabIndex = 21;
            this.numericUpDownPort2.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // groupBoxIpAddress2
            // 
            this.groupBoxIpAddress2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxIpAddress2.Controls.Add(this.numericUpDownIp24);
            this.groupBoxIpAddress2.Controls.Add(this.numericUpDownIp21);
            this.groupBoxIpAddress2.Controls.Add(this.numericUpDownIp22);
            this.groupBoxIpAddress2.Controls.Add(this.numericUpDownIp23);
            this.groupBoxIpAddress2.Enabled = false;
            this.groupBoxIpAddress2.Location = new System.Drawing.Point(9, 93);
            this.groupBoxIpAddress2.Name = "groupBoxIpAddress2";
            this.groupBoxIpAddress2.Size = new System.Drawing.Size(250, 50);
            this.groupBoxIpAddress2.TabIndex = 24;
            this.groupBoxIpAddress2.TabStop = false;
            this.groupBoxIpAddress2.Text = "IP Address";
            // 
            // numericUpDownIp24
            // 
            this.numericUpDownIp24.Location = new System.Drawing.Point(184, 20);
            this.numericUpDownIp24.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp24.Name = "numericUpDownIp24";
            this.numericUpDownIp24.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp24.TabIndex = 17;
            this.numericUpDownIp24.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp21
            // 
            this.numericUpDownIp21.Location = new System.Drawing.Point(16, 20);
            this.numericUpDownIp21.Maximum = new decimal(new int[] {
            223,
            0,
            0,
            0});
            this.numericUpDownIp21.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIp21.Name = "numericUpDownIp21";
            this.numericUpDownIp21.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp21.TabIndex = 14;
            this.numericUpDownIp21.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp22
            // 
            this.numericUpDownIp22.Location = new System.Drawing.Point(72, 20);
            this.numericUpDownIp22.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp22.Name = "numericUpDownIp22";
            this.numericUpDownIp22.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp22.TabIndex = 15;
            this.numericUpDownIp22.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp23
            // 
            this.numericUpDownIp23.Location = new System.Drawing.Point(128, 20);
            this.numericUpDownIp23.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp23.Name = "numericUpDownIp23";
            this.numericUpDownIp23.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp23.TabIndex = 16;
            this.numericUpDownIp23.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panelDevice3
            // 
            this.panelDevice3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelDevice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDevice3.Controls.Add(this.groupBoxFrequencyRate3);
            this.panelDevice3.Controls.Add(this.groupBoxWorkingMode3);
            this.panelDevice3.Controls.Add(this.buttonTest3);
            this.panelDevice3.Controls.Add(this.checkBoxDevice3);
            this.panelDevice3.Controls.Add(this.groupBoxPort3);
            this.panelDevice3.Controls.Add(this.groupBoxIpAddress3);
            this.panelDevice3.Location = new System.Drawing.Point(1, 310);
            this.panelDevice3.Name = "panelDevice3";
            this.panelDevice3.Size = new System.Drawing.Size(570, 155);
            this.panelDevice3.TabIndex = 28;
            // 
            // groupBoxFrequencyRate3
            // 
            this.groupBoxFrequencyRate3.Controls.Add(this.radioButtonRate3_1000);
            this.groupBoxFrequencyRate3.Controls.Add(this.radioButtonRate3_500);
            this.groupBoxFrequencyRate3.Controls.Add(this.radioButtonRate3_250);
            this.groupBoxFrequencyRate3.Controls.Add(this.radioButtonRate3_100);
            this.groupBoxFrequencyRate3.Enabled = false;
            this.groupBoxFrequencyRate3.Location = new System.Drawing.Point(270, 33);
            this.groupBoxFrequencyRate3.Name = "groupBoxFrequencyRate3";
            this.groupBoxFrequencyRate3.Size = new System.Drawing.Size(280, 50);
            this.groupBoxFrequencyRate3.TabIndex = 34;
            this.groupBoxFrequencyRate3.TabStop = false;
            this.groupBoxFrequencyRate3.Text = "Frequency Rate";
            // 
            // radioButtonRate3_1000
            // 
            this.radioButtonRate3_1000.AutoSize = true;
            this.radioButtonRate3_1000.Location = new System.Drawing.Point(208, 21);
            this.radioButtonRate3_1000.Name = "radioButtonRate3_1000";
            this.radioButtonRate3_1000.Size = new System.Drawing.Size(65, 17);
            this.radioButtonRate3_1000.TabIndex = 4;
            this.radioButtonRate3_1000.Text = "1000 Hz";
            this.radioButtonRate3_1000.UseVisualStyleBackColor = true;
            this.radioButtonRate3_1000.CheckedChanged += new System.EventHandler(this.radioButtonRate3_1000_CheckedChanged);
            // 
            // radioButtonRate3_500
            // 
            this.radioButtonRate3_500.AutoSize = true;
            this.radioButtonRate3_500.Location = new System.Drawing.Point(143, 21);
            this.radioButtonRate3_500.Name = "radioButtonRate3_500";
            this.radioButtonRate3_500.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate3_500.TabIndex = 2;
            this.radioButtonRate3_500.Text = "500 Hz";
            this.radioButtonRate3_500.UseVisualStyleBackColor = true;
            this.radioButtonRate3_500.CheckedChanged += new System.EventHandler(this.radioButtonRate3_500_CheckedChanged);
            // 
            // radioButtonRate3_250
            // 
            this.radioButtonRate3_250.AutoSize = true;
            this.radioButtonRate3_250.Checked = true;
            this.radioButtonRate3_250.Location = new System.Drawing.Point(78, 21);
            this.radioButtonRate3_250.Name = "radioButtonRate3_250";
            this.radioButtonRate3_250.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate3_250.TabIndex = 1;
            this.radioButtonRate3_250.TabStop = true;
            this.radioButtonRate3_250.Text = "250 Hz";
            this.radioButtonRate3_250.UseVisualStyleBackColor = true;
            this.radioButtonRate3_250.CheckedChanged += new System.EventHandler(this.radioButtonRate3_250_CheckedChanged);
            // 
            // radioButtonRate3_100
            // 
            this.radioButtonRate3_100.AutoSize = true;
            this.radioButtonRate3_100.Location = new System.Drawing.Point(13, 21);
            this.radioButtonRate3_100.Name = "radioButtonRate3_100";
            this.radioButtonRate3_100.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate3_100.TabIndex = 0;
            this.radioButtonRate3_100.Text = "100 Hz";
            this.radioButtonRate3_100.UseVisualStyleBackColor = true;
            this.radioButtonRate3_100.CheckedChanged += new System.EventHandler(this.radioButtonRate3_100_CheckedChanged);
            // 
            // groupBoxWorkingMode3
            // 
            this.groupBoxWorkingMode3.Controls.Add(this.radioButtonRT3);
            this.groupBoxWorkingMode3.Controls.Add(this.radioButtonEOT3);
            this.groupBoxWorkingMode3.Enabled = false;
            this.groupBoxWorkingMode3.Location = new System.Drawing.Point(9, 33);
            this.groupBoxWorkingMode3.Name = "groupBoxWorkingMode3";
            this.groupBoxWorkingMode3.Size = new System.Drawing.Size(250, 50);
            this.groupBoxWorkingMode3.TabIndex = 33;
            this.groupBoxWorkingMode3.TabStop = false;
            this.groupBoxWorkingMode3.Text = "Working Mode";
            // 
            // radioButtonRT3
            // 
            this.radioButtonRT3.AutoSize = true;
            this.radioButtonRT3.Checked = true;
            this.radioButtonRT3.Location = new System.Drawing.Point(14, 21);
            this.radioButtonRT3.Name = "radioButtonRT3";
            this.radioButtonRT3.Size = new System.Drawing.Size(73, 17);
            this.radioButtonRT3.TabIndex = 27;
            this.radioButtonRT3.TabStop = true;
            this.radioButtonRT3.Text = "Real Time";
            this.radioButtonRT3.UseVisualStyleBackColor = true;
            this.radioButtonRT3.CheckedChanged += new System.EventHandler(this.radioButtonRT3_CheckedChanged);
            // 
            // radioButtonEOT3
            // 
            this.radioButtonEOT3.AutoSize = true;
            this.radioButtonEOT3.Location = new System.Drawing.Point(97, 21);
            this.radioButtonEOT3.Name = "radioButtonEOT3";
            this.radioButtonEOT3.Size = new System.Drawing.Size(109, 17);
            this.radioButtonEOT3.TabIndex = 28;
            this.radioButtonEOT3.Text = "End of Tightening";
            this.radioButtonEOT3.UseVisualStyleBackColor = true;
            this.radioButtonEOT3.CheckedChanged += new System.EventHandler(this.radioButtonEOT3_CheckedChanged);
            // 
            // buttonTest3
            // 
            this.buttonTest3.Enabled = false;
            this.buttonTest3.Location = new System.Drawing.Point(428, 107);
            this.buttonTest3.Name = "buttonTest3";
            this.buttonTest3.Size = new System.Drawing.Size(80, 30);
            this.buttonTest3.TabIndex = 26;
            this.buttonTest3.Text = "Test";
            this.buttonTest3.UseVisualStyleBackColor = true;
            this.buttonTest3.Click += new System.EventHandler(this.buttonTest3_Click);
            // 
            // checkBoxDevice3
            // 
            this.checkBoxDevice3.AutoSize = true;
            this.checkBoxDevice3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDevice3.Location = new System.Drawing.Point(11, 9);
            this.checkBoxDevice3.Name = "checkBoxDevice3";
            this.checkBoxDevice3.Size = new System.Drawing.Size(119, 17);
            this.checkBoxDevice3.TabIndex = 0;
            this.checkBoxDevice3.Text = "[ 3 ] - DeltaWrench ";
            this.checkBoxDevice3.UseVisualStyleBackColor = false;
            this.checkBoxDevice3.CheckedChanged += new System.EventHandler(this.checkBoxDevice3_CheckedChanged);
            // 
            // groupBoxPort3
            // 
            this.groupBoxPort3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPort3.Controls.Add(this.numericUpDownPort3);
            this.groupBoxPort3.Enabled = false;
            this.groupBoxPort3.Location = new System.Drawing.Point(270, 93);
            this.groupBoxPort3.Name = "groupBoxPort3";
            this.groupBoxPort3.Size = new System.Drawing.Size(115, 50);
            this.groupBoxPort3.TabIndex = 25;
            this.groupBoxPort3.TabStop = false;
            this.groupBoxPort3.Text = "Port Number";
            // 
            // numericUpDownPort3
            // 
            this.numericUpDownPort3.Location = new System.Drawing.Point(17, 21);
            this.numericUpDownPort3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort3.Name = "numericUpDownPort3";
            this.numericUpDownPort3.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPort3.TabIndex = 21;
            this.numericUpDownPort3.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // groupBoxIpAddress3
            // 
            this.groupBoxIpAddress3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxIpAddress3.Controls.Add(this.numericUpDownIp34);
            this.groupBoxIpAddress3.Controls.Add(this.numericUpDownIp31);
            this.groupBoxIpAddress3.Controls.Add(this.numericUpDownIp32);
            this.groupBoxIpAddress3.Controls.Add(this.numericUpDownIp33);
            this.groupBoxIpAddress3.Enabled = false;
            this.groupBoxIpAddress3.Location = new System.Drawing.Point(9, 93);
            this.groupBoxIpAddress3.Name = "groupBoxIpAddress3";
            this.groupBoxIpAddress3.Size = new System.Drawing.Size(250, 50);
            this.groupBoxIpAddress3.TabIndex = 24;
            this.groupBoxIpAddress3.TabStop = false;
            this.groupBoxIpAddress3.Text = "IP Address";
            // 
            // numericUpDownIp34
            // 
            this.numericUpDownIp34.Location = new System.Drawing.Point(184, 21);
            this.numericUpDownIp34.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp34.Name = "numericUpDownIp34";
            this.numericUpDownIp34.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp34.TabIndex = 17;
            this.numericUpDownIp34.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp31
            // 
            this.numericUpDownIp31.Location = new System.Drawing.Point(16, 21);
            this.numericUpDownIp31.Maximum = new decimal(new int[] {
            223,
            0,
            0,
            0});
            this.numericUpDownIp31.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIp31.Name = "numericUpDownIp31";
            this.numericUpDownIp31.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp31.TabIndex = 14;
            this.numericUpDownIp31.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp32
            // 
            this.numericUpDownIp32.Location = new System.Drawing.Point(72, 21);
            this.numericUpDownIp32.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp32.Name = "numericUpDownIp32";
            this.numericUpDownIp32.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp32.TabIndex = 15;
            this.numericUpDownIp32.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp33
            // 
            this.numericUpDownIp33.Location = new System.Drawing.Point(128, 21);
            this.numericUpDownIp33.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp33.Name = "numericUpDownIp33";
            this.numericUpDownIp33.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp33.TabIndex = 16;
            this.numericUpDownIp33.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panelDevice4
            // 
            this.panelDevice4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDevice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDevice4.Controls.Add(this.groupBoxFrequencyRate4);
            this.panelDevice4.Controls.Add(this.groupBoxWorkingMode4);
            this.panelDevice4.Controls.Add(this.buttonTest4);
            this.panelDevice4.Controls.Add(this.checkBoxDevice4);
            this.panelDevice4.Controls.Add(this.groupBoxPort4);
            this.panelDevice4.Controls.Add(this.groupBoxIpAddress4);
            this.panelDevice4.Location = new System.Drawing.Point(1, 465);
            this.panelDevice4.Name = "panelDevice4";
            this.panelDevice4.Size = new System.Drawing.Size(570, 155);
            this.panelDevice4.TabIndex = 29;
            // 
            // groupBoxFrequencyRate4
            // 
            this.groupBoxFrequencyRate4.Controls.Add(this.radioButtonRate4_1000);
            this.groupBoxFrequencyRate4.Controls.Add(this.radioButtonRate4_500);
            this.groupBoxFrequencyRate4.Controls.Add(this.radioButtonRate4_250);
            this.groupBoxFrequencyRate4.Controls.Add(this.radioButtonRate4_100);
            this.groupBoxFrequencyRate4.Enabled = false;
            this.groupBoxFrequencyRate4.Location = new System.Drawing.Point(270, 35);
            this.groupBoxFrequencyRate4.Name = "groupBoxFrequencyRate4";
            this.groupBoxFrequencyRate4.Size = new System.Drawing.Size(280, 50);
            this.groupBoxFrequencyRate4.TabIndex = 36;
            this.groupBoxFrequencyRate4.TabStop = false;
            this.groupBoxFrequencyRate4.Text = "Frequency Rate";
            // 
            // radioButtonRate4_1000
            // 
            this.radioButtonRate4_1000.AutoSize = true;
            this.radioButtonRate4_1000.Location = new System.Drawing.Point(208, 21);
            this.radioButtonRate4_1000.Name = "radioButtonRate4_1000";
            this.radioButtonRate4_1000.Size = new System.Drawing.Size(65, 17);
            this.radioButtonRate4_1000.TabIndex = 4;
            this.radioButtonRate4_1000.Text = "1000 Hz";
            this.radioButtonRate4_1000.UseVisualStyleBackColor = true;
            this.radioButtonRate4_1000.CheckedChanged += new System.EventHandler(this.radioButtonRate4_1000_CheckedChanged);
            // 
            // radioButtonRate4_500
            // 
            this.radioButtonRate4_500.AutoSize = true;
            this.radioButtonRate4_500.Location = new System.Drawing.Point(143, 21);
            this.radioButtonRate4_500.Name = "radioButtonRate4_500";
            this.radioButtonRate4_500.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate4_500.TabIndex = 2;
            this.radioButtonRate4_500.Text = "500 Hz";
            this.radioButtonRate4_500.UseVisualStyleBackColor = true;
            this.radioButtonRate4_500.CheckedChanged += new System.EventHandler(this.radioButtonRate4_500_CheckedChanged);
            // 
            // radioButtonRate4_250
            // 
            this.radioButtonRate4_250.AutoSize = true;
            this.radioButtonRate4_250.Checked = true;
            this.radioButtonRate4_250.Location = new System.Drawing.Point(78, 21);
            this.radioButtonRate4_250.Name = "radioButtonRate4_250";
            this.radioButtonRate4_250.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate4_250.TabIndex = 1;
            this.radioButtonRate4_250.TabStop = true;
            this.radioButtonRate4_250.Text = "250 Hz";
            this.radioButtonRate4_250.UseVisualStyleBackColor = true;
            this.radioButtonRate4_250.CheckedChanged += new System.EventHandler(this.radioButtonRate4_250_CheckedChanged);
            // 
            // radioButtonRate4_100
            // 
            this.radioButtonRate4_100.AutoSize = true;
            this.radioButtonRate4_100.Location = new System.Drawing.Point(13, 21);
            this.radioButtonRate4_100.Name = "radioButtonRate4_100";
            this.radioButtonRate4_100.Size = new System.Drawing.Size(59, 17);
            this.radioButtonRate4_100.TabIndex = 0;
            this.radioButtonRate4_100.Text = "100 Hz";
            this.radioButtonRate4_100.UseVisualStyleBackColor = true;
            this.radioButtonRate4_100.CheckedChanged += new System.EventHandler(this.radioButtonRate4_100_CheckedChanged);
            // 
            // groupBoxWorkingMode4
            // 
            this.groupBoxWorkingMode4.Controls.Add(this.radioButtonRT4);
            this.groupBoxWorkingMode4.Controls.Add(this.radioButtonEOT4);
            this.groupBoxWorkingMode4.Enabled = false;
            this.groupBoxWorkingMode4.Location = new System.Drawing.Point(11, 35);
            this.groupBoxWorkingMode4.Name = "groupBoxWorkingMode4";
            this.groupBoxWorkingMode4.Size = new System.Drawing.Size(250, 50);
            this.groupBoxWorkingMode4.TabIndex = 35;
            this.groupBoxWorkingMode4.TabStop = false;
            this.groupBoxWorkingMode4.Text = "Working Mode";
            // 
            // radioButtonRT4
            // 
            this.radioButtonRT4.AutoSize = true;
            this.radioButtonRT4.Checked = true;
            this.radioButtonRT4.Location = new System.Drawing.Point(14, 21);
            this.radioButtonRT4.Name = "radioButtonRT4";
            this.radioButtonRT4.Size = new System.Drawing.Size(73, 17);
            this.radioButtonRT4.TabIndex = 27;
            this.radioButtonRT4.TabStop = true;
            this.radioButtonRT4.Text = "Real Time";
            this.radioButtonRT4.UseVisualStyleBackColor = true;
            this.radioButtonRT4.CheckedChanged += new System.EventHandler(this.radioButtonRT4_CheckedChanged);
            // 
            // radioButtonEOT4
            // 
            this.radioButtonEOT4.AutoSize = true;
            this.radioButtonEOT4.Location = new System.Drawing.Point(97, 21);
            this.radioButtonEOT4.Name = "radioButtonEOT4";
            this.radioButtonEOT4.Size = new System.Drawing.Size(109, 17);
            this.radioButtonEOT4.TabIndex = 28;
            this.radioButtonEOT4.Text = "End of Tightening";
            this.radioButtonEOT4.UseVisualStyleBackColor = true;
            this.radioButtonEOT4.CheckedChanged += new System.EventHandler(this.radioButtonEOT4_CheckedChanged);
            // 
            // buttonTest4
            // 
            this.buttonTest4.Enabled = false;
            this.buttonTest4.Location = new System.Drawing.Point(428, 109);
            this.buttonTest4.Name = "buttonTest4";
            this.buttonTest4.Size = new System.Drawing.Size(80, 30);
            this.buttonTest4.TabIndex = 26;
            this.buttonTest4.Text = "Test";
            this.buttonTest4.UseVisualStyleBackColor = true;
            this.buttonTest4.Click += new System.EventHandler(this.buttonTest4_Click);
            // 
            // checkBoxDevice4
            // 
            this.checkBoxDevice4.AutoSize = true;
            this.checkBoxDevice4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDevice4.Location = new System.Drawing.Point(11, 9);
            this.checkBoxDevice4.Name = "checkBoxDevice4";
            this.checkBoxDevice4.Size = new System.Drawing.Size(119, 17);
            this.checkBoxDevice4.TabIndex = 0;
            this.checkBoxDevice4.Text = "[ 4 ] - DeltaWrench ";
            this.checkBoxDevice4.UseVisualStyleBackColor = false;
            this.checkBoxDevice4.CheckedChanged += new System.EventHandler(this.checkBoxDevice4_CheckedChanged);
            // 
            // groupBoxPort4
            // 
            this.groupBoxPort4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPort4.Controls.Add(this.numericUpDownPort4);
            this.groupBoxPort4.Enabled = false;
            this.groupBoxPort4.Location = new System.Drawing.Point(270, 96);
            this.groupBoxPort4.Name = "groupBoxPort4";
            this.groupBoxPort4.Size = new System.Drawing.Size(115, 50);
            this.groupBoxPort4.TabIndex = 25;
            this.groupBoxPort4.TabStop = false;
            this.groupBoxPort4.Text = "Port Number";
            // 
            // numericUpDownPort4
            // 
            this.numericUpDownPort4.Location = new System.Drawing.Point(17, 20);
            this.numericUpDownPort4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort4.Name = "numericUpDownPort4";
            this.numericUpDownPort4.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPort4.TabIndex = 21;
            this.numericUpDownPort4.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // groupBoxIpAddress4
            // 
            this.groupBoxIpAddress4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxIpAddress4.Controls.Add(this.numericUpDownIp44);
            this.groupBoxIpAddress4.Controls.Add(this.numericUpDownIp41);
            this.groupBoxIpAddress4.Controls.Add(this.numericUpDownIp42);
            this.groupBoxIpAddress4.Controls.Add(this.numericUpDownIp43);
            this.groupBoxIpAddress4.Enabled = false;
            this.groupBoxIpAddress4.Location = new System.Drawing.Point(11, 96);
            this.groupBoxIpAddress4.Name = "groupBoxIpAddress4";
            this.groupBoxIpAddress4.Size = new System.Drawing.Size(250, 50);
            this.groupBoxIpAddress4.TabIndex = 24;
            this.groupBoxIpAddress4.TabStop = false;
            this.groupBoxIpAddress4.Text = "IP Address";
            // 
            // numericUpDownIp44
            // 
            this.numericUpDownIp44.Location = new System.Drawing.Point(182, 20);
            this.numericUpDownIp44.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp44.Name = "numericUpDownIp44";
            this.numericUpDownIp44.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp44.TabIndex = 17;
            this.numericUpDownIp44.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp41
            // 
            this.numericUpDownIp41.Location = new System.Drawing.Point(14, 20);
            this.numericUpDownIp41.Maximum = new decimal(new int[] {
            223,
            0,
            0,
            0});
            this.numericUpDownIp41.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIp41.Name = "numericUpDownIp41";
            this.numericUpDownIp41.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp41.TabIndex = 14;
            this.numericUpDownIp41.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp42
            // 
            this.numericUpDownIp42.Location = new System.Drawing.Point(70, 20);
            this.numericUpDownIp42.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp42.Name = "numericUpDownIp42";
            this.numericUpDownIp42.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp42.TabIndex = 15;
            this.numericUpDownIp42.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownIp43
            // 
            this.numericUpDownIp43.Location = new System.Drawing.Point(126, 20);
            this.numericUpDownIp43.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIp43.Name = "numericUpDownIp43";
            this.numericUpDownIp43.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownIp43.TabIndex = 16;
            this.numericUpDownIp43.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(204, 18);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 30);
            this.buttonClose.TabIndex = 30;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(293, 18);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(80, 30);
            this.buttonApply.TabIndex = 31;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtons.Controls.Add(this.buttonApply);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Location = new System.Drawing.Point(571, 555);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(385, 65);
            this.panelButtons.TabIndex = 32;
            // 
            // tabControlConfig
            // 
            this.tabControlConfig.Controls.Add(this.tabPageDevice);
            this.tabControlConfig.Controls.Add(this.tabPageDiagnostic);
            this.tabControlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConfig.Location = new System.Drawing.Point(0, 0);
            this.tabControlConfig.Name = "tabControlConfig";
            this.tabControlConfig.SelectedIndex = 0;
            this.tabControlConfig.Size = new System.Drawing.Size(964, 646);
            this.tabControlConfig.TabIndex = 33;
            this.tabControlConfig.SelectedIndexChanged += new System.EventHandler(this.tabControlConfig_SelectedIndexChanged);
            // 
            // tabPageDevice
            // 
            this.tabPageDevice.Controls.Add(this.listViewTest);
            this.tabPageDevice.Controls.Add(this.panelButtons);
            this.tabPageDevice.Controls.Add(this.panelDevice1);
            this.tabPageDevice.Controls.Add(this.panelDevice4);
            this.tabPageDevice.Controls.Add(this.panelDevice2);
            this.tabPageDevice.Controls.Add(this.panelDevice3);
            this.tabPageDevice.Location = new System.Drawing.Point(4, 22);
            this.tabPageDevice.Name = "tabPageDevice";
            this.tabPageDevice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDevice.Size = new System.Drawing.Size(956, 620);
            this.tabPageDevice.TabIndex = 0;
            this.tabPageDevice.Text = "Device List";
            this.tabPageDevice.UseVisualStyleBackColor = true;
            // 
            // tabPageDiagnostic
            // 
            this.tabPageDiagnostic.Controls.Add(this.groupBoxIpAddressDiagnostic);
            this.tabPageDiagnostic.Controls.Add(this.richTextBoxDiagnostic);
            this.tabPageDiagnostic.Controls.Add(this.listViewDiagnostic);
            this.tabPageDiagnostic.Controls.Add(this.labelTimeout);
            this.tabPageDiagnostic.Controls.Add(this.pictureBoxEthernet);
            this.tabPageDiagnostic.Controls.Add(this.trackBarTimeout);
            this.tabPageDiagnostic.Controls.Add(this.trackBarFrequency);
            this.tabPageDiagnostic.Controls.Add(this.trackBarSize);
            this.tabPageDiagnostic.Controls.Add(this.labelFrequency);
            this.tabPageDiagnostic.Controls.Add(this.labelSize);
            this.tabPageDiagnostic.Controls.Add(this.buttonStart);
            this.tabPageDiagnostic.Controls.Add(this.buttonStop);
            this.tabPageDiagnostic.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiagnostic.Name = "tabPageDiagnostic";
            this.tabPageDiagnostic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDiagnostic.Size = new System.Drawing.Size(956, 620);
            this.tabPageDiagnostic.TabIndex = 1;
            this.tabPageDiagnostic.Text = "Network Diagnostic";
            this.tabPageDiagnostic.UseVisualStyleBackColor = true;
            // 
            // groupBoxIpAddressDiagnostic
            // 
            this.groupBoxIpAddressDiagnostic.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxIpAddressDiagnostic.Controls.Add(this.comboBoxIpAddress);
            this.groupBoxIpAddressDiagnostic.Location = new System.Drawing.Point(253, 177);
            this.groupBoxIpAddressDiagnostic.Name = "groupBoxIpAddressDiagnostic";
            this.groupBoxIpAddressDiagnostic.Size = new System.Drawing.Size(200, 60);
            this.groupBoxIpAddressDiagnostic.TabIndex = 32;
            this.groupBoxIpAddressDiagnostic.TabStop = false;
            this.groupBoxIpAddressDiagnostic.Text = "IP Address";
            // 
            // comboBoxIpAddress
            // 
            this.comboBoxIpAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIpAddress.Enabled = false;
            this.comboBoxIpAddress.FormattingEnabled = true;
            this.comboBoxIpAddress.Location = new System.Drawing.Point(17, 23);
            this.comboBoxIpAddress.Name = "comboBoxIpAddress";
            this.comboBoxIpAddress.Size = new System.Drawing.Size(160, 21);
            this.comboBoxIpAddress.TabIndex = 0;
            this.comboBoxIpAddress.SelectedIndexChanged += new System.EventHandler(this.comboBoxIpAddress_SelectedIndexChanged);
            // 
            // richTextBoxDiagnostic
            // 
            this.richTextBoxDiagnostic.BackColor = System.Drawing.SystemColors.Highlight;
            this.richTextBoxDiagnostic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDiagnostic.BulletIndent = 50;
            this.richTextBoxDiagnostic.Dock = System.Windows.Forms.DockStyle.Right;
            this.richTextBoxDiagnostic.ForeColor = System.Drawing.Color.White;
            this.richTextBoxDiagnostic.Location = new System.Drawing.Point(536, 3);
            this.richTextBoxDiagnostic.Name = "richTextBoxDiagnostic";
            this.richTextBoxDiagnostic.ReadOnly = true;
            this.richTextBoxDiagnostic.Size = new System.Drawing.Size(417, 614);
            this.richTextBoxDiagnostic.TabIndex = 31;
            this.richTextBoxDiagnostic.Text = "";
            // 
            // listViewDiagnostic
            // 
            this.listViewDiagnostic.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.listViewDiagnostic.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDiagnostic});
            this.listViewDiagnostic.GridLines = true;
            this.listViewDiagnostic.Location = new System.Drawing.Point(3, 255);
            this.listViewDiagnostic.Name = "listViewDiagnostic";
            this.listViewDiagnostic.Size = new System.Drawing.Size(531, 362);
            this.listViewDiagnostic.TabIndex = 21;
            this.listViewDiagnostic.UseCompatibleStateImageBehavior = false;
            this.listViewDiagnostic.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDiagnostic
            // 
            this.columnHeaderDiagnostic.Text = "Diagnostic";
            this.columnHeaderDiagnostic.Width = 525;
            // 
            // labelTimeout
            // 
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.Location = new System.Drawing.Point(12, 86);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(90, 13);
            this.labelTimeout.TabIndex = 30;
            this.labelTimeout.Text = "Ping timeout (ms):";
            // 
            // pictureBoxEthernet
            // 
            this.pictureBoxEthernet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEthernet.Image")));
            this.pictureBoxEthernet.Location = new System.Drawing.Point(374, 28);
            this.pictureBoxEthernet.Name = "pictureBoxEthernet";
            this.pictureBoxEthernet.Size = new System.Drawing.Size(150, 125);
            this.pictureBoxEthernet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEthernet.TabIndex = 16;
            this.pictureBoxEthernet.TabStop = false;
            // 
            // trackBarTimeout
            // 
            this.trackBarTimeout.BackColor = System.Drawing.SystemColors.Highlight;
            this.trackBarTimeout.Enabled = false;
            this.trackBarTimeout.LargeChange = 10;
            this.trackBarTimeout.Location = new System.Drawing.Point(12, 108);
            this.trackBarTimeout.Maximum = 250;
            this.trackBarTimeout.Minimum = 10;
            this.trackBarTimeout.Name = "trackBarTimeout";
            this.trackBarTimeout.Size = new System.Drawing.Size(220, 45);
            this.trackBarTimeout.SmallChange = 10;
            this.trackBarTimeout.TabIndex = 29;
            this.trackBarTimeout.TickFrequency = 10;
            this.trackBarTimeout.Value = 10;
            this.trackBarTimeout.Scroll += new System.EventHandler(this.trackBarTimeout_Scroll);
            // 
            // trackBarFrequency
            // 
            this.trackBarFrequency.BackColor = System.Drawing.SystemColors.Highlight;
            this.trackBarFrequency.Enabled = false;
            this.trackBarFrequency.LargeChange = 50;
            this.trackBarFrequency.Location = new System.Drawing.Point(12, 28);
            this.trackBarFrequency.Maximum = 500;
            this.trackBarFrequency.Minimum = 100;
            this.trackBarFrequency.Name = "trackBarFrequency";
            this.trackBarFrequency.Size = new System.Drawing.Size(220, 45);
            this.trackBarFrequency.SmallChange = 50;
            this.trackBarFrequency.TabIndex = 17;
            this.trackBarFrequency.TickFrequency = 50;
            this.trackBarFrequency.Value = 500;
            this.trackBarFrequency.Scroll += new System.EventHandler(this.trackBarFrequency_Scroll);
            // 
            // trackBarSize
            // 
            this.trackBarSize.BackColor = System.Drawing.SystemColors.Highlight;
            this.trackBarSize.Enabled = false;
            this.trackBarSize.LargeChange = 64;
            this.trackBarSize.Location = new System.Drawing.Point(12, 187);
            this.trackBarSize.Maximum = 512;
            this.trackBarSize.Minimum = 32;
            this.trackBarSize.Name = "trackBarSize";
            this.trackBarSize.Size = new System.Drawing.Size(220, 45);
            this.trackBarSize.SmallChange = 32;
            this.trackBarSize.TabIndex = 18;
            this.trackBarSize.TickFrequency = 32;
            this.trackBarSize.Value = 512;
            this.trackBarSize.Scroll += new System.EventHandler(this.trackBarSize_Scroll);
            // 
            // labelFrequency
            // 
            this.labelFrequency.AutoSize = true;
            this.labelFrequency.Location = new System.Drawing.Point(12, 6);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.Size = new System.Drawing.Size(103, 13);
            this.labelFrequency.TabIndex = 19;
            this.labelFrequency.Text = "Ping frequency (ms):";
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(12, 165);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(103, 13);
            this.labelSize.TabIndex = 20;
            this.labelSize.Text = "Message size (byte):";
            // 
            // buttonStart
            // 
            this.buttonStart.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.buttonStart.Location = new System.Drawing.Point(253, 28);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(100, 45);
            this.buttonStart.TabIndex = 22;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(253, 108);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(100, 45);
            this.buttonStop.TabIndex = 23;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // backgroundWorkerDiagnostic
            // 
            this.backgroundWorkerDiagnostic.WorkerReportsProgress = true;
            this.backgroundWorkerDiagnostic.WorkerSupportsCancellation = true;
            this.backgroundWorkerDiagnostic.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDiagnostic_DoWork);
            this.backgroundWorkerDiagnostic.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerDiagnostic_ProgressChanged);
            this.backgroundWorkerDiagnostic.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDiagnostic_RunWorkerCompleted);
            // 
            // backgroundWorkerTest
            // 
            this.backgroundWorkerTest.WorkerReportsProgress = true;
            this.backgroundWorkerTest.WorkerSupportsCancellation = true;
            this.backgroundWorkerTest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerTest_DoWork);
            this.backgroundWorkerTest.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerTest_ProgressChanged);
            this.backgroundWorkerTest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerTest_RunWorkerCompleted);
            // 
            // DeviceConfigurationWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(964, 646);
            this.Controls.Add(this.tabControlConfig);
            this.MaximizeBox = false;
            this.Name = "DeviceConfigurationWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceConfigurationWnd_FormClosing);
            this.Load += new System.EventHandler(this.DeviceConfigurationWnd_Load);
            this.groupBoxPort1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort1)).EndInit();
            this.groupBoxIpAddress1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp13)).EndInit();
            this.panelDevice1.ResumeLayout(false);
            this.panelDevice1.PerformLayout();
            this.groupBoxFrequencyRate1.ResumeLayout(false);
            this.groupBoxFrequencyRate1.PerformLayout();
            this.groupBoxWorkingMode1.ResumeLayout(false);
            this.groupBoxWorkingMode1.PerformLayout();
            this.panelDevice2.ResumeLayout(false);
            this.panelDevice2.PerformLayout();
            this.groupBoxFrequencyRate2.ResumeLayout(false);
            this.groupBoxFrequencyRate2.PerformLayout();
            this.groupBoxWorkingMode2.ResumeLayout(false);
            this.groupBoxWorkingMode2.PerformLayout();
            this.groupBoxPort2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort2)).EndInit();
            this.groupBoxIpAddress2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp23)).EndInit();
            this.panelDevice3.ResumeLayout(false);
            this.panelDevice3.PerformLayout();
            this.groupBoxFrequencyRate3.ResumeLayout(false);
            this.groupBoxFrequencyRate3.PerformLayout();
            this.groupBoxWorkingMode3.ResumeLayout(false);
            this.groupBoxWorkingMode3.PerformLayout();
            this.groupBoxPort3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort3)).EndInit();
            this.groupBoxIpAddress3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp33)).EndInit();
            this.panelDevice4.ResumeLayout(false);
            this.panelDevice4.PerformLayout();
            this.groupBoxFrequencyRate4.ResumeLayout(false);
            this.groupBoxFrequencyRate4.PerformLayout();
            this.groupBoxWorkingMode4.ResumeLayout(false);
            this.groupBoxWorkingMode4.PerformLayout();
            this.groupBoxPort4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort4)).EndInit();
            this.groupBoxIpAddress4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIp43)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.tabControlConfig.ResumeLayout(false);
            this.tabPageDevice.ResumeLayout(false);
            this.tabPageDiagnostic.ResumeLayout(false);
            this.tabPageDiagnostic.PerformLayout();
            this.groupBoxIpAddressDiagnostic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxDevice1;
        private System.Windows.Forms.GroupBox groupBoxPort1;
        private System.Windows.Forms.NumericUpDown numericUpDownPort1;
        private System.Windows.Forms.GroupBox groupBoxIpAddress1;
        private System.Windows.Forms.NumericUpDown numericUpDownIp14;
        private System.Windows.Forms.NumericUpDown numericUpDownIp11;
        private System.Windows.Forms.NumericUpDown numericUpDownIp12;
        private System.Windows.Forms.NumericUpDown numericUpDownIp13;
        private System.Windows.Forms.ListView listViewTest;
        private System.Windows.Forms.ColumnHeader columnHeaderTest;
        private System.Windows.Forms.Panel panelDevice1;
        private System.Windows.Forms.Button buttonTest1;
        private System.Windows.Forms.Panel panelDevice2;
        private System.Windows.Forms.Button buttonTest2;
        private System.Windows.Forms.CheckBox checkBoxDevice2;
        private System.Windows.Forms.GroupBox groupBoxPort2;
        private System.Windows.Forms.NumericUpDown numericUpDownPort2;
        private System.Windows.Forms.GroupBox groupBoxIpAddress2;
        private System.Windows.Forms.NumericUpDown numericUpDownIp24;
        private System.Windows.Forms.NumericUpDown numericUpDownIp21;
        private System.Windows.Forms.NumericUpDown numericUpDownIp22;
        private System.Windows.Forms.NumericUpDown numericUpDownIp23;
        private System.Windows.Forms.Panel panelDevice3;
        private System.Windows.Forms.Button buttonTest3;
        private System.Windows.Forms.CheckBox checkBoxDevice3;
        private System.Windows.Forms.GroupBox groupBoxPort3;
        private System.Windows.Forms.NumericUpDown numericUpDownPort3;
        private System.Windows.Forms.GroupBox groupBoxIpAddress3;
        private System.Windows.Forms.NumericUpDown numericUpDownIp34;
        private System.Windows.Forms.NumericUpDown numericUpDownIp31;
        private System.Windows.Forms.NumericUpDown numericUpDownIp32;
        private System.Windows.Forms.NumericUpDown numericUpDownIp33;
        private System.Windows.Forms.Panel panelDevice4;
        private System.Windows.Forms.Button buttonTest4;
        private System.Windows.Forms.CheckBox checkBoxDevice4;
        private System.Windows.Forms.GroupBox groupBoxPort4;
        private System.Windows.Forms.NumericUpDown numericUpDownPort4;
        private System.Windows.Forms.GroupBox groupBoxIpAddress4;
        private System.Windows.Forms.NumericUpDown numericUpDownIp44;
        private System.Windows.Forms.NumericUpDown numericUpDownIp41;
        private System.Windows.Forms.NumericUpDown numericUpDownIp42;
        private System.Windows.Forms.NumericUpDown numericUpDownIp43;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.RadioButton radioButtonEOT1;
        private System.Windows.Forms.RadioButton radioButtonRT1;
        private System.Windows.Forms.GroupBox groupBoxWorkingMode1;
        private System.Windows.Forms.GroupBox groupBoxFrequencyRate1;
        private System.Windows.Forms.RadioButton radioButtonRate1_500;
        private System.Windows.Forms.RadioButton radioButtonRate1_250;
        private System.Windows.Forms.RadioButton radioButtonRate1_100;
        private System.Windows.Forms.GroupBox groupBoxFrequencyRate2;
        private System.Windows.Forms.RadioButton radioButtonRate2_500;
        private System.Windows.Forms.RadioButton radioButtonRate2_250;
        private System.Windows.Forms.RadioButton radioButtonRate2_100;
        private System.Windows.Forms.GroupBox groupBoxWorkingMode2;
        private System.Windows.Forms.RadioButton radioButtonRT2;
        private System.Windows.Forms.RadioButton radioButtonEOT2;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.GroupBox groupBoxFrequencyRate3;
        private System.Windows.Forms.RadioButton radioButtonRate3_500;
        private System.Windows.Forms.RadioButton radioButtonRate3_250;
        private System.Windows.Forms.RadioButton radioButtonRate3_100;
        private System.Windows.Forms.GroupBox groupBoxWorkingMode3;
        private System.Windows.Forms.RadioButton radioButtonRT3;
        private System.Windows.Forms.RadioButton radioButtonEOT3;
        private System.Windows.Forms.GroupBox groupBoxFrequencyRate4;
        private System.Windows.Forms.RadioButton radioButtonRate4_500;
        private System.Windows.Forms.RadioButton radioButtonRate4_250;
        private System.Windows.Forms.RadioButton radioButtonRate4_100;
        private System.Windows.Forms.GroupBox groupBoxWorkingMode4;
        private System.Windows.Forms.RadioButton radioButtonRT4;
        private System.Windows.Forms.RadioButton radioButtonEOT4;
        private System.Windows.Forms.RadioButton radioButtonRate1_1000;
        private System.Windows.Forms.RadioButton radioButtonRate2_1000;
        private System.Windows.Forms.RadioButton radioButtonRate3_1000;
        private System.Windows.Forms.RadioButton radioButtonRate4_1000;
        private System.Windows.Forms.TabControl tabControlConfig;
        private System.Windows.Forms.TabPage tabPageDevice;
        private System.Windows.Forms.TabPage tabPageDiagnostic;        
        private System.Windows.Forms.ListView listViewDiagnostic;
        private System.Windows.Forms.ColumnHeader columnHeaderDiagnostic;
        private System.Windows.Forms.Label labelTimeout;
        private System.Windows.Forms.PictureBox pictureBoxEthernet;
        private System.Windows.Forms.TrackBar trackBarTimeout;
        private System.Windows.Forms.TrackBar trackBarFrequency;
        private System.Windows.Forms.TrackBar trackBarSize;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.RichTextBox richTextBoxDiagnostic;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDiagnostic;
        private System.Windows.Forms.GroupBox groupBoxIpAddressDiagnostic;
        private System.Windows.Forms.ComboBox comboBoxIpAddress;
        private System.ComponentModel.BackgroundWorker backgroundWorkerTest;
    }
}
