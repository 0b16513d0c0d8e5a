using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace STanalyser.General
{
    /// <summary>
    /// Database restore Class
    /// </summary>
    public class DatabaseRestore : Form
    {
        #region Class constructors

        /// <summary>
        /// Database restore constructor
        /// </summary>
        public DatabaseRestore(string backupPath, string compatibleBackupName)
        {
            // backupPath is the folder scanned for *.db files, and compatibleBackupName is matched
            // as a substring of each file name. No file is chosen until Restore is pressed with a
            // row selected.
            InitializeComponent();
            _restoreBackup = false;
            _backupFile = string.Empty;
            _backupPath = backupPath;
            _compatibleBackupName = compatibleBackupName;
        }

        #endregion

        #region Class attributes

        /// <summary>
        /// Restore backup
        /// </summary>
        private bool _restoreBackup;

        /// <summary>
        /// Backup path
        /// </summary>
        private string _backupPath;

        /// <summary>
        /// Compatible backup name
        /// </summary>
        private string _compatibleBackupName;

        /// <summary>
        /// Backup file
        /// </summary>
        private string _backupFile;

        /// <summary>
        /// Get backup file
        /// </summary>
        public string GetBackupFile
        {
            // This is empty unless Restore was pressed with a row selected. In that case it holds
            // the full path of the file inside the backup folder.
            get
            {
                return _backupFile;
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// list box backups
        /// </summary>
        private System.Windows.Forms.ListBox listBoxBackups;

        /// <summary>
        /// button close
        /// </summary>
        private System.Windows.Forms.Button buttonClose;

        /// <summary>
        /// button restore
        /// </summary>
        private System.Windows.Forms.Button buttonRestore;

        #endregion

        #region Class methods
        
        /// <summary>
        /// Action the form has to execute when receives the Load event.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void DatabaseRestore_Load(object sender, EventArgs e)
        {
            LoadFileList();
        }

        /// <summary>
        /// Action the form has to execute when receives the closing event.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void DatabaseRestore_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing passes through here. The caller gets OK only after Restore, and
            // Abort after Close or the window's close box.
            if (_restoreBackup == false)
            {
                this.DialogResult=DialogResult.Abort;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Action the form has to face when the button Close is pressed.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Action the form has to face when the button Restore is pressed.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void buttonRestore_Click(object sender, EventArgs e)
        {
            string time = string.Empty;

            if (this.listBoxBackups.SelectedIndex >= 0)
            {
                // Rows hold names relative to _backupPath, so the folder is joined back on.
                _backupFile = this.listBoxBackups.Items[this.listBoxBackups.SelectedIndex].ToString();
                _backupFile = System.IO.Path.Combine(_backupPath, _backupFile);
                time = this.listBoxBackups.Items[this.listBoxBackups.SelectedIndex].ToString().Replace(_compatibleBackupName + "_", "").Replace(".db", "");
                _restoreBackup = true;
                this.Close();
            }
        }

        /// <summary>
        /// Load the list of backup databases
        /// </summary>
        private void LoadFileList()
        {
            string file = string.Empty;

            this.listBoxBackups.Items.Clear();
                        
            // Loads al the backups for the connection after the migration
            string[] files = Directory.GetFiles(_backupPath, "*.db");
            foreach (string fileName in files)
            {
                // This strips the folder part and any leading separator so the list shows bare
                // file names. Replace removes every occurrence of the folder text, not just the
                // prefix.
                file = fileName.Replace(_backupPath, "").TrimStart('\\', '/');

                // This is a case-sensitive substring test, so the compatible name may appear
                // anywhere in the file name.
                if (file.Contains(_compatibleBackupName))
                {
                    this.listBoxBackups.Items.Add(file);
                }
            }
        }

        /// <summary>
        /// Action the form has to face when the selection of the backup file changes
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void listBoxBackups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restore stays enabled only while a row is selected. buttonRestore_Click also checks
            // the selection again.
            if (this.listBoxBackups.SelectedIndex >= 0)
            {
                this.buttonRestore.Enabled = true;
            }
            else
            {
                this.buttonRestore.Enabled = false;
            }
        }

        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
        /// <param name="disposing">If true, dispose of all managed and unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function is necessary for the Designer support - do not modify
        /// the contents of this function when using the code editor
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseRestore));
            this.listBoxBackups = new System.Windows.Forms.ListBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxBackups
            // 
            this.listBoxBackups.AccessibleDescription = null;
            this.listBoxBackups.AccessibleName = null;
            resources.ApplyResources(this.listBoxBackups, "listBoxBackups");
            this.listBoxBackups.BackgroundImage = null;
            this.listBoxBackups.Font = null;
            this.listBoxBackups.FormattingEnabled = true;
            this.listBoxBackups.Name = "listBoxBackups";
            this.listBoxBackups.SelectedIndexChanged += new System.EventHandler(this.listBoxBackups_SelectedIndexChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = null;
            this.buttonClose.AccessibleName = null;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackgroundImage = null;
            this.buttonClose.Font = null;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.AccessibleDescription = null;
            this.buttonRestore.AccessibleName = null;
            resources.ApplyResources(this.buttonRestore, "buttonRestore");
            this.buttonRestore.BackgroundImage = null;
            this.buttonRestore.Font = null;
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.UseVisualStyleBackColor = true;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // DatabaseRestore
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.listBoxBackups);
            this.Font = null;
            this.MaximizeBox = false;
            this.Name = "DatabaseRestore";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DatabaseRestore_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseRestore_FormClosing);
            this.ResumeLayout(false);

        }

    #endregion
    }
}
