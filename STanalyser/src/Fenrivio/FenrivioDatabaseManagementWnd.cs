/*
 * Shows details of the Fenrivio database and lets the user back it up, restore it, or import rows
 * from a previous-version copy. One FenrivioDataBaseTools instance supplies the live file's path,
 * name, versions and connection, and every operation works through it. The Load handler fills the
 * version boxes, and their text becomes the reference each later check compares against: restore
 * checks the chosen file against the info version box, and import checks the old database against
 * the previous-version box. Restore and import start enabled only when the main frame reports an
 * admin login. Restore keeps a ".tmp" copy of the live file so that a wrong version or an
 * exception can put the original back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommunicationManagerBLM.Fenrivio;

namespace STanalyser.Fenrivio
{
    public class FenrivioDatabaseManagementWnd : Form
    {
        #region Members Variables

        /// <summary>
        /// Set from the constructor argument by a cast.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;
        /// <summary>
        /// Read in Load for its FenrivioAdminLogin flag, which gates the restore and import
        /// controls.
        /// </summary>
        private MainFrame _mainFrame;
        /// <summary>
        /// Holds the live database connection and its paths for the life of the window. Restore
        /// closes and reopens this connection around file copies, so code between those calls must
        /// not use it.
        /// </summary>
        private FenrivioDataBaseTools _dataBaseTool;

        #endregion

        #region Constants

        /// <summary>
        /// Filter frequencies stored as the last PSet argument during import, chosen from the tool
        /// type in column 10: "T" maps to 100, "A" to 8 and "H" to 1000.
        /// </summary>
        private const string FILTER_FREQUENCY_8HZ = "8";
        private const string FILTER_FREQUENCY_100HZ = "100";
        private const string FILTER_FREQUENCY_1000HZ = "1000";

        /// <summary>
        /// Tool type codes compared against column 10 of the old PSet table; any other value gives
        /// an empty filter frequency.
        /// </summary>
        private const string PULSE_TOOL = "H";
        private const string NUTRUNNER_ONLY_TORQUE = "T";
        private const string NUTRUNNER_TORQUE_ANGLE = "A";

        #endregion

        #region Designer Controls

        private IContainer components;
        private TabControl tabControlDatabase;
        private TabPage tabPageInfo;
        private Panel panelButtons;
        private TabPage tabPageBackup;
        private TextBox textBoxInfoDate;
        private Label labelInfoDate;
        private TextBox textBoxInfoName;
        private Label labelInfoName;
        private TextBox textBoxInfoVersion;
        private Label labelInfoVersion;
        private Button buttonBackupFile;
        private Label labelBackupFile;
        private Label labelRestoreFile;
        private Button buttonRestoreFile;
        private TabPage tabPageImport;
        private TextBox textBoxPreviousVersion;
        private Label labelPreviousVersion;
        private TextBox textBoxCurrentVersion;
        private Label labelCurrentVersion;
        private Button buttonImport;
        private ProgressBar progressBarImport;

        #endregion

        #region Constructors

        /// <summary>
        /// FenrivioDatabaseManagementWnd constructor.
        /// </summary>
        /// <param name="mainFrame">Main Frame instance.</param>
        /// <param name="documentLTAWnd">Document LTA Window instance.</param>
        public FenrivioDatabaseManagementWnd(Form mainFrame, Form documentLTAWnd)
        {
            // Runs first so that every designer control exists before the fields below are set or
            // Load reads them.
            InitializeComponent();
            // Both casts throw InvalidCastException if the passed forms are not of the expected
            // types, so the caller must pass those exact window types.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _dataBaseTool = new FenrivioDataBaseTools();
        }

        #endregion

        #region Load Form

        /// <summary>
        /// Window form loading event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event parameter.</param>
        private void FenrivioDatabaseManagementWnd_Load(object sender, EventArgs e)
        {
            //  Load database information.
            textBoxInfoName.Text = _dataBaseTool.DatabaseName;
            // The version shown here is the reference that RestoreDatabaseFile compares a restored
            // file against.
            textBoxInfoVersion.Text = _dataBaseTool.GetDatabaseVersion();
            // Formatted through GetDatabaseDate, which shows a message box and keeps the raw text
            // if parsing fails.
            textBoxInfoDate.Text = GetDatabaseDate();

            //  Enables or disables certain buttons depending on the authentication.
            buttonRestoreFile.Enabled = _mainFrame.FenrivioAdminLogin;
            // Restore and import are enabled only for an admin login; backup stays available to
            // everyone.
            labelRestoreFile.Enabled = _mainFrame.FenrivioAdminLogin;
            buttonImport.Enabled = _mainFrame.FenrivioAdminLogin;

            //  Gets versions.
            textBoxCurrentVersion.Text = _dataBaseTool.GetDatabaseVersion();
            // The import accepts an old database only if its DbVersion equals the text placed
            // here.
            textBoxPreviousVersion.Text = _dataBaseTool.GetDatabasePreviousVersion();
        }

        #endregion

        #region Buttons

        /// <summary>
        /// This event is called when the button of back up database file is clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event parameter.</param>
        private void buttonBackupFile_Click(object sender, EventArgs e)
        {
            BackupDatabaseFile();
        }

        /// <summary>
        /// This event is called when the button of restore database file is clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event parameter.</param>
        private void buttonRestoreFile_Click(object sender, EventArgs e)
        {
            RestoreDatabaseFile();
        }

        /// <summary>
        /// This event is called when the button of import the older database file is clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event parameter.</param>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            ImportPreviousDatabase();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the version date from the Database.
        /// </summary>
        /// <returns>Returns the version date from the Database.</returns>
        private string GetDatabaseDate()
        {
            // Reads the stored date as three slash-separated parts in year, month, day order and
            // re-renders it as a short date in the current culture. A value with any other number
            // of parts is returned as read.
            string[] version = null;
            string date = string.Empty;
            try
            {
                // If this call throws, date stays empty and the method returns an empty string
                // after the message.
                date = _dataBaseTool.GetDatabaseDate();
                version = date.Split('/');
                if (version != null && version.Length == 3)
                {
                    // Non-numeric parts or an impossible day or month throw here; the catch then
                    // returns the unparsed text, which was already assigned.
                    DateTime today = new DateTime(Convert.ToInt32(version[0]), Convert.ToInt32(version[1]), Convert.ToInt32(version[2]));
                    date = today.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return date;
        }

        /// <summary>
        /// Makes a back up of the database.
        /// </summary>
        private void BackupDatabaseFile()
        {
            try
            {
                // Backup copies the live file byte for byte to a path the user picks; the
                // connection stays open during the copy.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.DefaultExt = ".mdb";
                // The suggested name is the database's own name, so a backup usually keeps the
                // same file name in another folder.
                dialog.FileName = _dataBaseTool.DatabaseName;
                dialog.Filter = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_BACKUP_FILTER");
                dialog.OverwritePrompt = true;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.RestoreDirectory = true;

                // The label is reset before the dialog, so a cancel leaves "..." rather than a
                // message from an earlier run.
                labelBackupFile.ForeColor = Color.Black;
                labelBackupFile.Text = "...";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Copying the file onto itself is refused. The check is an exact string
                    // comparison of the two paths.
                    if (dialog.FileName.Equals(_dataBaseTool.DatabasePath))
                    {
                        MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_BACKUP_KO"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // Overwrite is allowed here because the dialog has already asked the user
                        // to confirm replacing an existing file.
                        File.Copy(_dataBaseTool.DatabasePath, dialog.FileName, true);
                        labelBackupFile.ForeColor = Color.DarkGreen;
                        // The localized message carries a #FILE# placeholder, which is replaced
                        // with the chosen path.
                        labelBackupFile.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_BACKUP_OK").Replace("#FILE#", dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Makes a restore of the database.
        /// </summary>
        private void RestoreDatabaseFile()
        {
            DateTime datebackup = DateTime.Today;
            string dateTime = string.Empty;
            string backupFolder = string.Empty;
            // Safety copy of the live file, placed beside it, used to put the original back on a
            // version mismatch or a failure.
            string origenDB = _dataBaseTool.DatabasePath + ".tmp";
            // Tracks whether the connection is currently closed, so the catch block knows whether
            // it must reopen it.
            bool connectionClosed = false;
            // True while the live file may differ from the safety copy. The catch block copies the
            // safety copy back only while this is set.
            bool liveReplaced = false;

            try
            {
                labelRestoreFile.ForeColor = Color.Black;
                labelRestoreFile.Text = "...";
                // Nothing is touched unless the user confirms and then picks a file.
                if (MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_RESTORE_QUESTION"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.DefaultExt = ".mdb";
                    dialog.Filter = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_BACKUP_FILTER");
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    dialog.RestoreDirectory = true;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The connection is closed before any copy so that no open handle is held
                        // on the file being replaced.
                        _dataBaseTool.CloseConnection();
                        connectionClosed = true;
                        File.Copy(_dataBaseTool.DatabasePath, origenDB, true);
                        // Set before the overwrite, so a failure partway through the next copy
                        // still triggers the rollback in the catch block.
                        liveReplaced = true;
                        File.Copy(dialog.FileName, _dataBaseTool.DatabasePath, true);
                        // Reopened on the restored file so that its version can be read.
                        _dataBaseTool.OpenConnection();
                        connectionClosed = false;
                        // Only a backup whose version equals the one shown at load is kept; any
                        // other version is rolled back in the else branch.
                        if (_dataBaseTool.GetDatabaseVersion().Equals(textBoxInfoVersion.Text))
                        {
                            // From here the restored file is kept, and a later exception no longer
                            // copies the safety copy back over it.
                            liveReplaced = false;
                            datebackup = DateTime.Now;
                            // Builds a suffix of the form "_year-MM-dd_HH-mm-ss". Every part but
                            // the year is padded to two digits, so for example 9:05:00 becomes
                            // "09-05-00".
                            dateTime = "_";
                            dateTime += datebackup.Year.ToString();
                            dateTime += "-";
                            dateTime += datebackup.Month.ToString().PadLeft(2, '0');
                            dateTime += "-";
                            dateTime += datebackup.Day.ToString().PadLeft(2, '0');
                            dateTime += "_";
                            dateTime += datebackup.Hour.ToString().PadLeft(2, '0');
                            dateTime += "-";
                            dateTime += datebackup.Minute.ToString().PadLeft(2, '0');
                            dateTime += "-";
                            dateTime += datebackup.Second.ToString().PadLeft(2, '0');
                            // Folder of the live file, found by removing the database name from
                            // its path. Every occurrence of the name in the path is removed.
                            backupFolder = _dataBaseTool.DatabasePath.Replace(_dataBaseTool.DatabaseName, string.Empty);
                            // The trailing backslash matters because the file name is appended by
                            // plain concatenation below.
                            backupFolder = Path.Combine(backupFolder, "Backup\\");
                            if (!Directory.Exists(backupFolder))
                            {
                                Directory.CreateDirectory(backupFolder);
                            }
                            // Inserts the timestamp before ".mdb", so "Name.mdb" becomes
                            // "Name_<stamp>.mdb". A name without ".mdb" gets no timestamp.
                            backupFolder += _dataBaseTool.DatabaseName.Replace(".mdb", dateTime + ".mdb");
                            // The safety copy becomes the dated archive of the database that was
                            // replaced, so no ".tmp" file remains after a successful restore.
                            File.Move(origenDB, backupFolder);
                            labelRestoreFile.ForeColor = Color.DarkGreen;
                            labelRestoreFile.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_RESTORE_OK").Replace("#FILE#", dialog.FileName);
                        }
                        else
                        {
                            // #BACKUP# is filled with the rejected file's version and #CURRENT#
                            // with the version shown at load.
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_RESTORE_KO").Replace("#BACKUP#", _dataBaseTool.GetDatabaseVersion()).Replace("#CURRENT#", textBoxInfoVersion.Text), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Reverses the restore: close, copy the safety copy back over the live
                            // file, delete it, and reopen.
                            _dataBaseTool.CloseConnection();
                            connectionClosed = true;
                            File.Copy(origenDB, _dataBaseTool.DatabasePath, true);
                            liveReplaced = false;
                            File.Delete(origenDB);
                            _dataBaseTool.OpenConnection();
                            connectionClosed = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback runs inside its own try, so a second failure is reported without hiding
                // the first one.
                try
                {
                    // If the live file may have been overwritten, the connection is closed if
                    // needed and the safety copy is written back and deleted.
                    if (liveReplaced)
                    {
                        if (!connectionClosed)
                        {
                            _dataBaseTool.CloseConnection();
                            connectionClosed = true;
                        }
                        File.Copy(origenDB, _dataBaseTool.DatabasePath, true);
                        File.Delete(origenDB);
                    }
                    // Reopens whenever the connection was left closed, whether or not a file copy
                    // was needed.
                    if (connectionClosed)
                    {
                        _dataBaseTool.OpenConnection();
                    }
                }
                catch (Exception rollbackEx)
                {
                    // A rollback error is shown first and the original error afterwards, so the
                    // user sees both.
                    MessageBox.Show(rollbackEx.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Method to import the older Database.
        /// </summary>
        private void ImportPreviousDatabase()
        {
            string previousVersion = string.Empty;
            string previousDBPath = string.Empty;
            string toolType = string.Empty;

            OleDbCommand cmd = null;
            OleDbDataReader rd = null;
            // Mono has no OleDb, and a connection made there ends the program from its finalizer (see
            // FenrivioDataBaseTools): none is made there, and the import fails at its first use.
            OleDbConnection connectDB = Type.GetType("Mono.Runtime") == null ? new OleDbConnection() : null;
            // All five tables of the old database are read into these lists before any row is
            // inserted, so a failure while reading writes nothing to the current database.
            List<FenrivioPSet> fenrivioPsetList = new List<FenrivioPSet>();
            List<FenrivioRoute> fenrivioRouteList = new List<FenrivioRoute>();
            List<FenrivioRoutePSet> fenrivioRoutePsetList = new List<FenrivioRoutePSet>();
            List<FenrivioOperator> fenrivioOperatorList = new List<FenrivioOperator>();
            List<FenrivioParameters> fenrivioParameterList = new List<FenrivioParameters>();

            // The button is disabled and the wait cursor shown while the import runs synchronously
            // on the UI thread.
            buttonImport.Enabled = false;
            this.UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                progressBarImport.Value = 0;
                progressBarImport.Step = 1;
                progressBarImport.Maximum = 0;
                // Ten progress steps: five table reads and five insert phases. The last phase sets
                // the value to the maximum directly instead of stepping.
                progressBarImport.Maximum = 10;
                // The old file is expected in the "Backup" subfolder next to the live database,
                // under PreviousDatabaseName.
                previousDBPath = Path.Combine(Path.Combine(_dataBaseTool.DatabasePath.Replace(_dataBaseTool.DatabaseName, string.Empty), 
                                                           "Backup"),
                                                           _dataBaseTool.PreviousDatabaseName);
                if (File.Exists(previousDBPath))
                {
                    // Opens the old .mdb through the Jet 4.0 OLE DB provider with the admin user
                    // and an empty password.
                    connectDB.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + previousDBPath + ";User Id=admin;Password=;";
                    connectDB.Open();
                    // If the connection does not reach the Open state, nothing is imported and no
                    // message is shown.
                    if (connectDB.State == ConnectionState.Open)
                    {
                        cmd = connectDB.CreateCommand();

                        // Gets previous version number
                        cmd.CommandText = "select VersionNumber from DbVersion";
                        // A null scalar makes ToString throw, which ends the import in the outer
                        // catch.
                        previousVersion = cmd.ExecuteScalar().ToString();

                        // Compares the Database previous version.
                        if (previousVersion.Equals(textBoxPreviousVersion.Text))
                        {
                            // Gets PSet
                            cmd.CommandText = "select * from PSet";
                            rd = cmd.ExecuteReader();
                            if (rd.HasRows)
                            {
                                while (rd.Read())
                                {
                                    // Example: a row whose column 10 is "A" gets toolType "8"; a
                                    // value other than T, A or H gets an empty string.
                                    if (rd[10].ToString().Equals(NUTRUNNER_ONLY_TORQUE))
                                    {
                                        toolType = FILTER_FREQUENCY_100HZ;
                                    }
                                    else if (rd[10].ToString().Equals(NUTRUNNER_TORQUE_ANGLE))
                                    {
                                        toolType = FILTER_FREQUENCY_8HZ;
                                    }
                                    else if (rd[10].ToString().Equals(PULSE_TOOL))
                                    {
                                        toolType = FILTER_FREQUENCY_1000HZ;
                                    }
                                    else
                                    {
                                        toolType = string.Empty;
                                    }

                                    // Columns are passed by position, with columns 3 and 2 in that
                                    // order. float.Parse uses the current culture, and one bad
                                    // value aborts the whole import before any insert.
                                    fenrivioPsetList.Add(new FenrivioPSet(rd[0].ToString(),
                                                    rd[1].ToString(),
                                                    float.Parse(rd[3].ToString()),
                                                    float.Parse(rd[2].ToString()),
                                                    rd[4].ToString(),
                                                    rd[5].ToString(),
                                                    float.Parse(rd[6].ToString()),
                                                    float.Parse(rd[7].ToString()),
                                                    float.Parse(rd[8].ToString()),
                                                    float.Parse(rd[9].ToString()),
                                                    rd[10].ToString(),
                                                    rd[11].ToString(),
                                                    rd[12].ToString(),
                                                    toolType)
                                                    );
                                }
                            }
                            // Each reader is closed before the next ExecuteReader on the same
                            // command, which the connection requires.
                            rd.Close();
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Gets Routes
                            cmd.CommandText = "select * from Route";
                            rd = cmd.ExecuteReader();
                            if (rd.HasRows)
                            {
                                while (rd.Read())
                                {
                                    // The fourth argument is always 0 for imported routes.
                                    fenrivioRouteList.Add(new FenrivioRoute(rd[0].ToString(),
                                                    bool.Parse(rd[1].ToString()),
                                                    int.Parse(rd[2].ToString()),
                                                    0)
                                                    );
                                }
                            }
                            rd.Close();
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Gets Routes PSet
                            cmd.CommandText = "select * from RoutePSet";
                            rd = cmd.ExecuteReader();
                            if (rd.HasRows)
                            {
                                while (rd.Read())
                                {
                                    fenrivioRoutePsetList.Add(new FenrivioRoutePSet(rd[0].ToString(),
                                                    rd[1].ToString(),
                                                    int.Parse(rd[2].ToString()))
                                                    );
                                }
                            }
                            rd.Close();
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Gets Operators
                            cmd.CommandText = "select * from Operator";
                            rd = cmd.ExecuteReader();
                            if (rd.HasRows)
                            {
                                while (rd.Read())
                                {
                                    fenrivioOperatorList.Add(new FenrivioOperator(int.Parse(rd[0].ToString()),
                                                    rd[1].ToString())
                                                    );
                                }
                            }
                            rd.Close();
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Gets Parameters
                            cmd.CommandText = "select * from Parameter where ID = 1";
                            rd = cmd.ExecuteReader();
                            if (rd.HasRows)
                            {
                                while (rd.Read())
                                {
                                    fenrivioParameterList.Add(new FenrivioParameters(rd[1].ToString(),
                                                    rd[2].ToString(),
                                                    rd[3].ToString(),
                                                    rd[4].ToString(),
                                                    rd[5].ToString(),
                                                    rd[6].ToString(),
                                                    rd[7].ToString())
                                                    );
                                }
                            }
                            rd.Close();
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Inserts Psets
                            if (fenrivioPsetList.Count > 0)
                            {
                                // Inserts run in the order PSets, Routes, RoutePSets, Operators,
                                // Parameters, so route-PSet links are added after the PSets and
                                // routes they name. Each insert goes through _dataBaseTool one row
                                // at a time, so a failure partway leaves earlier rows in place.
                                ImportPsets(fenrivioPsetList);
                            }
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Inserts Routes
                            if (fenrivioRouteList.Count > 0)
                            {
                                ImportRoutes(fenrivioRouteList);
                            }
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Inserts Routes PSet List
                            if (fenrivioRoutePsetList.Count > 0)
                            {
                                ImportRoutePset(fenrivioRoutePsetList);
                            }
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Inserts Operators
                            if (fenrivioOperatorList.Count > 0)
                            {
                                ImportOperators(fenrivioOperatorList);
                            }
                            progressBarImport.PerformStep();
                            progressBarImport.Refresh();

                            // Inserts Parameters
                            if (fenrivioParameterList.Count == 1)
                            {
                                ImportParameters(fenrivioParameterList);
                            }
                            // The bar is set to the maximum directly, completing the tenth step.
                            progressBarImport.Value = progressBarImport.Maximum;
                            progressBarImport.Refresh();

                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_IMPORT_OK"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // #BACKUP# shows the old database's version and #CURRENT# the expected
                            // previous version.
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_IMPORT_KO").Replace("#BACKUP#", previousVersion).Replace("#CURRENT#", textBoxPreviousVersion.Text), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // Closed only on the paths that opened it; the exception path closes it in
                        // the catch.
                        connectDB.Close();
                    }
                }
                else
                {
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DATABASE_IMPORT_NO_FILE"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Null-conditional because no connection exists on Mono; there the first use above
                // throws and ends up here.
                connectDB?.Close();
                // The bar drops back to its minimum so a failed import does not look partly
                // finished.
                progressBarImport.Value = progressBarImport.Minimum;
                progressBarImport.Refresh();
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Runs after both success and failure, since the catch does not rethrow. The button
            // could only be clicked while enabled, so re-enabling it restores its earlier state.
            Cursor = Cursors.Default;
            this.UseWaitCursor = false;
            buttonImport.Enabled = true;
        }

        /// <summary>
        /// Imports the Psets into the current database.
        /// </summary>
        /// <param name="fenrivioPsetList">List with the Psets to import.</param>
        private void ImportPsets(List<FenrivioPSet> fenrivioPsetList)
        {
            foreach (FenrivioPSet fenrivioPset in fenrivioPsetList)
            {
                // An existing PSet with the same NOP is left as it is; only NOPs for which GetPSet
                // returns null are inserted.
                if (_dataBaseTool.GetPSet(fenrivioPset.NOP) == null)
                {
                    _dataBaseTool.InsertPSet(fenrivioPset);
                }
            }
        }

        /// <summary>
        /// Imports the Routes into the current database.
        /// </summary>
        /// <param name="fenrivioRouteList">List with the Routes to import.</param>
        private void ImportRoutes(List<FenrivioRoute> fenrivioRouteList)
        {
            foreach (FenrivioRoute fenrivioRoute in fenrivioRouteList)
            {
                // A route is inserted only when CheckNewRouteName returns false for its name.
                if (!_dataBaseTool.CheckNewRouteName(fenrivioRoute.Name))
                {
                    _dataBaseTool.InsertRoute(fenrivioRoute);
                }
            }
        }

        /// <summary>
        /// Imports the Routes Pset into the current database.
        /// </summary>
        /// <param name="fenrivioRoutePsetList">List with the Routes Pset to import.</param>
        private void ImportRoutePset(List<FenrivioRoutePSet> fenrivioRoutePsetList)
        {
            foreach (FenrivioRoutePSet fenrivioRoutePset in fenrivioRoutePsetList)
            {
                // Route-PSet links are matched on the RouteID and PSetID pair, and existing pairs
                // are skipped.
                if (_dataBaseTool.GetRoutePSet(fenrivioRoutePset.RouteID, fenrivioRoutePset.PSetID) == null)
                {
                    _dataBaseTool.InsertRoutePSet(fenrivioRoutePset);
                }
            }
        }

        /// <summary>
        /// Imports the Operators into the current database.
        /// </summary>
        /// <param name="fenrivioOperatorList">List with the Operators to import.</param>
        private void ImportOperators(List<FenrivioOperator> fenrivioOperatorList)
        {
            foreach (FenrivioOperator fenrivioOperator in fenrivioOperatorList)
            {
                // Operators are matched by name, and a negative ID from GetOperatorID is taken as
                // not present.
                if (_dataBaseTool.GetOperatorID(fenrivioOperator.OperatorName) < 0)
                {
                    // If the imported ID is already taken, the operator is inserted under the
                    // first free ID from the current count plus one upward. For example, with 4
                    // operators the new one gets ID 5 if that ID is free.
                    if (_dataBaseTool.GetOperatorIDs().Contains(fenrivioOperator.ID))
                    {
                        int newID = _dataBaseTool.GetOperatorCount() + 1;
                        // The ID list is fetched again on each pass, so the search counts every ID
                        // present, not only the operator count.
                        while (_dataBaseTool.GetOperatorIDs().Contains(newID))
                        {
                            newID++;
                        }
                        _dataBaseTool.InsertOperator(newID, fenrivioOperator.OperatorName);
                    }
                    else
                    {
                        // The imported ID is free, so the operator keeps the ID it had in the old
                        // database.
                        _dataBaseTool.InsertOperator(fenrivioOperator);
                    }
                }
            }
        }

        /// <summary>
        /// Imports the Parameters into the current database.
        /// </summary>
        /// <param name="fenrivioParameterList">List with the Parameters to import.</param>
        private void ImportParameters(List<FenrivioParameters> fenrivioParameterList)
        {
            foreach (FenrivioParameters fenrivioParameter in fenrivioParameterList)
            {
                // The single imported row is inserted only if the current database returns no
                // parameters, so existing parameters are never overwritten.
                if (_dataBaseTool.GetParameters() == null)
                {
                    _dataBaseTool.InsertParameters(fenrivioParameter);
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when it exists, then lets the base form
            // release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FenrivioDatabaseManagementWnd));
            this.tabControlDatabase = new TabControl();
            this.tabPageInfo = new TabPage();
            this.textBoxInfoVersion = new TextBox();
            this.labelInfoVersion = new Label();
            this.textBoxInfoDate = new TextBox();
            this.labelInfoDate = new Label();
            this.textBoxInfoName = new TextBox();
            this.labelInfoName = new Label();
            this.tabPageBackup = new TabPage();
            this.labelRestoreFile = new Label();
            this.buttonRestoreFile = new Button();
            this.labelBackupFile = new Label();
            this.buttonBackupFile = new Button();
            this.tabPageImport = new TabPage();
            this.progressBarImport = new ProgressBar();
            this.buttonImport = new Button();
            this.textBoxPreviousVersion = new TextBox();
            this.labelPreviousVersion = new Label();
            this.textBoxCurrentVersion = new TextBox();
            this.labelCurrentVersion = new Label();
            this.panelButtons = new Panel();
            this.tabControlDatabase.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageBackup.SuspendLayout();
            this.tabPageImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDatabase
            // 
            this.tabControlDatabase.AccessibleDescription = null;
            this.tabControlDatabase.AccessibleName = null;
            resources.ApplyResources(this.tabControlDatabase, "tabControlDatabase");
            this.tabControlDatabase.BackgroundImage = null;
            this.tabControlDatabase.Controls.Add(this.tabPageInfo);
            this.tabControlDatabase.Controls.Add(this.tabPageBackup);
            this.tabControlDatabase.Controls.Add(this.tabPageImport);
            this.tabControlDatabase.Font = null;
            this.tabControlDatabase.Name = "tabControlDatabase";
            this.tabControlDatabase.SelectedIndex = 0;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.AccessibleDescription = null;
            this.tabPageInfo.AccessibleName = null;
            resources.ApplyResources(this.tabPageInfo, "tabPageInfo");
            this.tabPageInfo.BackgroundImage = null;
            this.tabPageInfo.Controls.Add(this.textBoxInfoVersion);
            this.tabPageInfo.Controls.Add(this.labelInfoVersion);
            this.tabPageInfo.Controls.Add(this.textBoxInfoDate);
            this.tabPageInfo.Controls.Add(this.labelInfoDate);
            this.tabPageInfo.Controls.Add(this.textBoxInfoName);
            this.tabPageInfo.Controls.Add(this.labelInfoName);
            this.tabPageInfo.Font = null;
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // textBoxInfoVersion
            // 
            this.textBoxInfoVersion.AccessibleDescription = null;
            this.textBoxInfoVersion.AccessibleName = null;
            resources.ApplyResources(this.textBoxInfoVersion, "textBoxInfoVersion");
            this.textBoxInfoVersion.BackgroundImage = null;
            this.textBoxInfoVersion.Font = null;
            this.textBoxInfoVersion.Name = "textBoxInfoVersion";
            this.textBoxInfoVersion.ReadOnly = true;
            // 
            // labelInfoVersion
            // 
            this.labelInfoVersion.AccessibleDescription = null;
            this.labelInfoVersion.AccessibleName = null;
            resources.ApplyResources(this.labelInfoVersion, "labelInfoVersion");
            this.labelInfoVersion.Font = null;
            this.labelInfoVersion.Name = "labelInfoVersion";
            // 
            // textBoxInfoDate
            // 
            this.textBoxInfoDate.AccessibleDescription = null;
            this.textBoxInfoDate.AccessibleName = null;
            resources.ApplyResources(this.textBoxInfoDate, "textBoxInfoDate");
            this.textBoxInfoDate.BackgroundImage = null;
            this.textBoxInfoDate.Font = null;
            this.textBoxInfoDate.Name = "textBoxInfoDate";
            this.textBoxInfoDate.ReadOnly = true;
            // 
            // labelInfoDate
            // 
            this.labelInfoDate.AccessibleDescription = null;
            this.labelInfoDate.AccessibleName = null;
            resources.ApplyResources(this.labelInfoDate, "labelInfoDate");
            this.labelInfoDate.Font = null;
            this.labelInfoDate.Name = "labelInfoDate";
            // 
            // textBoxInfoName
            // 
            this.textBoxInfoName.AccessibleDescription = null;
            this.textBoxInfoName.AccessibleName = null;
            resources.ApplyResources(this.textBoxInfoName, "textBoxInfoName");
            this.textBoxInfoName.BackgroundImage = null;
            this.textBoxInfoName.Font = null;
            this.textBoxInfoName.Name = "textBoxInfoName";
            this.textBoxInfoName.ReadOnly = true;
            // 
            // labelInfoName
            // 
            this.labelInfoName.AccessibleDescription = null;
            this.labelInfoName.AccessibleName = null;
            resources.ApplyResources(this.labelInfoName, "labelInfoName");
            this.labelInfoName.Font = null;
            this.labelInfoName.Name = "labelInfoName";
            // 
            // tabPageBackup
            // 
            this.tabPageBackup.AccessibleDescription = null;
            this.tabPageBackup.AccessibleName = null;
            resources.ApplyResources(this.tabPageBackup, "tabPageBackup");
            this.tabPageBackup.BackgroundImage = null;
            this.tabPageBackup.Controls.Add(this.labelRestoreFile);
            this.tabPageBackup.Controls.Add(this.buttonRestoreFile);
            this.tabPageBackup.Controls.Add(this.labelBackupFile);
            this.tabPageBackup.Controls.Add(this.buttonBackupFile);
            this.tabPageBackup.Font = null;
            this.tabPageBackup.Name = "tabPageBackup";
            this.tabPageBackup.UseVisualStyleBackColor = true;
            // 
            // labelRestoreFile
            // 
            this.labelRestoreFile.AccessibleDescription = null;
            this.labelRestoreFile.AccessibleName = null;
            resources.ApplyResources(this.labelRestoreFile, "labelRestoreFile");
            this.labelRestoreFile.BackColor = SystemColors.Control;
            this.labelRestoreFile.BorderStyle = BorderStyle.Fixed3D;
            this.labelRestoreFile.Font = null;
            this.labelRestoreFile.Name = "labelRestoreFile";
            // 
            // buttonRestoreFile
            // 
            this.buttonRestoreFile.AccessibleDescription = null;
            this.buttonRestoreFile.AccessibleName = null;
            resources.ApplyResources(this.buttonRestoreFile, "buttonRestoreFile");
            this.buttonRestoreFile.BackgroundImage = null;
            this.buttonRestoreFile.Font = null;
            this.buttonRestoreFile.Name = "buttonRestoreFile";
            this.buttonRestoreFile.UseVisualStyleBackColor = true;
            this.buttonRestoreFile.Click += new EventHandler(this.buttonRestoreFile_Click);
            // 
            // labelBackupFile
            // 
            this.labelBackupFile.AccessibleDescription = null;
            this.labelBackupFile.AccessibleName = null;
            resources.ApplyResources(this.labelBackupFile, "labelBackupFile");
            this.labelBackupFile.BackColor = SystemColors.Control;
            this.labelBackupFile.BorderStyle = BorderStyle.Fixed3D;
            this.labelBackupFile.Font = null;
            this.labelBackupFile.Name = "labelBackupFile";
            // 
            // buttonBackupFile
            // 
            this.buttonBackupFile.AccessibleDescription = null;
            this.buttonBackupFile.AccessibleName = null;
            resources.ApplyResources(this.buttonBackupFile, "buttonBackupFile");
            this.buttonBackupFile.BackgroundImage = null;
            this.buttonBackupFile.Font = null;
            this.buttonBackupFile.Name = "buttonBackupFile";
            this.buttonBackupFile.UseVisualStyleBackColor = true;
            this.buttonBackupFile.Click += new EventHandler(this.buttonBackupFile_Click);
            // 
            // tabPageImport
            // 
            this.tabPageImport.AccessibleDescription = null;
            this.tabPageImport.AccessibleName = null;
            resources.ApplyResources(this.tabPageImport, "tabPageImport");
            this.tabPageImport.BackgroundImage = null;
            this.tabPageImport.Controls.Add(this.progressBarImport);
            this.tabPageImport.Controls.Add(this.buttonImport);
            this.tabPageImport.Controls.Add(this.textBoxPreviousVersion);
            this.tabPageImport.Controls.Add(this.labelPreviousVersion);
            this.tabPageImport.Controls.Add(this.textBoxCurrentVersion);
            this.tabPageImport.Controls.Add(this.labelCurrentVersion);
            this.tabPageImport.Font = null;
            this.tabPageImport.Name = "tabPageImport";
            this.tabPageImport.UseVisualStyleBackColor = true;
            // 
            // progressBarImport
            // 
            this.progressBarImport.AccessibleDescription = null;
            this.progressBarImport.AccessibleName = null;
            resources.ApplyResources(this.progressBarImport, "progressBarImport");
            this.progressBarImport.BackColor = SystemColors.Control;
            this.progressBarImport.BackgroundImage = null;
            this.progressBarImport.Font = null;
            this.progressBarImport.Name = "progressBarImport";
            this.progressBarImport.Step = 1;
            this.progressBarImport.Style = ProgressBarStyle.Continuous;
            // 
            // buttonImport
            // 
            this.buttonImport.AccessibleDescription = null;
            this.buttonImport.AccessibleName = null;
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.BackgroundImage = null;
            this.buttonImport.Font = null;
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new EventHandler(this.buttonImport_Click);
            // 
            // textBoxPreviousVersion
            // 
            this.textBoxPreviousVersion.AccessibleDescription = null;
            this.textBoxPreviousVersion.AccessibleName = null;
            resources.ApplyResources(this.textBoxPreviousVersion, "textBoxPreviousVersion");
            this.textBoxPreviousVersion.BackgroundImage = null;
            this.textBoxPreviousVersion.Font = null;
            this.textBoxPreviousVersion.Name = "textBoxPreviousVersion";
            this.textBoxPreviousVersion.ReadOnly = true;
            // 
            // labelPreviousVersion
            // 
            this.labelPreviousVersion.AccessibleDescription = null;
            this.labelPreviousVersion.AccessibleName = null;
            resources.ApplyResources(this.labelPreviousVersion, "labelPreviousVersion");
            this.labelPreviousVersion.Font = null;
            this.labelPreviousVersion.Name = "labelPreviousVersion";
            // 
            // textBoxCurrentVersion
            // 
            this.textBoxCurrentVersion.AccessibleDescription = null;
            this.textBoxCurrentVersion.AccessibleName = null;
            resources.ApplyResources(this.textBoxCurrentVersion, "textBoxCurrentVersion");
            this.textBoxCurrentVersion.BackgroundImage = null;
            this.textBoxCurrentVersion.Font = null;
            this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
            this.textBoxCurrentVersion.ReadOnly = true;
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.AccessibleDescription = null;
            this.labelCurrentVersion.AccessibleName = null;
            resources.ApplyResources(this.labelCurrentVersion, "labelCurrentVersion");
            this.labelCurrentVersion.Font = null;
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            // 
            // panelButtons
            // 
            this.panelButtons.AccessibleDescription = null;
            this.panelButtons.AccessibleName = null;
            resources.ApplyResources(this.panelButtons, "panelButtons");
            this.panelButtons.BackColor = Color.Gainsboro;
            this.panelButtons.BackgroundImage = null;
            this.panelButtons.Font = null;
            this.panelButtons.Name = "panelButtons";
            // 
            // FenrivioDatabaseManagementWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tabControlDatabase);
            this.Controls.Add(this.panelButtons);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "FenrivioDatabaseManagementWnd";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.FenrivioDatabaseManagementWnd_Load);
            this.tabControlDatabase.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.tabPageBackup.ResumeLayout(false);
            this.tabPageImport.ResumeLayout(false);
            this.tabPageImport.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
