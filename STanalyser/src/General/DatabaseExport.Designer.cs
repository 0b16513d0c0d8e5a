namespace STanalyser.General
{
    partial class DatabaseExport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseExport));
            this.buttonFolder = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.labelDatabaseVersionValue = new System.Windows.Forms.Label();
            this.labelDatabaseVersion = new System.Windows.Forms.Label();
            this.richTextBoxDestinationFolder = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // buttonFolder
            // 
            this.buttonFolder.Enabled = false;
            this.buttonFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonFolder.Image")));
            this.buttonFolder.Location = new System.Drawing.Point(389, 22);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new System.Drawing.Size(100, 40);
            this.buttonFolder.TabIndex = 0;
            this.buttonFolder.Text = "Folder";
            this.buttonFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFolder.UseVisualStyleBackColor = true;
            this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Enabled = false;
            this.buttonExport.Image = ((System.Drawing.Image)(resources.GetObject("buttonExport.Image")));
            this.buttonExport.Location = new System.Drawing.Point(389, 78);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(100, 40);
            this.buttonExport.TabIndex = 2;
            this.buttonExport.Text = "Export";
            this.buttonExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // labelDatabaseVersionValue
            // 
            this.labelDatabaseVersionValue.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelDatabaseVersionValue.Location = new System.Drawing.Point(205, 78);
            this.labelDatabaseVersionValue.Name = "labelDatabaseVersionValue";
            this.labelDatabaseVersionValue.Size = new System.Drawing.Size(160, 40);
            this.labelDatabaseVersionValue.TabIndex = 4;
            this.labelDatabaseVersionValue.Text = "...";
            this.labelDatabaseVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDatabaseVersion
            // 
            this.labelDatabaseVersion.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelDatabaseVersion.Location = new System.Drawing.Point(21, 78);
            this.labelDatabaseVersion.Name = "labelDatabaseVersion";
            this.labelDatabaseVersion.Size = new System.Drawing.Size(160, 40);
            this.labelDatabaseVersion.TabIndex = 3;
            this.labelDatabaseVersion.Text = "Database version:";
            this.labelDatabaseVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // richTextBoxDestinationFolder
            // 
            this.richTextBoxDestinationFolder.BackColor = System.Drawing.Color.White;
            this.richTextBoxDestinationFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDestinationFolder.Location = new System.Drawing.Point(21, 22);
            this.richTextBoxDestinationFolder.Multiline = false;
            this.richTextBoxDestinationFolder.Name = "richTextBoxDestinationFolder";
            this.richTextBoxDestinationFolder.ReadOnly = true;
            this.richTextBoxDestinationFolder.Size = new System.Drawing.Size(344, 40);
            this.richTextBoxDestinationFolder.TabIndex = 5;
            this.richTextBoxDestinationFolder.Text = "Destination folder ...";
            // 
            // DatabaseExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 141);
            this.Controls.Add(this.richTextBoxDestinationFolder);
            this.Controls.Add(this.labelDatabaseVersionValue);
            this.Controls.Add(this.labelDatabaseVersion);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DatabaseExport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database - Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseExport_FormClosing);
            this.Load += new System.EventHandler(this.DatabaseExport_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonFolder;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label labelDatabaseVersionValue;
        private System.Windows.Forms.Label labelDatabaseVersion;
        private System.Windows.Forms.RichTextBox richTextBoxDestinationFolder;
    }
}
