namespace STanalyser.Fenrivio
{
    partial class SynchronizationDeviceFenrivioWnd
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizationDeviceFenrivioWnd));
            this.oLabelProgressBar = new System.Windows.Forms.Label();
            this.oProgressBar = new System.Windows.Forms.ProgressBar();
            this.oButtonExport = new System.Windows.Forms.Button();
            this.oButtonClose = new System.Windows.Forms.Button();
            this.dataGridViewRoutes = new System.Windows.Forms.DataGridView();
            this.columnRouteSelection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnRouteId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteRun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxRouteDeletion = new System.Windows.Forms.GroupBox();
            this.buttonDeleteRoute = new System.Windows.Forms.Button();
            this.comboBoxRouteName = new System.Windows.Forms.ComboBox();
            this.labelRouteName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoutes)).BeginInit();
            this.groupBoxRouteDeletion.SuspendLayout();
            this.SuspendLayout();
            // 
            // oLabelProgressBar
            // 
            resources.ApplyResources(this.oLabelProgressBar, "oLabelProgressBar");
            this.oLabelProgressBar.BackColor = System.Drawing.SystemColors.Control;
            this.oLabelProgressBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oLabelProgressBar.Name = "oLabelProgressBar";
            // 
            // oProgressBar
            // 
            resources.ApplyResources(this.oProgressBar, "oProgressBar");
            this.oProgressBar.Name = "oProgressBar";
            // 
            // oButtonExport
            // 
            resources.ApplyResources(this.oButtonExport, "oButtonExport");
            this.oButtonExport.Name = "oButtonExport";
            this.oButtonExport.UseVisualStyleBackColor = true;
            this.oButtonExport.Click += new System.EventHandler(this.oButtonExport_Click);
            // 
            // oButtonClose
            // 
            resources.ApplyResources(this.oButtonClose, "oButtonClose");
            this.oButtonClose.Name = "oButtonClose";
            this.oButtonClose.UseVisualStyleBackColor = true;
            this.oButtonClose.Click += new System.EventHandler(this.oButtonClose_Click);
            // 
            // dataGridViewRoutes
            // 
            this.dataGridViewRoutes.AllowUserToAddRows = false;
            this.dataGridViewRoutes.AllowUserToDeleteRows = false;
            this.dataGridViewRoutes.AllowUserToOrderColumns = true;
            this.dataGridViewRoutes.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridViewRoutes, "dataGridViewRoutes");
            this.dataGridViewRoutes.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewRoutes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRoutes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnRouteSelection,
            this.columnRouteId,
            this.columnRouteName,
            this.columnRouteRun,
            this.columnRouteStatus});
            this.dataGridViewRoutes.MultiSelect = false;
            this.dataGridViewRoutes.Name = "dataGridViewRoutes";
            this.dataGridViewRoutes.RowHeadersVisible = false;
            this.dataGridViewRoutes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewRoutes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRoutes_CellContentClick);
            // 
            // columnRouteSelection
            // 
            this.columnRouteSelection.FillWeight = 3.206913F;
            resources.ApplyResources(this.columnRouteSelection, "columnRouteSelection");
            this.columnRouteSelection.Name = "columnRouteSelection";
            // 
            // columnRouteId
            // 
            this.columnRouteId.FillWeight = 6.93247F;
            resources.ApplyResources(this.columnRouteId, "columnRouteId");
            this.columnRouteId.Name = "columnRouteId";
            this.columnRouteId.ReadOnly = true;
            this.columnRouteId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnRouteName
            // 
            this.columnRouteName.FillWeight = 110.4873F;
            resources.ApplyResources(this.columnRouteName, "columnRouteName");
            this.columnRouteName.Name = "columnRouteName";
            this.columnRouteName.ReadOnly = true;
            this.columnRouteName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnRouteRun
            // 
            this.columnRouteRun.FillWeight = 125.5662F;
            resources.ApplyResources(this.columnRouteRun, "columnRouteRun");
            this.columnRouteRun.Name = "columnRouteRun";
            this.columnRouteRun.ReadOnly = true;
            this.columnRouteRun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnRouteStatus
            // 
            this.columnRouteStatus.FillWeight = 253.8071F;
            resources.ApplyResources(this.columnRouteStatus, "columnRouteStatus");
            this.columnRouteStatus.Name = "columnRouteStatus";
            this.columnRouteStatus.ReadOnly = true;
            this.columnRouteStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBoxRouteDeletion
            // 
            resources.ApplyResources(this.groupBoxRouteDeletion, "groupBoxRouteDeletion");
            this.groupBoxRouteDeletion.Controls.Add(this.buttonDeleteRoute);
            this.groupBoxRouteDeletion.Controls.Add(this.comboBoxRouteName);
            this.groupBoxRouteDeletion.Controls.Add(this.labelRouteName);
            this.groupBoxRouteDeletion.Name = "groupBoxRouteDeletion";
            this.groupBoxRouteDeletion.TabStop = false;
            // 
            // buttonDeleteRoute
            // 
            resources.ApplyResources(this.buttonDeleteRoute, "buttonDeleteRoute");
            this.buttonDeleteRoute.Name = "buttonDeleteRoute";
            this.buttonDeleteRoute.UseVisualStyleBackColor = true;
            this.buttonDeleteRoute.Click += new System.EventHandler(this.buttonDeleteRoute_Click);
            // 
            // comboBoxRouteName
            // 
            resources.ApplyResources(this.comboBoxRouteName, "comboBoxRouteName");
            this.comboBoxRouteName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRouteName.FormattingEnabled = true;
            this.comboBoxRouteName.Name = "comboBoxRouteName";
            this.comboBoxRouteName.SelectedIndexChanged += new System.EventHandler(this.comboBoxRouteName_SelectedIndexChanged);
            // 
            // labelRouteName
            // 
            resources.ApplyResources(this.labelRouteName, "labelRouteName");
            this.labelRouteName.BackColor = System.Drawing.Color.LightGray;
            this.labelRouteName.Name = "labelRouteName";
            // 
            // SynchronizationDeviceFenrivioWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRouteDeletion);
            this.Controls.Add(this.dataGridViewRoutes);
            this.Controls.Add(this.oButtonClose);
            this.Controls.Add(this.oButtonExport);
            this.Controls.Add(this.oLabelProgressBar);
            this.Controls.Add(this.oProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SynchronizationDeviceFenrivioWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.SynchronizationDeviceFenrivioWnd_Load);
            this.Shown += new System.EventHandler(this.SynchronizationDeviceFenrivioWnd_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoutes)).EndInit();
            this.groupBoxRouteDeletion.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label oLabelProgressBar;
        private System.Windows.Forms.ProgressBar oProgressBar;
        private System.Windows.Forms.Button oButtonExport;
        private System.Windows.Forms.Button oButtonClose;
        private System.Windows.Forms.DataGridView dataGridViewRoutes;
        private System.Windows.Forms.GroupBox groupBoxRouteDeletion;
        private System.Windows.Forms.Label labelRouteName;
        private System.Windows.Forms.ComboBox comboBoxRouteName;
        private System.Windows.Forms.Button buttonDeleteRoute;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnRouteSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteRun;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteStatus;
    }
}
