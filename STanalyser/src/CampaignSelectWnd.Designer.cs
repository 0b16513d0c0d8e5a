namespace STanalyser
{
    partial class CampaignSelectWnd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignSelectWnd));
            this.oToolStripCommands = new System.Windows.Forms.ToolStrip();
            this.oToolStripButtonConfirm = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
            this.oToolStripLabelSeparator = new System.Windows.Forms.ToolStripLabel();
            this.oToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.oToolStripLabelCaption = new System.Windows.Forms.ToolStripLabel();
            this.oToolStriplMaximumAllowed = new System.Windows.Forms.ToolStripLabel();
            this.oListViewCampaigns = new System.Windows.Forms.ListView();
            this.oColumnHeaderNumber = new System.Windows.Forms.ColumnHeader();
            this.oColumnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.oImageList = new System.Windows.Forms.ImageList(this.components);
            this.oToolStripFilters = new System.Windows.Forms.ToolStrip();
            this.oToolStripLabelSearch = new System.Windows.Forms.ToolStripLabel();
            this.oToolStripTextBoxNumber = new System.Windows.Forms.ToolStripTextBox();
            this.oToolStripTextBoxDescription = new System.Windows.Forms.ToolStripTextBox();
            this.oToolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonCancelFilters = new System.Windows.Forms.ToolStripButton();
            this.oToolStripCommands.SuspendLayout();
            this.oToolStripFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // oToolStripCommands
            // 
            this.oToolStripCommands.AccessibleDescription = null;
            this.oToolStripCommands.AccessibleName = null;
            resources.ApplyResources(this.oToolStripCommands, "oToolStripCommands");
            this.oToolStripCommands.BackgroundImage = null;
            this.oToolStripCommands.Font = null;
            this.oToolStripCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oToolStripButtonConfirm,
            this.oToolStripButtonCancel,
            this.oToolStripLabelSeparator,
            this.oToolStripSeparator,
            this.oToolStripLabelCaption,
            this.oToolStriplMaximumAllowed});
            this.oToolStripCommands.Name = "oToolStripCommands";
            // 
            // oToolStripButtonConfirm
            // 
            this.oToolStripButtonConfirm.AccessibleDescription = null;
            this.oToolStripButtonConfirm.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonConfirm, "oToolStripButtonConfirm");
            this.oToolStripButtonConfirm.BackgroundImage = null;
            this.oToolStripButtonConfirm.Name = "oToolStripButtonConfirm";
            this.oToolStripButtonConfirm.Click += new System.EventHandler(this.oToolStripButtonConfirm_Click);
            // 
            // oToolStripButtonCancel
            // 
            this.oToolStripButtonCancel.AccessibleDescription = null;
            this.oToolStripButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonCancel, "oToolStripButtonCancel");
            this.oToolStripButtonCancel.BackgroundImage = null;
            this.oToolStripButtonCancel.Name = "oToolStripButtonCancel";
            this.oToolStripButtonCancel.Click += new System.EventHandler(this.oToolStripButtonCancel_Click);
            // 
            // oToolStripLabelSeparator
            // 
            this.oToolStripLabelSeparator.AccessibleDescription = null;
            this.oToolStripLabelSeparator.AccessibleName = null;
            resources.ApplyResources(this.oToolStripLabelSeparator, "oToolStripLabelSeparator");
            this.oToolStripLabelSeparator.BackgroundImage = null;
            this.oToolStripLabelSeparator.Name = "oToolStripLabelSeparator";
            // 
            // oToolStripSeparator
            // 
            this.oToolStripSeparator.AccessibleDescription = null;
            this.oToolStripSeparator.AccessibleName = null;
            resources.ApplyResources(this.oToolStripSeparator, "oToolStripSeparator");
            this.oToolStripSeparator.Name = "oToolStripSeparator";
            // 
            // oToolStripLabelCaption
            // 
            this.oToolStripLabelCaption.AccessibleDescription = null;
            this.oToolStripLabelCaption.AccessibleName = null;
            resources.ApplyResources(this.oToolStripLabelCaption, "oToolStripLabelCaption");
            this.oToolStripLabelCaption.BackgroundImage = null;
            this.oToolStripLabelCaption.Name = "oToolStripLabelCaption";
            // 
            // oToolStriplMaximumAllowed
            // 
            this.oToolStriplMaximumAllowed.AccessibleDescription = null;
            this.oToolStriplMaximumAllowed.AccessibleName = null;
            resources.ApplyResources(this.oToolStriplMaximumAllowed, "oToolStriplMaximumAllowed");
            this.oToolStriplMaximumAllowed.BackgroundImage = null;
            this.oToolStriplMaximumAllowed.Name = "oToolStriplMaximumAllowed";
            // 
            // oListViewCampaigns
            // 
            this.oListViewCampaigns.AccessibleDescription = null;
            this.oListViewCampaigns.AccessibleName = null;
            this.oListViewCampaigns.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            resources.ApplyResources(this.oListViewCampaigns, "oListViewCampaigns");
            this.oListViewCampaigns.BackgroundImage = null;
            this.oListViewCampaigns.CheckBoxes = true;
            this.oListViewCampaigns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnHeaderNumber,
            this.oColumnHeaderDescription});
            this.oListViewCampaigns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.oListViewCampaigns.Font = null;
            this.oListViewCampaigns.FullRowSelect = true;
            this.oListViewCampaigns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewCampaigns.HideSelection = false;
            this.oListViewCampaigns.HoverSelection = true;
            this.oListViewCampaigns.Name = "oListViewCampaigns";
            this.oListViewCampaigns.ShowItemToolTips = true;
            this.oListViewCampaigns.SmallImageList = this.oImageList;
            this.oListViewCampaigns.UseCompatibleStateImageBehavior = false;
            this.oListViewCampaigns.View = System.Windows.Forms.View.Details;
            this.oListViewCampaigns.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.oListViewCampaigns_ItemChecked);
            // 
            // oColumnHeaderNumber
            // 
            resources.ApplyResources(this.oColumnHeaderNumber, "oColumnHeaderNumber");
            // 
            // oColumnHeaderDescription
            // 
            resources.ApplyResources(this.oColumnHeaderDescription, "oColumnHeaderDescription");
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "parameterSetSmall.png");
            this.oImageList.Images.SetKeyName(1, "Filter2HS.png");
            this.oImageList.Images.SetKeyName(2, "spindleSmall.png");
            this.oImageList.Images.SetKeyName(3, "DeltaCampaign.png");
            // 
            // oToolStripFilters
            // 
            this.oToolStripFilters.AccessibleDescription = null;
            this.oToolStripFilters.AccessibleName = null;
            resources.ApplyResources(this.oToolStripFilters, "oToolStripFilters");
            this.oToolStripFilters.BackColor = System.Drawing.Color.FromArgb(140, 138, 140);
            this.oToolStripFilters.BackgroundImage = null;
            this.oToolStripFilters.Font = null;
            this.oToolStripFilters.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.oToolStripFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oToolStripLabelSearch,
            this.oToolStripTextBoxNumber,
            this.oToolStripTextBoxDescription,
            this.oToolStripButtonFind,
            this.oToolStripButtonCancelFilters});
            this.oToolStripFilters.Name = "oToolStripFilters";
            this.oToolStripFilters.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // oToolStripLabelSearch
            // 
            this.oToolStripLabelSearch.AccessibleDescription = null;
            this.oToolStripLabelSearch.AccessibleName = null;
            resources.ApplyResources(this.oToolStripLabelSearch, "oToolStripLabelSearch");
            this.oToolStripLabelSearch.BackgroundImage = null;
            this.oToolStripLabelSearch.Name = "oToolStripLabelSearch";
            // 
            // oToolStripTextBoxNumber
            // 
            this.oToolStripTextBoxNumber.AccessibleDescription = null;
            this.oToolStripTextBoxNumber.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxNumber, "oToolStripTextBoxNumber");
            this.oToolStripTextBoxNumber.AutoToolTip = true;
            this.oToolStripTextBoxNumber.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxNumber.Name = "oToolStripTextBoxNumber";
            this.oToolStripTextBoxNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oToolStripTextBoxNumber_KeyPress);
            // 
            // oToolStripTextBoxDescription
            // 
            this.oToolStripTextBoxDescription.AccessibleDescription = null;
            this.oToolStripTextBoxDescription.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxDescription, "oToolStripTextBoxDescription");
            this.oToolStripTextBoxDescription.AutoToolTip = true;
            this.oToolStripTextBoxDescription.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxDescription.Name = "oToolStripTextBoxDescription";
            this.oToolStripTextBoxDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oToolStripTextBoxDescription_KeyPress);
            // 
            // oToolStripButtonFind
            // 
            this.oToolStripButtonFind.AccessibleDescription = null;
            this.oToolStripButtonFind.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonFind, "oToolStripButtonFind");
            this.oToolStripButtonFind.BackgroundImage = null;
            this.oToolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.oToolStripButtonFind.Name = "oToolStripButtonFind";
            this.oToolStripButtonFind.Click += new System.EventHandler(this.oToolStripButtonFind_Click);
            // 
            // oToolStripButtonCancelFilters
            // 
            this.oToolStripButtonCancelFilters.AccessibleDescription = null;
            this.oToolStripButtonCancelFilters.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonCancelFilters, "oToolStripButtonCancelFilters");
            this.oToolStripButtonCancelFilters.BackgroundImage = null;
            this.oToolStripButtonCancelFilters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.oToolStripButtonCancelFilters.Name = "oToolStripButtonCancelFilters";
            this.oToolStripButtonCancelFilters.Click += new System.EventHandler(this.oToolStripButtonCancelFilters_Click);
            // 
            // CampaignSelectWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.oListViewCampaigns);
            this.Controls.Add(this.oToolStripFilters);
            this.Controls.Add(this.oToolStripCommands);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CampaignSelectWnd";
            this.ShowInTaskbar = false;
            this.oToolStripCommands.ResumeLayout(false);
            this.oToolStripCommands.PerformLayout();
            this.oToolStripFilters.ResumeLayout(false);
            this.oToolStripFilters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip oToolStripCommands;
        private System.Windows.Forms.ToolStripButton oToolStripButtonConfirm;
        private System.Windows.Forms.ToolStripButton oToolStripButtonCancel;
        private System.Windows.Forms.ListView oListViewCampaigns;
        private System.Windows.Forms.ColumnHeader oColumnHeaderNumber;
        private System.Windows.Forms.ColumnHeader oColumnHeaderDescription;
        private System.Windows.Forms.ToolStrip oToolStripFilters;
        private System.Windows.Forms.ToolStripLabel oToolStripLabelSearch;
        private System.Windows.Forms.ToolStripTextBox oToolStripTextBoxNumber;
        private System.Windows.Forms.ToolStripTextBox oToolStripTextBoxDescription;
        private System.Windows.Forms.ToolStripButton oToolStripButtonFind;
        private System.Windows.Forms.ToolStripButton oToolStripButtonCancelFilters;
        private System.Windows.Forms.ImageList oImageList;
        private System.Windows.Forms.ToolStripLabel oToolStripLabelCaption;
        private System.Windows.Forms.ToolStripLabel oToolStriplMaximumAllowed;
        private System.Windows.Forms.ToolStripLabel oToolStripLabelSeparator;
        private System.Windows.Forms.ToolStripSeparator oToolStripSeparator;
    }
}
