/*
 * Copies the application's database file from the startup folder into a folder the user picks. On
 * load, the Folder button is enabled only if the shared DatabaseManager connection is open.
 * Picking any folder other than the startup folder enables Export. ExportDatabaseFile closes the
 * shared connection, copies the file over any existing copy, reopens the connection from the main
 * frame's connection string, reports the result and closes the form. While _exporting is true,
 * FormClosing refuses every close except Windows shutdown and Task Manager.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using SQLiteManager;
using BaseObjectsUIBLM;

namespace STanalyser.General
{
    /// <summary>
    /// This form allows to export the software database file to a user-selected folder.
    /// </summary>
    public partial class DatabaseExport : Form
    {
        #region Members

        // Members
        bool _exporting;

        // Constants
        // The database file name, with extension
        readonly string DATABASE_FILE_NAME = "CalleLor.db";

        // Other
        MainFrame _mainFrame;

        #endregion

        #region Construction

        public DatabaseExport(Form mainFrame)
        {
            InitializeComponent();

            _exporting = false;

            // The cast throws InvalidCastException if the form passed in is not a MainFrame, so
            // the dialog can only be built from the main window.
            this._mainFrame = (MainFrame)mainFrame;
        }

        #endregion

        #region User interface event handlers

        /// <summary>
        /// Initialize the user interface.
        /// </summary>
        private void DatabaseExport_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }

        /// <summary>
        /// Control if database file export is completed.
        /// </summary>
        private void DatabaseExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown and Task Manager closes are let through even in the middle of a copy.
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing)
            {
                return;
            } 
            // Every other close, including a Close() call from code, is cancelled while the flag
            // is set, so ExportDatabaseFile has to clear it before it closes the form.
            e.Cancel = this._exporting;
        }

        /// <summary>
        /// Select a folder where the user want to export the database file.
        /// </summary>
        private void buttonFolder_Click(object sender, EventArgs e)
        {
            GetDestinationFolder();
        }

        /// <summary>
        /// Export current database file.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            ExportDatabaseFile();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initialize the user interface.
        /// </summary>
        private void InitializeForm()
        {
            // Set Localizable Strings
            this.Text = Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE") + " - " + Utilities.GetLocalizedStringResource("LABEL_CREATE_BACKUP");
            // Localized text replaces the designer defaults; the placeholder stays in the box
            // until a folder is chosen.
            this.richTextBoxDestinationFolder.Text = Utilities.GetLocalizedStringResource("LABEL_DESTINATION_FOLDER") + " ...";
            this.labelDatabaseVersion.Text = Utilities.GetLocalizedStringResource("LABEL_DATABASE_VERSION");

            this.buttonFolder.Text = Utilities.GetLocalizedStringResource("LABEL_FOLDER");
            this.buttonExport.Text = Utilities.GetLocalizedStringResource("LABEL_CREATE");

            // Check database connection status
            if (DatabaseManager.Instance.ConnectionState == ConnectionState.Open)
            {
                // The version text is display-only here; nothing in this form parses it.
                this.labelDatabaseVersionValue.Text = DatabaseManager.Instance.DataSet.GetVersionInfo();
                // Export stays disabled until GetDestinationFolder accepts a folder.
                this.buttonFolder.Enabled = true;
            }
            else
            {
                // With no open connection both buttons keep their designer state, disabled, so
                // nothing can be exported.
                this.labelDatabaseVersionValue.BackColor = Color.Red;
                this.labelDatabaseVersionValue.ForeColor = Color.White;
                this.labelDatabaseVersionValue.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0");
            }
        }

        /// <summary>
        /// Get destination folder.
        /// </summary>
        private void GetDestinationFolder()
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Both paths lose trailing slashes and backslashes before an exact, case-sensitive
                // comparison, so "C:\App\" and "C:\App" count as equal. The startup folder is
                // refused because the destination would then be the source file itself.
                if (!folderBrowserDialog.SelectedPath.TrimEnd('\\', '/').Equals(this._mainFrame.GetApplicationStartupPath().TrimEnd('\\', '/')))
                {
                    // ExportDatabaseFile reads this text box back as the destination folder.
                    this.richTextBoxDestinationFolder.Text = folderBrowserDialog.SelectedPath;

                    this.buttonExport.Enabled = true;
                }
                else
                {
                    // A refused folder leaves the Export button and the previously accepted folder
                    // as they were.
                    MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_APPLICATION_PATH_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Export database file.
        /// </summary>
        private void ExportDatabaseFile()
        {
            string sourceFile = string.Empty;
            string destinationFile = string.Empty;
            string message = string.Empty;
            // message and icon are filled in by either the try or the catch block and shown by
            // finally.
            MessageBoxIcon icon = MessageBoxIcon.None;

            try
            {
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                // From here on, user attempts to close the dialog are cancelled until the flag is
                // cleared.
                this._exporting = true;

                // Disabled at once so a second click cannot start another copy.
                this.buttonExport.Enabled = false;

                // Close current database connection
                DatabaseManager.Instance.CloseConnection();

                // Prepare the export file path
                sourceFile = Path.Combine(this._mainFrame.GetApplicationStartupPath(), DATABASE_FILE_NAME);
                // An existing CalleLor.db in the destination folder is overwritten.
                destinationFile = Path.Combine(this.richTextBoxDestinationFolder.Text, DATABASE_FILE_NAME);

                // Export database file
                File.Copy(sourceFile, destinationFile, true);

                // Open database connection
                DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();
                DatabaseManager.Instance.OpenConnection();

                // Cleared before finally runs, otherwise the Close() there would be cancelled by
                // FormClosing.
                this._exporting = false;

                icon = MessageBoxIcon.Asterisk;
                message = Utilities.GetLocalizedStringResource("MSG_DATABASE_FILE_EXPORTED");

                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
            catch (Exception exc)
            {
                // Cleared on failure as well, for the same reason as in the success path.
                this._exporting = false;

                // Reopen the database connection closed before the copy
                if (DatabaseManager.Instance.ConnectionState != ConnectionState.Open)
                {
                    DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();
                    DatabaseManager.Instance.OpenConnection();
                }

                icon = MessageBoxIcon.Error;
                // The raw exception text is shown to the user without localization.
                message = exc.Message;

                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
            finally
            {      
                // Runs on both paths. After one attempt the dialog shows the outcome and closes,
                // so a retry means opening the form again.
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, icon);

                this.Close();
            }
        }
        #endregion
    }
}
