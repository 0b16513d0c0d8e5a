namespace STanalyser
{
    partial class CampaignListCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignListCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxCampaignList = new System.Windows.Forms.GroupBox();
            this.labelCampaignList = new System.Windows.Forms.Label();
            this.dataGridViewCampaignList = new System.Windows.Forms.DataGridView();
            this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonFind = new System.Windows.Forms.Button();
            this.groupBoxFind = new System.Windows.Forms.GroupBox();
            this.comboBoxFindDeviceType = new System.Windows.Forms.ComboBox();
            this.checkBoxFindWholeWord = new System.Windows.Forms.CheckBox();
            this.textBoxFindName = new System.Windows.Forms.TextBox();
            this.numericUpDownFindId = new System.Windows.Forms.NumericUpDown();
            this.labelFindDeviceType = new System.Windows.Forms.Label();
            this.labelFindName = new System.Windows.Forms.Label();
            this.labelFindId = new System.Windows.Forms.Label();
            this.groupBoxCampaignList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampaignList)).BeginInit();
            this.groupBoxFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCampaignList
            // 
            this.groupBoxCampaignList.Controls.Add(this.labelCampaignList);
            resources.ApplyResources(this.groupBoxCampaignList, "groupBoxCampaignList");
            this.groupBoxCampaignList.Name = "groupBoxCampaignList";
            this.groupBoxCampaignList.TabStop = false;
            // 
            // labelCampaignList
            // 
            resources.ApplyResources(this.labelCampaignList, "labelCampaignList");
            this.labelCampaignList.Name = "labelCampaignList";
            // 
            // dataGridViewCampaignList
            // 
            this.dataGridViewCampaignList.AllowUserToAddRows = false;
            this.dataGridViewCampaignList.AllowUserToDeleteRows = false;
            this.dataGridViewCampaignList.AllowUserToResizeColumns = false;
            this.dataGridViewCampaignList.AllowUserToResizeRows = false;
            this.dataGridViewCampaignList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCampaignList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridViewCampaignList, "dataGridViewCampaignList");
            this.dataGridViewCampaignList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewCampaignList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnId,
            this.columnName,
            this.columnType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCampaignList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCampaignList.MultiSelect = false;
            this.dataGridViewCampaignList.Name = "dataGridViewCampaignList";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCampaignList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCampaignList.RowHeadersVisible = false;
            this.dataGridViewCampaignList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewCampaignList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCampaignList.ShowCellErrors = false;
            this.dataGridViewCampaignList.ShowCellToolTips = false;
            this.dataGridViewCampaignList.ShowEditingIcon = false;
            this.dataGridViewCampaignList.ShowRowErrors = false;
            this.dataGridViewCampaignList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewCampaignList_CellMouseDoubleClick);
            // 
            // columnId
            // 
            this.columnId.Frozen = true;
            resources.ApplyResources(this.columnId, "columnId");
            this.columnId.Name = "columnId";
            this.columnId.ReadOnly = true;
            this.columnId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // columnName
            // 
            this.columnName.Frozen = true;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.Name = "columnName";
            this.columnName.ReadOnly = true;
            // 
            // columnType
            // 
            this.columnType.Frozen = true;
            resources.ApplyResources(this.columnType, "columnType");
            this.columnType.Name = "columnType";
            this.columnType.ReadOnly = true;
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
            // groupBoxFind
            // 
            this.groupBoxFind.Controls.Add(this.comboBoxFindDeviceType);
            this.groupBoxFind.Controls.Add(this.buttonClear);
            this.groupBoxFind.Controls.Add(this.buttonFind);
            this.groupBoxFind.Controls.Add(this.checkBoxFindWholeWord);
            this.groupBoxFind.Controls.Add(this.textBoxFindName);
            this.groupBoxFind.Controls.Add(this.numericUpDownFindId);
            this.groupBoxFind.Controls.Add(this.labelFindDeviceType);
            this.groupBoxFind.Controls.Add(this.labelFindName);
            this.groupBoxFind.Controls.Add(this.labelFindId);
            this.groupBoxFind.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBoxFind, "groupBoxFind");
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.TabStop = false;
            // 
            // comboBoxFindDeviceType
            // 
            this.comboBoxFindDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFindDeviceType.DropDownWidth = 200;
            this.comboBoxFindDeviceType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxFindDeviceType, "comboBoxFindDeviceType");
            this.comboBoxFindDeviceType.Name = "comboBoxFindDeviceType";
            this.comboBoxFindDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFindDeviceType_SelectedIndexChanged);
            // 
            // checkBoxFindWholeWord
            // 
            resources.ApplyResources(this.checkBoxFindWholeWord, "checkBoxFindWholeWord");
            this.checkBoxFindWholeWord.Name = "checkBoxFindWholeWord";
            this.checkBoxFindWholeWord.UseVisualStyleBackColor = true;
            // 
            // textBoxFindName
            // 
            resources.ApplyResources(this.textBoxFindName, "textBoxFindName");
            this.textBoxFindName.Name = "textBoxFindName";
            this.textBoxFindName.TextChanged += new System.EventHandler(this.textBoxFindName_TextChanged);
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
            // labelFindDeviceType
            // 
            resources.ApplyResources(this.labelFindDeviceType, "labelFindDeviceType");
            this.labelFindDeviceType.Name = "labelFindDeviceType";
            // 
            // labelFindName
            // 
            resources.ApplyResources(this.labelFindName, "labelFindName");
            this.labelFindName.Name = "labelFindName";
            // 
            // labelFindId
            // 
            resources.ApplyResources(this.labelFindId, "labelFindId");
            this.labelFindId.Name = "labelFindId";
            // 
            // CampaignListCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBoxFind);
            this.Controls.Add(this.dataGridViewCampaignList);
            this.Controls.Add(this.groupBoxCampaignList);
            this.Name = "CampaignListCtrl";
            this.Load += new System.EventHandler(this.CampaignListCtrl_Load);
            this.groupBoxCampaignList.ResumeLayout(false);
            this.groupBoxCampaignList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCampaignList)).EndInit();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCampaignList;
        private System.Windows.Forms.Label labelCampaignList;
        private System.Windows.Forms.DataGridView dataGridViewCampaignList;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.GroupBox groupBoxFind;
        private System.Windows.Forms.CheckBox checkBoxFindWholeWord;
        private System.Windows.Forms.TextBox textBoxFindName;
        private System.Windows.Forms.NumericUpDown numericUpDownFindId;
        private System.Windows.Forms.Label labelFindDeviceType;
        private System.Windows.Forms.Label labelFindName;
        private System.Windows.Forms.Label labelFindId;
        private System.Windows.Forms.ComboBox comboBoxFindDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnType;
    }
}
