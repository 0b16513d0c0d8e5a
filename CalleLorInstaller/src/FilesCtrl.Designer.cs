namespace CalleLorInstaller
{
    partial class FilesCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilesCtrl));
            this.labelMessage = new System.Windows.Forms.Label();
            this.groupBoxFiles = new System.Windows.Forms.GroupBox();
            this.pictureBoxArrow4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxArrow3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxArrow2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxArrow1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCD = new System.Windows.Forms.PictureBox();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.groupBoxFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.LightSkyBlue;
            this.labelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMessage.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.labelMessage.Location = new System.Drawing.Point(11, 190);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(380, 54);
            this.labelMessage.TabIndex = 6;
            this.labelMessage.Text = "Please wait for the installation of the necessary files ...";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxFiles
            // 
            this.groupBoxFiles.Controls.Add(this.pictureBoxArrow4);
            this.groupBoxFiles.Controls.Add(this.pictureBoxArrow3);
            this.groupBoxFiles.Controls.Add(this.pictureBoxArrow2);
            this.groupBoxFiles.Controls.Add(this.pictureBoxArrow1);
            this.groupBoxFiles.Controls.Add(this.pictureBoxCD);
            this.groupBoxFiles.Controls.Add(this.pictureBoxFolder);
            this.groupBoxFiles.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.groupBoxFiles.Location = new System.Drawing.Point(11, 14);
            this.groupBoxFiles.Name = "groupBoxFiles";
            this.groupBoxFiles.Size = new System.Drawing.Size(380, 145);
            this.groupBoxFiles.TabIndex = 5;
            this.groupBoxFiles.TabStop = false;
            this.groupBoxFiles.Text = "Copying application files ...";
            // 
            // pictureBoxArrow4
            // 
            this.pictureBoxArrow4.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pictureBoxArrow4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxArrow4.Image")));
            this.pictureBoxArrow4.Location = new System.Drawing.Point(242, 65);
            this.pictureBoxArrow4.Name = "pictureBoxArrow4";
            this.pictureBoxArrow4.Size = new System.Drawing.Size(32, 23);
            this.pictureBoxArrow4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxArrow4.TabIndex = 9;
            this.pictureBoxArrow4.TabStop = false;
            // 
            // pictureBoxArrow3
            // 
            this.pictureBoxArrow3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pictureBoxArrow3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxArrow3.Image")));
            this.pictureBoxArrow3.Location = new System.Drawing.Point(197, 65);
            this.pictureBoxArrow3.Name = "pictureBoxArrow3";
            this.pictureBoxArrow3.Size = new System.Drawing.Size(32, 23);
            this.pictureBoxArrow3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxArrow3.TabIndex = 8;
            this.pictureBoxArrow3.TabStop = false;
            // 
            // pictureBoxArrow2
            // 
            this.pictureBoxArrow2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pictureBoxArrow2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxArrow2.Image")));
            this.pictureBoxArrow2.Location = new System.Drawing.Point(152, 65);
            this.pictureBoxArrow2.Name = "pictureBoxArrow2";
            this.pictureBoxArrow2.Size = new System.Drawing.Size(32, 23);
            this.pictureBoxArrow2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxArrow2.TabIndex = 7;
            this.pictureBoxArrow2.TabStop = false;
            // 
            // pictureBoxArrow1
            // 
            this.pictureBoxArrow1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pictureBoxArrow1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxArrow1.Image")));
            this.pictureBoxArrow1.Location = new System.Drawing.Point(107, 65);
            this.pictureBoxArrow1.Name = "pictureBoxArrow1";
            this.pictureBoxArrow1.Size = new System.Drawing.Size(32, 23);
            this.pictureBoxArrow1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxArrow1.TabIndex = 6;
            this.pictureBoxArrow1.TabStop = false;
            // 
            // pictureBoxCD
            // 
            this.pictureBoxCD.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCD.Image")));
            this.pictureBoxCD.Location = new System.Drawing.Point(20, 56);
            this.pictureBoxCD.Name = "pictureBoxCD";
            this.pictureBoxCD.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxCD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCD.TabIndex = 4;
            this.pictureBoxCD.TabStop = false;
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFolder.Image")));
            this.pictureBoxFolder.Location = new System.Drawing.Point(290, 56);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFolder.TabIndex = 3;
            this.pictureBoxFolder.TabStop = false;
            // 
            // FilesCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.groupBoxFiles);
            this.Name = "FilesCtrl";
            this.Size = new System.Drawing.Size(400, 250);
            this.Load += new System.EventHandler(this.FilesCtrl_Load);
            this.groupBoxFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.GroupBox groupBoxFiles;
        private System.Windows.Forms.PictureBox pictureBoxCD;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.PictureBox pictureBoxArrow1;
        private System.Windows.Forms.PictureBox pictureBoxArrow2;
        private System.Windows.Forms.PictureBox pictureBoxArrow4;
        private System.Windows.Forms.PictureBox pictureBoxArrow3;

    }
}
