namespace CalleLorInstaller
{
  partial class UninstallCtrl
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UninstallCtrl));
      this.labelMessage = new System.Windows.Forms.Label();
      this.pictureBoxCalleLor = new System.Windows.Forms.PictureBox();
      this.groupBoxUninstall = new System.Windows.Forms.GroupBox();
      this.checkBoxControlPanel = new System.Windows.Forms.CheckBox();
      this.checkBoxFiles = new System.Windows.Forms.CheckBox();
      this.checkBoxShortcuts = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalleLor)).BeginInit();
      this.groupBoxUninstall.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelMessage
      // 
      this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.labelMessage.BackColor = System.Drawing.Color.LightSkyBlue;
      this.labelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelMessage.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.labelMessage.Location = new System.Drawing.Point(11, 190);
      this.labelMessage.Name = "labelMessage";
      this.labelMessage.Size = new System.Drawing.Size(380, 54);
      this.labelMessage.TabIndex = 8;
      this.labelMessage.Text = "Press \"Next\" to uninstall the software ...";
      this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pictureBoxCalleLor
      // 
      this.pictureBoxCalleLor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBoxCalleLor.BackColor = System.Drawing.Color.Moccasin;
      this.pictureBoxCalleLor.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCalleLor.Image")));
      this.pictureBoxCalleLor.Location = new System.Drawing.Point(236, 14);
      this.pictureBoxCalleLor.Name = "pictureBoxCalleLor";
      this.pictureBoxCalleLor.Size = new System.Drawing.Size(155, 160);
      this.pictureBoxCalleLor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxCalleLor.TabIndex = 7;
      this.pictureBoxCalleLor.TabStop = false;
      // 
      // groupBoxUninstall
      // 
      this.groupBoxUninstall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
      this.groupBoxUninstall.AutoSize = true;
      this.groupBoxUninstall.Controls.Add(this.checkBoxControlPanel);
      this.groupBoxUninstall.Controls.Add(this.checkBoxFiles);
      this.groupBoxUninstall.Controls.Add(this.checkBoxShortcuts);
      this.groupBoxUninstall.Font = new System.Drawing.Font("Calibri", 9.75F);
      this.groupBoxUninstall.Location = new System.Drawing.Point(11, 14);
      this.groupBoxUninstall.Name = "groupBoxUninstall";
      this.groupBoxUninstall.Size = new System.Drawing.Size(216, 160);
      this.groupBoxUninstall.TabIndex = 9;
      this.groupBoxUninstall.TabStop = false;
      this.groupBoxUninstall.Text = "Uninstall";
      // 
      // checkBoxControlPanel
      // 
      this.checkBoxControlPanel.AutoSize = true;
      this.checkBoxControlPanel.BackColor = System.Drawing.Color.Transparent;
      this.checkBoxControlPanel.Checked = true;
      this.checkBoxControlPanel.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxControlPanel.Enabled = false;
      this.checkBoxControlPanel.Location = new System.Drawing.Point(16, 35);
      this.checkBoxControlPanel.Name = "checkBoxControlPanel";
      this.checkBoxControlPanel.Size = new System.Drawing.Size(194, 19);
      this.checkBoxControlPanel.TabIndex = 4;
      this.checkBoxControlPanel.Text = "Remove control panel shortcut\r\n";
      this.checkBoxControlPanel.UseVisualStyleBackColor = false;
      // 
      // checkBoxFiles
      // 
      this.checkBoxFiles.AutoSize = true;
      this.checkBoxFiles.BackColor = System.Drawing.Color.Transparent;
      this.checkBoxFiles.Checked = true;
      this.checkBoxFiles.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxFiles.Enabled = false;
      this.checkBoxFiles.Location = new System.Drawing.Point(16, 119);
      this.checkBoxFiles.Name = "checkBoxFiles";
      this.checkBoxFiles.Size = new System.Drawing.Size(160, 19);
      this.checkBoxFiles.TabIndex = 1;
      this.checkBoxFiles.Text = "Remove application files";
      this.checkBoxFiles.UseVisualStyleBackColor = false;
      // 
      // checkBoxShortcuts
      // 
      this.checkBoxShortcuts.AutoSize = true;
      this.checkBoxShortcuts.BackColor = System.Drawing.Color.Transparent;
      this.checkBoxShortcuts.Checked = true;
      this.checkBoxShortcuts.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxShortcuts.Enabled = false;
      this.checkBoxShortcuts.Location = new System.Drawing.Point(16, 77);
      this.checkBoxShortcuts.Name = "checkBoxShortcuts";
      this.checkBoxShortcuts.Size = new System.Drawing.Size(189, 19);
      this.checkBoxShortcuts.TabIndex = 0;
      this.checkBoxShortcuts.Text = "Remove application shortcuts";
      this.checkBoxShortcuts.UseVisualStyleBackColor = false;
      // 
      // UninstallCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxUninstall);
      this.Controls.Add(this.labelMessage);
      this.Controls.Add(this.pictureBoxCalleLor);
      this.Name = "UninstallCtrl";
      this.Size = new System.Drawing.Size(400, 250);
      this.Load += new System.EventHandler(this.UninstallCtrl_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCalleLor)).EndInit();
      this.groupBoxUninstall.ResumeLayout(false);
      this.groupBoxUninstall.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label labelMessage;
    private System.Windows.Forms.PictureBox pictureBoxCalleLor;
    private System.Windows.Forms.GroupBox groupBoxUninstall;
    private System.Windows.Forms.CheckBox checkBoxFiles;
    private System.Windows.Forms.CheckBox checkBoxShortcuts;
    private System.Windows.Forms.CheckBox checkBoxControlPanel;
  }
}
