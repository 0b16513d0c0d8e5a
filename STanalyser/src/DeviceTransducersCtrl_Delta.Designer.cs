namespace STanalyser
{
	partial class DeviceTransducersCtrl_Delta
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
			System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridViewTransducerList = new System.Windows.Forms.DataGridView();
			this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelTransducers = new System.Windows.Forms.Label();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonUndo = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransducerList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridViewTransducerList
			// 
			this.dataGridViewTransducerList.AllowUserToAddRows = false;
			this.dataGridViewTransducerList.AllowUserToDeleteRows = false;
			this.dataGridViewTransducerList.AllowUserToResizeColumns = false;
			this.dataGridViewTransducerList.AllowUserToResizeRows = false;
			this.dataGridViewTransducerList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
			columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			columnHeaderStyle.SelectionBackColor = System.Drawing.Color.DarkGray;
			columnHeaderStyle.SelectionForeColor = System.Drawing.Color.Black;
			columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTransducerList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
			this.dataGridViewTransducerList.ColumnHeadersHeight = 28;
			this.dataGridViewTransducerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewTransducerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.columnId,
			this.columnSN,
			this.columnDescription});
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTransducerList.DefaultCellStyle = defaultCellStyle;
			this.dataGridViewTransducerList.Location = new System.Drawing.Point(19, 49);
			this.dataGridViewTransducerList.MultiSelect = false;
			this.dataGridViewTransducerList.Name = "dataGridViewTransducerList";
			this.dataGridViewTransducerList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
			rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			rowHeaderStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
			rowHeaderStyle.SelectionForeColor = System.Drawing.Color.Black;
			rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTransducerList.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.dataGridViewTransducerList.RowHeadersVisible = false;
			this.dataGridViewTransducerList.RowHeadersWidth = 4;
			this.dataGridViewTransducerList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewTransducerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewTransducerList.ShowCellErrors = false;
			this.dataGridViewTransducerList.ShowCellToolTips = false;
			this.dataGridViewTransducerList.ShowEditingIcon = false;
			this.dataGridViewTransducerList.ShowRowErrors = false;
			this.dataGridViewTransducerList.Size = new System.Drawing.Size(480, 450);
			this.dataGridViewTransducerList.TabIndex = 9;
			this.dataGridViewTransducerList.SelectionChanged += new System.EventHandler(this.dataGridViewTransducerList_SelectionChanged);
			// 
			// columnId
			// 
			this.columnId.Frozen = true;
			this.columnId.HeaderText = "Id";
			this.columnId.Name = "columnId";
			this.columnId.ReadOnly = true;
			this.columnId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.columnId.Width = 50;
			// 
			// columnSN
			// 
			this.columnSN.Frozen = true;
			this.columnSN.HeaderText = "Serial number";
			this.columnSN.Name = "columnSN";
			this.columnSN.ReadOnly = true;
			this.columnSN.Width = 150;
			// 
			// columnDescription
			// 
			this.columnDescription.Frozen = true;
			this.columnDescription.HeaderText = "Description";
			this.columnDescription.Name = "columnDescription";
			this.columnDescription.ReadOnly = true;
			this.columnDescription.Width = 275;
			// 
			// labelTransducers
			// 
			this.labelTransducers.BackColor = System.Drawing.SystemColors.Highlight;
			this.labelTransducers.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
			this.labelTransducers.ForeColor = System.Drawing.Color.White;
			this.labelTransducers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTransducers.Location = new System.Drawing.Point(19, 13);
			this.labelTransducers.Name = "labelTransducers";
			this.labelTransducers.Size = new System.Drawing.Size(480, 21);
			this.labelTransducers.TabIndex = 32;
			this.labelTransducers.Text = "Transducers";
			this.labelTransducers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 0);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.AutoScroll = true;
			this.splitContainer.Panel1.Controls.Add(this.buttonDelete);
			this.splitContainer.Panel1.Controls.Add(this.buttonAdd);
			this.splitContainer.Panel1.Controls.Add(this.dataGridViewTransducerList);
			this.splitContainer.Panel1.Controls.Add(this.labelTransducers);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.AutoScroll = true;
			this.splitContainer.Panel2.Controls.Add(this.buttonUndo);
			this.splitContainer.Panel2.Controls.Add(this.buttonSave);
			this.splitContainer.Size = new System.Drawing.Size(575, 800);
			this.splitContainer.SplitterDistance = 760;
			this.splitContainer.SplitterWidth = 1;
			this.splitContainer.TabIndex = 34;
			// 
			// buttonDelete
			// 
			this.buttonDelete.Enabled = false;
			this.buttonDelete.Image = global::STanalyser.Properties.Resources.Delete_Button_32_Transparent;
			this.buttonDelete.Location = new System.Drawing.Point(516, 179);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.buttonDelete.Size = new System.Drawing.Size(40, 40);
			this.buttonDelete.TabIndex = 34;
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Image = global::STanalyser.Properties.Resources.Transducer_Button_32;
			this.buttonAdd.Location = new System.Drawing.Point(516, 118);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.buttonAdd.Size = new System.Drawing.Size(40, 40);
			this.buttonAdd.TabIndex = 33;
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonUndo
			// 
			this.buttonUndo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonUndo.Enabled = false;
			this.buttonUndo.Location = new System.Drawing.Point(330, 4);
			this.buttonUndo.Name = "buttonUndo";
			this.buttonUndo.Size = new System.Drawing.Size(118, 30);
			this.buttonUndo.TabIndex = 38;
			this.buttonUndo.Text = "Undo";
			this.buttonUndo.UseVisualStyleBackColor = true;
			this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Enabled = false;
			this.buttonSave.Location = new System.Drawing.Point(452, 4);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(118, 30);
			this.buttonSave.TabIndex = 39;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// DeviceTransducersCtrl_Delta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.splitContainer);
			this.Name = "DeviceTransducersCtrl_Delta";
			this.Size = new System.Drawing.Size(575, 800);
			this.Load += new System.EventHandler(this.DeviceTransducersCtrl_Delta_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransducerList)).EndInit();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.DataGridView dataGridViewTransducerList;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnId;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnSN;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
		private System.Windows.Forms.Label labelTransducers;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Button buttonUndo;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonDelete;
	}
}
