/*
 * Turns the progress codes sent by a BackgroundWorker into rows of an action list, a progress bar
 * and a status text, and picks the migration outcome when the worker ends. Each code is a
 * WokingStateIndex value sent as ProgressPercentage. The progress handler stores the last code in
 * _workingState. A start code appends a blue row, and a later code marks the row at the matching
 * ListViewActions index green with "state_ok" or red with "state_error". The completion handler
 * reads _workingState and e.Error to choose failure, error with an optional backup restore, or
 * success. It then writes the text gathered in _logInfo to a timestamped file under _startupPath.
 * DatabaseMap holds a version, a table dictionary and per-table column lists, and can look up
 * whether a table has a column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseObjectsUIBLM;

namespace STanalyser.General
{
    /// <summary>
    /// DatabaseMigration
    /// </summary>
    public partial class DatabaseMigration : Form
    {

        /// <summary>
        /// Working state index
        /// </summary>
        private enum WokingStateIndex
        {
            /// <summary>
            /// Members count up from 0 in declaration order, and ProgressChanged compares
            /// e.ProgressPercentage with these casts, so inserting or reordering members changes
            /// the numbers the reporting side must send.
            /// </summary>
            OldDatabaseFileRenamig,
            OldDatabaseFileRenamed,
            OldDatabaseFileNotRenamed,
            NewDatabaseFileRenaming,
            NewDatabaseFileRenamed,
            NewDatabaseFileNotRenamed,
            DatabaseFileRenamingError,
            OldDatabaseConncetion,
            OldDatabaseConnected,
            OldDatabaseNotConnected,
            OldDatabaseConnectionError,
            OldDatabaseReading,
            /// <summary>
            /// A step code moves only the progress bar; its UserState text decides whether the bar
            /// advances by one or jumps to full.
            /// </summary>
            OldDatabaseReadingStep,
            OldDatabaseRead,
            OldDatabaseNotRead,
            OldDatabaseReadingError,
            NewDatabaseConncetion,
            NewDatabaseConnected,
            NewDatabaseNotConnected,
            NewDatabaseConnectionError,
            NewDatabaseWriting,
            NewDatabaseWritingStep,
            NewDatabaseWrited,
            NewDatabaseWritingError,
            /// <summary>
            /// Changes only the status bar text, but it still overwrites _workingState like every
            /// other code.
            /// </summary>
            PercentageStep,
            /// <summary>
            /// The handler shows its UserState text in a message box at once, and the completion
            /// handler later routes this code to the error branch.
            /// </summary>
            Error
        }

        /// <summary>
        /// The action progress list view item ID
        /// </summary>
        private enum ListViewActions
        {
            /// <summary>
            /// Each value is the index of the row appended when that stage starts. Rows are only
            /// ever appended, so the start codes must arrive in this order for the index lookups to
            /// hit the right row.
            /// </summary>
            RenameOldDatabase,
            RenameNewDatabase,
            ConnectOldDatabase,
            ReadObjects,
            ConnectNewDatabase,
            WriteObjects,
            MigrationEnd
        }

        /// <summary>
        /// Data table Index
        /// </summary>
        enum DataTableIndex
        {
            /// <summary>
            /// Members count up from 0, one per table, so the member after the last table gives the
            /// table count.
            /// </summary>
            Transducer,
            Pset,
            Tool,
            Campaign,
            PsetTool,
            PsetCampaign,
            ToolCamapaign,
            Results,
            Curves,
            ToolStatus,
            Device,
            PsetDevice,
            ToolDevice,
            CampaignDevice,
            /// <summary>
            /// Must stay last: its value, 14, equals the number of tables above it and becomes the
            /// progress bar maximum, so a full read or write is 14 steps of one.
            /// </summary>
            TableCount
        }

        /// <summary>
        /// Database Map
        /// </summary>
        private class DatabaseMap
        {
            /// <summary>
            /// Database Map constructor.
            /// </summary>
            public DatabaseMap()
            {

            }

            /// <summary>
            /// Database version
            /// </summary>
            private string _version;
            
            /// <summary>
            /// Database version
            /// </summary>
            public string Version
            {
                get
                {
                    // Stays null until a caller assigns it, because the constructor sets nothing.
                    return _version;
                }

                set
                {
                    _version = value;
                }
            }

            /// <summary>
            /// Table list
            /// </summary>
            private Dictionary<string, string> _tableList;

            /// <summary>
            /// Table list
            /// </summary>
            public Dictionary<string, string> TableList
            {
                get
                {
                    // Stays null until assigned, since the constructor leaves it unset.
                    return _tableList;
                }

                set
                {
                    _tableList = value;
                }
            }

            /// <summary>
            /// Column list
            /// </summary>
            private Dictionary<string, List<string>> _columnList;

            /// <summary>
            /// Column list
            /// </summary>
            public Dictionary<string, List<string>> ColumnList
            {
                get
                {
                    // Stays null until assigned, and ContainsColumn dereferences _columnList, so
                    // this must be set before any lookup or a NullReferenceException follows.
                    return _columnList;
                }

                set
                {
                    _columnList = value;
                }
            }

            /// <summary>
            /// Database map Method for column search
            /// </summary>
            /// <param name="tableName">Table name</param>
            /// <param name="columnName">Column name</param>
            /// <returns>True if the table contains the column, false in the other case</returns>
            public bool ContainsColumn(string tableName, string columnName)
            {
                // Stays false unless both the table key and the column name are found.
                bool tableShortenerFound = false;
                // Only a placeholder: TryGetValue replaces it with the stored list, or the method
                // returns before it is used.
                List<string> columnList = new List<string>();

                // A missing table gives false without an exception. A null tableName makes the
                // dictionary throw ArgumentNullException.
                if (_columnList.ContainsKey(tableName))
                {
                    _columnList.TryGetValue(tableName, out columnList);
                    
                    // List.Contains uses default string equality, which is case-sensitive. With
                    // {"Pset": ["Id","Name"]}, ("Pset","Name") gives true, ("Pset","name") gives
                    // false and ("Tool","Id") gives false. A null list stored for the table throws
                    // here.
                    if (columnList.Contains(columnName))
                    {
                        tableShortenerFound = true;
                    }
                }

                return tableShortenerFound;
            }
        }

        /// <summary>
        /// Action the background worker has to face for progress changed.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Set only by the start codes, which create a new row.
            ListViewItem lvItem = null;

            try
            {
                // Every code is recorded, including step and status codes, so after the worker
                // ends this holds the last code reported, and RunWorkerCompleted decides the
                // outcome from it.
                _workingState = e.ProgressPercentage;

                // Start codes append a blue row. Because rows are appended, the row for the first
                // stage is index 0, the second is index 1, and so on.
                if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseFileRenamig)
                {
                    lvItem = new ListViewItem();
                    // The row text comes from the localized string resources by key.
                    lvItem.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_RENAME_OLD_FILES");
                    lvItem.ForeColor = Color.MediumBlue;
                    this.listViewActions.Items.Add(lvItem);
                    Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseFileRenamed)
                {
                    // The guard ensures row 0 exists, so a finish code without its start row is
                    // ignored rather than throwing.
                    if (this.listViewActions.Items.Count > 0)
                    {
                        this.listViewActions.Items[(int)ListViewActions.RenameOldDatabase].ImageKey = "state_ok";
                        this.listViewActions.Items[(int)ListViewActions.RenameOldDatabase].ForeColor = Color.Green;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseFileNotRenamed)
                {
                    if (this.listViewActions.Items.Count > 0)
                    {
                        this.listViewActions.Items[(int)ListViewActions.RenameOldDatabase].ImageKey = "state_error";
                        // Appends the UserState text after a space. A null UserState throws here,
                        // and the catch below logs the exception and shows it.
                        this.listViewActions.Items[(int)ListViewActions.RenameOldDatabase].Text += " " + e.UserState.ToString();
                        this.listViewActions.Items[(int)ListViewActions.RenameOldDatabase].ForeColor = Color.Red;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseFileRenaming)
                {
                    lvItem = new ListViewItem();
                    lvItem.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_RENAME_NEW_FILES");
                    lvItem.ForeColor = Color.MediumBlue;
                    this.listViewActions.Items.Add(lvItem);
                    Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseFileRenamed)
                {
                    // Count > 1 means index 1, the new-file rename row, exists.
                    if (this.listViewActions.Items.Count > 1)
                    {
                        this.listViewActions.Items[(int)ListViewActions.RenameNewDatabase].ImageKey = "state_ok";
                        this.listViewActions.Items[(int)ListViewActions.RenameNewDatabase].ForeColor = Color.Green;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseFileNotRenamed)
                {
                    if (this.listViewActions.Items.Count > 1)
                    {
                        this.listViewActions.Items[(int)ListViewActions.RenameNewDatabase].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.RenameNewDatabase].Text += e.UserState.ToString();
                        this.listViewActions.Items[(int)ListViewActions.RenameNewDatabase].ForeColor = Color.Red;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.DatabaseFileRenamingError)
                {
                    // This code shows only a message and changes no row; the completion handler
                    // still treats it as a rename failure.
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MIGRATION_RENAME_NEW_FILES_ERROR"), System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseConncetion)
                {
                    lvItem = new ListViewItem();
                    lvItem.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_CONNECT_OLD_DATABASE");
                    lvItem.ForeColor = Color.MediumBlue;
                    this.listViewActions.Items.Add(lvItem);
                    Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseConnected)
                {
                    // Count > 2 means index 2, the old-database connection row, exists.
                    if (this.listViewActions.Items.Count > 2)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].ImageKey = "state_ok";
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].ForeColor = Color.Green;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseNotConnected)
                {
                    if (this.listViewActions.Items.Count > 2)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].ImageKey = "state_error";
                        // NotConnected only marks the row red, while ConnectionError below also
                        // appends the UserState text.
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].ForeColor = Color.Red;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseConnectionError)
                {
                    if (this.listViewActions.Items.Count > 2)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].Text += " " + e.UserState.ToString();
                        this.listViewActions.Items[(int)ListViewActions.ConnectOldDatabase].ForeColor = Color.Red;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseReading)
                {
                    lvItem = new ListViewItem();
                    lvItem.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_READ_OBJECTS");
                    lvItem.ForeColor = Color.MediumBlue;
                    this.listViewActions.Items.Add(lvItem);
                    Refresh();
                    // Resets the bar for the read phase: step 1, range 0 to 14, value 0, so each
                    // table read adds one. Minimum and Maximum are set before Value, which must
                    // lie inside the range.
                    progressBar.Step = 1;
                    progressBar.Minimum = 0;
                    progressBar.Maximum = Convert.ToInt32(DataTableIndex.TableCount);
                    progressBar.Value = 0;
                    progressBar.Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseReadingStep)
                {
                    // An empty UserState text means one more table was read, so 14 empty steps
                    // move the bar from 0 to 14. Any non-empty text jumps the bar straight to
                    // Maximum. A null UserState throws and is caught below.
                    if (string.IsNullOrEmpty(e.UserState.ToString()))
                    {
                        progressBar.PerformStep();
                        progressBar.Refresh();
                    }
                    else
                    {
                        progressBar.Value = progressBar.Maximum;
                        progressBar.Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseRead)
                {
                    // Count > 3 means index 3, the read row, exists.
                    if (this.listViewActions.Items.Count > 3)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].ImageKey = "state_ok";
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].ForeColor = Color.Green;
                        Refresh();

                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseNotRead)
                {
                    if (this.listViewActions.Items.Count > 3)
                    {
                        // Here the appended text is a localized error message, not the UserState
                        // text.
                        string error = Utilities.GetLocalizedStringResource("IDS_MIGRATION_READ_OBJECTS_ERROR");
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].Text += " " + error;
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].ForeColor = Color.Red;
                        Refresh();

                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.OldDatabaseReadingError)
                {
                    if (this.listViewActions.Items.Count > 3)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].Text += " " + e.UserState.ToString();
                        this.listViewActions.Items[(int)ListViewActions.ReadObjects].ForeColor = Color.Red;
                        Refresh();

                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseConncetion)
                {
                    lvItem = new ListViewItem();
                    lvItem.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_CONNECT_NEW_DATABASE");
                    lvItem.ForeColor = Color.MediumBlue;
                    this.listViewActions.Items.Add(lvItem);
                    Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseConnected)
                {
                    // Count > 4 means index 4, the new-database connection row, exists.
                    if (this.listViewActions.Items.Count > 4)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].ImageKey = "state_ok";
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].ForeColor = Color.Green;
                        Refresh();

                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseNotConnected)
                {
                    if (this.listViewActions.Items.Count > 4)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].ForeColor = Color.Red;
                        Refresh();

                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseConnectionError)
                {
                    if (this.listViewActions.Items.Count > 4)
                    {
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].Text += " " + e.UserState.ToString();
                        this.listViewActions.Items[(int)ListViewActions.ConnectNewDatabase].ForeColor = Color.Red;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseWriting)
                {
                    lvItem = new ListViewItem();
                    lvItem.Text = Utilities.GetLocalizedStringResource("IDS_MIGRATION_WRITE_OBJECTS");
                    lvItem.ForeColor = Color.MediumBlue;
                    this.listViewActions.Items.Add(lvItem);
                    Refresh();
                    // Resets the bar for the write phase with the same 0 to 14 range, so a
                    // finished read bar does not carry over.
                    progressBar.Step = 1;
                    progressBar.Minimum = 0;
                    progressBar.Maximum = Convert.ToInt32(DataTableIndex.TableCount);
                    progressBar.Value = 0;
                    progressBar.Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseWrited)
                {
                    // Count > 5 means index 5, the write row, exists.
                    if (this.listViewActions.Items.Count > 5)
                    {
                        this.listViewActions.Items[(int)ListViewActions.WriteObjects].ImageKey = "state_ok";
                        this.listViewActions.Items[(int)ListViewActions.WriteObjects].ForeColor = Color.Green;
                        Refresh();
                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseWritingStep)
                {
                    // Unlike the read step, this ignores UserState and always adds one.
                    // PerformStep stops at Maximum, so extra steps leave the bar full.
                    progressBar.PerformStep();
                    progressBar.Refresh();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.NewDatabaseWritingError)
                {
                    if (this.listViewActions.Items.Count > 5)
                    {
                        this.listViewActions.Items[(int)ListViewActions.WriteObjects].ImageKey = "state_error";
                        this.listViewActions.Items[(int)ListViewActions.WriteObjects].Text += " " + e.UserState.ToString();
                        this.listViewActions.Items[(int)ListViewActions.WriteObjects].ForeColor = Color.Red;
                        Refresh();

                    }
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.PercentageStep)
                {
                    // UserState must carry text here, because ToString is called on it.
                    this.statusBarLabelMessage.Text = e.UserState.ToString();
                }
                else if (e.ProgressPercentage == (int)WokingStateIndex.Error)
                {
                    MessageBox.Show(e.UserState.ToString(), System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                // The exception text goes into _logInfo, so it appears in the log file written
                // when the worker completes.
                _logInfo += "ERROR - " + exc.Message + CRLF;
                MessageBox.Show(exc.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Action the background worker has to face when the worker has finished its work.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Declared here but not assigned in this method.
            string errorMessage = string.Empty;
            string logFile = string.Empty;
            DialogResult result = DialogResult.None;

            try
            {
                // The outcome is taken from the last code the worker reported and from any exception
                // the worker threw. Rename failures leave only Exit enabled and do not set _formClosing.
                if (_workingState == (int)WokingStateIndex.OldDatabaseFileNotRenamed ||
                    _workingState == (int)WokingStateIndex.NewDatabaseFileNotRenamed ||
                    _workingState == (int)WokingStateIndex.DatabaseFileRenamingError)
                {
                    // Rename failures end here, before any connection attempt, so no restore
                    // prompt is offered.
                    MigrationFailure();
                    buttonExit.Enabled = true;
                }
                else if (_workingState == (int)WokingStateIndex.OldDatabaseConnectionError ||
                         _workingState == (int)WokingStateIndex.OldDatabaseNotConnected ||
                         _workingState == (int)WokingStateIndex.OldDatabaseReadingError ||
                         _workingState == (int)WokingStateIndex.OldDatabaseNotRead)
                {
                    MigrationError();
                    // Drops the wait cursor before the restore question so the user can answer
                    // with a normal pointer.
                    this.Cursor = Cursors.Default;
                    this.UseWaitCursor = false;
                    // The restore question appears only when CheckDatabaseBackup returns true;
                    // otherwise the method goes straight to closing state.
                    if (CheckDatabaseBackup() == true)
                    {
                        result = MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MIGRATION_RESTORE_BACKUP"), System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            _logInfo += "USER decided TO RESTORE!" + CRLF;
                            // A false result is logged as an aborted restore.
                            if (RestoreDatabaseBackup() == true)
                            {
                                _logInfo += "Backup database restored!" + CRLF;
                                RestoreSuccess();
                            }
                            else
                            {
                                _logInfo += "USER aborted the restore!" + CRLF;
                            }
                        }
                        else
                        {
                            _logInfo += "USER decided NOT to restore!" + CRLF;
                        }
                    }
                    
                    // Set after the restore choice whatever the answer, so the form can then be
                    // closed with Close.
                    this._formClosing = true;
                    buttonClose.Enabled = true;
                }
                else if (_workingState == (int)WokingStateIndex.NewDatabaseConnectionError ||
                         _workingState == (int)WokingStateIndex.NewDatabaseNotConnected ||
                         _workingState == (int)WokingStateIndex.NewDatabaseWritingError ||
                         _workingState == (int)WokingStateIndex.Error ||
                         e.Error != null)
                {
                    // New-database failures, generic errors and worker exceptions offer no restore.
                    if (e.Error != null)
                    {
                        // The e.Error check comes after the old-database branches. A worker
                        // exception whose last code was, for example, OldDatabaseReadingError goes
                        // to the restore branch above, and its message is not logged here.
                        _logInfo += "ERROR - " + e.Error.Message + CRLF;
                    }
                    this._formClosing = true;
                    MigrationError();
                    buttonClose.Enabled = true;
                }
                else
                {
                    // Any other final code without a worker exception counts as success, including a
                    // non-error code such as PercentageStep or OldDatabaseRead if it was the last one reported.
                    this._formClosing = true;
                    MigrationSuccess();
                    buttonClose.Enabled = true;
                }

                // Migration ending
                _logInfo += "END - database migration" + CRLF;

                // Create log file
                logFile = "DatabaseMigrationLog_" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Day.ToString().PadLeft(2, '0') + 
                          "_" + DateTime.Now.Hour.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Minute.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Second.ToString().PadLeft(2, '0') + ".txt";
                // The name pads month, day, hour, minute and second to two digits, so month 3
                // becomes "03" and the name sorts by time. The file goes in _startupPath.
                logFile = Path.Combine(_startupPath, logFile);
                // File.CreateText overwrites an existing file of the same name, so two completions
                // within the same second keep only the later log.
                StreamWriter writer = File.CreateText(logFile);
                writer.AutoFlush = true;
                writer.WriteLine(_logInfo);
                // Close flushes and releases the file. An exception in the outcome branches or in
                // the file writing skips the remaining steps and lands in the catch below.
                writer.Close();
            }
            catch
            {
                // Any exception is absorbed. Only Exit is enabled here, so the user can still
                // leave the form.
                buttonExit.Enabled = true;
            }

            // The cursor is reset after the try/catch, so this runs on the success path and on the
            // exception path.
            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
        /// <param name="disposing">If true, dispose of all managed and unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the image list, which was created with this
            // container.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// This function is necessary for the Designer support - do not modify
        /// the contents of this function when using the code editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseMigration));
            this.panelHeader = new System.Windows.Forms.Panel();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.listViewActions = new System.Windows.Forms.ListView();
            this.columnHeaderAction = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusBarLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
            this.panelFooter.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelHeader.Controls.Add(this.textBoxHeader);
            this.panelHeader.Controls.Add(this.pictureBoxHeader);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.textBoxHeader, "textBoxHeader");
            this.textBoxHeader.ForeColor = System.Drawing.Color.DarkBlue;
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.ReadOnly = true;
            // 
            // pictureBoxHeader
            // 
            resources.ApplyResources(this.pictureBoxHeader, "pictureBoxHeader");
            this.pictureBoxHeader.Name = "pictureBoxHeader";
            this.pictureBoxHeader.TabStop = false;
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelFooter.Controls.Add(this.buttonExit);
            this.panelFooter.Controls.Add(this.buttonStart);
            this.panelFooter.Controls.Add(this.buttonClose);
            resources.ApplyResources(this.panelFooter, "panelFooter");
            this.panelFooter.Name = "panelFooter";
            // 
            // buttonExit
            // 
            resources.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonStart
            // 
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.LightCyan;
            this.progressBar.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // listViewActions
            // 
            this.listViewActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderAction});
            resources.ApplyResources(this.listViewActions, "listViewActions");
            this.listViewActions.ForeColor = System.Drawing.Color.MediumBlue;
            this.listViewActions.FullRowSelect = true;
            this.listViewActions.GridLines = true;
            this.listViewActions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewActions.HideSelection = false;
            this.listViewActions.Name = "listViewActions";
            this.listViewActions.SmallImageList = this.imageList;
            this.listViewActions.UseCompatibleStateImageBehavior = false;
            this.listViewActions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderAction
            // 
            resources.ApplyResources(this.columnHeaderAction, "columnHeaderAction");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "state_ok");
            this.imageList.Images.SetKeyName(1, "state_error");
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarLabelMessage});
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            // 
            // statusBarLabelMessage
            // 
            this.statusBarLabelMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusBarLabelMessage.Name = "statusBarLabelMessage";
            resources.ApplyResources(this.statusBarLabelMessage, "statusBarLabelMessage");
            this.statusBarLabelMessage.Spring = true;
            // 
            // DatabaseMigration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.listViewActions);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DatabaseMigration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseMigration_FormClosing);
            this.Load += new System.EventHandler(this.DatabaseMigration_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
            this.panelFooter.ResumeLayout(false);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
