namespace STanalyser
{
    partial class TransducerListCtrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerListCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxTransducerList = new System.Windows.Forms.GroupBox();
            this.labelTransducerList = new System.Windows.Forms.Label();
            this.dataGridViewTransducerList = new System.Windows.Forms.DataGridView();
            this.groupBoxFind = new System.Windows.Forms.GroupBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonFind = new System.Windows.Forms.Button();
            this.checkBoxFindWholeWord = new System.Windows.Forms.CheckBox();
            this.textBoxFindDescription = new System.Windows.Forms.TextBox();
            this.textBoxFindSN = new System.Windows.Forms.TextBox();
            this.numericUpDownFindId = new System.Windows.Forms.NumericUpDown();
            this.labelFindDescription = new System.Windows.Forms.Label();
            this.labelFindSN = new System.Windows.Forms.Label();
            this.labelFindId = new System.Windows.Forms.Label();
            this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxTransducerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransducerList)).BeginInit();
            this.groupBoxFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTransducerList
            // 
            this.groupBoxTransducerList.Controls.Add(this.labelTransducerList);
            resources.ApplyResources(this.groupBoxTransducerList, "groupBoxTransducerList");
            this.groupBoxTransducerList.Name = "groupBoxTransducerList";
            this.groupBoxTransducerList.TabStop = false;
            // 
            // labelTransducerList
            // 
            resources.ApplyResources(this.labelTransducerList, "labelTransducerList");
            this.labelTransducerList.Name = "labelTransducerList";
            // 
            // dataGridViewTransducerList
            // 
            this.dataGridViewTransducerList.AllowUserToAddRows = false;
            this.dataGridViewTransducerList.AllowUserToDeleteRows = false;
            this.dataGridViewTransducerList.AllowUserToResizeColumns = false;
            this.dataGridViewTransducerList.AllowUserToResizeRows = false;
            this.dataGridViewTransducerList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTransducerList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dataGridViewTransducerList, "dataGridViewTransducerList");
            this.dataGridViewTransducerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTransducerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnId,
            this.columnSN,
            this.columnDescription});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTransducerList.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTransducerList.MultiSelect = false;
            this.dataGridViewTransducerList.Name = "dataGridViewTransducerList";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTransducerList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTransducerList.RowHeadersVisible = false;
            this.dataGridViewTransducerList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTransducerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTransducerList.ShowCellErrors = false;
            this.dataGridViewTransducerList.ShowCellToolTips = false;
            this.dataGridViewTransducerList.ShowEditingIcon = false;
            this.dataGridViewTransducerList.ShowRowErrors = false;
            this.dataGridViewTransducerList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewTransducerList_CellMouseDoubleClick);
            // 
            // groupBoxFind
            // 
            this.groupBoxFind.Controls.Add(this.buttonClear);
            this.groupBoxFind.Controls.Add(this.buttonFind);
            this.groupBoxFind.Controls.Add(this.checkBoxFindWholeWord);
            this.groupBoxFind.Controls.Add(this.textBoxFindDescription);
            this.groupBoxFind.Controls.Add(this.textBoxFindSN);
            this.groupBoxFind.Controls.Add(this.numericUpDownFindId);
            this.groupBoxFind.Controls.Add(this.labelFindDescription);
            this.groupBoxFind.Controls.Add(this.labelFindSN);
            this.groupBoxFind.Controls.Add(this.labelFindId);
            this.groupBoxFind.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBoxFind, "groupBoxFind");
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.TabStop = false;
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonFind
            // 
            resources.ApplyResources(this.buttonFind, "buttonFind");
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // checkBoxFindWholeWord
            // 
            resources.ApplyResources(this.checkBoxFindWholeWord, "checkBoxFindWholeWord");
            this.checkBoxFindWholeWord.Name = "checkBoxFindWholeWord";
            this.checkBoxFindWholeWord.UseVisualStyleBackColor = true;
            // 
            // textBoxFindDescription
            // 
            resources.ApplyResources(this.textBoxFindDescription, "textBoxFindDescription");
            this.textBoxFindDescription.Name = "textBoxFindDescription";
            this.textBoxFindDescription.ShortcutsEnabled = false;
            this.textBoxFindDescription.TextChanged += new System.EventHandler(this.textBoxFindDescription_TextChanged);
            // 
            // textBoxFindSN
            // 
            resources.ApplyResources(this.textBoxFindSN, "textBoxFindSN");
            this.textBoxFindSN.Name = "textBoxFindSN";
            this.textBoxFindSN.TextChanged += new System.EventHandler(this.textBoxFindSN_TextChanged);
            // 
            // numericUpDownFindId
            // 
            resources.ApplyResources(this.numericUpDownFindId, "numericUpDownFindId");
            this.numericUpDownFindId.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownFindId.Name = "numericUpDownFindId";
            this.numericUpDownFindId.ValueChanged += new System.EventHandler(this.numericUpDownFindId_ValueChanged);
            // 
            // labelFindDescription
            // 
            resources.ApplyResources(this.labelFindDescription, "labelFindDescription");
            this.labelFindDescription.Name = "labelFindDescription";
            // 
            // labelFindSN
            // 
            resources.ApplyResources(this.labelFindSN, "labelFindSN");
            this.labelFindSN.Name = "labelFindSN";
            // 
            // labelFindId
            // 
            resources.ApplyResources(this.labelFindId, "labelFindId");
            this.labelFindId.Name = "labelFindId";
            // 
            // columnId
            // 
            this.columnId.Frozen = true;
            resources.ApplyResources(this.columnId, "columnId");
            this.columnId.Name = "columnId";
            this.columnId.ReadOnly = true;
            this.columnId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // columnSN
            // 
            this.columnSN.Frozen = true;
            resources.ApplyResources(this.columnSN, "columnSN");
            this.columnSN.Name = "columnSN";
            this.columnSN.ReadOnly = true;
            // 
            // columnDescription
            // 
            this.columnDescription.Frozen = true;
            resources.ApplyResources(this.columnDescription, "columnDescription");
            this.columnDescription.Name = "columnDescription";
            this.columnDescription.ReadOnly = true;
            // 
            // TransducerListCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBoxFind);
            this.Controls.Add(this.dataGridViewTransducerList);
            this.Controls.Add(this.groupBoxTransducerList);
            this.Name = "TransducerListCtrl";
            this.Load += new System.EventHandler(this.TransducerListCtrl_Load);
            this.groupBoxTransducerList.ResumeLayout(false);
            this.groupBoxTransducerList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransducerList)).EndInit();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTransducerList;
        private System.Windows.Forms.Label labelTransducerList;
        private System.Windows.Forms.DataGridView dataGridViewTransducerList;
        private System.Windows.Forms.GroupBox groupBoxFind;
        private System.Windows.Forms.Label labelFindDescription;
        private System.Windows.Forms.Label labelFindSN;
        private System.Windows.Forms.Label labelFindId;
        private System.Windows.Forms.TextBox textBoxFindDescription;
        private System.Windows.Forms.TextBox textBoxFindSN;
        private System.Windows.Forms.NumericUpDown numericUpDownFindId;
        private System.Windows.Forms.CheckBox checkBoxFindWholeWord;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
    }
}
