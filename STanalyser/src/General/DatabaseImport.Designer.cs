namespace STanalyser.General
{
    partial class DatabaseImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseImport));
            this.labelDatabaseCurrentVersionValue = new System.Windows.Forms.Label();
            this.labelDatabaseCurrentVersion = new System.Windows.Forms.Label();
            this.richTextBoxDatabaseFile = new System.Windows.Forms.RichTextBox();
            this.labelDatabaseImportVersionValue = new System.Windows.Forms.Label();
            this.labelDatabaseImportVersion = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonDatabaseFile = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDatabaseCurrentVersionValue
            // 
            resources.ApplyResources(this.labelDatabaseCurrentVersionValue, "labelDatabaseCurrentVersionValue");
            this.labelDatabaseCurrentVersionValue.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelDatabaseCurrentVersionValue.Name = "labelDatabaseCurrentVersionValue";
            // 
            // labelDatabaseCurrentVersion
            // 
            resources.ApplyResources(this.labelDatabaseCurrentVersion, "labelDatabaseCurrentVersion");
            this.labelDatabaseCurrentVersion.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelDatabaseCurrentVersion.Name = "labelDatabaseCurrentVersion";
            // 
            // richTextBoxDatabaseFile
            // 
            resources.ApplyResources(this.richTextBoxDatabaseFile, "richTextBoxDatabaseFile");
            this.richTextBoxDatabaseFile.BackColor = System.Drawing.Color.White;
            this.richTextBoxDatabaseFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDatabaseFile.Name = "richTextBoxDatabaseFile";
            this.richTextBoxDatabaseFile.ReadOnly = true;
            // 
            // labelDatabaseImportVersionValue
            // 
            resources.ApplyResources(this.labelDatabaseImportVersionValue, "labelDatabaseImportVersionValue");
            this.labelDatabaseImportVersionValue.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelDatabaseImportVersionValue.Name = "labelDatabaseImportVersionValue";
            // 
            // labelDatabaseImportVersion
            // 
            resources.ApplyResources(this.labelDatabaseImportVersion, "labelDatabaseImportVersion");
            this.labelDatabaseImportVersion.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelDatabaseImportVersion.Name = "labelDatabaseImportVersion";
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // buttonDatabaseFile
            // 
            resources.ApplyResources(this.buttonDatabaseFile, "buttonDatabaseFile");
            this.buttonDatabaseFile.Enabled = false;
            this.buttonDatabaseFile.Name = "buttonDatabaseFile";
            this.buttonDatabaseFile.UseVisualStyleBackColor = true;
            this.buttonDatabaseFile.Click += new System.EventHandler(this.buttonDatabaseFile_Click);
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Enabled = false;
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // DatabaseImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDatabaseImportVersionValue);
            this.Controls.Add(this.labelDatabaseImportVersion);
            this.Controls.Add(this.richTextBoxDatabaseFile);
            this.Controls.Add(this.buttonDatabaseFile);
            this.Controls.Add(this.labelDatabaseCurrentVersionValue);
            this.Controls.Add(this.labelDatabaseCurrentVersion);
            this.Controls.Add(this.buttonImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DatabaseImport";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseImport_FormClosing);
            this.Load += new System.EventHandler(this.DatabaseImport_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelDatabaseCurrentVersionValue;
        private System.Windows.Forms.Label labelDatabaseCurrentVersion;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.RichTextBox richTextBoxDatabaseFile;
        private System.Windows.Forms.Button buttonDatabaseFile;
        private System.Windows.Forms.Label labelDatabaseImportVersionValue;
        private System.Windows.Forms.Label labelDatabaseImportVersion;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
