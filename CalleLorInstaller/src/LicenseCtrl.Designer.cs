namespace CalleLorInstaller
{
    partial class LicenseCtrl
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
            this.richTextBoxAgreement = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxAgreement
            // 
            this.richTextBoxAgreement.BackColor = System.Drawing.Color.White;
            this.richTextBoxAgreement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxAgreement.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.richTextBoxAgreement.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxAgreement.Name = "richTextBoxAgreement";
            this.richTextBoxAgreement.ReadOnly = true;
            this.richTextBoxAgreement.Size = new System.Drawing.Size(400, 250);
            this.richTextBoxAgreement.TabIndex = 2;
            this.richTextBoxAgreement.Text = "LICENSE AGREEMENT";
            // 
            // LicenseCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.richTextBoxAgreement);
            this.Name = "LicenseCtrl";
            this.Size = new System.Drawing.Size(400, 250);
            this.Load += new System.EventHandler(this.LicenseCtrl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBoxAgreement;
    }
}
