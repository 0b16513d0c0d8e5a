namespace CalleLorInstaller
{
  partial class WelcomeCtrl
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeCtrl));
      this.pictureBoxWelcome = new System.Windows.Forms.PictureBox();
      this.labelWelcome = new System.Windows.Forms.Label();
      this.labelWarning = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWelcome)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBoxWelcome
      // 
      this.pictureBoxWelcome.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxWelcome.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWelcome.Image")));
      this.pictureBoxWelcome.Location = new System.Drawing.Point(272, 0);
      this.pictureBoxWelcome.Name = "pictureBoxWelcome";
      this.pictureBoxWelcome.Size = new System.Drawing.Size(108, 109);
      this.pictureBoxWelcome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBoxWelcome.TabIndex = 0;
      this.pictureBoxWelcome.TabStop = false;
      // 
      // labelWelcome
      // 
      this.labelWelcome.BackColor = System.Drawing.Color.Transparent;
      this.labelWelcome.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelWelcome.Location = new System.Drawing.Point(-1, 0);
      this.labelWelcome.Name = "labelWelcome";
      this.labelWelcome.Size = new System.Drawing.Size(270, 109);
      this.labelWelcome.TabIndex = 1;
      this.labelWelcome.Text = "WELCOME MESSAGE";
      this.labelWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelWarning
      // 
      this.labelWarning.BackColor = System.Drawing.Color.Transparent;
      this.labelWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.labelWarning.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelWarning.Location = new System.Drawing.Point(0, 109);
      this.labelWarning.Name = "labelWarning";
      this.labelWarning.Size = new System.Drawing.Size(400, 141);
      this.labelWarning.TabIndex = 2;
      this.labelWarning.Text = "WELCOME WARNING";
      this.labelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // WelcomeCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.labelWarning);
      this.Controls.Add(this.labelWelcome);
      this.Controls.Add(this.pictureBoxWelcome);
      this.Name = "WelcomeCtrl";
      this.Size = new System.Drawing.Size(400, 250);
      this.Load += new System.EventHandler(this.WelcomeCtrl_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWelcome)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.PictureBox pictureBoxWelcome;
    private System.Windows.Forms.Label labelWelcome;
    private System.Windows.Forms.Label labelWarning;
  }
}
