namespace STanalyser.General
{
    partial class SynchronizationWnd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizationWnd));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.oTabControl = new System.Windows.Forms.TabControl();
            this.oTabPageTransducers = new System.Windows.Forms.TabPage();
            this.oDataGridViewTransducers = new System.Windows.Forms.DataGridView();
            this.oColumnTransducerId = new System.Windows.Forms.DataGridViewImageColumn();
            this.oColumnTransducerSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oColumnTransducerSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnTransducerDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripTransducers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oTabPagePsets = new System.Windows.Forms.TabPage();
            this.oDataGridViewPsets = new System.Windows.Forms.DataGridView();
            this.oColumnPsetId = new System.Windows.Forms.DataGridViewImageColumn();
            this.oColumnPsetSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oColumnPsetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnPsetStrategy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnPsetCampaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnPsetCampaignButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contextMenuStripPsets = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oTabPageTools = new System.Windows.Forms.TabPage();
            this.oDataGridViewTools = new System.Windows.Forms.DataGridView();
            this.oColumnToolId = new System.Windows.Forms.DataGridViewImageColumn();
            this.oColumnToolSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oColumnToolSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnToolDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnToolCampaign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnToolCampaignButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contextMenuStripTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oGroupBoxResults = new System.Windows.Forms.GroupBox();
            this.oCheckBoxResults = new System.Windows.Forms.CheckBox();
            this.oPictureBoxResults = new System.Windows.Forms.PictureBox();
            this.oGroupBoxCurves = new System.Windows.Forms.GroupBox();
            this.ocheckBoxCurves = new System.Windows.Forms.CheckBox();
            this.oPictureBoxCurves = new System.Windows.Forms.PictureBox();
            this.oButtonClose = new System.Windows.Forms.Button();
            this.oButtonSave = new System.Windows.Forms.Button();
            this.oLabelProgressBarSave = new System.Windows.Forms.Label();
            this.oProgressBarSave = new System.Windows.Forms.ProgressBar();
            this.oImageListItems = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.oTabControl.SuspendLayout();
            this.oTabPageTransducers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oDataGridViewTransducers)).BeginInit();
            this.oTabPagePsets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oDataGridViewPsets)).BeginInit();
            this.oTabPageTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oDataGridViewTools)).BeginInit();
            this.oGroupBoxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxResults)).BeginInit();
            this.oGroupBoxCurves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxCurves)).BeginInit();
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
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.pictureBoxInfo);
            this.splitContainer.Panel1.Controls.Add(this.labelInfo);
            this.splitContainer.Panel1.Controls.Add(this.oTabControl);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.oGroupBoxResults);
            this.splitContainer.Panel2.Controls.Add(this.oGroupBoxCurves);
            this.splitContainer.Panel2.Controls.Add(this.oButtonClose);
            this.splitContainer.Panel2.Controls.Add(this.oButtonSave);
            this.splitContainer.Panel2.Controls.Add(this.oLabelProgressBarSave);
            this.splitContainer.Panel2.Controls.Add(this.oProgressBarSave);
            // 
            // pictureBoxInfo
            // 
            resources.ApplyResources(this.pictureBoxInfo, "pictureBoxInfo");
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.TabStop = false;
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.BackColor = System.Drawing.SystemColors.Info;
            this.labelInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelInfo.Name = "labelInfo";
            // 
            // oTabControl
            // 
            resources.ApplyResources(this.oTabControl, "oTabControl");
            this.oTabControl.Controls.Add(this.oTabPageTransducers);
            this.oTabControl.Controls.Add(this.oTabPagePsets);
            this.oTabControl.Controls.Add(this.oTabPageTools);
            this.oTabControl.Name = "oTabControl";
            this.oTabControl.SelectedIndex = 0;
            // 
            // oTabPageTransducers
            // 
            resources.ApplyResources(this.oTabPageTransducers, "oTabPageTransducers");
            this.oTabPageTransducers.Controls.Add(this.oDataGridViewTransducers);
            this.oTabPageTransducers.Name = "oTabPageTransducers";
            this.oTabPageTransducers.UseVisualStyleBackColor = true;
            // 
            // oDataGridViewTransducers
            // 
            resources.ApplyResources(this.oDataGridViewTransducers, "oDataGridViewTransducers");
            this.oDataGridViewTransducers.AllowUserToAddRows = false;
            this.oDataGridViewTransducers.AllowUserToDeleteRows = false;
            this.oDataGridViewTransducers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.oDataGridViewTransducers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oColumnTransducerId,
            this.oColumnTransducerSelect,
            this.oColumnTransducerSN,
            this.oColumnTransducerDescription});
            this.oDataGridViewTransducers.ContextMenuStrip = this.contextMenuStripTransducers;
            this.oDataGridViewTransducers.Name = "oDataGridViewTransducers";
            // 
            // oColumnTransducerId
            // 
            resources.ApplyResources(this.oColumnTransducerId, "oColumnTransducerId");
            this.oColumnTransducerId.Name = "oColumnTransducerId";
            this.oColumnTransducerId.ReadOnly = true;
            // 
            // oColumnTransducerSelect
            // 
            resources.ApplyResources(this.oColumnTransducerSelect, "oColumnTransducerSelect");
            this.oColumnTransducerSelect.Name = "oColumnTransducerSelect";
            // 
            // oColumnTransducerSN
            // 
            resources.ApplyResources(this.oColumnTransducerSN, "oColumnTransducerSN");
            this.oColumnTransducerSN.Name = "oColumnTransducerSN";
            this.oColumnTransducerSN.ReadOnly = true;
            this.oColumnTransducerSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnTransducerDescription
            // 
            resources.ApplyResources(this.oColumnTransducerDescription, "oColumnTransducerDescription");
            this.oColumnTransducerDescription.Name = "oColumnTransducerDescription";
            this.oColumnTransducerDescription.ReadOnly = true;
            this.oColumnTransducerDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStripTransducers
            // 
            resources.ApplyResources(this.contextMenuStripTransducers, "contextMenuStripTransducers");
            this.contextMenuStripTransducers.AllowMerge = false;
            this.contextMenuStripTransducers.DropShadowEnabled = false;
            this.contextMenuStripTransducers.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStripTransducers.Name = "contextMenuStripTransducers";
            this.contextMenuStripTransducers.ShowImageMargin = false;
            this.contextMenuStripTransducers.ShowItemToolTips = false;
            this.contextMenuStripTransducers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripTransducers_ItemClicked);
            // 
            // oTabPagePsets
            // 
            resources.ApplyResources(this.oTabPagePsets, "oTabPagePsets");
            this.oTabPagePsets.Controls.Add(this.oDataGridViewPsets);
            this.oTabPagePsets.Name = "oTabPagePsets";
            this.oTabPagePsets.UseVisualStyleBackColor = true;
            // 
            // oDataGridViewPsets
            // 
            resources.ApplyResources(this.oDataGridViewPsets, "oDataGridViewPsets");
            this.oDataGridViewPsets.AllowUserToAddRows = false;
            this.oDataGridViewPsets.AllowUserToDeleteRows = false;
            this.oDataGridViewPsets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.oDataGridViewPsets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oColumnPsetId,
            this.oColumnPsetSelect,
            this.oColumnPsetName,
            this.oColumnPsetStrategy,
            this.oColumnPsetCampaign,
            this.oColumnPsetCampaignButton});
            this.oDataGridViewPsets.ContextMenuStrip = this.contextMenuStripPsets;
            this.oDataGridViewPsets.Name = "oDataGridViewPsets";
            this.oDataGridViewPsets.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.oDataGridViewPsets_CellContentClick);
            this.oDataGridViewPsets.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.oDataGridViewPsets_CellEndEdit);
            // 
            // oColumnPsetId
            // 
            resources.ApplyResources(this.oColumnPsetId, "oColumnPsetId");
            this.oColumnPsetId.Name = "oColumnPsetId";
            this.oColumnPsetId.ReadOnly = true;
            // 
            // oColumnPsetSelect
            // 
            resources.ApplyResources(this.oColumnPsetSelect, "oColumnPsetSelect");
            this.oColumnPsetSelect.Name = "oColumnPsetSelect";
            // 
            // oColumnPsetName
            // 
            resources.ApplyResources(this.oColumnPsetName, "oColumnPsetName");
            this.oColumnPsetName.Name = "oColumnPsetName";
            this.oColumnPsetName.ReadOnly = true;
            this.oColumnPsetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnPsetStrategy
            // 
            resources.ApplyResources(this.oColumnPsetStrategy, "oColumnPsetStrategy");
            this.oColumnPsetStrategy.Name = "oColumnPsetStrategy";
            this.oColumnPsetStrategy.ReadOnly = true;
            this.oColumnPsetStrategy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnPsetCampaign
            // 
            resources.ApplyResources(this.oColumnPsetCampaign, "oColumnPsetCampaign");
            this.oColumnPsetCampaign.Name = "oColumnPsetCampaign";
            this.oColumnPsetCampaign.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.oColumnPsetCampaign.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnPsetCampaignButton
            // 
            resources.ApplyResources(this.oColumnPsetCampaignButton, "oColumnPsetCampaignButton");
            this.oColumnPsetCampaignButton.Name = "oColumnPsetCampaignButton";
            this.oColumnPsetCampaignButton.ReadOnly = true;
            this.oColumnPsetCampaignButton.Text = "...";
            // 
            // contextMenuStripPsets
            // 
            resources.ApplyResources(this.contextMenuStripPsets, "contextMenuStripPsets");
            this.contextMenuStripPsets.AllowMerge = false;
            this.contextMenuStripPsets.DropShadowEnabled = false;
            this.contextMenuStripPsets.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStripPsets.Name = "contextMenuStripTransducers";
            this.contextMenuStripPsets.ShowImageMargin = false;
            this.contextMenuStripPsets.ShowItemToolTips = false;
            this.contextMenuStripPsets.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripPsets_ItemClicked);
            // 
            // oTabPageTools
            // 
            resources.ApplyResources(this.oTabPageTools, "oTabPageTools");
            this.oTabPageTools.Controls.Add(this.oDataGridViewTools);
            this.oTabPageTools.Name = "oTabPageTools";
            this.oTabPageTools.UseVisualStyleBackColor = true;
            // 
            // oDataGridViewTools
            // 
            resources.ApplyResources(this.oDataGridViewTools, "oDataGridViewTools");
            this.oDataGridViewTools.AllowUserToAddRows = false;
            this.oDataGridViewTools.AllowUserToDeleteRows = false;
            this.oDataGridViewTools.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.oDataGridViewTools.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oColumnToolId,
            this.oColumnToolSelect,
            this.oColumnToolSN,
            this.oColumnToolDescription,
            this.oColumnToolCampaign,
            this.oColumnToolCampaignButton});
            this.oDataGridViewTools.ContextMenuStrip = this.contextMenuStripTools;
            this.oDataGridViewTools.Name = "oDataGridViewTools";
            this.oDataGridViewTools.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.oDataGridViewTools_CellContentClick);
            this.oDataGridViewTools.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.oDataGridViewTools_CellEndEdit);
            // 
            // oColumnToolId
            // 
            resources.ApplyResources(this.oColumnToolId, "oColumnToolId");
            this.oColumnToolId.Name = "oColumnToolId";
            this.oColumnToolId.ReadOnly = true;
            // 
            // oColumnToolSelect
            // 
            resources.ApplyResources(this.oColumnToolSelect, "oColumnToolSelect");
            this.oColumnToolSelect.Name = "oColumnToolSelect";
            // 
            // oColumnToolSN
            // 
            resources.ApplyResources(this.oColumnToolSN, "oColumnToolSN");
            this.oColumnToolSN.Name = "oColumnToolSN";
            this.oColumnToolSN.ReadOnly = true;
            this.oColumnToolSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnToolDescription
            // 
            resources.ApplyResources(this.oColumnToolDescription, "oColumnToolDescription");
            this.oColumnToolDescription.Name = "oColumnToolDescription";
            this.oColumnToolDescription.ReadOnly = true;
            this.oColumnToolDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnToolCampaign
            // 
            resources.ApplyResources(this.oColumnToolCampaign, "oColumnToolCampaign");
            this.oColumnToolCampaign.Name = "oColumnToolCampaign";
            this.oColumnToolCampaign.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.oColumnToolCampaign.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnToolCampaignButton
            // 
            resources.ApplyResources(this.oColumnToolCampaignButton, "oColumnToolCampaignButton");
            this.oColumnToolCampaignButton.Name = "oColumnToolCampaignButton";
            this.oColumnToolCampaignButton.Text = "...";
            // 
            // contextMenuStripTools
            // 
            resources.ApplyResources(this.contextMenuStripTools, "contextMenuStripTools");
            this.contextMenuStripTools.AllowMerge = false;
            this.contextMenuStripTools.DropShadowEnabled = false;
            this.contextMenuStripTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStripTools.Name = "contextMenuStripTransducers";
            this.contextMenuStripTools.ShowImageMargin = false;
            this.contextMenuStripTools.ShowItemToolTips = false;
            this.contextMenuStripTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripTools_ItemClicked);
            // 
            // oGroupBoxResults
            // 
            resources.ApplyResources(this.oGroupBoxResults, "oGroupBoxResults");
            this.oGroupBoxResults.Controls.Add(this.oCheckBoxResults);
            this.oGroupBoxResults.Controls.Add(this.oPictureBoxResults);
            this.oGroupBoxResults.Name = "oGroupBoxResults";
            this.oGroupBoxResults.TabStop = false;
            // 
            // oCheckBoxResults
            // 
            resources.ApplyResources(this.oCheckBoxResults, "oCheckBoxResults");
            this.oCheckBoxResults.Name = "oCheckBoxResults";
            this.oCheckBoxResults.UseVisualStyleBackColor = true;
            this.oCheckBoxResults.CheckedChanged += new System.EventHandler(this.oCheckBoxResults_CheckedChanged);
            // 
            // oPictureBoxResults
            // 
            resources.ApplyResources(this.oPictureBoxResults, "oPictureBoxResults");
            this.oPictureBoxResults.Name = "oPictureBoxResults";
            this.oPictureBoxResults.TabStop = false;
            // 
            // oGroupBoxCurves
            // 
            resources.ApplyResources(this.oGroupBoxCurves, "oGroupBoxCurves");
            this.oGroupBoxCurves.Controls.Add(this.ocheckBoxCurves);
            this.oGroupBoxCurves.Controls.Add(this.oPictureBoxCurves);
            this.oGroupBoxCurves.Name = "oGroupBoxCurves";
            this.oGroupBoxCurves.TabStop = false;
            // 
            // ocheckBoxCurves
            // 
            resources.ApplyResources(this.ocheckBoxCurves, "ocheckBoxCurves");
            this.ocheckBoxCurves.Name = "ocheckBoxCurves";
            this.ocheckBoxCurves.UseVisualStyleBackColor = true;
            this.ocheckBoxCurves.CheckedChanged += new System.EventHandler(this.ocheckBoxCurves_CheckedChanged);
            // 
            // oPictureBoxCurves
            // 
            resources.ApplyResources(this.oPictureBoxCurves, "oPictureBoxCurves");
            this.oPictureBoxCurves.Name = "oPictureBoxCurves";
            this.oPictureBoxCurves.TabStop = false;
            // 
            // oButtonClose
            // 
            resources.ApplyResources(this.oButtonClose, "oButtonClose");
            this.oButtonClose.Name = "oButtonClose";
            this.oButtonClose.UseVisualStyleBackColor = true;
            this.oButtonClose.Click += new System.EventHandler(this.oButtonClose_Click);
            // 
            // oButtonSave
            // 
            resources.ApplyResources(this.oButtonSave, "oButtonSave");
            this.oButtonSave.Name = "oButtonSave";
            this.oButtonSave.UseVisualStyleBackColor = true;
            this.oButtonSave.Click += new System.EventHandler(this.oButtonSave_Click);
            // 
            // oLabelProgressBarSave
            // 
            resources.ApplyResources(this.oLabelProgressBarSave, "oLabelProgressBarSave");
            this.oLabelProgressBarSave.BackColor = System.Drawing.SystemColors.Control;
            this.oLabelProgressBarSave.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oLabelProgressBarSave.Name = "oLabelProgressBarSave";
            // 
            // oProgressBarSave
            // 
            resources.ApplyResources(this.oProgressBarSave, "oProgressBarSave");
            this.oProgressBarSave.Name = "oProgressBarSave";
            // 
            // oImageListItems
            // 
            this.oImageListItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListItems.ImageStream")));
            this.oImageListItems.TransparentColor = System.Drawing.Color.Transparent;
            this.oImageListItems.Images.SetKeyName(0, "transducer.png");
            this.oImageListItems.Images.SetKeyName(1, "parameterSet.png");
            this.oImageListItems.Images.SetKeyName(2, "spindle.png");
            this.oImageListItems.Images.SetKeyName(3, "Display-results_2.png");
            this.oImageListItems.Images.SetKeyName(4, "Curves_2.png");
            this.oImageListItems.Images.SetKeyName(5, "plus_green.png");
            this.oImageListItems.Images.SetKeyName(6, "update_green.gif");
            this.oImageListItems.Images.SetKeyName(7, "update_orange.png");
            // 
            // SynchronizationWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchronizationWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SynchronizationWnd_FormClosing);
            this.Load += new System.EventHandler(this.SynchronizationWnd_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.oTabControl.ResumeLayout(false);
            this.oTabPageTransducers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oDataGridViewTransducers)).EndInit();
            this.oTabPagePsets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oDataGridViewPsets)).EndInit();
            this.oTabPageTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oDataGridViewTools)).EndInit();
            this.oGroupBoxResults.ResumeLayout(false);
            this.oGroupBoxResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxResults)).EndInit();
            this.oGroupBoxCurves.ResumeLayout(false);
            this.oGroupBoxCurves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxCurves)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl oTabControl;
        private System.Windows.Forms.TabPage oTabPageTransducers;
        private System.Windows.Forms.TabPage oTabPagePsets;
        private System.Windows.Forms.TabPage oTabPageTools;
        private System.Windows.Forms.DataGridView oDataGridViewPsets;
        private System.Windows.Forms.DataGridView oDataGridViewTools;
        private System.Windows.Forms.DataGridView oDataGridViewTransducers;
        private System.Windows.Forms.GroupBox oGroupBoxResults;
        private System.Windows.Forms.PictureBox oPictureBoxResults;
        private System.Windows.Forms.CheckBox oCheckBoxResults;
        private System.Windows.Forms.CheckBox ocheckBoxCurves;
        private System.Windows.Forms.PictureBox oPictureBoxCurves;
        private System.Windows.Forms.GroupBox oGroupBoxCurves;
        private System.Windows.Forms.Button oButtonClose;
        private System.Windows.Forms.Button oButtonSave;
        private System.Windows.Forms.ProgressBar oProgressBarSave;
        private System.Windows.Forms.ImageList oImageListItems;
        private System.Windows.Forms.Label oLabelProgressBarSave;
        private System.Windows.Forms.DataGridViewImageColumn oColumnTransducerId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn oColumnTransducerSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnTransducerSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnTransducerDescription;
        private System.Windows.Forms.DataGridViewImageColumn oColumnPsetId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn oColumnPsetSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnPsetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnPsetStrategy;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnPsetCampaign;
        private System.Windows.Forms.DataGridViewButtonColumn oColumnPsetCampaignButton;
        private System.Windows.Forms.DataGridViewImageColumn oColumnToolId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn oColumnToolSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnToolSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnToolDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnToolCampaign;
        private System.Windows.Forms.DataGridViewButtonColumn oColumnToolCampaignButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTransducers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPsets;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTools;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.PictureBox pictureBoxInfo;
    }
}
