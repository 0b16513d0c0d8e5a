namespace STanalyser.Curves
{
    partial class CurveSelectionOnlineWnd
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewCurves = new System.Windows.Forms.ListView();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStrategy = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCycleStart = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTorqueMin = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTorqueMax = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLength = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTimestamp = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.comboBoxShowCount = new System.Windows.Forms.ComboBox();
            this.labelShowCount = new System.Windows.Forms.Label();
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
            this.listViewCurves.Size = new System.Drawing.Size(774, 630);
            this.listViewCurves.TabIndex = 0;
            this.listViewCurves.UseCompatibleStateImageBehavior = false;
            this.listViewCurves.View = System.Windows.Forms.View.Details;
            this.listViewCurves.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewCurves_ItemChecked);
            // 
            // columnHeaderId
            // 
            this.columnHeaderId.Text = "Id";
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
            this.buttonOK.Location = new System.Drawing.Point(657, 646);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // comboBoxShowCount
            // 
            this.comboBoxShowCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShowCount.FormattingEnabled = true;
            this.comboBoxShowCount.Items.AddRange(new object[] {
            "100",
            "250",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "4000",
            "5000",
            "ALL"});
            this.comboBoxShowCount.Location = new System.Drawing.Point(162, 646);
            this.comboBoxShowCount.Name = "comboBoxShowCount";
            this.comboBoxShowCount.Size = new System.Drawing.Size(121, 21);
            this.comboBoxShowCount.TabIndex = 2;
            this.comboBoxShowCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxShowCount_SelectedIndexChanged);
            // 
            // labelShowCount
            // 
            this.labelShowCount.AutoSize = true;
            this.labelShowCount.Location = new System.Drawing.Point(24, 650);
            this.labelShowCount.Name = "labelShowCount";
            this.labelShowCount.Size = new System.Drawing.Size(134, 13);
            this.labelShowCount.TabIndex = 3;
            this.labelShowCount.Text = "Number of curves to show:";
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.AutoSize = true;
            this.labelTotalCount.Location = new System.Drawing.Point(315, 649);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new System.Drawing.Size(119, 13);
            this.labelTotalCount.TabIndex = 4;
            this.labelTotalCount.Text = "Total number of curves:";
            // 
            // textBoxTotalCount
            // 
            this.textBoxTotalCount.Location = new System.Drawing.Point(438, 646);
            this.textBoxTotalCount.Name = "textBoxTotalCount";
            this.textBoxTotalCount.ReadOnly = true;
            this.textBoxTotalCount.Size = new System.Drawing.Size(100, 20);
            this.textBoxTotalCount.TabIndex = 5;
            // 
            // CurveSelectionOnlineWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 681);
            this.Controls.Add(this.textBoxTotalCount);
            this.Controls.Add(this.labelTotalCount);
            this.Controls.Add(this.labelShowCount);
            this.Controls.Add(this.comboBoxShowCount);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listViewCurves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CurveSelectionOnlineWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Curves Selection";
            this.Load += new System.EventHandler(this.CurveSelectionOnlineWnd_Load);
            this.Shown += new System.EventHandler(this.CurveSelectionOnlineWnd_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewCurves;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.ColumnHeader columnHeaderTimestamp;
        private System.Windows.Forms.ColumnHeader columnHeaderStrategy;
        private System.Windows.Forms.ColumnHeader columnHeaderCycleStart;
        private System.Windows.Forms.ColumnHeader columnHeaderTorqueMin;
        private System.Windows.Forms.ColumnHeader columnHeaderTorqueMax;
        private System.Windows.Forms.ColumnHeader columnHeaderLength;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ComboBox comboBoxShowCount;
        private System.Windows.Forms.Label labelShowCount;
        private System.Windows.Forms.Label labelTotalCount;
        private System.Windows.Forms.TextBox textBoxTotalCount;
    }
}
