/*
 * Keeps FTP connection values and a local folder path in a per-user registry key, and edits them
 * in a modal dialog. The constructor reads every value through GetValue, which falls back to a
 * default whenever the key or a value is absent, so a first run works with no key at all. Load
 * copies the properties into the controls. OK copies the controls back, creates the folder and
 * writes each value to the key. Cancel touches neither the properties nor the key, so code can
 * also build the object just to read the properties without showing it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

using BaseObjectsUIBLM;

namespace STanalyser
{
    /// <summary>
    /// Delta Cart 2 FTP settings, kept per user under HKCU\SOFTWARE\Dorsania\CalleLor\FTPSettings
    /// (the key DeltaCart2Mamagement also keeps its serial number list in): the cart's FTP server
    /// (host, port, user, password, remote folder) that FTPTransfer talks to, and the local
    /// exchange folder where DeltaCart2Mamagement writes its exports and reads the cart's files.
    /// The settings are read when the object is built; the dialog writes them back on OK.
    /// </summary>
    internal class FTPSettings : Form
    {
        /// <summary>
        /// Relative to HKEY_CURRENT_USER, so each Windows user has separate settings.
        /// </summary>
        private const string REGISTRY_KEY_FTP_SETTINGS = "SOFTWARE\\Dorsania\\CalleLor\\FTPSettings";
        /// <summary>
        /// Relative folder name; the constructor joins it to the program's start folder.
        /// </summary>
        private const string DEFAULT_EXCHANGE_FOLDER = "DeltaCart2";
        private const int DEFAULT_FTP_PORT = 21;

        private TextBox textBoxHost;
        private NumericUpDown numericUpDownPort;
        private TextBox textBoxUser;
        private TextBox textBoxPassword;
        private TextBox textBoxRemoteFolder;
        private TextBox textBoxExchangeFolder;
        private Button buttonBrowse;
        private Button buttonOK;
        private Button buttonCancel;

        internal string Host { get; private set; }
        internal int Port { get; private set; }
        internal string User { get; private set; }
        internal string Password { get; private set; }
        internal string RemoteFolder { get; private set; }

        /// <summary>
        /// The local folder of the exchanged files. Unset, it is the DeltaCart2 folder beside the
        /// program; it is created when missing, because the cart windows list its files at once.
        /// </summary>
        public string ExchangeFolder { get; private set; }

        public FTPSettings()
        {
            InitializeComponent();

            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_FTP_SETTINGS))
            {
                Host = GetValue(registryKey, "Host", string.Empty);
                // Port is stored as a string (see buttonOK_Click), so the default is passed as a
                // string too and both paths go through Convert.ToInt32.
                Port = Convert.ToInt32(GetValue(registryKey, "Port", DEFAULT_FTP_PORT.ToString()));
                User = GetValue(registryKey, "User", string.Empty);
                Password = GetValue(registryKey, "Password", string.Empty);
                RemoteFolder = GetValue(registryKey, "RemoteFolder", "/");
                ExchangeFolder = GetValue(registryKey, "ExchangeFolder", Path.Combine(Application.StartupPath, DEFAULT_EXCHANGE_FOLDER));
            }
            // CreateDirectory does nothing when the folder exists, and creates any missing parent
            // folders otherwise.
            Directory.CreateDirectory(ExchangeFolder);
        }

        private static string GetValue(RegistryKey registryKey, string name, string defaultValue)
        {
            // With the key open, RegistryKey.GetValue returns defaultValue for a missing name, so
            // both the missing-key and the missing-value cases give the default.
            return registryKey == null ? defaultValue : registryKey.GetValue(name, defaultValue).ToString();
        }

        private void FTPSettings_Load(object sender, EventArgs e)
        {
            textBoxHost.Text = Host;
            // The control only accepts 1 to 65535, the range set in InitializeComponent.
            numericUpDownPort.Value = Port;
            textBoxUser.Text = User;
            textBoxPassword.Text = Password;
            textBoxRemoteFolder.Text = RemoteFolder;
            textBoxExchangeFolder.Text = ExchangeFolder;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = textBoxExchangeFolder.Text;
            folderBrowserDialog.ShowNewFolderButton = true;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxExchangeFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                Host = textBoxHost.Text.Trim();
                Port = Convert.ToInt32(numericUpDownPort.Value);
                User = textBoxUser.Text.Trim();
                // Unlike the other fields, the password is not trimmed, so leading or trailing
                // spaces are kept.
                Password = textBoxPassword.Text;
                RemoteFolder = textBoxRemoteFolder.Text.Trim();
                ExchangeFolder = textBoxExchangeFolder.Text.Trim();
                // The folder is created before the registry write, so a path that can't be created
                // raises before anything is written to the key. The catch then reports it and the
                // dialog stays open.
                Directory.CreateDirectory(ExchangeFolder);

                // CreateSubKey opens the key for writing, or creates it on first save.
                using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_FTP_SETTINGS))
                {
                    registryKey.SetValue("Host", Host);
                    registryKey.SetValue("Port", Port.ToString());
                    registryKey.SetValue("User", User);
                    registryKey.SetValue("Password", Password);
                    registryKey.SetValue("RemoteFolder", RemoteFolder);
                    registryKey.SetValue("ExchangeFolder", ExchangeFolder);
                }
                // Setting DialogResult ends ShowDialog with OK for the caller; the OK button has
                // no DialogResult of its own, so the values are saved only through this handler.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Lays out one caption and its control on a 28-pixel row pitch. For row 5, the label sits
        /// at y 155 and the control at y 152. Its width of 200 ends the control at x 325, which
        /// leaves room for the browse button at x 330 on that row.
        /// </summary>
        private void AddRow(string caption, Control control, int row)
        {
            Label label = new Label();
            label.Location = new Point(12, 15 + row * 28);
            label.Size = new Size(110, 20);
            label.Text = caption;
            control.Location = new Point(125, 12 + row * 28);
            control.Size = new Size(row == 5 ? 200 : 230, 20);
            this.Controls.Add(label);
            this.Controls.Add(control);
        }

        /// <summary>
        /// Enter triggers OK through AcceptButton and Escape triggers Cancel through CancelButton;
        /// Cancel closes by its own DialogResult, with no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxHost = new TextBox();
            this.numericUpDownPort = new NumericUpDown();
            this.textBoxUser = new TextBox();
            this.textBoxPassword = new TextBox();
            this.textBoxRemoteFolder = new TextBox();
            this.textBoxExchangeFolder = new TextBox();
            this.buttonBrowse = new Button();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.numericUpDownPort.Maximum = 65535;
            this.numericUpDownPort.Minimum = 1;
            this.textBoxPassword.UseSystemPasswordChar = true;
            AddRow("FTP server", this.textBoxHost, 0);
            AddRow("Port", this.numericUpDownPort, 1);
            AddRow("User", this.textBoxUser, 2);
            AddRow("Password", this.textBoxPassword, 3);
            AddRow("Remote folder", this.textBoxRemoteFolder, 4);
            AddRow("Exchange folder", this.textBoxExchangeFolder, 5);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new Point(330, 151);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(25, 22);
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(199, 190);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(280, 190);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // FTPSettings
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(367, 225);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FTP";
            this.Load += new EventHandler(this.FTPSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
