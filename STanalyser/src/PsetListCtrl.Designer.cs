namespace STanalyser
{
    partial class PsetListCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PsetListCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxPsetList = new System.Windows.Forms.GroupBox();
            this.labelPsetList = new System.Windows.Forms.Label();
            this.dataGridViewPsetList = new System.Windows.Forms.DataGridView();
            this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.comboBoxFindDeviceType = new System.Windows.Forms.ComboBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonFind = new System.Windows.Forms.Button();
            this.checkBoxFindWholeWord = new System.Windows.Forms.CheckBox();
            this.textBoxFindName = new System.Windows.Forms.TextBox();
            this.labelFindDeviceType = new System.Windows.Forms.Label();
            this.labelFindName = new System.Windows.Forms.Label();
            this.groupBoxFind = new System.Windows.Forms.GroupBox();
            this.textBoxFindSN = new System.Windows.Forms.TextBox();
            this.labelFindSN = new System.Windows.Forms.Label();
            this.comboBoxFindStatus = new System.Windows.Forms.ComboBox();
            this.labelFindStatus = new System.Windows.Forms.Label();
            this.comboBoxFindTestType = new System.Windows.Forms.ComboBox();
            this.labelFindTestType = new System.Windows.Forms.Label();
            this.numericUpDownFindId = new System.Windows.Forms.NumericUpDown();
            this.labelFindId = new System.Windows.Forms.Label();
            this.dataGridViewToolList = new System.Windows.Forms.DataGridView();
            this.columnToolSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNextDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBoxPsetList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPsetList)).BeginInit();
            this.groupBoxFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPsetList
            // 
            resources.ApplyResources(this.groupBoxPsetList, "groupBoxPsetList");
            this.groupBoxPsetList.Controls.Add(this.labelPsetList);
            this.groupBoxPsetList.Name = "groupBoxPsetList";
            this.groupBoxPsetList.TabStop = false;
            // 
            // labelPsetList
            // 
            resources.ApplyResources(this.labelPsetList, "labelPsetList");
            this.labelPsetList.Name = "labelPsetList";
            // 
            // dataGridViewPsetList
            // 
            resources.ApplyResources(this.dataGridViewPsetList, "dataGridViewPsetList");
            this.dataGridViewPsetList.AllowUserToAddRows = false;
            this.dataGridViewPsetList.AllowUserToDeleteRows = false;
            this.dataGridViewPsetList.AllowUserToResizeRows = false;
            this.dataGridViewPsetList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPsetList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPsetList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewPsetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnId,
            this.columnName,
            this.columnType,
            this.columnTest});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPsetList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPsetList.MultiSelect = false;
            this.dataGridViewPsetList.Name = "dataGridViewPsetList";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPsetList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewPsetList.RowHeadersVisible = false;
            this.dataGridViewPsetList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewPsetList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPsetList.ShowCellErrors = false;
            this.dataGridViewPsetList.ShowCellToolTips = false;
            this.dataGridViewPsetList.ShowEditingIcon = false;
            this.dataGridViewPsetList.ShowRowErrors = false;
            this.dataGridViewPsetList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewPsetList_CellMouseDoubleClick);
            this.dataGridViewPsetList.SelectionChanged += new System.EventHandler(this.dataGridViewPsetList_SelectionChanged);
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
            // columnTest
            // 
            this.columnTest.Frozen = true;
            resources.ApplyResources(this.columnTest, "columnTest");
            this.columnTest.Name = "columnTest";
            this.columnTest.ReadOnly = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Undefined_16x16.jpg");
            this.imageList.Images.SetKeyName(1, "little_ball_green_16x16.gif");
            this.imageList.Images.SetKeyName(2, "little_ball_red_16x16.gif");
            this.imageList.Images.SetKeyName(3, "little_ball_yellow_13x13.png");
            this.imageList.Images.SetKeyName(4, "little_ball_white_15x15.gif");
            // 
            // comboBoxFindDeviceType
            // 
            resources.ApplyResources(this.comboBoxFindDeviceType, "comboBoxFindDeviceType");
            this.comboBoxFindDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFindDeviceType.DropDownWidth = 200;
            this.comboBoxFindDeviceType.FormattingEnabled = true;
            this.comboBoxFindDeviceType.Name = "comboBoxFindDeviceType";
            this.comboBoxFindDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFindDeviceType_SelectedIndexChanged);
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
            // textBoxFindName
            // 
            resources.ApplyResources(this.textBoxFindName, "textBoxFindName");
            this.textBoxFindName.Name = "textBoxFindName";
            this.textBoxFindName.TextChanged += new System.EventHandler(this.textBoxFindName_TextChanged);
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
            // groupBoxFind
            // 
            resources.ApplyResources(this.groupBoxFind, "groupBoxFind");
            this.groupBoxFind.Controls.Add(this.textBoxFindSN);
            this.groupBoxFind.Controls.Add(this.labelFindSN);
            this.groupBoxFind.Controls.Add(this.comboBoxFindStatus);
            this.groupBoxFind.Controls.Add(this.labelFindStatus);
            this.groupBoxFind.Controls.Add(this.comboBoxFindTestType);
            this.groupBoxFind.Controls.Add(this.labelFindTestType);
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
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.TabStop = false;
            // 
            // textBoxFindSN
            // 
            resources.ApplyResources(this.textBoxFindSN, "textBoxFindSN");
            this.textBoxFindSN.Name = "textBoxFindSN";
            this.textBoxFindSN.TextChanged += new System.EventHandler(this.textBoxFindSN_TextChanged);
            // 
            // labelFindSN
            // 
            resources.ApplyResources(this.labelFindSN, "labelFindSN");
            this.labelFindSN.Name = "labelFindSN";
            // 
            // comboBoxFindStatus
            // 
            resources.ApplyResources(this.comboBoxFindStatus, "comboBoxFindStatus");
            this.comboBoxFindStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFindStatus.FormattingEnabled = true;
            this.comboBoxFindStatus.Name = "comboBoxFindStatus";
            this.comboBoxFindStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxFindStatus_SelectedIndexChanged);
            // 
            // labelFindStatus
            // 
            resources.ApplyResources(this.labelFindStatus, "labelFindStatus");
            this.labelFindStatus.Name = "labelFindStatus";
            // 
            // comboBoxFindTestType
            // 
            resources.ApplyResources(this.comboBoxFindTestType, "comboBoxFindTestType");
            this.comboBoxFindTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFindTestType.FormattingEnabled = true;
            this.comboBoxFindTestType.Name = "comboBoxFindTestType";
            this.comboBoxFindTestType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFindTestType_SelectedIndexChanged);
            // 
            // labelFindTestType
            // 
            resources.ApplyResources(this.labelFindTestType, "labelFindTestType");
            this.labelFindTestType.Name = "labelFindTestType";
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
            // labelFindId
            // 
            resources.ApplyResources(this.labelFindId, "labelFindId");
            this.labelFindId.Name = "labelFindId";
            // 
            // dataGridViewToolList
            // 
            resources.ApplyResources(this.dataGridViewToolList, "dataGridViewToolList");
            this.dataGridViewToolList.AllowUserToAddRows = false;
            this.dataGridViewToolList.AllowUserToDeleteRows = false;
            this.dataGridViewToolList.AllowUserToResizeRows = false;
            this.dataGridViewToolList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewToolList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewToolList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewToolList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnToolSN,
            this.columnDate,
            this.columnNextDate,
            this.columnStatus});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewToolList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewToolList.MultiSelect = false;
            this.dataGridViewToolList.Name = "dataGridViewToolList";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewToolList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewToolList.RowHeadersVisible = false;
            this.dataGridViewToolList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewToolList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewToolList.ShowCellErrors = false;
            this.dataGridViewToolList.ShowCellToolTips = false;
            this.dataGridViewToolList.ShowEditingIcon = false;
            this.dataGridViewToolList.ShowRowErrors = false;
            // 
            // columnToolSN
            // 
            this.columnToolSN.Frozen = true;
            resources.ApplyResources(this.columnToolSN, "columnToolSN");
            this.columnToolSN.Name = "columnToolSN";
            this.columnToolSN.ReadOnly = true;
            this.columnToolSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnDate
            // 
            this.columnDate.Frozen = true;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.Name = "columnDate";
            this.columnDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnNextDate
            // 
            this.columnNextDate.Frozen = true;
            resources.ApplyResources(this.columnNextDate, "columnNextDate");
            this.columnNextDate.Name = "columnNextDate";
            this.columnNextDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnStatus
            // 
            this.columnStatus.Frozen = true;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.Name = "columnStatus";
            // 
            // PsetListCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dataGridViewToolList);
            this.Controls.Add(this.groupBoxFind);
            this.Controls.Add(this.dataGridViewPsetList);
            this.Controls.Add(this.groupBoxPsetList);
            this.Name = "PsetListCtrl";
            this.Load += new System.EventHandler(this.PsetListCtrl_Load);
            this.groupBoxPsetList.ResumeLayout(false);
            this.groupBoxPsetList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPsetList)).EndInit();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFindId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewToolList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPsetList;
        private System.Windows.Forms.Label labelPsetList;
        private System.Windows.Forms.DataGridView dataGridViewPsetList;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ComboBox comboBoxFindDeviceType;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.CheckBox checkBoxFindWholeWord;
        private System.Windows.Forms.TextBox textBoxFindName;
        private System.Windows.Forms.Label labelFindDeviceType;
        private System.Windows.Forms.Label labelFindName;
        private System.Windows.Forms.GroupBox groupBoxFind;
        private System.Windows.Forms.NumericUpDown numericUpDownFindId;
        private System.Windows.Forms.Label labelFindId;
        private System.Windows.Forms.ComboBox comboBoxFindTestType;
        private System.Windows.Forms.Label labelFindTestType;
        private System.Windows.Forms.ComboBox comboBoxFindStatus;
        private System.Windows.Forms.Label labelFindStatus;
        private System.Windows.Forms.DataGridView dataGridViewToolList;
        private System.Windows.Forms.TextBox textBoxFindSN;
        private System.Windows.Forms.Label labelFindSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnToolSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNextDate;
        private System.Windows.Forms.DataGridViewImageColumn columnStatus;
    }
}
