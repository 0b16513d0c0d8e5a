namespace STanalyser.General
{
    partial class ObjectsSelectionWnd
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectsSelectionWnd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.ColumnSelection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnField1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonUnselectAll = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewObjects);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.buttonUnselectAll);
            this.splitContainer.Panel2.Controls.Add(this.buttonSelectAll);
            this.splitContainer.Panel2.Controls.Add(this.buttonDelete);
            this.splitContainer.Panel2.Controls.Add(this.buttonExport);
            this.splitContainer.Panel2.Controls.Add(this.buttonImport);
            // 
            // dataGridViewObjects
            // 
            resources.ApplyResources(this.dataGridViewObjects, "dataGridViewObjects");
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.AllowUserToOrderColumns = true;
            this.dataGridViewObjects.AllowUserToResizeRows = false;
            this.dataGridViewObjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewObjects.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridViewObjects.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridViewObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSelection,
            this.ColumnField1,
            this.ColumnField2,
            this.ColumnField3,
            this.ColumnField4,
            this.ColumnField5});
            this.dataGridViewObjects.GridColor = System.Drawing.Color.LightGray;
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewObjects.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewObjects_CellContentClick);
            // 
            // ColumnSelection
            // 
            resources.ApplyResources(this.ColumnSelection, "ColumnSelection");
            this.ColumnSelection.FillWeight = 10.14872F;
            this.ColumnSelection.Frozen = true;
            this.ColumnSelection.Name = "ColumnSelection";
            // 
            // ColumnField1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnField1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.ColumnField1, "ColumnField1");
            this.ColumnField1.Name = "ColumnField1";
            this.ColumnField1.ReadOnly = true;
            this.ColumnField1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnField2
            // 
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnField2.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.ColumnField2, "ColumnField2");
            this.ColumnField2.Name = "ColumnField2";
            this.ColumnField2.ReadOnly = true;
            this.ColumnField2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnField3
            // 
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnField3.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ColumnField3, "ColumnField3");
            this.ColumnField3.Name = "ColumnField3";
            this.ColumnField3.ReadOnly = true;
            // 
            // ColumnField4
            // 
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnField4.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ColumnField4, "ColumnField4");
            this.ColumnField4.Name = "ColumnField4";
            this.ColumnField4.ReadOnly = true;
            // 
            // ColumnField5
            // 
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnField5.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.ColumnField5, "ColumnField5");
            this.ColumnField5.Name = "ColumnField5";
            this.ColumnField5.ReadOnly = true;
            this.ColumnField5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // buttonUnselectAll
            // 
            resources.ApplyResources(this.buttonUnselectAll, "buttonUnselectAll");
            this.buttonUnselectAll.Name = "buttonUnselectAll";
            this.buttonUnselectAll.UseVisualStyleBackColor = true;
            this.buttonUnselectAll.Click += new System.EventHandler(this.buttonUnselectAll_Click);
            // 
            // buttonSelectAll
            // 
            resources.ApplyResources(this.buttonSelectAll, "buttonSelectAll");
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // ObjectsSelectionWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObjectsSelectionWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ObjectsSelectionWnd_FormClosing);
            this.Load += new System.EventHandler(this.ObjectsSelectionWnd_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dataGridViewObjects;
        private System.Windows.Forms.Button buttonUnselectAll;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField5;
    }
}
