namespace CalleLorInstaller
{
    partial class FolderCtrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderCtrl));
            this.groupBoxFolder = new System.Windows.Forms.GroupBox();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.groupBoxFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFolder
            // 
            this.groupBoxFolder.Controls.Add(this.pictureBoxFolder);
            this.groupBoxFolder.Controls.Add(this.textBoxFolder);
            this.groupBoxFolder.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.groupBoxFolder.Location = new System.Drawing.Point(12, 11);
            this.groupBoxFolder.Name = "groupBoxFolder";
            this.groupBoxFolder.Size = new System.Drawing.Size(380, 145);
            this.groupBoxFolder.TabIndex = 0;
            this.groupBoxFolder.TabStop = false;
            this.groupBoxFolder.Text = "Installation Folder";
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFolder.Image")));
            this.pictureBoxFolder.Location = new System.Drawing.Point(302, 58);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFolder.TabIndex = 2;
            this.pictureBoxFolder.TabStop = false;
            this.pictureBoxFolder.Click += new System.EventHandler(this.buttonFolder_Click);
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.BackColor = System.Drawing.Color.Moccasin;
            this.textBoxFolder.Location = new System.Drawing.Point(20, 39);
            this.textBoxFolder.Multiline = true;
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.ReadOnly = true;
            this.textBoxFolder.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxFolder.Size = new System.Drawing.Size(275, 78);
            this.textBoxFolder.TabIndex = 0;
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMessage.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.labelMessage.Location = new System.Drawing.Point(12, 190);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(380, 54);
            this.labelMessage.TabIndex = 4;
            this.labelMessage.Text = "FOLDER MESSAGE";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FolderCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.groupBoxFolder);
            this.Name = "FolderCtrl";
            this.Size = new System.Drawing.Size(400, 250);
            this.Load += new System.EventHandler(this.FolderCtrl_Load);
            this.groupBoxFolder.ResumeLayout(false);
            this.groupBoxFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBoxFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.Label labelMessage;
    }
}
