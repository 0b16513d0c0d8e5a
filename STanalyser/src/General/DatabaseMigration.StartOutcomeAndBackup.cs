/*
 * Runs the migration form's start step, reports outcomes and handles database backups, writing
 * progress to the shared _logInfo text. StartMigration locks the form's buttons, shows a wait
 * cursor and hands the work to the background worker. Each outcome method adds one localized row
 * with an icon and a color to the action list and repaints at once. CheckDatabaseBackup stores the
 * expected backup name prefix in _compatibleBackupName, and RestoreDatabaseBackup passes that
 * value to the restore dialog, so the check should run first.
 */
using System;
using System.Windows.Forms;



namespace STanalyser.General
{
	public partial class DatabaseMigration : Form
	{		
		#region private methods
		//
		private void StartMigration()
		{
			// RunWorkerAsync throws if the worker is already running, so a repeated start request
			// while busy does nothing.
			if (!backgroundWorker.IsBusy)
			{
				// START of background process
				UseWaitCursor = true;
				Cursor = Cursors.WaitCursor;
				//
				_logInfo += "START - database migration" + CRLF;
				//
				buttonStart.Enabled = false;
				//
				// Disable first the close button
				//
				buttonClose.Enabled = false;
				buttonExit.Enabled = false;
				//
				backgroundWorker.RunWorkerAsync();
			}
		}
		//
		private void MigrationSuccess()
		{
			ListViewItem lvi = new ListViewItem();
			lvi.ImageKey = "state_ok";
			lvi.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_SUCCESS");
			lvi.ForeColor = System.Drawing.Color.Green;
			listViewActions.Items.Add(lvi);
			// Repaints at once so the row appears even while the UI thread keeps working.
			Refresh();
		}
		//
		private void MigrationError()
		{
			ListViewItem lvi = new ListViewItem();
			lvi.ImageKey = "state_error";
			lvi.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_ERRORS");
			lvi.ForeColor = System.Drawing.Color.Red;
			listViewActions.Items.Add(lvi);
			Refresh();
		}
		//
		private void MigrationFailure()
		{
			ListViewItem lvi = new ListViewItem();
			lvi.ImageKey = "state_error";
			lvi.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_FAILURE");
			lvi.ForeColor = System.Drawing.Color.Red;
			listViewActions.Items.Add(lvi);
			Refresh();
		}
		//
		private void RestoreSuccess()
		{
			ListViewItem lvi = new ListViewItem();
			lvi.ImageKey = "state_ok";
			lvi.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_RESTORE_SUCCESS");
			lvi.ForeColor = System.Drawing.Color.Green;
			listViewActions.Items.Add(lvi);
			Refresh();
		}
		//
		private bool CheckDatabaseBackup()
		{
			bool backupPresent = false;
			string destPath = string.Empty;
			string destFile = string.Empty;
			string backupFile = string.Empty;
			//
			_logInfo += "START - database backup check" + CRLF;
			destPath = System.IO.Path.Combine(_startupPath, DATABASE_BACKUP_DIR);
			if (System.IO.Directory.Exists(destPath))
			{
				destFile = DATABASE_BACKUP_FILE_NAME;
				// For version "2.1", "#VER#" becomes "2-1". Removing "_#DATE#.db" then leaves a
				// prefix that matches a backup of that version from any date.
				destFile = destFile.Replace("#VER#", _compatibleDatabaseVersion.Replace(".", "-"));
				destFile = destFile.Replace("_#DATE#.db", "");
				_compatibleBackupName = destFile;
				//
				_logInfo += "Looking for:" + CRLF;
				_logInfo += System.IO.Path.Combine(destPath, destFile + "_*.db") + CRLF;
				foreach (string fName in System.IO.Directory.GetFiles(destPath, "*.db"))
				{
					// Strips the directory and any leading separator to leave the bare file name.
					// Contains then accepts the prefix anywhere in that name.
					backupFile = fName.Replace(destPath, "").TrimStart('\\', '/');
					if (backupFile.Contains(destFile))
					{
						backupPresent = true;
						break;
					}
				}
			}
			// If the backup directory does not exist, this stays false.
			if (backupPresent)
			{
				_logInfo += "Database backup present!" + CRLF;
				_logInfo += "END - database backup check" + CRLF;
				return true;
			}
			else
			{				
				_logInfo += "Database backup NOT present!" + CRLF;
				_logInfo += "END - database backup check" + CRLF;
				return false;
			}
		}
		//
		private bool RestoreDatabaseBackup()
		{
			bool backupRestored = false;
			DatabaseRestore f = new DatabaseRestore(System.IO.Path.Combine(_startupPath, DATABASE_BACKUP_DIR), _compatibleBackupName);
			//
			try
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					// Closes the open connection before the database file is overwritten.
					SQLiteManager.DatabaseManager.Instance.CloseConnection();
					_logInfo += f.GetBackupFile + " -> " + System.IO.Path.Combine(_startupPath, DATABASE_FILE_NAME) + CRLF;
					System.IO.File.Copy(f.GetBackupFile, System.IO.Path.Combine(_startupPath, DATABASE_FILE_NAME), true);
					backupRestored = true;
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a failed copy, is shown as a warning, and the method
				// returns false.
				MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return backupRestored;
		}
		#endregion
	}
}
