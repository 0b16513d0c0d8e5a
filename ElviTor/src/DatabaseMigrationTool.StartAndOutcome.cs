/*
 * Reports migration outcomes and starts a migration run on a Windows Forms dialog. Each of the
 * four outcome methods appends one colored row with a status image key to listViewActions and
 * repaints at once. StartMigration locks the buttons and writes a start line to both the _logInfo
 * string and the log viewer. It then looks up a local SQL Server instance through the
 * DatabaseManager singleton, and either reports failure or hands the work to backgroundWorker.
 */
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ElviTor
{
    public partial class DatabaseMigrationTool : Form
    {
        #region private functions

        /// <summary>
        /// Adds a green row with the "state_ok" image; Refresh repaints the form right away so the
        /// row shows even while the UI thread stays busy.
        /// </summary>
        private void MigrationSuccess()
        {
            var newItem = new ListViewItem();
            newItem.ImageKey = "state_ok";
            newItem.Text = "Migration completed with success!";
            newItem.ForeColor = Color.Green;
            listViewActions.Items.Add(newItem);
            Refresh();
        }

        /// <summary>
        /// Adds a red row for a run that finished but could not import some objects; it uses the
        /// same image key as failure and abort.
        /// </summary>
        private void MigrationError()
        {
            var newItem = new ListViewItem();
            newItem.ImageKey = "state_error";
            newItem.Text = "Migration completed with errors! Impossible to import into SQLite database some or all existing objects.";
            newItem.ForeColor = Color.Red;
            listViewActions.Items.Add(newItem);
            Refresh();
        }

        private void MigrationFailure()
        {
            var newItem = new ListViewItem();
            newItem.ImageKey = "state_error";
            newItem.Text = "Migration failed! Impossible to proceed, press Close to end the application.";
            newItem.ForeColor = Color.Red;
            listViewActions.Items.Add(newItem);
            Refresh();
        }

        private void MigrationAbort()
        {
            var newItem = new ListViewItem();
            newItem.ImageKey = "state_error";
            newItem.Text = "Migration aborted by user! Press Close to end the application.";
            newItem.ForeColor = Color.Red;
            listViewActions.Items.Add(newItem);
            Refresh();
        }

        private void StartMigration()
        {
            // Guards against a second call while the worker is running, which then does nothing
            // and leaves the running migration's state untouched.
            if (!backgroundWorker.IsBusy)
            {
                UseWaitCursor = true;
                Cursor = Cursors.WaitCursor;

                buttonStart.Enabled = false;
                buttonClose.Enabled = false;

                _migration = true;

                // save start time to log information
                _logInfo += "START - database migration" + _CRLF;
                // The same text goes to _logInfo and to the viewer, keeping the saved log and the
                // on-screen log in step.
                _logViewer.richTextBoxLog.Focus();
                _logViewer.richTextBoxLog.AppendText("START - database migration" + _CRLF);
                _logViewer.richTextBoxLog.Refresh();

                try
                {
                        // find local instance of Microsoft SQL Server writing it in the DatabaseManager singleton.

                        // display instance in the log viewer.
                        var log = SQLServerManager.DatabaseManager.Instance.SearchSQLServerLocalInstance();

                        // save to the information log
                        _logInfo += log;
                        _logViewer.richTextBoxLog.Focus();
                        _logViewer.richTextBoxLog.AppendText(log);
                        _logViewer.richTextBoxLog.Refresh();
                        // if no instance of Microsoft SQL Server has been found, enable the Close button, restore the Arrow cursor and exit.
                        // Otherwise execute the main method to start database migration.
                        if (string.IsNullOrEmpty(SQLServerManager.DatabaseManager.Instance.SQLServerLocalInstance))
                        {
                            buttonClose.Enabled = true;
                            Cursor = Cursors.Default;
                            UseWaitCursor = false;
                            MigrationFailure();
                        }
                        else
                        {
                            // The migration continues on the worker thread, and this method
                            // returns without waiting for it.
                            backgroundWorker.RunWorkerAsync();
                        }
                }
                catch
                {
                    // enable Close button that allows to end the application
                    buttonClose.Enabled = true;
                }
            }
        }

        #endregion
    }
}
