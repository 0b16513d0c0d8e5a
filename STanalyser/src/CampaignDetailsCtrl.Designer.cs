namespace STanalyser
{
    partial class CampaignDetailsCtrl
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
            this.components = new System.ComponentModel.Container();
            this.groupBoxCampaignGeneral = new System.Windows.Forms.GroupBox();
            this.labelCampaignId = new System.Windows.Forms.Label();
            this.textBoxCampaignId = new System.Windows.Forms.TextBox();
            this.labelCampaignName = new System.Windows.Forms.Label();
            this.textBoxCampaignName = new System.Windows.Forms.TextBox();
            this.labelCampaignDescription = new System.Windows.Forms.Label();
            this.textBoxCampaignDescription = new System.Windows.Forms.TextBox();
            this.labelDeviceFamily = new System.Windows.Forms.Label();
            this.textBoxDeviceFamily = new System.Windows.Forms.TextBox();
            this.groupBoxCampaignLinks = new System.Windows.Forms.GroupBox();
            this.labelPsetLinked = new System.Windows.Forms.Label();
            this.oListViewPsets = new System.Windows.Forms.ListView();
            this.columnHeaderPsetNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPsetName = new System.Windows.Forms.ColumnHeader();
            this.oButtonSelectionPset = new System.Windows.Forms.Button();
            this.oButtonDeletePset = new System.Windows.Forms.Button();
            this.oButtonUpPset = new System.Windows.Forms.Button();
            this.oButtonDownPset = new System.Windows.Forms.Button();
            this.labelToolLinked = new System.Windows.Forms.Label();
            this.oListViewTools = new System.Windows.Forms.ListView();
            this.columnHeaderToolId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderToolDescription = new System.Windows.Forms.ColumnHeader();
            this.oButtonSelectionTool = new System.Windows.Forms.Button();
            this.oButtonDeleteTool = new System.Windows.Forms.Button();
            this.oButtonUpTool = new System.Windows.Forms.Button();
            this.oButtonDownTool = new System.Windows.Forms.Button();
            this.buttonCampaignUndo = new System.Windows.Forms.Button();
            this.buttonCampaignSave = new System.Windows.Forms.Button();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxCampaignGeneral.SuspendLayout();
            this.groupBoxCampaignLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCampaignGeneral
            // 
            this.groupBoxCampaignGeneral.Controls.Add(this.labelCampaignId);
            this.groupBoxCampaignGeneral.Controls.Add(this.textBoxCampaignId);
            this.groupBoxCampaignGeneral.Controls.Add(this.labelCampaignName);
            this.groupBoxCampaignGeneral.Controls.Add(this.textBoxCampaignName);
            this.groupBoxCampaignGeneral.Controls.Add(this.labelCampaignDescription);
            this.groupBoxCampaignGeneral.Controls.Add(this.textBoxCampaignDescription);
            this.groupBoxCampaignGeneral.Controls.Add(this.labelDeviceFamily);
            this.groupBoxCampaignGeneral.Controls.Add(this.textBoxDeviceFamily);
            this.groupBoxCampaignGeneral.Location = new System.Drawing.Point(10, 10);
            this.groupBoxCampaignGeneral.Name = "groupBoxCampaignGeneral";
            this.groupBoxCampaignGeneral.Size = new System.Drawing.Size(555, 150);
            this.groupBoxCampaignGeneral.TabStop = false;
            // 
            // labelCampaignId
            // 
            this.labelCampaignId.Location = new System.Drawing.Point(15, 25);
            this.labelCampaignId.Name = "labelCampaignId";
            this.labelCampaignId.Size = new System.Drawing.Size(130, 20);
            this.labelCampaignId.Text = "Id";
            // 
            // textBoxCampaignId
            // 
            this.textBoxCampaignId.Location = new System.Drawing.Point(150, 22);
            this.textBoxCampaignId.Name = "textBoxCampaignId";
            this.textBoxCampaignId.ReadOnly = true;
            this.textBoxCampaignId.Size = new System.Drawing.Size(80, 20);
            this.textBoxCampaignId.TabStop = false;
            // 
            // labelCampaignName
            // 
            this.labelCampaignName.Location = new System.Drawing.Point(15, 55);
            this.labelCampaignName.Name = "labelCampaignName";
            this.labelCampaignName.Size = new System.Drawing.Size(130, 20);
            this.labelCampaignName.Text = "Name";
            // 
            // textBoxCampaignName
            // 
            this.textBoxCampaignName.Location = new System.Drawing.Point(150, 52);
            this.textBoxCampaignName.MaxLength = 50;
            this.textBoxCampaignName.Name = "textBoxCampaignName";
            this.textBoxCampaignName.Size = new System.Drawing.Size(380, 20);
            this.textBoxCampaignName.TextChanged += new System.EventHandler(this.textBoxCampaign_TextChanged);
            // 
            // labelCampaignDescription
            // 
            this.labelCampaignDescription.Location = new System.Drawing.Point(15, 85);
            this.labelCampaignDescription.Name = "labelCampaignDescription";
            this.labelCampaignDescription.Size = new System.Drawing.Size(130, 20);
            this.labelCampaignDescription.Text = "Description";
            // 
            // textBoxCampaignDescription
            // 
            this.textBoxCampaignDescription.Location = new System.Drawing.Point(150, 82);
            this.textBoxCampaignDescription.MaxLength = 250;
            this.textBoxCampaignDescription.Name = "textBoxCampaignDescription";
            this.textBoxCampaignDescription.Size = new System.Drawing.Size(380, 20);
            this.textBoxCampaignDescription.TextChanged += new System.EventHandler(this.textBoxCampaign_TextChanged);
            // 
            // labelDeviceFamily
            // 
            this.labelDeviceFamily.Location = new System.Drawing.Point(15, 115);
            this.labelDeviceFamily.Name = "labelDeviceFamily";
            this.labelDeviceFamily.Size = new System.Drawing.Size(130, 20);
            this.labelDeviceFamily.Text = "Device type";
            // 
            // textBoxDeviceFamily
            // 
            this.textBoxDeviceFamily.Location = new System.Drawing.Point(150, 112);
            this.textBoxDeviceFamily.Name = "textBoxDeviceFamily";
            this.textBoxDeviceFamily.ReadOnly = true;
            this.textBoxDeviceFamily.Size = new System.Drawing.Size(200, 20);
            this.textBoxDeviceFamily.TabStop = false;
            // 
            // groupBoxCampaignLinks
            // 
            this.groupBoxCampaignLinks.Controls.Add(this.labelPsetLinked);
            this.groupBoxCampaignLinks.Controls.Add(this.oListViewPsets);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonSelectionPset);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonDeletePset);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonUpPset);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonDownPset);
            this.groupBoxCampaignLinks.Controls.Add(this.labelToolLinked);
            this.groupBoxCampaignLinks.Controls.Add(this.oListViewTools);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonSelectionTool);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonDeleteTool);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonUpTool);
            this.groupBoxCampaignLinks.Controls.Add(this.oButtonDownTool);
            this.groupBoxCampaignLinks.Location = new System.Drawing.Point(10, 170);
            this.groupBoxCampaignLinks.Name = "groupBoxCampaignLinks";
            this.groupBoxCampaignLinks.Size = new System.Drawing.Size(555, 520);
            this.groupBoxCampaignLinks.TabStop = false;
            // 
            // labelPsetLinked
            // 
            this.labelPsetLinked.Location = new System.Drawing.Point(15, 20);
            this.labelPsetLinked.Name = "labelPsetLinked";
            this.labelPsetLinked.Size = new System.Drawing.Size(460, 20);
            this.labelPsetLinked.Text = "Psets";
            // 
            // oListViewPsets
            // 
            this.oListViewPsets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPsetNumber,
            this.columnHeaderPsetName});
            this.oListViewPsets.FullRowSelect = true;
            this.oListViewPsets.HideSelection = false;
            this.oListViewPsets.Location = new System.Drawing.Point(15, 42);
            this.oListViewPsets.Name = "oListViewPsets";
            this.oListViewPsets.Size = new System.Drawing.Size(460, 220);
            this.oListViewPsets.UseCompatibleStateImageBehavior = false;
            this.oListViewPsets.View = System.Windows.Forms.View.Details;
            this.oListViewPsets.SelectedIndexChanged += new System.EventHandler(this.oListViewPsets_SelectedIndexChanged);
            // 
            // columnHeaderPsetNumber
            // 
            this.columnHeaderPsetNumber.Text = "Id";
            this.columnHeaderPsetNumber.Width = 70;
            // 
            // columnHeaderPsetName
            // 
            this.columnHeaderPsetName.Text = "Name";
            this.columnHeaderPsetName.Width = 360;
            // 
            // oButtonSelectionPset
            // 
            this.oButtonSelectionPset.Location = new System.Drawing.Point(490, 42);
            this.oButtonSelectionPset.Name = "oButtonSelectionPset";
            this.oButtonSelectionPset.Size = new System.Drawing.Size(40, 40);
            this.oButtonSelectionPset.Text = "+";
            this.oButtonSelectionPset.UseVisualStyleBackColor = true;
            this.oButtonSelectionPset.Click += new System.EventHandler(this.oButtonSelectionPset_Click);
            // 
            // oButtonDeletePset
            // 
            this.oButtonDeletePset.Enabled = false;
            this.oButtonDeletePset.Location = new System.Drawing.Point(490, 88);
            this.oButtonDeletePset.Name = "oButtonDeletePset";
            this.oButtonDeletePset.Size = new System.Drawing.Size(40, 40);
            this.oButtonDeletePset.Text = "-";
            this.oButtonDeletePset.UseVisualStyleBackColor = true;
            this.oButtonDeletePset.Click += new System.EventHandler(this.oButtonDeletePset_Click);
            // 
            // oButtonUpPset
            // 
            this.oButtonUpPset.Enabled = false;
            this.oButtonUpPset.Location = new System.Drawing.Point(490, 134);
            this.oButtonUpPset.Name = "oButtonUpPset";
            this.oButtonUpPset.Size = new System.Drawing.Size(40, 40);
            this.oButtonUpPset.Text = "\u25B2";
            this.oButtonUpPset.UseVisualStyleBackColor = true;
            this.oButtonUpPset.Click += new System.EventHandler(this.oButtonUpPset_Click);
            // 
            // oButtonDownPset
            // 
            this.oButtonDownPset.Enabled = false;
            this.oButtonDownPset.Location = new System.Drawing.Point(490, 180);
            this.oButtonDownPset.Name = "oButtonDownPset";
            this.oButtonDownPset.Size = new System.Drawing.Size(40, 40);
            this.oButtonDownPset.Text = "\u25BC";
            this.oButtonDownPset.UseVisualStyleBackColor = true;
            this.oButtonDownPset.Click += new System.EventHandler(this.oButtonDownPset_Click);
            // 
            // labelToolLinked
            // 
            this.labelToolLinked.Location = new System.Drawing.Point(15, 275);
            this.labelToolLinked.Name = "labelToolLinked";
            this.labelToolLinked.Size = new System.Drawing.Size(460, 20);
            this.labelToolLinked.Text = "Tools";
            // 
            // oListViewTools
            // 
            this.oListViewTools.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderToolId,
            this.columnHeaderToolDescription});
            this.oListViewTools.FullRowSelect = true;
            this.oListViewTools.HideSelection = false;
            this.oListViewTools.Location = new System.Drawing.Point(15, 297);
            this.oListViewTools.Name = "oListViewTools";
            this.oListViewTools.Size = new System.Drawing.Size(460, 205);
            this.oListViewTools.UseCompatibleStateImageBehavior = false;
            this.oListViewTools.View = System.Windows.Forms.View.Details;
            this.oListViewTools.SelectedIndexChanged += new System.EventHandler(this.oListViewTools_SelectedIndexChanged);
            // 
            // columnHeaderToolId
            // 
            this.columnHeaderToolId.Text = "Id";
            this.columnHeaderToolId.Width = 70;
            // 
            // columnHeaderToolDescription
            // 
            this.columnHeaderToolDescription.Text = "Description";
            this.columnHeaderToolDescription.Width = 360;
            // 
            // oButtonSelectionTool
            // 
            this.oButtonSelectionTool.Location = new System.Drawing.Point(490, 297);
            this.oButtonSelectionTool.Name = "oButtonSelectionTool";
            this.oButtonSelectionTool.Size = new System.Drawing.Size(40, 40);
            this.oButtonSelectionTool.Text = "+";
            this.oButtonSelectionTool.UseVisualStyleBackColor = true;
            this.oButtonSelectionTool.Click += new System.EventHandler(this.oButtonSelectionTool_Click);
            // 
            // oButtonDeleteTool
            // 
            this.oButtonDeleteTool.Enabled = false;
            this.oButtonDeleteTool.Location = new System.Drawing.Point(490, 343);
            this.oButtonDeleteTool.Name = "oButtonDeleteTool";
            this.oButtonDeleteTool.Size = new System.Drawing.Size(40, 40);
            this.oButtonDeleteTool.Text = "-";
            this.oButtonDeleteTool.UseVisualStyleBackColor = true;
            this.oButtonDeleteTool.Click += new System.EventHandler(this.oButtonDeleteTool_Click);
            // 
            // oButtonUpTool
            // 
            this.oButtonUpTool.Enabled = false;
            this.oButtonUpTool.Location = new System.Drawing.Point(490, 389);
            this.oButtonUpTool.Name = "oButtonUpTool";
            this.oButtonUpTool.Size = new System.Drawing.Size(40, 40);
            this.oButtonUpTool.Text = "\u25B2";
            this.oButtonUpTool.UseVisualStyleBackColor = true;
            this.oButtonUpTool.Click += new System.EventHandler(this.oButtonUpTool_Click);
            // 
            // oButtonDownTool
            // 
            this.oButtonDownTool.Enabled = false;
            this.oButtonDownTool.Location = new System.Drawing.Point(490, 435);
            this.oButtonDownTool.Name = "oButtonDownTool";
            this.oButtonDownTool.Size = new System.Drawing.Size(40, 40);
            this.oButtonDownTool.Text = "\u25BC";
            this.oButtonDownTool.UseVisualStyleBackColor = true;
            this.oButtonDownTool.Click += new System.EventHandler(this.oButtonDownTool_Click);
            // 
            // buttonCampaignUndo
            // 
            this.buttonCampaignUndo.Enabled = false;
            this.buttonCampaignUndo.Location = new System.Drawing.Point(323, 700);
            this.buttonCampaignUndo.Name = "buttonCampaignUndo";
            this.buttonCampaignUndo.Size = new System.Drawing.Size(118, 30);
            this.buttonCampaignUndo.Text = "Undo";
            this.buttonCampaignUndo.UseVisualStyleBackColor = true;
            this.buttonCampaignUndo.Click += new System.EventHandler(this.buttonCampaignUndo_Click);
            // 
            // buttonCampaignSave
            // 
            this.buttonCampaignSave.Enabled = false;
            this.buttonCampaignSave.Location = new System.Drawing.Point(447, 700);
            this.buttonCampaignSave.Name = "buttonCampaignSave";
            this.buttonCampaignSave.Size = new System.Drawing.Size(118, 30);
            this.buttonCampaignSave.Text = "Save";
            this.buttonCampaignSave.UseVisualStyleBackColor = true;
            this.buttonCampaignSave.Click += new System.EventHandler(this.buttonCampaignSave_Click);
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.ContainerControl = this;
            // 
            // CampaignDetailsCtrl
            // 
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBoxCampaignGeneral);
            this.Controls.Add(this.groupBoxCampaignLinks);
            this.Controls.Add(this.buttonCampaignUndo);
            this.Controls.Add(this.buttonCampaignSave);
            this.Name = "CampaignDetailsCtrl";
            this.Size = new System.Drawing.Size(575, 745);
            this.Load += new System.EventHandler(this.CampaignDetailsCtrl_Load);
            this.groupBoxCampaignGeneral.ResumeLayout(false);
            this.groupBoxCampaignGeneral.PerformLayout();
            this.groupBoxCampaignLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCampaignGeneral;
        private System.Windows.Forms.Label labelCampaignId;
        private System.Windows.Forms.TextBox textBoxCampaignId;
        private System.Windows.Forms.Label labelCampaignName;
        private System.Windows.Forms.TextBox textBoxCampaignName;
        private System.Windows.Forms.Label labelCampaignDescription;
        private System.Windows.Forms.TextBox textBoxCampaignDescription;
        private System.Windows.Forms.Label labelDeviceFamily;
        private System.Windows.Forms.TextBox textBoxDeviceFamily;
        private System.Windows.Forms.GroupBox groupBoxCampaignLinks;
        private System.Windows.Forms.Label labelPsetLinked;
        private System.Windows.Forms.ListView oListViewPsets;
        private System.Windows.Forms.ColumnHeader columnHeaderPsetNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderPsetName;
        private System.Windows.Forms.Button oButtonSelectionPset;
        private System.Windows.Forms.Button oButtonDeletePset;
        private System.Windows.Forms.Button oButtonUpPset;
        private System.Windows.Forms.Button oButtonDownPset;
        private System.Windows.Forms.Label labelToolLinked;
        private System.Windows.Forms.ListView oListViewTools;
        private System.Windows.Forms.ColumnHeader columnHeaderToolId;
        private System.Windows.Forms.ColumnHeader columnHeaderToolDescription;
        private System.Windows.Forms.Button oButtonSelectionTool;
        private System.Windows.Forms.Button oButtonDeleteTool;
        private System.Windows.Forms.Button oButtonUpTool;
        private System.Windows.Forms.Button oButtonDownTool;
        private System.Windows.Forms.Button buttonCampaignUndo;
        private System.Windows.Forms.Button buttonCampaignSave;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
    }
}
