namespace STanalyser
{
    partial class PreTighteningWnd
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
            this.labelTargetTorque = new System.Windows.Forms.Label();
            this.labelTolerance = new System.Windows.Forms.Label();
            this.numericUpDownTolerance = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBoxTorqueTarget = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelWarning = new System.Windows.Forms.Label();
            this.labelPercentage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTolerance)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTargetTorque
            // 
            this.labelTargetTorque.AutoSize = true;
            this.labelTargetTorque.Location = new System.Drawing.Point(12, 16);
            this.labelTargetTorque.Name = "labelTargetTorque";
            this.labelTargetTorque.Size = new System.Drawing.Size(71, 13);
            this.labelTargetTorque.TabIndex = 0;
            this.labelTargetTorque.Text = "Torque target";
            // 
            // labelTolerance
            // 
            this.labelTolerance.AutoSize = true;
            this.labelTolerance.Location = new System.Drawing.Point(12, 48);
            this.labelTolerance.Name = "labelTolerance";
            this.labelTolerance.Size = new System.Drawing.Size(55, 13);
            this.labelTolerance.TabIndex = 3;
            this.labelTolerance.Text = "Tolerance";
            // 
            // numericUpDownTolerance
            // 
            this.numericUpDownTolerance.Location = new System.Drawing.Point(126, 45);
            this.numericUpDownTolerance.Name = "numericUpDownTolerance";
            this.numericUpDownTolerance.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownTolerance.TabIndex = 4;
            this.numericUpDownTolerance.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownTolerance.ValueChanged += new System.EventHandler(this.numericUpDownTolerance_ValueChanged);
            this.numericUpDownTolerance.Enter += new System.EventHandler(this.numericUpDownTolerance_Enter);
            this.numericUpDownTolerance.Leave += new System.EventHandler(this.numericUpDownTolerance_Leave);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(126, 77);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(60, 30);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.White;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelInfo});
            this.statusStrip.Location = new System.Drawing.Point(0, 119);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(284, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabelInfo.Text = "Info message ...";
            // 
            // textBoxTorqueTarget
            // 
            this.textBoxTorqueTarget.AsciiOnly = false;
            this.textBoxTorqueTarget.CheckValue = true;
            this.textBoxTorqueTarget.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxTorqueTarget.DecimalPlaces = ((short)(2));
            this.textBoxTorqueTarget.DependencyMessage = null;
            this.textBoxTorqueTarget.ErrorMessage = null;
            this.textBoxTorqueTarget.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.textBoxTorqueTarget.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTorqueTarget.HidePromptOnLeave = true;
            this.textBoxTorqueTarget.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.textBoxTorqueTarget.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxTorqueTarget.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxTorqueTarget.IsValueValid = true;
            this.textBoxTorqueTarget.LabelNotRoundedValue = "Not rounded value:";
            this.textBoxTorqueTarget.Location = new System.Drawing.Point(126, 15);
            this.textBoxTorqueTarget.MaxLengthInput = ((short)(8));
            this.textBoxTorqueTarget.Name = "textBoxTorqueTarget";
            this.textBoxTorqueTarget.ObjCheckValues = null;
            this.textBoxTorqueTarget.Size = new System.Drawing.Size(102, 20);
            this.textBoxTorqueTarget.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTorqueTarget.StatusBarMessage = null;
            this.textBoxTorqueTarget.TabIndex = 1;
            this.textBoxTorqueTarget.Text = "15";
            this.textBoxTorqueTarget.ToInitialize = true;
            this.textBoxTorqueTarget.UnitOfMeasure = "Nm";
            this.textBoxTorqueTarget.Value = "15";
            this.textBoxTorqueTarget.ValueMajorEqual = 0.3D;
            this.textBoxTorqueTarget.ValueMinorEqual = 30D;
            this.textBoxTorqueTarget.ViewValueNotRounded = true;
            this.textBoxTorqueTarget.TextChanged += new System.EventHandler(this.textBoxTorqueTarget_TextChanged);
            this.textBoxTorqueTarget.Enter += new System.EventHandler(this.textBoxTorqueTarget_Enter);
            this.textBoxTorqueTarget.Leave += new System.EventHandler(this.textBoxTorqueTarget_Leave);
            // 
            // labelWarning
            // 
            this.labelWarning.BackColor = System.Drawing.Color.Yellow;
            this.labelWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelWarning.Location = new System.Drawing.Point(0, 109);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(284, 10);
            this.labelWarning.TabIndex = 7;
            this.labelWarning.Text = "Warning";
            this.labelWarning.Visible = false;
            // 
            // labelPercentage
            // 
            this.labelPercentage.AutoSize = true;
            this.labelPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPercentage.Location = new System.Drawing.Point(235, 48);
            this.labelPercentage.Name = "labelPercentage";
            this.labelPercentage.Size = new System.Drawing.Size(16, 13);
            this.labelPercentage.TabIndex = 8;
            this.labelPercentage.Text = "%";
            // 
            // PreTighteningWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.labelPercentage);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.textBoxTorqueTarget);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.numericUpDownTolerance);
            this.Controls.Add(this.labelTolerance);
            this.Controls.Add(this.labelTargetTorque);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PreTighteningWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pre-Tightening";
            this.Load += new System.EventHandler(this.PreTighteningWnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTolerance)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTargetTorque;
        private System.Windows.Forms.Label labelTolerance;
        private System.Windows.Forms.NumericUpDown numericUpDownTolerance;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxTorqueTarget;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.Label labelPercentage;
    }
}
