/*
 * A fixed-size modal dialog with one masked text box: Enter runs the OK handler, which closes with
 * DialogResult.OK once text is present, while Escape or Cancel close through the Cancel button's
 * DialogResult. The Password property reads the text box directly, so it gives the current text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BaseObjectsUIBLM;

namespace STanalyser
{
    /// <summary>
    /// Asks for the password of a .p12/.pfx bundle (WiFiEapTlsWnd.ConvertP12ToDER). Password is
    /// read by the caller after DialogResult.OK; an empty password is refused.
    /// </summary>
    internal class PasswordWnd : Form
    {
        private Label labelPassword;
        private TextBox textBoxPassword;
        private CheckBox checkBoxShow;
        private Button buttonOK;
        private Button buttonCancel;

        public string Password
        {
            get { return textBoxPassword.Text; }
        }

        public PasswordWnd()
        {
            InitializeComponent();

            this.Text = Utilities.GetLocalizedStringResource("LABEL_PASSWORD_P12");
            labelPassword.Text = Utilities.GetLocalizedStringResource("LABEL_PASSWORD_ENTER");
            checkBoxShow.Text = Utilities.GetLocalizedStringResource("LABEL_PASSWORD_SHOW");
        }

        private void checkBoxShow_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows plain text and unchecked masks it; the designer starts the box masked.
            textBoxPassword.UseSystemPasswordChar = !checkBoxShow.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only null or empty is refused, so a password of spaces is accepted.
            if (string.IsNullOrEmpty(textBoxPassword.Text))
            {
                Utilities.InfoMessage(Utilities.GetLocalizedStringResource("LABEL_PASSWORD_INVALID"));
                textBoxPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.checkBoxShow = new CheckBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new Point(12, 12);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new Size(296, 20);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(12, 35);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new Size(296, 20);
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // checkBoxShow
            // 
            this.checkBoxShow.Location = new Point(12, 62);
            this.checkBoxShow.Name = "checkBoxShow";
            this.checkBoxShow.Size = new Size(296, 20);
            this.checkBoxShow.CheckedChanged += new EventHandler(this.checkBoxShow_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(152, 92);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(233, 92);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // PasswordWnd
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(320, 127);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.checkBoxShow);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
