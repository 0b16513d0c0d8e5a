/*
 * Replaces the application's database file with a .db file the user chooses, after saving a backup
 * of the current file. File selection is enabled only when the shared DatabaseManager connection
 * is open. After a file is chosen, GetImportVersion points that single shared connection at the
 * chosen file to read its version, then reconnects it to the application database.
 * CheckImportVersion then compares the two version labels. ImportDatabaseFile closes the
 * connection and copies the current file into a timestamped backup. It then overwrites the current
 * file with the chosen one and runs DatabaseMigration when the chosen file is older. Finally it
 * reopens the connection and reloads the document tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Threading;
using System.Drawing;
using SQLiteManager;
using BaseObjectsUIBLM;

namespace STanalyser.General
{
    /// <summary>
    /// This form allows to import a database file, it is possible to select a user-defined file with the proper extension.
    /// </summary>
    public partial class DatabaseImport : Form
    {
        #region Members

        // Members
        bool _importing;
        /// <summary>
        /// Set by CheckImportVersion when the chosen file is older than the current database,
        /// cleared on each accepted selection, and read by ImportDatabaseFile.
        /// </summary>
        bool _migration;

        // Constants
        // The database file name and database backup file, both with extension
        readonly string DATABASE_FILE_NAME = "CalleLor.db";
        /// <summary>
        /// Subfolder of the startup path that holds backups; it is created on first use.
        /// </summary>
        readonly string DATABASE_BACKUP_DIR = "DatabaseBackup";
        /// <summary>
        /// #VER# and #DATE# are replaced in ImportDatabaseFile. Example: version 3.2 gives
        /// CalleLor_BCK_v3-2_ followed by a yyyy-MM-dd_HH-mm-ss timestamp and .db.
        /// </summary>
        readonly string DATABASE_BACKUP_FILE_NAME = "CalleLor_BCK_v" + "#VER#" + "_" + "#DATE#" + ".db";

        // Other
        MainFrame _mainFrame;
        /// <summary>
        /// Used after the copy to clear the file tree and to reload data into it.
        /// </summary>
        DocumentLTAWnd _documentLTAWnd;

        #endregion

        #region Construction

        /// <summary>
        /// Both arguments are cast, so passing forms of other types throws InvalidCastException.
        /// </summary>
        public DatabaseImport(Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            this._importing = false;
            this._migration = false;

            this._mainFrame = (MainFrame)mainFrame;
            this._documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        #endregion

        #region User interface event handlers

        /// <summary>
        /// Initialize the user interface.
        /// </summary>
        private void DatabaseImport_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Control if database file import is completed.
        /// </summary>
        private void DatabaseImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing)
            {
                return;
            } 
            // Any close other than shutdown or Task Manager is cancelled while _importing is true.
            e.Cancel = this._importing;
        }

        /// <summary>
        /// Select database file to import.
        /// </summary>
        private void buttonDatabaseFile_Click(object sender, EventArgs e)
        {
            GetDatabaseFile();
        }

        /// <summary>
        /// Import database file.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            ImportDatabaseFile();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Localizes the captions and enables file selection only when the application database
        /// connection is open; the Import button stays disabled here.
        /// </summary>
        private void InitializeForm()
        {
            // Set Localizable Strings
            this.Text = Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE") + " - " + Utilities.GetLocalizedStringResource("LABEL_RESTORE_BACKUP");
            // After selection this box holds the chosen path, which GetImportVersion and
            // ImportDatabaseFile read back.
            this.richTextBoxDatabaseFile.Text = Utilities.GetLocalizedStringResource("LABEL_DATABASE_MAIN_FILE") + " [ CalleLor.db ] ...";

            this.labelDatabaseCurrentVersion.Text = Utilities.GetLocalizedStringResource("LABEL_DATABASE_CURRENT_VERSION");
            this.labelDatabaseImportVersion.Text = Utilities.GetLocalizedStringResource("LABEL_DATABASE_IMPORT_VERSION");

            this.buttonDatabaseFile.Text = Utilities.GetLocalizedStringResource("LABEL_DATABASE_MAIN_FILE");
            this.buttonImport.Text = Utilities.GetLocalizedStringResource("LABEL_RESTORE");

            //set status
            if (DatabaseManager.Instance.ConnectionState == ConnectionState.Open)
            {
                // This text is parsed by CheckImportVersion and also goes into the backup file
                // name.
                this.labelDatabaseCurrentVersionValue.Text = DatabaseManager.Instance.DataSet.GetVersionInfo();
                this.buttonDatabaseFile.Enabled = true;
            }
            else
            {
                 //error
                this.labelDatabaseCurrentVersionValue.BackColor = Color.Red;
                this.labelDatabaseCurrentVersionValue.ForeColor = Color.White;
                this.labelDatabaseCurrentVersionValue.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0");
            }
        }

        /// <summary>
        /// Handles file selection. It accepts any file except the application's own database, then
        /// reads and checks its version to decide whether Import may be enabled.
        /// </summary>
        private void GetDatabaseFile()
        {
            // Database path
            string sourcePath = Path.Combine(this._mainFrame.GetApplicationStartupPath(), DATABASE_FILE_NAME);

            this.openFileDialog.Filter = Utilities.GetLocalizedStringResource("LABEL_DATABASE_MAIN_FILE") + " (*.db)" + " | *.db";
            DialogResult dialogResult = openFileDialog.ShowDialog();
            // Exact, case-sensitive comparison against the application's database path. Cancel
            // falls through both branches and changes nothing.
            if ((dialogResult == DialogResult.OK) && (!openFileDialog.FileName.Equals(sourcePath)))
            {
                // Cleared first so that a flag left from an older file chosen earlier cannot carry
                // over to this one.
                this._migration = false;

                this.richTextBoxDatabaseFile.Text = openFileDialog.FileName;    

                // Resets the colours a previous check may have applied.
                this.labelDatabaseCurrentVersion.BackColor = SystemColors.GradientInactiveCaption;
                this.labelDatabaseCurrentVersion.ForeColor = Color.Black;

                this.labelDatabaseImportVersion.BackColor = SystemColors.GradientInactiveCaption;
                this.labelDatabaseImportVersion.ForeColor = Color.Black;
                
                this.labelDatabaseImportVersionValue.ResetText();
                this.labelDatabaseImportVersionValue.BackColor = SystemColors.GradientInactiveCaption;
                this.labelDatabaseImportVersionValue.ForeColor = Color.Black;

                // Import is enabled only when the version could be read and the check passed. Any
                // failure disables the button even if an earlier file had enabled it.
                if (GetImportVersion())
                {
                    if (CheckImportVersion())
                    {
                        this.buttonImport.Enabled = true;
                    }
                    else
                    {
                        this.buttonImport.Enabled = false;
                    }
                }
                else
                {
                    this.buttonImport.Enabled = false;
                }
            }
            else if (dialogResult == DialogResult.OK)
            {
                // Choosing the application's own database leaves the earlier selection and button
                // state untouched.
                MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_APPLICATION_DATABASE_MAIN_FILE_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns true only when the chosen file opens and DT_VersionInfo has at least one row. On
        /// every path, including exceptions, the shared connection ends up pointed back at the
        /// application database.
        /// </summary>
        private bool GetImportVersion()
        {
            bool ret = false;

            List<List<string>> rsltQuery = new List<List<string>>();

            try
            {
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;

                // Close current database connection
                DatabaseManager.Instance.CloseConnection();
                Thread.Sleep(100);

                // Open database connection for import file
                DatabaseManager.Instance.ConnectionString = "DataSource=" + richTextBoxDatabaseFile.Text;
                DatabaseManager.Instance.OpenConnection();
                if (DatabaseManager.Instance.ConnectionState == ConnectionState.Open)
                {
                    rsltQuery = DatabaseManager.Instance.ExecuteQuery("select * from DT_VersionInfo");
                    if (rsltQuery.Count > 0)
                    {
                        // The first column of the first row is taken as the version string, which
                        // CheckImportVersion then parses.
                        this.labelDatabaseImportVersionValue.Text = rsltQuery[0][0];
                        ret = true;
                    }
                    else
                    {
                        // An empty version table counts as unreadable: the label turns red and the
                        // method returns false.
                        this.labelDatabaseImportVersionValue.BackColor = Color.Red;
                        this.labelDatabaseImportVersionValue.ForeColor = Color.White;
                        this.labelDatabaseImportVersionValue.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0");
                        MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_DATABASE_IMPORT_VERSION_READ_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    // The chosen file is closed before the connection string is switched back.
                    DatabaseManager.Instance.CloseConnection();
                    Thread.Sleep(100);
                }
                else
                {
                    //error
                    this.labelDatabaseImportVersionValue.BackColor = Color.Red;
                    this.labelDatabaseImportVersionValue.ForeColor = Color.White;
                    this.labelDatabaseImportVersionValue.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0");
                    MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_DATABASE_IMPORT_CONNECTION_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Open database connection for software files
                DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();
                DatabaseManager.Instance.OpenConnection();

                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;

                // Open database connection for software files
                DatabaseManager.Instance.CloseConnection();
                DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();
                DatabaseManager.Instance.OpenConnection();

                MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ret;
        }

        /// <summary>
        /// Returns false when the chosen file is newer than the current database or when either
        /// version does not parse. Equal versions pass as they are, and an older chosen file passes
        /// with _migration set.
        /// </summary>
        private bool CheckImportVersion()
        {
            bool ret = true;
            double currentVersion = 0;
            double importVersion = 0;
            // Dots are swapped for the UI culture's decimal separator before parsing, so "3.2"
            // becomes "3,2" in a comma culture and still parses as 3.2.
            string cultureSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            try
            {
                if (double.TryParse(this.labelDatabaseCurrentVersionValue.Text.Replace(".", cultureSeparator), out currentVersion) && double.TryParse(this.labelDatabaseImportVersionValue.Text.Replace(".", cultureSeparator), out importVersion))
                {
                    // Equal versions: both captions turn green and no migration is needed.
                    if (importVersion == currentVersion)
                    {
                        this.labelDatabaseCurrentVersion.BackColor = Color.DarkGreen;
                        this.labelDatabaseCurrentVersion.ForeColor = Color.White;

                        this.labelDatabaseImportVersion.BackColor = Color.DarkGreen;
                        this.labelDatabaseImportVersion.ForeColor = Color.White;
                    }
                    else if (importVersion < currentVersion)
                    {
                        //migration required...
                        this._migration = true; 

                        this.labelDatabaseCurrentVersion.BackColor = Color.DarkGreen;
                        this.labelDatabaseCurrentVersion.ForeColor = Color.White;

                        this.labelDatabaseImportVersion.BackColor = Color.DarkGoldenrod;
                        this.labelDatabaseImportVersion.ForeColor = Color.White;
                    }
                    else
                    {
                        // A chosen file newer than the current database is refused.
                        ret = false;

                        this.labelDatabaseCurrentVersion.BackColor = Color.DarkGreen;
                        this.labelDatabaseCurrentVersion.ForeColor = Color.White;

                        this.labelDatabaseImportVersion.BackColor = Color.Red;
                        this.labelDatabaseImportVersion.ForeColor = Color.White;
                    }
                }
                else
                {
                    // A version that does not parse also blocks the import.
                    ret = false;

                    this.labelDatabaseImportVersionValue.BackColor = Color.Red;
                    this.labelDatabaseImportVersionValue.ForeColor = Color.White;
                    MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_DATABASE_IMPORT_VERSION_CHECK_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception exc)
            {
                ret = false;

                MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        /// <summary>
        /// Runs the import. The current file is backed up first, then the chosen file is copied
        /// over it. Migration runs when needed, the connection is reopened and the tree reloaded.
        /// On failure the application connection is restored and the form stays open.
        /// </summary>
        private void ImportDatabaseFile()
        {
            string timeStamp = string.Empty;
            string backupPath = string.Empty; string backupFile = string.Empty;
            string sourceFile = string.Empty; string destinationFile = string.Empty;

            try
            {
                if (_migration)
                {
                    DialogResult dlgResult = MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_DABASE_IMPORT_MIGRATION_REQUIRED"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No returns before the connection is closed or any file is touched.
                    if (dlgResult == DialogResult.No)
                    {
                        return;
                    }
                }
                
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;

                // Stays disabled after a failure, so retrying means choosing the file again.
                this.buttonImport.Enabled = false;

                // Close current database connection
                DatabaseManager.Instance.CloseConnection();
                Thread.Sleep(100);

                // Create backup directory if not exist
                timeStamp = DateTime.Now.Year.ToString() + "-";
                // Every part after the year is left-padded to two digits; month 3 becomes "03" and
                // minute 5 becomes "05".
                timeStamp += DateTime.Now.Month.ToString().PadLeft(2, '0') + "-";
                timeStamp += DateTime.Now.Day.ToString().PadLeft(2, '0') + "_";
                timeStamp += DateTime.Now.Hour.ToString().PadLeft(2, '0') + "-";
                timeStamp += DateTime.Now.Minute.ToString().PadLeft(2, '0') + "-";
                timeStamp += DateTime.Now.Second.ToString().PadLeft(2, '0');

                backupPath = Path.Combine(this._mainFrame.GetApplicationStartupPath(), DATABASE_BACKUP_DIR);
                if (!Directory.Exists(backupPath))
                {
                    Directory.CreateDirectory(backupPath);
                }

                backupFile = DATABASE_BACKUP_FILE_NAME;
                // The current version, meaning the database being replaced, goes into the name.
                backupFile = backupFile.Replace("#VER#", this.labelDatabaseCurrentVersionValue.Text.Replace(".", "-"));
                backupFile = backupFile.Replace("#DATE#", timeStamp);

                // Create backup copy of actual database file
                sourceFile = Path.Combine(this._mainFrame.GetApplicationStartupPath(), DATABASE_FILE_NAME);
                destinationFile = Path.Combine(backupPath, backupFile);
                // Two imports within the same second give the same name, and the later backup
                // overwrites the earlier one.
                File.Copy(sourceFile, destinationFile, true);

                // Copy imported database file
                sourceFile = this.richTextBoxDatabaseFile.Text;
                destinationFile = Path.Combine(this._mainFrame.GetApplicationStartupPath(), DATABASE_FILE_NAME);
                // Overwrites the application database with the chosen file while the shared
                // connection is closed.
                File.Copy(sourceFile, destinationFile, true);

                if (this._migration)
                {
                    // The tree is cleared and this form hidden while DatabaseMigration runs
                    // modally, taking the chosen file's version and the current version; this form
                    // reappears afterwards.
                    this._documentLTAWnd.ClearFileTree(true);
                    this.Hide();
                    DatabaseMigration dlgMigration = new DatabaseMigration(this.labelDatabaseImportVersionValue.Text, this.labelDatabaseCurrentVersionValue.Text, this._mainFrame, this._documentLTAWnd);
                    dlgMigration.ShowDialog();
                    this.Show();
                }

                // Reset database environment
                DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();
                // Data and tree are reloaded only if the reconnect succeeds; otherwise the success
                // message is still shown.
                if (DatabaseManager.Instance.OpenConnection() == ConnectionState.Open)
                {
                    this._documentLTAWnd.ManDocUI.LTA_LoadDataFromDb();                
                    this._documentLTAWnd.ManDocUI.LTA_UpdateDocTree(Utilities.FILE_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
                }

                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;

                MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_DATABASE_FILE_IMPORTED"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // _importing is false here, so FormClosing lets this close through.
                this.Close();
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;

                // Reopen the application database connection
                if (DatabaseManager.Instance.ConnectionState != ConnectionState.Open)
                {
                    DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();
                    DatabaseManager.Instance.OpenConnection();
                }
                MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
