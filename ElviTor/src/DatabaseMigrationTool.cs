/*
 * A form that moves data from a SQL Server database file into a SQLite file. The SQL Server data
 * and log files are found through an application path in the local machine registry, and the
 * SQLite file under the user's local application data folder. When the form is shown it checks
 * which of the two files exist: if either is missing it disables Start and Log and explains why,
 * otherwise it opens the log viewer. While _migration is set, the form refuses to close and raises
 * a stop flag instead. The collected log text can be saved to a file. After a migration, the SQL
 * Server files can be moved aside under suffixed names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

using CommonSignatureEventsBLM;
using DatabaseSchema;
using SQLServerManager;
using SQLiteManager;

namespace ElviTor
{
    public partial class DatabaseMigrationTool : Form
    {
        #region Constants

        //Delta Database definitions      
        private readonly string SQLITE_DATABASE_FILE_NAME = "CalleLor.db";
        /// <summary>
        /// GetSQLiteConnectionString fills #PATH# with the folder only, because the file name is
        /// fixed in this template, so renaming SQLITE_DATABASE_FILE_NAME also requires changing
        /// this string.
        /// </summary>
        private readonly string SQLITE_CONNECTION_STRING = @"DataSource=#PATH#\CalleLor.db";
        
        private readonly string SQLSERVER_DATABASE_FILE_NAME = @"CalleLor.mdf";
        private readonly string SQLSERVER_DATABASE_LOG_FILE_NAME = @"CalleLor_log.ldf";
        /// <summary>
        /// #PATH# receives the full .mdf file path and #INSTANCE# the local instance name;
        /// AttachDbFilename with User Instance attaches that file when connecting, with a 180
        /// second connect timeout.
        /// </summary>
        private readonly string SQLSERVER_CONNECTION_STRING = @"Data Source=.\#INSTANCE#;AttachDbFilename=#PATH#;Integrated Security=True;Connect Timeout=180;User Instance=True";

        private const int SLEEP_TIME = 250; //milliseconds
        /// <summary>
        /// These two names, in this order, form the subfolders under local application data that
        /// hold the SQLite file.
        /// </summary>
        private const string MANUFACTURER = "Dorsania";
        private const string PRODUCT_NAME = "CalleLor";

        #endregion

        #region Private Fields

        private IContainer components;

        private TextBox textBoxHeader;
        private PictureBox pictureBoxHeader;
        private ListView listViewActions;
        private ColumnHeader columnHeaderAction;
        private ImageList imageList;
        private BackgroundWorker backgroundWorker;
        private ProgressBar progressBar;
        private Panel panelFooter;
        private Button buttonStart;
        private Button buttonClose;
        private Panel panelHeader;
        private Button buttonLog;
        private Button buttonSave;

        private string _CRLF;
        /// <summary>
        /// Volatile, so that a write on one thread is seen by another without a cached read, since
        /// the UI thread and the background worker both use these flags.
        /// </summary>
        private volatile int _state;
        private volatile bool _stopDoWork;
        private volatile bool _migration;
        /// <summary>
        /// Holds the whole log text; buttonSave_Click writes it out in a single call.
        /// </summary>
        private volatile string _logInfo;

        private string _sqlServerDatabaseVersion;
        private List<DatabaseMap> _sqlServerDatabaseMaps;
        private DatabaseMap _sqlServerDatabaseMap;
        private List<DataTable> _sqlServerTables;
        private DocumentDataCollector _docDataSource;
        private DS_ResultDataCollector _docResultsDataSource;
        private DS_Curve _docCurvesDataSource;

        private LogViewer _logViewer;

        #endregion

        #region Public Methods

        public DatabaseMigrationTool()
        {
            InitializeComponent();

            // A multi-line TextBox breaks lines only on "\r\n", so this is used for every line
            // break in the header text.
            _CRLF = "\r\n";

            _migration = false;
            _stopDoWork = false;
            _logInfo = string.Empty;
            _state = 0;

            _sqlServerDatabaseVersion = string.Empty;
            _sqlServerDatabaseMap = null;
            _sqlServerDatabaseMaps = new List<DatabaseMap>();
            _sqlServerTables = new List<DataTable>();

            _docDataSource = new DocumentDataCollector();
            _docResultsDataSource = new DS_ResultDataCollector();
            _docCurvesDataSource = new DS_Curve();

            // The viewer is created once, and buttonLog_Click only hides and shows it, never
            // recreates it.
            _logViewer = new LogViewer();
        }

        #endregion

        #region Control Events Handler

        private void DatabaseMigrator_Load(Object sender, EventArgs e)
        {
            this.Text = this.Text + " [ " + Application.ProductVersion  + " ]";

            textBoxHeader.Text = "The application will migrate the data from SQL Server database to SQLite database" + _CRLF;
            textBoxHeader.Text += "Please press \"Start\" button to execute the database migration." + _CRLF;
            textBoxHeader.Text += "REMARK: the migration may take several minutes or even hours depending on the size of the database and the performance of the PC.";
            
            listViewActions.Items.Clear();
            progressBar.Value = 0;

            // The maps are loaded at load time, so they are ready before Start can be pressed.
            FillSQLServerDatabaseMaps();
        }

        private void DatabaseMigrationTool_Shown(object sender, EventArgs e)
        {
            // Path.Combine with a single argument returns it unchanged, so this is the full .mdf
            // path; when the registry key is absent it is empty and the file counts as not
            // existing.
            string sqlserver_database_filespec = Path.Combine(GetSQLServerDatabasePath());
            string sqlite_database_filespec = Path.Combine(GetSQLiteDatabasePath(), SQLITE_DATABASE_FILE_NAME);

            // The three checks cover every case in which at least one file is missing, each ending
            // early; only when both files exist does control reach the log display.
            if (File.Exists(sqlserver_database_filespec) == false && File.Exists(sqlite_database_filespec)) //sqlserver db file not existing but sqlite db file existing
            {
                buttonLog.Enabled = false;
                buttonStart.Enabled = false;
                textBoxHeader.Text = "SQL Server database file NOT existing." + _CRLF +
                                     "NO need to migrate data.";
                return;
            }

            if (File.Exists(sqlserver_database_filespec) && File.Exists(sqlite_database_filespec) == false) //sqlserver db file existing but sqlite db file not existing
            {
                buttonLog.Enabled = false;
                buttonStart.Enabled = false;
                textBoxHeader.Text = "SQLite database file NOT existing." + _CRLF +
                                     "Impossible to migrate data." + _CRLF +
                                     "It's necessary to install CalleLor 4.0.0 or higher";
                return;
            }

            if (File.Exists(sqlserver_database_filespec) == false && File.Exists(sqlite_database_filespec) == false) //neither db file existing
            {
                buttonLog.Enabled = false;
                buttonStart.Enabled = false;

                textBoxHeader.Text = "CalleLor not installed." + _CRLF +
                                     "NO need to migrate data.";
                return;
            }

            // The viewer starts hidden, so calling the click handler shows it, places it at the
            // form's right edge and labels the button "Hide Log".
            buttonLog_Click(sender, e); //show the log

        }

        private void DatabaseMigrator_FormClosing(Object sender, FormClosingEventArgs e)
        {
            if (_migration == true)
            {
                // The window stays open, so the user has to close it again once the work has
                // stopped.
                e.Cancel = true; //do not allow close if migration is ongoing
                _stopDoWork = true; //the background worker stops at its next object and reports the abort
            }
        }
        
        private void buttonClose_Click(Object sender, EventArgs e)
        {
            // Clearing the flag first lets FormClosing allow this close even while a migration
            // runs.
            _migration = false;
            Close();
        }

        private void buttonStart_Click(Object sender, EventArgs e)
        {
            StartMigration();
        }

        private void buttonLog_Click(Object sender, EventArgs e)
        {
            if (_logViewer.Visible == true)
            {
                buttonLog.Text = "Show Log";
                _logViewer.Hide();
            }
            else
            {
                buttonLog.Text = "Hide Log";
                // X is the form's left edge plus its width and Y is the form's top, so the viewer
                // sits right against the form's right side.
                _logViewer.Location = new Point(this.Location.X + this.Size.Width, this.Location.Y);
                _logViewer.Show();
            }
        }

        private void buttonSave_Click(Object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = ".txt";
            saveFileDialog.Filter = "Log File (*.txt)|*.txt";
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.RestoreDirectory = true;
            // Slashes in the culture's short date are replaced because '/' cannot appear in a file
            // name; any other separator is kept.
            saveFileDialog.FileName = "CalleLor_DatabaseMigarationTool_" + DateTime.Today.ToShortDateString().Replace("/", "_");
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Deleting first makes AppendAllText write a fresh file instead of adding to old
                // content; the overwrite prompt has already asked the user.
                if (File.Exists(saveFileDialog.FileName))
                    File.Delete(saveFileDialog.FileName); 
                
                File.AppendAllText(saveFileDialog.FileName, _logInfo);
            }
        }

        private void DatabaseMigrationTool_Resize(object sender, EventArgs e)
        {
            // Minimizing or maximizing the form applies the same state to the log viewer.
            _logViewer.WindowState = this.WindowState;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns an empty string when the key is missing; if the key exists but has no
        /// applicationpath value, the "" default leaves just the bare .mdf file name.
        /// </summary>
        private string GetSQLServerDatabasePath()
        {
            string path = string.Empty;
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Dorsania\\CalleLor");
            if (key != null)
            {
                path = key.GetValue("applicationpath", "").ToString();
                path = Path.Combine(path, SQLSERVER_DATABASE_FILE_NAME);
                key.Close();
            }
            return path;
        }

        /// <summary>
        /// Must read the same key and value as GetSQLServerDatabasePath so that the log file is
        /// looked up beside the data file.
        /// </summary>
        private string GetSQLServerDatabaseLogPath()
        {
            string path = string.Empty;
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Dorsania\\CalleLor");
            if (key != null)
            {
                path = key.GetValue("applicationpath", "").ToString();
                path = Path.Combine(path, SQLSERVER_DATABASE_LOG_FILE_NAME);
                key.Close();
            }
            return path;
        }
        private string GetSQLServerConnectionString()
        {
            string file = GetSQLServerDatabasePath();
            // The replacements are independent, so their order does not matter.
            return SQLSERVER_CONNECTION_STRING.Replace("#PATH#", file).Replace("#INSTANCE#", SQLServerManager.DatabaseManager.Instance.SQLServerLocalInstance);
        }

        private string GetSQLiteDatabasePath()
        {
            string path;

            path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            path = Path.Combine(path, MANUFACTURER);
            path = Path.Combine(path, PRODUCT_NAME);

            return path;
        }

        private string GetSQLiteConnectionString()
        {
            string path;

            path = GetSQLiteDatabasePath();
            // The constant joins the folder with '\'; it is turned into this system's separator.
            return SQLITE_CONNECTION_STRING.Replace("#PATH#", path).Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Each file is copied first and the original is deleted only if the copy exists. The
        /// suffix goes after the extension, giving a name like "CalleLor.mdf_migrated_" followed by
        /// the date with slashes turned into underscores. The copy overwrites any file moved aside
        /// earlier on the same day.
        /// </summary>
        private void RenameSQLServerDatabaseFiles()
        {
            string oldPath = string.Empty;
            string oldPathLog = string.Empty;
            string newPath = string.Empty;
            string newPathLog = string.Empty;

            // Any exception ends the method without a report, so an error on the data file also
            // leaves the log file in place.
            try
            {
                oldPath = GetSQLServerDatabasePath();
                newPath = "_migrated_" + DateTime.Now.ToShortDateString();
                newPath = oldPath + newPath.Replace("/", "_");
                if (File.Exists(oldPath))
                {
                    File.Copy(oldPath, newPath, true);
                    if (File.Exists(newPath))
                        File.Delete(oldPath); //can be locked by SQLC Server
                }

                oldPathLog = GetSQLServerDatabaseLogPath();
                newPathLog = "_migrated_" + DateTime.Now.ToShortDateString();
                newPathLog = oldPathLog + newPathLog.Replace("/", "_");
                if (File.Exists(oldPathLog))
                {
                    File.Copy(oldPathLog, newPathLog, true);
                    if (File.Exists(newPathLog))
                        File.Delete(oldPathLog); //can be locked by SQLC Server
                }
            }
            catch { }

        }

        #endregion
    }
}
