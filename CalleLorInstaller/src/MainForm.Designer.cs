namespace CalleLorInstaller
{
  partial class MainForm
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
      this.panelPage = new System.Windows.Forms.Panel();
      this.buttonBack = new System.Windows.Forms.Button();
      this.buttonNext = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // panelPage
      // 
      this.panelPage.Location = new System.Drawing.Point(0, 0);
      this.panelPage.Name = "panelPage";
      this.panelPage.Size = new System.Drawing.Size(400, 250);
      this.panelPage.TabIndex = 0;
      // 
      // buttonBack
      // 
      this.buttonBack.Location = new System.Drawing.Point(148, 258);
      this.buttonBack.Name = "buttonBack";
      this.buttonBack.Size = new System.Drawing.Size(75, 25);
      this.buttonBack.TabIndex = 1;
      this.buttonBack.Text = "< Back";
      this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
      // 
      // buttonNext
      // 
      this.buttonNext.Location = new System.Drawing.Point(229, 258);
      this.buttonNext.Name = "buttonNext";
      this.buttonNext.Size = new System.Drawing.Size(75, 25);
      this.buttonNext.TabIndex = 2;
      this.buttonNext.Text = "Next >";
      this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(314, 258);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 25);
      this.buttonCancel.TabIndex = 3;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(400, 292);
      this.Controls.Add(this.panelPage);
      this.Controls.Add(this.buttonBack);
      this.Controls.Add(this.buttonNext);
      this.Controls.Add(this.buttonCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "CalleLor Setup";
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panelPage;
    private System.Windows.Forms.Button buttonBack;
    private System.Windows.Forms.Button buttonNext;
    private System.Windows.Forms.Button buttonCancel;
  }
}
