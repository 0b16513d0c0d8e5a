namespace STanalyser
{
    partial class ToolListCtrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.groupBoxFind = new System.Windows.Forms.GroupBox();
            this.labelFindId = new System.Windows.Forms.Label();
            this.numericUpDownFindId = new System.Windows.Forms.NumericUpDown();
            this.labelFindSN = new System.Windows.Forms.Label();
            this.textBoxFindSN = new System.Windows.Forms.TextBox();
            this.labelFindDescription = new System.Windows.Forms.Label();
            this.textBoxFindDescription = new System.Windows.Forms.TextBox();
            this.checkBoxFindWholeWord = new System.Windows.Forms.CheckBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.dataGridViewToolList = new System.Windows.Forms.DataGridView();
            this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFind
            // 
            this.groupBoxFind.Controls.Add(this.labelFindId);
            this.groupBoxFind.Controls.Add(this.numericUpDownFindId);
            this.groupBoxFind.Controls.Add(this.labelFindSN);
            this.groupBoxFind.Controls.Add(this.textBoxFindSN);
            this.groupBoxFind.Controls.Add(this.labelFindDescription);
            this.groupBoxFind.Controls.Add(this.textBoxFindDescription);
            this.groupBoxFind.Controls.Add(this.checkBoxFindWholeWord);
            this.groupBoxFind.Controls.Add(this.buttonFind);
            this.groupBoxFind.Controls.Add(this.buttonClear);
            this.groupBoxFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.Size = new System.Drawing.Size(600, 115);
            this.groupBoxFind.TabStop = false;
            this.groupBoxFind.Text = "Find tool";
            // 
            // labelFindId
            // 
            this.labelFindId.Location = new System.Drawing.Point(12, 24);
            this.labelFindId.Name = "labelFindId";
            this.labelFindId.Size = new System.Drawing.Size(110, 20);
            this.labelFindId.Text = "Id";
            // 
            // numericUpDownFindId
            // 
            this.numericUpDownFindId.Location = new System.Drawing.Point(128, 22);
            this.numericUpDownFindId.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownFindId.Name = "numericUpDownFindId";
            this.numericUpDownFindId.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownFindId.ValueChanged += new System.EventHandler(this.FindCriteria_Changed);
            // 
            // labelFindSN
            // 
            this.labelFindSN.Location = new System.Drawing.Point(12, 52);
            this.labelFindSN.Name = "labelFindSN";
            this.labelFindSN.Size = new System.Drawing.Size(110, 20);
            this.labelFindSN.Text = "S/N";
            // 
            // textBoxFindSN
            // 
            this.textBoxFindSN.Location = new System.Drawing.Point(128, 50);
            this.textBoxFindSN.Name = "textBoxFindSN";
            this.textBoxFindSN.Size = new System.Drawing.Size(250, 20);
            this.textBoxFindSN.TextChanged += new System.EventHandler(this.FindCriteria_Changed);
            // 
            // labelFindDescription
            // 
            this.labelFindDescription.Location = new System.Drawing.Point(12, 80);
            this.labelFindDescription.Name = "labelFindDescription";
            this.labelFindDescription.Size = new System.Drawing.Size(110, 20);
            this.labelFindDescription.Text = "Description";
            // 
            // textBoxFindDescription
            // 
            this.textBoxFindDescription.Location = new System.Drawing.Point(128, 78);
            this.textBoxFindDescription.Name = "textBoxFindDescription";
            this.textBoxFindDescription.Size = new System.Drawing.Size(250, 20);
            this.textBoxFindDescription.TextChanged += new System.EventHandler(this.FindCriteria_Changed);
            // 
            // checkBoxFindWholeWord
            // 
            this.checkBoxFindWholeWord.Location = new System.Drawing.Point(390, 50);
            this.checkBoxFindWholeWord.Name = "checkBoxFindWholeWord";
            this.checkBoxFindWholeWord.Size = new System.Drawing.Size(200, 20);
            this.checkBoxFindWholeWord.Text = "Match whole word";
            this.checkBoxFindWholeWord.UseVisualStyleBackColor = true;
            // 
            // buttonFind
            // 
            this.buttonFind.Enabled = false;
            this.buttonFind.Location = new System.Drawing.Point(390, 76);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(95, 25);
            this.buttonFind.Text = "Find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Enabled = false;
            this.buttonClear.Location = new System.Drawing.Point(491, 76);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(95, 25);
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // dataGridViewToolList
            // 
            this.dataGridViewToolList.AllowUserToAddRows = false;
            this.dataGridViewToolList.AllowUserToDeleteRows = false;
            this.dataGridViewToolList.AllowUserToResizeRows = false;
            this.dataGridViewToolList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewToolList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewToolList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnId,
            this.columnSN,
            this.columnDescription,
            this.columnType});
            this.dataGridViewToolList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewToolList.MultiSelect = false;
            this.dataGridViewToolList.Name = "dataGridViewToolList";
            this.dataGridViewToolList.ReadOnly = true;
            this.dataGridViewToolList.RowHeadersVisible = false;
            this.dataGridViewToolList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewToolList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewToolList_CellMouseDoubleClick);
            // 
            // columnId
            // 
            this.columnId.FillWeight = 15F;
            this.columnId.HeaderText = "Id";
            this.columnId.Name = "columnId";
            // 
            // columnSN
            // 
            this.columnSN.FillWeight = 30F;
            this.columnSN.HeaderText = "S/N";
            this.columnSN.Name = "columnSN";
            // 
            // columnDescription
            // 
            this.columnDescription.FillWeight = 35F;
            this.columnDescription.HeaderText = "Description";
            this.columnDescription.Name = "columnDescription";
            // 
            // columnType
            // 
            this.columnType.FillWeight = 20F;
            this.columnType.HeaderText = "Device type";
            this.columnType.Name = "columnType";
            // 
            // ToolListCtrl
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dataGridViewToolList);
            this.Controls.Add(this.groupBoxFind);
            this.Name = "ToolListCtrl";
            this.Size = new System.Drawing.Size(600, 600);
            this.Load += new System.EventHandler(this.ToolListCtrl_Load);
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxFind;
        private System.Windows.Forms.Label labelFindId;
        private System.Windows.Forms.NumericUpDown numericUpDownFindId;
        private System.Windows.Forms.Label labelFindSN;
        private System.Windows.Forms.TextBox textBoxFindSN;
        private System.Windows.Forms.Label labelFindDescription;
        private System.Windows.Forms.TextBox textBoxFindDescription;
        private System.Windows.Forms.CheckBox checkBoxFindWholeWord;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.DataGridView dataGridViewToolList;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnType;
    }
}
