namespace STanalyser
{
    partial class InformationWnd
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

        private void InitializeComponent()
        {
            this.labelCharge = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelFW = new System.Windows.Forms.Label();
            this.labelSN = new System.Windows.Forms.Label();
            this.labelGeneral = new System.Windows.Forms.Label();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.textBoxType = new System.Windows.Forms.TextBox();
            this.textBoxBattery = new System.Windows.Forms.TextBox();
            this.textBoxFW = new System.Windows.Forms.TextBox();
            this.textBoxSN = new System.Windows.Forms.TextBox();
            this.labelErrors = new System.Windows.Forms.Label();
            this.pictureBoxZero = new System.Windows.Forms.PictureBox();
            this.pictureBoxRotor = new System.Windows.Forms.PictureBox();
            this.pictureBoxRTC = new System.Windows.Forms.PictureBox();
            this.pictureBoxWLAN = new System.Windows.Forms.PictureBox();
            this.pictureBoxCalibration = new System.Windows.Forms.PictureBox();
            this.pictureBoxBattery = new System.Windows.Forms.PictureBox();
            this.pictureBoxSupercap = new System.Windows.Forms.PictureBox();
            this.pictureBoxOverload = new System.Windows.Forms.PictureBox();
            this.labelZero = new System.Windows.Forms.Label();
            this.labelOverload = new System.Windows.Forms.Label();
            this.labelSupercap = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelCalibration = new System.Windows.Forms.Label();
            this.labelWLAN = new System.Windows.Forms.Label();
            this.labelRTC = new System.Windows.Forms.Label();
            this.labelRotor = new System.Windows.Forms.Label();
            this.labelFileSystem = new System.Windows.Forms.Label();
            this.labelMMC = new System.Windows.Forms.Label();
            this.labelEeprom = new System.Windows.Forms.Label();
            this.pictureBoxFileSystem = new System.Windows.Forms.PictureBox();
            this.pictureBoxMMC = new System.Windows.Forms.PictureBox();
            this.pictureBoxEEPROM = new System.Windows.Forms.PictureBox();
            this.pictureBoxGyroscope = new System.Windows.Forms.PictureBox();
            this.pictureBoxEncoder = new System.Windows.Forms.PictureBox();
            this.labelGyroscope = new System.Windows.Forms.Label();
            this.labelEncoder = new System.Windows.Forms.Label();
            this.labelCalibrationExpired = new System.Windows.Forms.Label();
            this.pictureBoxCalibrationExpired = new System.Windows.Forms.PictureBox();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWLAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSupercap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMMC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEEPROM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGyroscope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEncoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalibrationExpired)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCharge
            // 
            this.labelCharge.AutoSize = true;
            this.labelCharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCharge.Location = new System.Drawing.Point(6, 117);
            this.labelCharge.Name = "labelCharge";
            this.labelCharge.Size = new System.Drawing.Size(76, 13);
            this.labelCharge.TabIndex = 20;
            this.labelCharge.Text = "Battery charge";
            this.labelCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelType.Location = new System.Drawing.Point(6, 90);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(31, 13);
            this.labelType.TabIndex = 18;
            this.labelType.Text = "Type";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFW
            // 
            this.labelFW.AutoSize = true;
            this.labelFW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFW.Location = new System.Drawing.Point(6, 63);
            this.labelFW.Name = "labelFW";
            this.labelFW.Size = new System.Drawing.Size(86, 13);
            this.labelFW.TabIndex = 16;
            this.labelFW.Text = "Firmware version";
            this.labelFW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSN
            // 
            this.labelSN.AutoSize = true;
            this.labelSN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSN.Location = new System.Drawing.Point(6, 36);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(71, 13);
            this.labelSN.TabIndex = 14;
            this.labelSN.Text = "Serial number";
            this.labelSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGeneral
            // 
            this.labelGeneral.BackColor = System.Drawing.Color.Black;
            this.labelGeneral.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelGeneral.ForeColor = System.Drawing.Color.White;
            this.labelGeneral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelGeneral.Location = new System.Drawing.Point(6, 5);
            this.labelGeneral.Name = "labelGeneral";
            this.labelGeneral.Size = new System.Drawing.Size(320, 21);
            this.labelGeneral.TabIndex = 13;
            this.labelGeneral.Text = "General";
            this.labelGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelFooter.Controls.Add(this.buttonClose);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 357);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(334, 34);
            this.panelFooter.TabIndex = 22;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(238, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // textBoxType
            // 
            this.textBoxType.BackColor = System.Drawing.Color.White;
            this.textBoxType.Location = new System.Drawing.Point(133, 87);
            this.textBoxType.Name = "textBoxType";
            this.textBoxType.ReadOnly = true;
            this.textBoxType.Size = new System.Drawing.Size(180, 20);
            this.textBoxType.TabIndex = 23;
            this.textBoxType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBattery
            // 
            this.textBoxBattery.Location = new System.Drawing.Point(133, 114);
            this.textBoxBattery.Name = "textBoxBattery";
            this.textBoxBattery.ReadOnly = true;
            this.textBoxBattery.Size = new System.Drawing.Size(180, 20);
            this.textBoxBattery.TabIndex = 24;
            this.textBoxBattery.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxFW
            // 
            this.textBoxFW.BackColor = System.Drawing.Color.White;
            this.textBoxFW.Location = new System.Drawing.Point(133, 60);
            this.textBoxFW.Name = "textBoxFW";
            this.textBoxFW.ReadOnly = true;
            this.textBoxFW.Size = new System.Drawing.Size(180, 20);
            this.textBoxFW.TabIndex = 25;
            this.textBoxFW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSN
            // 
            this.textBoxSN.BackColor = System.Drawing.Color.White;
            this.textBoxSN.Location = new System.Drawing.Point(133, 33);
            this.textBoxSN.Name = "textBoxSN";
            this.textBoxSN.ReadOnly = true;
            this.textBoxSN.Size = new System.Drawing.Size(180, 20);
            this.textBoxSN.TabIndex = 26;
            this.textBoxSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelErrors
            // 
            this.labelErrors.BackColor = System.Drawing.Color.Black;
            this.labelErrors.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelErrors.ForeColor = System.Drawing.Color.White;
            this.labelErrors.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelErrors.Location = new System.Drawing.Point(7, 147);
            this.labelErrors.Name = "labelErrors";
            this.labelErrors.Size = new System.Drawing.Size(320, 21);
            this.labelErrors.TabIndex = 27;
            this.labelErrors.Text = "Status Mask";
            this.labelErrors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxZero
            // 
            this.pictureBoxZero.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxZero.Location = new System.Drawing.Point(20, 178);
            this.pictureBoxZero.Name = "pictureBoxZero";
            this.pictureBoxZero.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxZero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxZero.TabIndex = 28;
            this.pictureBoxZero.TabStop = false;
            // 
            // pictureBoxRotor
            // 
            this.pictureBoxRotor.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxRotor.Location = new System.Drawing.Point(154, 237);
            this.pictureBoxRotor.Name = "pictureBoxRotor";
            this.pictureBoxRotor.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxRotor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRotor.TabIndex = 29;
            this.pictureBoxRotor.TabStop = false;
            // 
            // pictureBoxRTC
            // 
            this.pictureBoxRTC.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxRTC.Location = new System.Drawing.Point(87, 237);
            this.pictureBoxRTC.Name = "pictureBoxRTC";
            this.pictureBoxRTC.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxRTC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRTC.TabIndex = 30;
            this.pictureBoxRTC.TabStop = false;
            // 
            // pictureBoxWLAN
            // 
            this.pictureBoxWLAN.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxWLAN.Location = new System.Drawing.Point(20, 237);
            this.pictureBoxWLAN.Name = "pictureBoxWLAN";
            this.pictureBoxWLAN.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxWLAN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxWLAN.TabIndex = 31;
            this.pictureBoxWLAN.TabStop = false;
            // 
            // pictureBoxCalibration
            // 
            this.pictureBoxCalibration.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxCalibration.Location = new System.Drawing.Point(288, 178);
            this.pictureBoxCalibration.Name = "pictureBoxCalibration";
            this.pictureBoxCalibration.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxCalibration.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCalibration.TabIndex = 32;
            this.pictureBoxCalibration.TabStop = false;
            this.pictureBoxCalibration.Click += new System.EventHandler(this.pictureBoxCalibration_Click);
            // 
            // pictureBoxBattery
            // 
            this.pictureBoxBattery.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxBattery.Location = new System.Drawing.Point(221, 178);
            this.pictureBoxBattery.Name = "pictureBoxBattery";
            this.pictureBoxBattery.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxBattery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBattery.TabIndex = 33;
            this.pictureBoxBattery.TabStop = false;
            // 
            // pictureBoxSupercap
            // 
            this.pictureBoxSupercap.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxSupercap.Location = new System.Drawing.Point(154, 178);
            this.pictureBoxSupercap.Name = "pictureBoxSupercap";
            this.pictureBoxSupercap.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxSupercap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSupercap.TabIndex = 34;
            this.pictureBoxSupercap.TabStop = false;
            // 
            // pictureBoxOverload
            // 
            this.pictureBoxOverload.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxOverload.Location = new System.Drawing.Point(87, 178);
            this.pictureBoxOverload.Name = "pictureBoxOverload";
            this.pictureBoxOverload.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxOverload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOverload.TabIndex = 35;
            this.pictureBoxOverload.TabStop = false;
            // 
            // labelZero
            // 
            this.labelZero.AutoSize = true;
            this.labelZero.Location = new System.Drawing.Point(19, 208);
            this.labelZero.Name = "labelZero";
            this.labelZero.Size = new System.Drawing.Size(29, 13);
            this.labelZero.TabIndex = 36;
            this.labelZero.Text = "Zero";
            this.labelZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOverload
            // 
            this.labelOverload.AutoSize = true;
            this.labelOverload.Location = new System.Drawing.Point(76, 208);
            this.labelOverload.Name = "labelOverload";
            this.labelOverload.Size = new System.Drawing.Size(50, 13);
            this.labelOverload.TabIndex = 37;
            this.labelOverload.Text = "Overload";
            this.labelOverload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSupercap
            // 
            this.labelSupercap.AutoSize = true;
            this.labelSupercap.Location = new System.Drawing.Point(140, 208);
            this.labelSupercap.Name = "labelSupercap";
            this.labelSupercap.Size = new System.Drawing.Size(53, 13);
            this.labelSupercap.TabIndex = 38;
            this.labelSupercap.Text = "Supercap";
            this.labelSupercap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(214, 208);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new System.Drawing.Size(40, 13);
            this.labelBattery.TabIndex = 39;
            this.labelBattery.Text = "Battery";
            this.labelBattery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCalibration
            // 
            this.labelCalibration.Location = new System.Drawing.Point(274, 206);
            this.labelCalibration.Name = "labelCalibration";
            this.labelCalibration.Size = new System.Drawing.Size(56, 26);
            this.labelCalibration.TabIndex = 40;
            this.labelCalibration.Text = "Calibration\r\nMissing";
            this.labelCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCalibration.Click += new System.EventHandler(this.labelCalibration_Click);
            // 
            // labelWLAN
            // 
            this.labelWLAN.AutoSize = true;
            this.labelWLAN.Location = new System.Drawing.Point(14, 267);
            this.labelWLAN.Name = "labelWLAN";
            this.labelWLAN.Size = new System.Drawing.Size(39, 13);
            this.labelWLAN.TabIndex = 41;
            this.labelWLAN.Text = "WLAN";
            this.labelWLAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRTC
            // 
            this.labelRTC.AutoSize = true;
            this.labelRTC.Location = new System.Drawing.Point(85, 267);
            this.labelRTC.Name = "labelRTC";
            this.labelRTC.Size = new System.Drawing.Size(29, 13);
            this.labelRTC.TabIndex = 42;
            this.labelRTC.Text = "RTC";
            this.labelRTC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRotor
            // 
            this.labelRotor.AutoSize = true;
            this.labelRotor.Location = new System.Drawing.Point(150, 267);
            this.labelRotor.Name = "labelRotor";
            this.labelRotor.Size = new System.Drawing.Size(33, 13);
            this.labelRotor.TabIndex = 43;
            this.labelRotor.Text = "Rotor";
            this.labelRotor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFileSystem
            // 
            this.labelFileSystem.AutoSize = true;
            this.labelFileSystem.Location = new System.Drawing.Point(3, 331);
            this.labelFileSystem.Name = "labelFileSystem";
            this.labelFileSystem.Size = new System.Drawing.Size(60, 13);
            this.labelFileSystem.TabIndex = 70;
            this.labelFileSystem.Text = "File System";
            this.labelFileSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMMC
            // 
            this.labelMMC.AutoSize = true;
            this.labelMMC.Location = new System.Drawing.Point(285, 267);
            this.labelMMC.Name = "labelMMC";
            this.labelMMC.Size = new System.Drawing.Size(32, 13);
            this.labelMMC.TabIndex = 69;
            this.labelMMC.Text = "MMC";
            this.labelMMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEeprom
            // 
            this.labelEeprom.AutoSize = true;
            this.labelEeprom.Location = new System.Drawing.Point(207, 267);
            this.labelEeprom.Name = "labelEeprom";
            this.labelEeprom.Size = new System.Drawing.Size(53, 13);
            this.labelEeprom.TabIndex = 68;
            this.labelEeprom.Text = "EEPROM";
            this.labelEeprom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxFileSystem
            // 
            this.pictureBoxFileSystem.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxFileSystem.Location = new System.Drawing.Point(20, 299);
            this.pictureBoxFileSystem.Name = "pictureBoxFileSystem";
            this.pictureBoxFileSystem.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxFileSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFileSystem.TabIndex = 67;
            this.pictureBoxFileSystem.TabStop = false;
            // 
            // pictureBoxMMC
            // 
            this.pictureBoxMMC.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxMMC.Location = new System.Drawing.Point(288, 237);
            this.pictureBoxMMC.Name = "pictureBoxMMC";
            this.pictureBoxMMC.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxMMC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMMC.TabIndex = 66;
            this.pictureBoxMMC.TabStop = false;
            // 
            // pictureBoxEEPROM
            // 
            this.pictureBoxEEPROM.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxEEPROM.Location = new System.Drawing.Point(221, 237);
            this.pictureBoxEEPROM.Name = "pictureBoxEEPROM";
            this.pictureBoxEEPROM.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxEEPROM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEEPROM.TabIndex = 65;
            this.pictureBoxEEPROM.TabStop = false;
            // 
            // pictureBoxGyroscope
            // 
            this.pictureBoxGyroscope.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxGyroscope.Location = new System.Drawing.Point(87, 299);
            this.pictureBoxGyroscope.Name = "pictureBoxGyroscope";
            this.pictureBoxGyroscope.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxGyroscope.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGyroscope.TabIndex = 71;
            this.pictureBoxGyroscope.TabStop = false;
            // 
            // pictureBoxEncoder
            // 
            this.pictureBoxEncoder.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxEncoder.Location = new System.Drawing.Point(154, 299);
            this.pictureBoxEncoder.Name = "pictureBoxEncoder";
            this.pictureBoxEncoder.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxEncoder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEncoder.TabIndex = 72;
            this.pictureBoxEncoder.TabStop = false;
            // 
            // labelGyroscope
            // 
            this.labelGyroscope.AutoSize = true;
            this.labelGyroscope.Location = new System.Drawing.Point(70, 331);
            this.labelGyroscope.Name = "labelGyroscope";
            this.labelGyroscope.Size = new System.Drawing.Size(58, 13);
            this.labelGyroscope.TabIndex = 73;
            this.labelGyroscope.Text = "Gyroscope";
            this.labelGyroscope.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEncoder
            // 
            this.labelEncoder.AutoSize = true;
            this.labelEncoder.Location = new System.Drawing.Point(143, 331);
            this.labelEncoder.Name = "labelEncoder";
            this.labelEncoder.Size = new System.Drawing.Size(47, 13);
            this.labelEncoder.TabIndex = 74;
            this.labelEncoder.Text = "Encoder";
            this.labelEncoder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCalibrationExpired
            // 
            this.labelCalibrationExpired.Location = new System.Drawing.Point(207, 327);
            this.labelCalibrationExpired.Name = "labelCalibrationExpired";
            this.labelCalibrationExpired.Size = new System.Drawing.Size(56, 26);
            this.labelCalibrationExpired.TabIndex = 76;
            this.labelCalibrationExpired.Text = "Calibration\r\nExpired";
            this.labelCalibrationExpired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxCalibrationExpired
            // 
            this.pictureBoxCalibrationExpired.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
            this.pictureBoxCalibrationExpired.Location = new System.Drawing.Point(221, 299);
            this.pictureBoxCalibrationExpired.Name = "pictureBoxCalibrationExpired";
            this.pictureBoxCalibrationExpired.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxCalibrationExpired.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCalibrationExpired.TabIndex = 75;
            this.pictureBoxCalibrationExpired.TabStop = false;
            // 
            // InformationWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 391);
            this.Controls.Add(this.labelCalibrationExpired);
            this.Controls.Add(this.pictureBoxCalibrationExpired);
            this.Controls.Add(this.pictureBoxZero);
            this.Controls.Add(this.labelZero);
            this.Controls.Add(this.labelEncoder);
            this.Controls.Add(this.labelGyroscope);
            this.Controls.Add(this.pictureBoxEncoder);
            this.Controls.Add(this.pictureBoxGyroscope);
            this.Controls.Add(this.labelFileSystem);
            this.Controls.Add(this.labelMMC);
            this.Controls.Add(this.labelEeprom);
            this.Controls.Add(this.pictureBoxFileSystem);
            this.Controls.Add(this.pictureBoxMMC);
            this.Controls.Add(this.pictureBoxEEPROM);
            this.Controls.Add(this.labelRotor);
            this.Controls.Add(this.labelRTC);
            this.Controls.Add(this.labelWLAN);
            this.Controls.Add(this.labelCalibration);
            this.Controls.Add(this.labelBattery);
            this.Controls.Add(this.labelSupercap);
            this.Controls.Add(this.labelOverload);
            this.Controls.Add(this.pictureBoxOverload);
            this.Controls.Add(this.pictureBoxSupercap);
            this.Controls.Add(this.pictureBoxBattery);
            this.Controls.Add(this.pictureBoxCalibration);
            this.Controls.Add(this.pictureBoxWLAN);
            this.Controls.Add(this.pictureBoxRTC);
            this.Controls.Add(this.pictureBoxRotor);
            this.Controls.Add(this.labelErrors);
            this.Controls.Add(this.textBoxSN);
            this.Controls.Add(this.textBoxFW);
            this.Controls.Add(this.textBoxBattery);
            this.Controls.Add(this.textBoxType);
            this.Controls.Add(this.labelCharge);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelFW);
            this.Controls.Add(this.labelSN);
            this.Controls.Add(this.labelGeneral);
            this.Controls.Add(this.panelFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformationWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Information";
            this.Load += new System.EventHandler(this.InformationWnd_Load);
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWLAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSupercap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMMC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEEPROM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGyroscope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEncoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalibrationExpired)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelCharge;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelFW;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.Label labelGeneral;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.TextBox textBoxType;
        private System.Windows.Forms.TextBox textBoxBattery;
        private System.Windows.Forms.TextBox textBoxFW;
        private System.Windows.Forms.TextBox textBoxSN;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelErrors;
        private System.Windows.Forms.PictureBox pictureBoxZero;
        private System.Windows.Forms.PictureBox pictureBoxRotor;
        private System.Windows.Forms.PictureBox pictureBoxRTC;
        private System.Windows.Forms.PictureBox pictureBoxWLAN;
        private System.Windows.Forms.PictureBox pictureBoxCalibration;
        private System.Windows.Forms.PictureBox pictureBoxBattery;
        private System.Windows.Forms.PictureBox pictureBoxSupercap;
        private System.Windows.Forms.PictureBox pictureBoxOverload;
        private System.Windows.Forms.Label labelZero;
        private System.Windows.Forms.Label labelOverload;
        private System.Windows.Forms.Label labelSupercap;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelCalibration;
        private System.Windows.Forms.Label labelWLAN;
        private System.Windows.Forms.Label labelRTC;
        private System.Windows.Forms.Label labelRotor;
        private System.Windows.Forms.Label labelFileSystem;
        private System.Windows.Forms.Label labelMMC;
        private System.Windows.Forms.Label labelEeprom;
        private System.Windows.Forms.PictureBox pictureBoxFileSystem;
        private System.Windows.Forms.PictureBox pictureBoxMMC;
        private System.Windows.Forms.PictureBox pictureBoxEEPROM;
        private System.Windows.Forms.PictureBox pictureBoxGyroscope;
        private System.Windows.Forms.PictureBox pictureBoxEncoder;
        private System.Windows.Forms.Label labelGyroscope;
        private System.Windows.Forms.Label labelEncoder;
        private System.Windows.Forms.Label labelCalibrationExpired;
        private System.Windows.Forms.PictureBox pictureBoxCalibrationExpired;
    }
}
