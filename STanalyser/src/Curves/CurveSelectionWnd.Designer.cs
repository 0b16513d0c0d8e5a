namespace STanalyser.Curves
{
    partial class CurveSelectionWnd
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
            this.listViewCurves = new System.Windows.Forms.ListView();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPset = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStrategy = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCycleStart = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTorqueMin = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTorqueMax = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLength = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTimestamp = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelTotalCount = new System.Windows.Forms.Label();
            this.textBoxTotalCount = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listViewCurves
            // 
            this.listViewCurves.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewCurves.CheckBoxes = true;
            this.listViewCurves.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderId,
            this.columnHeaderPset,
            this.columnHeaderStrategy,
            this.columnHeaderCycleStart,
            this.columnHeaderTorqueMin,
            this.columnHeaderTorqueMax,
            this.columnHeaderLength,
            this.columnHeaderTimestamp});
            this.listViewCurves.Dock = System.Windows.Forms.DockStyle.Top;
            this.listViewCurves.FullRowSelect = true;
            this.listViewCurves.GridLines = true;
            this.listViewCurves.HideSelection = false;
            this.listViewCurves.Location = new System.Drawing.Point(0, 0);
            this.listViewCurves.MultiSelect = false;
            this.listViewCurves.Name = "listViewCurves";
            this.listViewCurves.Size = new System.Drawing.Size(924, 630);
            this.listViewCurves.TabIndex = 0;
            this.listViewCurves.UseCompatibleStateImageBehavior = false;
            this.listViewCurves.View = System.Windows.Forms.View.Details;
            this.listViewCurves.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewCurves_ItemChecked);
            // 
            // columnHeaderId
            // 
            this.columnHeaderId.Text = "Id";
            // 
            // columnHeaderPset
            // 
            this.columnHeaderPset.Text = "Pset";
            this.columnHeaderPset.Width = 150;
            // 
            // columnHeaderStrategy
            // 
            this.columnHeaderStrategy.Text = "Strategy";
            this.columnHeaderStrategy.Width = 200;
            // 
            // columnHeaderCycleStart
            // 
            this.columnHeaderCycleStart.Text = "Cycle Start";
            this.columnHeaderCycleStart.Width = 80;
            // 
            // columnHeaderTorqueMin
            // 
            this.columnHeaderTorqueMin.Text = "Torque Min";
            this.columnHeaderTorqueMin.Width = 80;
            // 
            // columnHeaderTorqueMax
            // 
            this.columnHeaderTorqueMax.Text = "Torque Max";
            this.columnHeaderTorqueMax.Width = 80;
            // 
            // columnHeaderLength
            // 
            this.columnHeaderLength.Text = "Length";
            this.columnHeaderLength.Width = 80;
            // 
            // columnHeaderTimestamp
            // 
            this.columnHeaderTimestamp.Text = "Timestamp";
            this.columnHeaderTimestamp.Width = 150;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(726, 646);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(816, 646);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.AutoSize = true;
            this.labelTotalCount.Location = new System.Drawing.Point(24, 650);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new System.Drawing.Size(119, 13);
            this.labelTotalCount.TabIndex = 3;
            this.labelTotalCount.Text = "Total number of curves:";
            // 
            // textBoxTotalCount
            // 
            this.textBoxTotalCount.Location = new System.Drawing.Point(150, 646);
            this.textBoxTotalCount.Name = "textBoxTotalCount";
            this.textBoxTotalCount.ReadOnly = true;
            this.textBoxTotalCount.Size = new System.Drawing.Size(100, 20);
            this.textBoxTotalCount.TabIndex = 4;
            // 
            // CurveSelectionWnd
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(924, 681);
            this.Controls.Add(this.textBoxTotalCount);
            this.Controls.Add(this.labelTotalCount);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listViewCurves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurveSelectionWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Curves Selection";
            this.Load += new System.EventHandler(this.CurveSelectionWnd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewCurves;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.ColumnHeader columnHeaderPset;
        private System.Windows.Forms.ColumnHeader columnHeaderStrategy;
        private System.Windows.Forms.ColumnHeader columnHeaderCycleStart;
        private System.Windows.Forms.ColumnHeader columnHeaderTorqueMin;
        private System.Windows.Forms.ColumnHeader columnHeaderTorqueMax;
        private System.Windows.Forms.ColumnHeader columnHeaderLength;
        private System.Windows.Forms.ColumnHeader columnHeaderTimestamp;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelTotalCount;
        private System.Windows.Forms.TextBox textBoxTotalCount;
    }
}
