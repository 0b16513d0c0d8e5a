namespace STanalyser
{
    partial class WiFiEapTlsWnd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFiEapTlsWnd));
            this.groupBoxCertificate = new System.Windows.Forms.GroupBox();
            this.buttonDeleteCertificate = new System.Windows.Forms.Button();
            this.buttonAddCertificate = new System.Windows.Forms.Button();
            this.buttonBrowseCertificate = new System.Windows.Forms.Button();
            this.textBoxCertificate = new System.Windows.Forms.TextBox();
            this.panelEAPTLS = new System.Windows.Forms.Panel();
            this.labelExpirationDateInvalid = new System.Windows.Forms.Label();
            this.groupBoxKey = new System.Windows.Forms.GroupBox();
            this.buttonDeleteKey = new System.Windows.Forms.Button();
            this.buttonAddKey = new System.Windows.Forms.Button();
            this.buttonBrowseKey = new System.Windows.Forms.Button();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.labelExpirationDate = new System.Windows.Forms.Label();
            this.dateTimePickerExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.labelDomainUser = new System.Windows.Forms.Label();
            this.textBoxDomainUser = new System.Windows.Forms.TextBox();
            this.progressBarTransfer = new System.Windows.Forms.ProgressBar();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxCertificate.SuspendLayout();
            this.panelEAPTLS.SuspendLayout();
            this.groupBoxKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCertificate
            // 
            this.groupBoxCertificate.Controls.Add(this.buttonDeleteCertificate);
            this.groupBoxCertificate.Controls.Add(this.buttonAddCertificate);
            this.groupBoxCertificate.Controls.Add(this.buttonBrowseCertificate);
            this.groupBoxCertificate.Controls.Add(this.textBoxCertificate);
            resources.ApplyResources(this.groupBoxCertificate, "groupBoxCertificate");
            this.groupBoxCertificate.Name = "groupBoxCertificate";
            this.groupBoxCertificate.TabStop = false;
            // 
            // buttonDeleteCertificate
            // 
            this.buttonDeleteCertificate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonDeleteCertificate, "buttonDeleteCertificate");
            this.buttonDeleteCertificate.Name = "buttonDeleteCertificate";
            this.buttonDeleteCertificate.UseVisualStyleBackColor = false;
            this.buttonDeleteCertificate.Click += new System.EventHandler(this.buttonDeleteCertificate_Click);
            // 
            // buttonAddCertificate
            // 
            this.buttonAddCertificate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonAddCertificate, "buttonAddCertificate");
            this.buttonAddCertificate.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.buttonAddCertificate.FlatAppearance.BorderSize = 2;
            this.buttonAddCertificate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonAddCertificate.Name = "buttonAddCertificate";
            this.buttonAddCertificate.UseVisualStyleBackColor = false;
            this.buttonAddCertificate.Click += new System.EventHandler(this.buttonAddCertificate_Click);
            // 
            // buttonBrowseCertificate
            // 
            resources.ApplyResources(this.buttonBrowseCertificate, "buttonBrowseCertificate");
            this.buttonBrowseCertificate.Name = "buttonBrowseCertificate";
            this.buttonBrowseCertificate.UseVisualStyleBackColor = true;
            this.buttonBrowseCertificate.Click += new System.EventHandler(this.buttonBrowseCertificate_Click);
            // 
            // textBoxCertificate
            // 
            resources.ApplyResources(this.textBoxCertificate, "textBoxCertificate");
            this.textBoxCertificate.Name = "textBoxCertificate";
            this.textBoxCertificate.ReadOnly = true;
            this.textBoxCertificate.UseSystemPasswordChar = true;
            // 
            // panelEAPTLS
            // 
            this.panelEAPTLS.BackColor = System.Drawing.Color.Gainsboro;
            this.panelEAPTLS.Controls.Add(this.labelExpirationDateInvalid);
            this.panelEAPTLS.Controls.Add(this.groupBoxKey);
            this.panelEAPTLS.Controls.Add(this.labelExpirationDate);
            this.panelEAPTLS.Controls.Add(this.groupBoxCertificate);
            this.panelEAPTLS.Controls.Add(this.dateTimePickerExpirationDate);
            this.panelEAPTLS.Controls.Add(this.labelDomainUser);
            this.panelEAPTLS.Controls.Add(this.textBoxDomainUser);
            resources.ApplyResources(this.panelEAPTLS, "panelEAPTLS");
            this.panelEAPTLS.Name = "panelEAPTLS";
            // 
            // labelExpirationDateInvalid
            // 
            this.labelExpirationDateInvalid.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelExpirationDateInvalid, "labelExpirationDateInvalid");
            this.labelExpirationDateInvalid.ForeColor = System.Drawing.Color.Red;
            this.labelExpirationDateInvalid.Name = "labelExpirationDateInvalid";
            // 
            // groupBoxKey
            // 
            this.groupBoxKey.Controls.Add(this.buttonDeleteKey);
            this.groupBoxKey.Controls.Add(this.buttonAddKey);
            this.groupBoxKey.Controls.Add(this.buttonBrowseKey);
            this.groupBoxKey.Controls.Add(this.textBoxKey);
            resources.ApplyResources(this.groupBoxKey, "groupBoxKey");
            this.groupBoxKey.Name = "groupBoxKey";
            this.groupBoxKey.TabStop = false;
            // 
            // buttonDeleteKey
            // 
            this.buttonDeleteKey.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonDeleteKey, "buttonDeleteKey");
            this.buttonDeleteKey.Name = "buttonDeleteKey";
            this.buttonDeleteKey.UseVisualStyleBackColor = false;
            this.buttonDeleteKey.Click += new System.EventHandler(this.buttonDeleteKey_Click);
            // 
            // buttonAddKey
            // 
            this.buttonAddKey.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonAddKey, "buttonAddKey");
            this.buttonAddKey.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.buttonAddKey.FlatAppearance.BorderSize = 2;
            this.buttonAddKey.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonAddKey.Name = "buttonAddKey";
            this.buttonAddKey.UseVisualStyleBackColor = false;
            this.buttonAddKey.Click += new System.EventHandler(this.buttonAddKey_Click);
            // 
            // buttonBrowseKey
            // 
            resources.ApplyResources(this.buttonBrowseKey, "buttonBrowseKey");
            this.buttonBrowseKey.Name = "buttonBrowseKey";
            this.buttonBrowseKey.UseVisualStyleBackColor = true;
            this.buttonBrowseKey.Click += new System.EventHandler(this.buttonBrowseKey_Click);
            // 
            // textBoxKey
            // 
            this.textBoxKey.AcceptsReturn = true;
            resources.ApplyResources(this.textBoxKey, "textBoxKey");
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.ReadOnly = true;
            this.textBoxKey.UseSystemPasswordChar = true;
            // 
            // labelExpirationDate
            // 
            resources.ApplyResources(this.labelExpirationDate, "labelExpirationDate");
            this.labelExpirationDate.Name = "labelExpirationDate";
            // 
            // dateTimePickerExpirationDate
            // 
            resources.ApplyResources(this.dateTimePickerExpirationDate, "dateTimePickerExpirationDate");
            this.dateTimePickerExpirationDate.Name = "dateTimePickerExpirationDate";
            // 
            // labelDomainUser
            // 
            resources.ApplyResources(this.labelDomainUser, "labelDomainUser");
            this.labelDomainUser.Name = "labelDomainUser";
            // 
            // textBoxDomainUser
            // 
            resources.ApplyResources(this.textBoxDomainUser, "textBoxDomainUser");
            this.textBoxDomainUser.Name = "textBoxDomainUser";
            this.textBoxDomainUser.TextChanged += new System.EventHandler(this.textBoxDomainUser_TextChanged);
            this.textBoxDomainUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDomainUser_KeyPress);
            // 
            // progressBarTransfer
            // 
            resources.ApplyResources(this.progressBarTransfer, "progressBarTransfer");
            this.progressBarTransfer.Name = "progressBarTransfer";
            this.progressBarTransfer.Step = 1;
            this.progressBarTransfer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // WiFiEapTlsWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarTransfer);
            this.Controls.Add(this.panelEAPTLS);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "WiFiEapTlsWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.WiFiEapTlsWnd_Load);
            this.groupBoxCertificate.ResumeLayout(false);
            this.groupBoxCertificate.PerformLayout();
            this.panelEAPTLS.ResumeLayout(false);
            this.panelEAPTLS.PerformLayout();
            this.groupBoxKey.ResumeLayout(false);
            this.groupBoxKey.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCertificate;
        private System.Windows.Forms.Panel panelEAPTLS;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelDomainUser;
        private System.Windows.Forms.TextBox textBoxDomainUser;
        private System.Windows.Forms.Label labelExpirationDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerExpirationDate;
        private System.Windows.Forms.TextBox textBoxCertificate;
        private System.Windows.Forms.Button buttonBrowseCertificate;
        private System.Windows.Forms.Button buttonAddCertificate;
        private System.Windows.Forms.Button buttonDeleteCertificate;
        private System.Windows.Forms.GroupBox groupBoxKey;
        private System.Windows.Forms.Button buttonDeleteKey;
        private System.Windows.Forms.Button buttonAddKey;
        private System.Windows.Forms.Button buttonBrowseKey;
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.ProgressBar progressBarTransfer;
        private System.Windows.Forms.Label labelExpirationDateInvalid;
    }
}
