namespace SymeDor
{
    partial class Autorun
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
            this.userManuals = new SymeDor.Controls.UserManuals();
            this.softwareInstaller = new SymeDor.Controls.SoftwareInstaller(this);
            this.statusStripMessages = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripMessages.SuspendLayout();
            this.SuspendLayout();
            // 
            // userManuals
            // 
            this.userManuals.Dock = System.Windows.Forms.DockStyle.Top;
            this.userManuals.Location = new System.Drawing.Point(0, 0);
            this.userManuals.Name = "userManuals";
            this.userManuals.Size = new System.Drawing.Size(584, 100);
            this.userManuals.TabIndex = 0;
            // 
            // softwareInstaller
            // 
            this.softwareInstaller.Dock = System.Windows.Forms.DockStyle.Top;
            this.softwareInstaller.Location = new System.Drawing.Point(0, 100);
            this.softwareInstaller.Name = "softwareInstaller";
            this.softwareInstaller.Size = new System.Drawing.Size(584, 100);
            this.softwareInstaller.TabIndex = 1;
            // 
            // statusStripMessages
            // 
            this.statusStripMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelMessage});
            this.statusStripMessages.Location = new System.Drawing.Point(0, 200);
            this.statusStripMessages.Name = "statusStripMessages";
            this.statusStripMessages.Size = new System.Drawing.Size(584, 22);
            this.statusStripMessages.SizingGrip = false;
            this.statusStripMessages.TabIndex = 2;
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.Size = new System.Drawing.Size(569, 17);
            this.toolStripStatusLabelMessage.Spring = true;
            this.toolStripStatusLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Autorun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 222);
            this.Controls.Add(this.statusStripMessages);
            this.Controls.Add(this.softwareInstaller);
            this.Controls.Add(this.userManuals);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Autorun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalleLor";
            this.statusStripMessages.ResumeLayout(false);
            this.statusStripMessages.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SymeDor.Controls.UserManuals userManuals;
        private SymeDor.Controls.SoftwareInstaller softwareInstaller;
        private System.Windows.Forms.StatusStrip statusStripMessages;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
    }
}
