namespace CalleLorInstaller
{
  partial class VersionCtrl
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionCtrl));
      this.pictureBoxCalleLor = new System.Windows.Forms.PictureBox();
      this.groupBoxVersion = new System.Windows.Forms.GroupBox();
      this.textBoxInstalling = new System.Windows.Forms.TextBox();
      this.textBoxIntalled = new System.Windows.Forms.TextBox();
      this.labelMessage = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalleLor)).BeginInit();
      this.groupBoxVersion.SuspendLayout();
      this.SuspendLayout();
      // 
      // pictureBoxCalleLor
      // 
      this.pictureBoxCalleLor.BackColor = System.Drawing.Color.Moccasin;
      this.pictureBoxCalleLor.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCalleLor.Image")));
      this.pictureBoxCalleLor.Location = new System.Drawing.Point(237, 11);
      this.pictureBoxCalleLor.Name = "pictureBoxCalleLor";
      this.pictureBoxCalleLor.Size = new System.Drawing.Size(155, 160);
      this.pictureBoxCalleLor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxCalleLor.TabIndex = 1;
      this.pictureBoxCalleLor.TabStop = false;
      // 
      // groupBoxVersion
      // 
      this.groupBoxVersion.Controls.Add(this.textBoxInstalling);
      this.groupBoxVersion.Controls.Add(this.textBoxIntalled);
      this.groupBoxVersion.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.groupBoxVersion.Location = new System.Drawing.Point(12, 11);
      this.groupBoxVersion.Name = "groupBoxVersion";
      this.groupBoxVersion.Size = new System.Drawing.Size(210, 156);
      this.groupBoxVersion.TabIndex = 2;
      this.groupBoxVersion.TabStop = false;
      this.groupBoxVersion.Text = "CalleLor - Version";
      // 
      // textBoxInstalling
      // 
      this.textBoxInstalling.Location = new System.Drawing.Point(16, 65);
      this.textBoxInstalling.Name = "textBoxInstalling";
      this.textBoxInstalling.ReadOnly = true;
      this.textBoxInstalling.Size = new System.Drawing.Size(175, 23);
      this.textBoxInstalling.TabIndex = 1;
      this.textBoxInstalling.Text = "To Install: ";
      // 
      // textBoxIntalled
      // 
      this.textBoxIntalled.Location = new System.Drawing.Point(16, 35);
      this.textBoxIntalled.Name = "textBoxIntalled";
      this.textBoxIntalled.ReadOnly = true;
      this.textBoxIntalled.Size = new System.Drawing.Size(175, 23);
      this.textBoxIntalled.TabIndex = 0;
      this.textBoxIntalled.Text = "Installed: ";
      // 
      // labelMessage
      // 
      this.labelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelMessage.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.labelMessage.Location = new System.Drawing.Point(12, 190);
      this.labelMessage.Name = "labelMessage";
      this.labelMessage.Size = new System.Drawing.Size(380, 54);
      this.labelMessage.TabIndex = 3;
      this.labelMessage.Text = "VERSION MESSAGE";
      this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // VersionCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.labelMessage);
      this.Controls.Add(this.groupBoxVersion);
      this.Controls.Add(this.pictureBoxCalleLor);
      this.Name = "VersionCtrl";
      this.Size = new System.Drawing.Size(400, 250);
      this.Load += new System.EventHandler(this.VersionCtrl_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalleLor)).EndInit();
      this.groupBoxVersion.ResumeLayout(false);
      this.groupBoxVersion.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.PictureBox pictureBoxCalleLor;
    private System.Windows.Forms.GroupBox groupBoxVersion;
    private System.Windows.Forms.TextBox textBoxInstalling;
    private System.Windows.Forms.TextBox textBoxIntalled;
    private System.Windows.Forms.Label labelMessage;
  }
}
