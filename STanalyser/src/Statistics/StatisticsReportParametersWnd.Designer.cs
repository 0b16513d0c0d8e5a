namespace STanalyser.Statistics
{
  public partial class StatisticsReportParametersWnd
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
      this.splitContainer = new System.Windows.Forms.SplitContainer();
      this.panelSignature = new System.Windows.Forms.Panel();
      this.labelSignature = new System.Windows.Forms.Label();
      this.textBoxSignature = new System.Windows.Forms.TextBox();
      this.panelCardNumber = new System.Windows.Forms.Panel();
      this.numericUpDownCardNumber = new System.Windows.Forms.NumericUpDown();
      this.labelCardNumber = new System.Windows.Forms.Label();
      this.groupBoxStation = new System.Windows.Forms.GroupBox();
      this.richTextBoxStationNotes = new System.Windows.Forms.RichTextBox();
      this.labelStationNotes = new System.Windows.Forms.Label();
      this.labelStationLine = new System.Windows.Forms.Label();
      this.textBoxStationLine = new System.Windows.Forms.TextBox();
      this.groupBoxTransducer = new System.Windows.Forms.GroupBox();
      this.checkBoxTransducerValidity = new System.Windows.Forms.CheckBox();
      this.dateTimePickerTransducerValidity = new System.Windows.Forms.DateTimePicker();
      this.labelTransducerValidity = new System.Windows.Forms.Label();
      this.labelTransducerCertificate = new System.Windows.Forms.Label();
      this.textBoxTransducerCertificate = new System.Windows.Forms.TextBox();
      this.labelTransducerSN = new System.Windows.Forms.Label();
      this.textBoxTransducerModel = new System.Windows.Forms.TextBox();
      this.textBoxTransducerSN = new System.Windows.Forms.TextBox();
      this.labelTransducerModel = new System.Windows.Forms.Label();
      this.labelTransducerManufacturer = new System.Windows.Forms.Label();
      this.textBoxTransducerManufacturer = new System.Windows.Forms.TextBox();
      this.groupBoxTool = new System.Windows.Forms.GroupBox();
      this.labelToolSN = new System.Windows.Forms.Label();
      this.labelToolModel = new System.Windows.Forms.Label();
      this.labelToolManufacturer = new System.Windows.Forms.Label();
      this.textBoxToolSN = new System.Windows.Forms.TextBox();
      this.textBoxToolModel = new System.Windows.Forms.TextBox();
      this.textBoxToolManufacturer = new System.Windows.Forms.TextBox();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.buttonOK = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      this.panelSignature.SuspendLayout();
      this.panelCardNumber.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCardNumber)).BeginInit();
      this.groupBoxStation.SuspendLayout();
      this.groupBoxTransducer.SuspendLayout();
      this.groupBoxTool.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer
      // 
      this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
      this.splitContainer.Panel1.Controls.Add(this.panelSignature);
      this.splitContainer.Panel1.Controls.Add(this.panelCardNumber);
      this.splitContainer.Panel1.Controls.Add(this.groupBoxStation);
      this.splitContainer.Panel1.Controls.Add(this.groupBoxTransducer);
      this.splitContainer.Panel1.Controls.Add(this.groupBoxTool);
      // 
      // splitContainer.Panel2
      // 
      this.splitContainer.Panel2.AutoScroll = true;
      this.splitContainer.Panel2.BackColor = System.Drawing.Color.Silver;
      this.splitContainer.Panel2.Controls.Add(this.buttonCancel);
      this.splitContainer.Panel2.Controls.Add(this.buttonOK);
      this.splitContainer.Size = new System.Drawing.Size(929, 456);
      this.splitContainer.SplitterDistance = 396;
      this.splitContainer.TabIndex = 0;
      // 
      // panelSignature
      // 
      this.panelSignature.BackColor = System.Drawing.SystemColors.ControlLight;
      this.panelSignature.Controls.Add(this.labelSignature);
      this.panelSignature.Controls.Add(this.textBoxSignature);
      this.panelSignature.Location = new System.Drawing.Point(471, 239);
      this.panelSignature.Name = "panelSignature";
      this.panelSignature.Size = new System.Drawing.Size(440, 55);
      this.panelSignature.TabIndex = 7;
      // 
      // labelSignature
      // 
      this.labelSignature.AutoSize = true;
      this.labelSignature.Location = new System.Drawing.Point(23, 21);
      this.labelSignature.Name = "labelSignature";
      this.labelSignature.Size = new System.Drawing.Size(52, 13);
      this.labelSignature.TabIndex = 5;
      this.labelSignature.Text = "Signature";
      // 
      // textBoxSignature
      // 
      this.textBoxSignature.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxSignature.Location = new System.Drawing.Point(170, 18);
      this.textBoxSignature.MaxLength = 20;
      this.textBoxSignature.Name = "textBoxSignature";
      this.textBoxSignature.Size = new System.Drawing.Size(250, 22);
      this.textBoxSignature.TabIndex = 1;
      this.textBoxSignature.TextChanged += new System.EventHandler(this.textBoxSignature_TextChanged);
      // 
      // panelCardNumber
      // 
      this.panelCardNumber.BackColor = System.Drawing.SystemColors.ControlLight;
      this.panelCardNumber.Controls.Add(this.numericUpDownCardNumber);
      this.panelCardNumber.Controls.Add(this.labelCardNumber);
      this.panelCardNumber.Location = new System.Drawing.Point(471, 169);
      this.panelCardNumber.Name = "panelCardNumber";
      this.panelCardNumber.Size = new System.Drawing.Size(440, 55);
      this.panelCardNumber.TabIndex = 6;
      // 
      // numericUpDownCardNumber
      // 
      this.numericUpDownCardNumber.Location = new System.Drawing.Point(168, 19);
      this.numericUpDownCardNumber.Name = "numericUpDownCardNumber";
      this.numericUpDownCardNumber.Size = new System.Drawing.Size(120, 20);
      this.numericUpDownCardNumber.TabIndex = 6;
      // 
      // labelCardNumber
      // 
      this.labelCardNumber.AutoSize = true;
      this.labelCardNumber.Location = new System.Drawing.Point(23, 21);
      this.labelCardNumber.Name = "labelCardNumber";
      this.labelCardNumber.Size = new System.Drawing.Size(69, 13);
      this.labelCardNumber.TabIndex = 5;
      this.labelCardNumber.Text = "Card Number";
      // 
      // groupBoxStation
      // 
      this.groupBoxStation.BackColor = System.Drawing.SystemColors.ControlLight;
      this.groupBoxStation.Controls.Add(this.richTextBoxStationNotes);
      this.groupBoxStation.Controls.Add(this.labelStationNotes);
      this.groupBoxStation.Controls.Add(this.labelStationLine);
      this.groupBoxStation.Controls.Add(this.textBoxStationLine);
      this.groupBoxStation.Location = new System.Drawing.Point(471, 16);
      this.groupBoxStation.Name = "groupBoxStation";
      this.groupBoxStation.Size = new System.Drawing.Size(440, 139);
      this.groupBoxStation.TabIndex = 1;
      this.groupBoxStation.TabStop = false;
      this.groupBoxStation.Text = "Tightening Station Information";
      // 
      // richTextBoxStationNotes
      // 
      this.richTextBoxStationNotes.BackColor = System.Drawing.SystemColors.Window;
      this.richTextBoxStationNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.richTextBoxStationNotes.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
      this.richTextBoxStationNotes.Location = new System.Drawing.Point(171, 62);
      this.richTextBoxStationNotes.MaxLength = 50;
      this.richTextBoxStationNotes.Name = "richTextBoxStationNotes";
      this.richTextBoxStationNotes.Size = new System.Drawing.Size(250, 50);
      this.richTextBoxStationNotes.TabIndex = 10;
      this.richTextBoxStationNotes.Text = "";
      this.richTextBoxStationNotes.TextChanged += new System.EventHandler(this.richTextBoxStationNotes_TextChanged);
      // 
      // labelStationNotes
      // 
      this.labelStationNotes.AutoSize = true;
      this.labelStationNotes.Location = new System.Drawing.Point(17, 65);
      this.labelStationNotes.Name = "labelStationNotes";
      this.labelStationNotes.Size = new System.Drawing.Size(35, 13);
      this.labelStationNotes.TabIndex = 9;
      this.labelStationNotes.Text = "Notes";
      // 
      // labelStationLine
      // 
      this.labelStationLine.AutoSize = true;
      this.labelStationLine.Location = new System.Drawing.Point(17, 31);
      this.labelStationLine.Name = "labelStationLine";
      this.labelStationLine.Size = new System.Drawing.Size(27, 13);
      this.labelStationLine.TabIndex = 8;
      this.labelStationLine.Text = "Line";
      // 
      // textBoxStationLine
      // 
      this.textBoxStationLine.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
      this.textBoxStationLine.Location = new System.Drawing.Point(171, 28);
      this.textBoxStationLine.MaxLength = 20;
      this.textBoxStationLine.Name = "textBoxStationLine";
      this.textBoxStationLine.Size = new System.Drawing.Size(250, 22);
      this.textBoxStationLine.TabIndex = 6;
      this.textBoxStationLine.TextChanged += new System.EventHandler(this.textBoxStationLine_TextChanged);
      // 
      // groupBoxTransducer
      // 
      this.groupBoxTransducer.BackColor = System.Drawing.SystemColors.ControlLight;
      this.groupBoxTransducer.Controls.Add(this.checkBoxTransducerValidity);
      this.groupBoxTransducer.Controls.Add(this.dateTimePickerTransducerValidity);
      this.groupBoxTransducer.Controls.Add(this.labelTransducerValidity);
      this.groupBoxTransducer.Controls.Add(this.labelTransducerCertificate);
      this.groupBoxTransducer.Controls.Add(this.textBoxTransducerCertificate);
      this.groupBoxTransducer.Controls.Add(this.labelTransducerSN);
      this.groupBoxTransducer.Controls.Add(this.textBoxTransducerModel);
      this.groupBoxTransducer.Controls.Add(this.textBoxTransducerSN);
      this.groupBoxTransducer.Controls.Add(this.labelTransducerModel);
      this.groupBoxTransducer.Controls.Add(this.labelTransducerManufacturer);
      this.groupBoxTransducer.Controls.Add(this.textBoxTransducerManufacturer);
      this.groupBoxTransducer.Location = new System.Drawing.Point(15, 169);
      this.groupBoxTransducer.Name = "groupBoxTransducer";
      this.groupBoxTransducer.Size = new System.Drawing.Size(440, 208);
      this.groupBoxTransducer.TabIndex = 1;
      this.groupBoxTransducer.TabStop = false;
      this.groupBoxTransducer.Text = "Transducer Information";
      // 
      // checkBoxTransducerValidity
      // 
      this.checkBoxTransducerValidity.AutoSize = true;
      this.checkBoxTransducerValidity.Location = new System.Drawing.Point(168, 149);
      this.checkBoxTransducerValidity.Name = "checkBoxTransducerValidity";
      this.checkBoxTransducerValidity.Size = new System.Drawing.Size(15, 14);
      this.checkBoxTransducerValidity.TabIndex = 18;
      this.checkBoxTransducerValidity.UseVisualStyleBackColor = true;
      this.checkBoxTransducerValidity.CheckedChanged += new System.EventHandler(this.checkBoxTransducerValidity_CheckedChanged);
      // 
      // dateTimePickerTransducerValidity
      // 
      this.dateTimePickerTransducerValidity.Enabled = false;
      this.dateTimePickerTransducerValidity.Location = new System.Drawing.Point(168, 169);
      this.dateTimePickerTransducerValidity.Name = "dateTimePickerTransducerValidity";
      this.dateTimePickerTransducerValidity.Size = new System.Drawing.Size(250, 20);
      this.dateTimePickerTransducerValidity.TabIndex = 17;
      // 
      // labelTransducerValidity
      // 
      this.labelTransducerValidity.AutoSize = true;
      this.labelTransducerValidity.Location = new System.Drawing.Point(14, 149);
      this.labelTransducerValidity.Name = "labelTransducerValidity";
      this.labelTransducerValidity.Size = new System.Drawing.Size(92, 13);
      this.labelTransducerValidity.TabIndex = 16;
      this.labelTransducerValidity.Text = "Calibration Validity";
      // 
      // labelTransducerCertificate
      // 
      this.labelTransducerCertificate.AutoSize = true;
      this.labelTransducerCertificate.Location = new System.Drawing.Point(14, 122);
      this.labelTransducerCertificate.Name = "labelTransducerCertificate";
      this.labelTransducerCertificate.Size = new System.Drawing.Size(104, 13);
      this.labelTransducerCertificate.TabIndex = 15;
      this.labelTransducerCertificate.Text = "Calibraton Certificate";
      // 
      // textBoxTransducerCertificate
      // 
      this.textBoxTransducerCertificate.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
      this.textBoxTransducerCertificate.Location = new System.Drawing.Point(168, 119);
      this.textBoxTransducerCertificate.MaxLength = 20;
      this.textBoxTransducerCertificate.Name = "textBoxTransducerCertificate";
      this.textBoxTransducerCertificate.Size = new System.Drawing.Size(250, 22);
      this.textBoxTransducerCertificate.TabIndex = 13;
      this.textBoxTransducerCertificate.TextChanged += new System.EventHandler(this.textBoxTransducerCertificate_TextChanged);
      // 
      // labelTransducerSN
      // 
      this.labelTransducerSN.AutoSize = true;
      this.labelTransducerSN.Location = new System.Drawing.Point(14, 91);
      this.labelTransducerSN.Name = "labelTransducerSN";
      this.labelTransducerSN.Size = new System.Drawing.Size(73, 13);
      this.labelTransducerSN.TabIndex = 12;
      this.labelTransducerSN.Text = "Serial Number";
      // 
      // textBoxTransducerModel
      // 
      this.textBoxTransducerModel.Location = new System.Drawing.Point(168, 56);
      this.textBoxTransducerModel.Name = "textBoxTransducerModel";
      this.textBoxTransducerModel.ReadOnly = true;
      this.textBoxTransducerModel.Size = new System.Drawing.Size(250, 20);
      this.textBoxTransducerModel.TabIndex = 8;
      // 
      // textBoxTransducerSN
      // 
      this.textBoxTransducerSN.Location = new System.Drawing.Point(168, 88);
      this.textBoxTransducerSN.Name = "textBoxTransducerSN";
      this.textBoxTransducerSN.ReadOnly = true;
      this.textBoxTransducerSN.Size = new System.Drawing.Size(250, 20);
      this.textBoxTransducerSN.TabIndex = 9;
      // 
      // labelTransducerModel
      // 
      this.labelTransducerModel.AutoSize = true;
      this.labelTransducerModel.Location = new System.Drawing.Point(14, 59);
      this.labelTransducerModel.Name = "labelTransducerModel";
      this.labelTransducerModel.Size = new System.Drawing.Size(36, 13);
      this.labelTransducerModel.TabIndex = 11;
      this.labelTransducerModel.Text = "Model";
      // 
      // labelTransducerManufacturer
      // 
      this.labelTransducerManufacturer.AutoSize = true;
      this.labelTransducerManufacturer.Location = new System.Drawing.Point(14, 27);
      this.labelTransducerManufacturer.Name = "labelTransducerManufacturer";
      this.labelTransducerManufacturer.Size = new System.Drawing.Size(70, 13);
      this.labelTransducerManufacturer.TabIndex = 10;
      this.labelTransducerManufacturer.Text = "Manufacturer";
      // 
      // textBoxTransducerManufacturer
      // 
      this.textBoxTransducerManufacturer.Location = new System.Drawing.Point(168, 24);
      this.textBoxTransducerManufacturer.Name = "textBoxTransducerManufacturer";
      this.textBoxTransducerManufacturer.ReadOnly = true;
      this.textBoxTransducerManufacturer.Size = new System.Drawing.Size(250, 20);
      this.textBoxTransducerManufacturer.TabIndex = 7;
      // 
      // groupBoxTool
      // 
      this.groupBoxTool.BackColor = System.Drawing.SystemColors.ControlLight;
      this.groupBoxTool.Controls.Add(this.labelToolSN);
      this.groupBoxTool.Controls.Add(this.labelToolModel);
      this.groupBoxTool.Controls.Add(this.labelToolManufacturer);
      this.groupBoxTool.Controls.Add(this.textBoxToolSN);
      this.groupBoxTool.Controls.Add(this.textBoxToolModel);
      this.groupBoxTool.Controls.Add(this.textBoxToolManufacturer);
      this.groupBoxTool.Location = new System.Drawing.Point(15, 16);
      this.groupBoxTool.Name = "groupBoxTool";
      this.groupBoxTool.Size = new System.Drawing.Size(440, 139);
      this.groupBoxTool.TabIndex = 0;
      this.groupBoxTool.TabStop = false;
      this.groupBoxTool.Text = "Tool Information";
      // 
      // labelToolSN
      // 
      this.labelToolSN.AutoSize = true;
      this.labelToolSN.Location = new System.Drawing.Point(17, 91);
      this.labelToolSN.Name = "labelToolSN";
      this.labelToolSN.Size = new System.Drawing.Size(73, 13);
      this.labelToolSN.TabIndex = 6;
      this.labelToolSN.Text = "Serial Number";
      // 
      // labelToolModel
      // 
      this.labelToolModel.AutoSize = true;
      this.labelToolModel.Location = new System.Drawing.Point(17, 60);
      this.labelToolModel.Name = "labelToolModel";
      this.labelToolModel.Size = new System.Drawing.Size(36, 13);
      this.labelToolModel.TabIndex = 5;
      this.labelToolModel.Text = "Model";
      // 
      // labelToolManufacturer
      // 
      this.labelToolManufacturer.AutoSize = true;
      this.labelToolManufacturer.Location = new System.Drawing.Point(17, 29);
      this.labelToolManufacturer.Name = "labelToolManufacturer";
      this.labelToolManufacturer.Size = new System.Drawing.Size(70, 13);
      this.labelToolManufacturer.TabIndex = 4;
      this.labelToolManufacturer.Text = "Manufacturer";
      // 
      // textBoxToolSN
      // 
      this.textBoxToolSN.Location = new System.Drawing.Point(168, 88);
      this.textBoxToolSN.Name = "textBoxToolSN";
      this.textBoxToolSN.ReadOnly = true;
      this.textBoxToolSN.Size = new System.Drawing.Size(250, 20);
      this.textBoxToolSN.TabIndex = 3;
      // 
      // textBoxToolModel
      // 
      this.textBoxToolModel.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
      this.textBoxToolModel.Location = new System.Drawing.Point(168, 57);
      this.textBoxToolModel.MaxLength = 20;
      this.textBoxToolModel.Name = "textBoxToolModel";
      this.textBoxToolModel.Size = new System.Drawing.Size(250, 22);
      this.textBoxToolModel.TabIndex = 2;
      this.textBoxToolModel.TextChanged += new System.EventHandler(this.textBoxToolModel_TextChanged);
      // 
      // textBoxToolManufacturer
      // 
      this.textBoxToolManufacturer.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
      this.textBoxToolManufacturer.Location = new System.Drawing.Point(168, 26);
      this.textBoxToolManufacturer.MaxLength = 20;
      this.textBoxToolManufacturer.Name = "textBoxToolManufacturer";
      this.textBoxToolManufacturer.Size = new System.Drawing.Size(250, 22);
      this.textBoxToolManufacturer.TabIndex = 1;
      this.textBoxToolManufacturer.TextChanged += new System.EventHandler(this.textBoxToolManufacturer_TextChanged);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(802, 13);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(110, 30);
      this.buttonCancel.TabIndex = 1;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // buttonOK
      // 
      this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Location = new System.Drawing.Point(685, 13);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(110, 30);
      this.buttonOK.TabIndex = 0;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      // 
      // StatisticsReportParametersWnd
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(929, 456);
      this.ControlBox = false;
      this.Controls.Add(this.splitContainer);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.Name = "StatisticsReportParametersWnd";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Free Angle - Report Parameters";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatisticsReportParametersWnd_FormClosing);
      this.Load += new System.EventHandler(this.StatisticsReportParametersWnd_Load);
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      this.panelSignature.ResumeLayout(false);
      this.panelSignature.PerformLayout();
      this.panelCardNumber.ResumeLayout(false);
      this.panelCardNumber.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCardNumber)).EndInit();
      this.groupBoxStation.ResumeLayout(false);
      this.groupBoxStation.PerformLayout();
      this.groupBoxTransducer.ResumeLayout(false);
      this.groupBoxTransducer.PerformLayout();
      this.groupBoxTool.ResumeLayout(false);
      this.groupBoxTool.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.SplitContainer splitContainer;
    private System.Windows.Forms.GroupBox groupBoxStation;
    private System.Windows.Forms.GroupBox groupBoxTransducer;
    private System.Windows.Forms.GroupBox groupBoxTool;
    private System.Windows.Forms.Label labelToolSN;
    private System.Windows.Forms.Label labelToolModel;
    private System.Windows.Forms.Label labelToolManufacturer;
    private System.Windows.Forms.TextBox textBoxToolSN;
    private System.Windows.Forms.TextBox textBoxToolModel;
    private System.Windows.Forms.TextBox textBoxToolManufacturer;
    private System.Windows.Forms.Label labelTransducerSN;
    private System.Windows.Forms.Label labelTransducerModel;
    private System.Windows.Forms.Label labelTransducerManufacturer;
    private System.Windows.Forms.TextBox textBoxTransducerSN;
    private System.Windows.Forms.TextBox textBoxTransducerModel;
    private System.Windows.Forms.TextBox textBoxTransducerManufacturer;
    private System.Windows.Forms.Label labelTransducerValidity;
    private System.Windows.Forms.Label labelTransducerCertificate;
    private System.Windows.Forms.TextBox textBoxTransducerCertificate;
    private System.Windows.Forms.Label labelCardNumber;
    private System.Windows.Forms.Panel panelCardNumber;
    private System.Windows.Forms.RichTextBox richTextBoxStationNotes;
    private System.Windows.Forms.Label labelStationNotes;
    private System.Windows.Forms.Label labelStationLine;
    private System.Windows.Forms.TextBox textBoxStationLine;
    private System.Windows.Forms.Panel panelSignature;
    private System.Windows.Forms.Label labelSignature;
    private System.Windows.Forms.TextBox textBoxSignature;
    private System.Windows.Forms.DateTimePicker dateTimePickerTransducerValidity;
    private System.Windows.Forms.NumericUpDown numericUpDownCardNumber;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.CheckBox checkBoxTransducerValidity;
  }
}
