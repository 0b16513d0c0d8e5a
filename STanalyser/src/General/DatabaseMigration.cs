/*
 * A Windows form that walks the user through a database migration. The constructor stores the old
 * and compatible version strings and the two host windows. Load resets the header text, the action
 * list and the progress bar, then fills the database maps. The Start button launches the
 * migration. The form refuses to close unless the Close button set the closing flag first, while
 * Exit hands shutdown to the main frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using SQLiteManager;
using ResourcesToolsTalkTELLENOR;
using LogManagementBLM;

namespace STanalyser.General
{
    public partial class DatabaseMigration : Form
    {
        private const string CRLF = "\r\n";
        private const string DATABASE_FILE_NAME = "CalleLor.db";
        private const string DATABASE_FILE_NAME_OLD = "CalleLor_OLD.db";
        private readonly string DATABASE_FILE_NAME_NEW = "CalleLor.db.new";
        private readonly string DATABASE_BACKUP_DIR = "DatabaseBackup";
        /// <summary>
        /// The backup name is a template with #VER# and #DATE# tokens embedded in the literal text.
        /// </summary>
        private readonly string DATABASE_BACKUP_FILE_NAME = "CalleLor_BCK_v#VER#_#DATE#.db";

        #region PRIVATE FIELDS

        /// <summary>
        /// Starts at zero in the constructor.
        /// </summary>
        private int _workingState;
        /// <summary>
        /// Gate read by the FormClosing handler; in this class only the Close button sets it to
        /// true.
        /// </summary>
        private bool _formClosing;
        private string _startupPath;
        private string _logInfo;

        private string _oldDatabaseVersion;
        private string _compatibleDatabaseVersion;
        private string _compatibleBackupName;

        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        private List<DatabaseMap> _oldDatabaseMaps;
        private DatabaseMap _oldDatabaseMap;
        private List<DataTable> _oldTables;

        private System.Globalization.CultureInfo _currentCulture;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.PictureBox pictureBoxHeader;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ListView listViewActions;
        private System.Windows.Forms.ColumnHeader columnHeaderAction;
        private System.Windows.Forms.TextBox textBoxHeader;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonClose;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel statusBarLabelMessage;

        #endregion

        /// <summary>
        /// Stores the version strings and host windows. Nothing is read from disk here; that work
        /// starts in Load and in StartMigration.
        /// </summary>
        public DatabaseMigration(string oldDatabaseVersion, string compatibleDatabaseVersion, System.Windows.Forms.Form mainFrame, System.Windows.Forms.Form documentLTAWnd)
        {
            InitializeComponent();

            _formClosing = false;
            _logInfo = string.Empty;
            _startupPath = Application.StartupPath;
            _workingState = 0;

            _compatibleBackupName = string.Empty;

            _oldDatabaseVersion = oldDatabaseVersion;
            _compatibleDatabaseVersion = compatibleDatabaseVersion;

            // Casting through object makes this a plain cast: a form that is not a MainFrame or
            // DocumentLTAWnd throws InvalidCastException at construction, while null passes
            // through and only fails later when a member is used.
            _mainFrame = (MainFrame)(object)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)(object)documentLTAWnd;

            _oldDatabaseMap = null;
            _oldDatabaseMaps = new List<DatabaseMap>();
            _oldTables = new List<DataTable>();

            // Captures the UI culture of the thread that builds the form, so later work can reuse
            // the culture that was active at construction.
            _currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        }

        #region APPLICATION EVENTS
        /// <summary>
        // METODO LOAD
        /// </summary>
        private void DatabaseMigration_Load(object sender, System.EventArgs e)
        {
            textBoxHeader.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_HEADER");
            listViewActions.Items.Clear();

            // The progress bar is reset before the maps are filled, so a reopened form starts at
            // zero.
            progressBar.Value = 0;

            FillDatabaseMaps();

            return;
        }
        /// <summary>
        // METODO CLICK SU BUTTON START
        /// </summary>
        private void buttonStart_Click(object sender, System.EventArgs e)
        {
            StartMigration();
        }

        /// <summary>
        // METODO CLICK SU BUTTON CLOSE
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // The flag must be set before Close, or the FormClosing handler cancels the close and
            // the form stays open.
            _formClosing = true;
            Close();
        }

        /// <summary>
        // METODO CLICK SU BUTTON EXIT
        /// </summary>
        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            // Does not set the closing flag, so shutting down depends entirely on the main frame.
            _mainFrame.ApplicationKill();
        }

        private void DatabaseMigration_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Any close that did not come through the Close button, such as the title-bar button,
            // is cancelled.
            if (!_formClosing)
            {
                e.Cancel = true;
                return;
            }
        }

        #endregion

    }
}
