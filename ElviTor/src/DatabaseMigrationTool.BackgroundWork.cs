using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using CommonSignatureEventsBLM;
using DatabaseSchema;

namespace ElviTor
{
    public partial class DatabaseMigrationTool : Form
    {
        /// <summary>
        /// Codes carried in ProgressPercentage (they are not percentages); the last four are the
        /// outcomes the worker leaves in _state for RunWorkerCompleted.
        /// </summary>
        private enum WorkingState
        {
            ActionStart,    // UserState: the text of a new line in the actions list
            ActionDone,     // the last line is marked ok; UserState goes to the log
            ActionError,    // the last line is marked in error and UserState appended to it
            LogInfo,        // UserState goes to the log only
            PercentageStep, // UserState: the percentage of the running action
            Success,
            Errors,
            Failure,
            Aborted
        }

        #region Background worker

        /// <summary>
        /// Runs on the worker thread: connects to the SQL Server database, reads every table its
        /// version's map lists, then writes the rows through the SQLite manager into CalleLor.db
        /// and renames the migrated SQL Server files. A failing stage ends the work.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int errors = 0;
            int counter = 0;
            string version = string.Empty;
            string query = string.Empty;
            DataTable sqliteTable = null;

            _state = (int)WorkingState.Failure;

            try
            {
                #region connect to/read from SQL Server database

                backgroundWorker.ReportProgress((int)WorkingState.ActionStart, "Connecting to SQL Server database ...");
                backgroundWorker.ReportProgress((int)WorkingState.LogInfo, "Connection string: " + GetSQLServerConnectionString());
                SQLServerManager.DatabaseManager.Instance.ConnectionString = GetSQLServerConnectionString();
                if (SQLServerManager.DatabaseManager.Instance.OpenConnection() != ConnectionState.Open)
                {
                    backgroundWorker.ReportProgress((int)WorkingState.ActionError, "Connection NOT open");
                    return;
                }
                backgroundWorker.ReportProgress((int)WorkingState.ActionDone, "Connection open");
                Thread.Sleep(SLEEP_TIME);

                backgroundWorker.ReportProgress((int)WorkingState.ActionStart, "Reading SQL Server database objects ...");
                _sqlServerDatabaseVersion = SQLServerManager.DatabaseManager.Instance.DataSet.GetVersionInfo();
                backgroundWorker.ReportProgress((int)WorkingState.LogInfo, "SQL Server database version: " + _sqlServerDatabaseVersion);

                // The first map whose version equals the stored one is used.
                _sqlServerDatabaseMap = _sqlServerDatabaseMaps.Find(map => map.Version.Equals(_sqlServerDatabaseVersion));
                if (_sqlServerDatabaseMap == null)
                {
                    SQLServerManager.DatabaseManager.Instance.CloseConnection();
                    backgroundWorker.ReportProgress((int)WorkingState.ActionError, "Database version unknown!");
                    return;
                }

                _sqlServerTables.Clear();
                foreach (string tableName in _sqlServerDatabaseMap.TableList.Keys)
                {
                    if (_stopDoWork)
                    {
                        SQLServerManager.DatabaseManager.Instance.CloseConnection();
                        backgroundWorker.ReportProgress((int)WorkingState.ActionError, "Aborted!");
                        _state = (int)WorkingState.Aborted;
                        return;
                    }

                    _sqlServerDatabaseMap.TableList.TryGetValue(tableName, out query);
                    _sqlServerTables.Add(SQLServerManager.DatabaseManager.Instance.DataSet.GetTableRows(tableName, query));
                    backgroundWorker.ReportProgress((int)WorkingState.LogInfo, tableName + " objects count: " + _sqlServerTables[_sqlServerTables.Count - 1].Rows.Count);
                    backgroundWorker.ReportProgress((int)WorkingState.PercentageStep, _sqlServerTables.Count * 100 / _sqlServerDatabaseMap.TableList.Count);
                }

                // The files are released here, so they can be renamed at the end.
                SQLServerManager.DatabaseManager.Instance.CloseConnection();
                backgroundWorker.ReportProgress((int)WorkingState.ActionDone, "Database objects read");
                Thread.Sleep(SLEEP_TIME);

                #endregion

                #region connect to/write into SQLite database

                backgroundWorker.ReportProgress((int)WorkingState.ActionStart, "Connecting to SQLite database ...");
                backgroundWorker.ReportProgress((int)WorkingState.LogInfo, "Connection string: " + GetSQLiteConnectionString());
                SQLiteManager.DatabaseManager.Instance.CloseConnection();
                SQLiteManager.DatabaseManager.Instance.ConnectionString = GetSQLiteConnectionString();
                if (SQLiteManager.DatabaseManager.Instance.OpenConnection() != ConnectionState.Open)
                {
                    backgroundWorker.ReportProgress((int)WorkingState.ActionError, "Connection NOT open");
                    return;
                }
                backgroundWorker.ReportProgress((int)WorkingState.ActionDone, "Connection open");
                Thread.Sleep(SLEEP_TIME);

                foreach (DataTable sqlServerTable in _sqlServerTables)
                {
                    backgroundWorker.ReportProgress((int)WorkingState.ActionStart, "Writing " + sqlServerTable.TableName + " objects (" + sqlServerTable.Rows.Count + ") ...");
                    sqliteTable = GetSQLiteTable(sqlServerTable.TableName);
                    counter = 0;
                    errors = 0;

                    foreach (DataRow sqlServerRow in sqlServerTable.Rows)
                    {
                        if (_stopDoWork)
                        {
                            SQLiteManager.DatabaseManager.Instance.CloseConnection();
                            backgroundWorker.ReportProgress((int)WorkingState.ActionError, "Aborted!");
                            _state = (int)WorkingState.Aborted;
                            return;
                        }

                        try
                        {
                            if (WriteSQLiteRow(sqliteTable, sqlServerTable.TableName, sqlServerRow) < 0)
                                errors++;
                        }
                        catch (Exception ex)
                        {
                            backgroundWorker.ReportProgress((int)WorkingState.LogInfo, "ERROR - " + ex.Message);
                            errors++;
                        }

                        counter++;
                        if (counter * 100 / sqlServerTable.Rows.Count != (counter - 1) * 100 / sqlServerTable.Rows.Count)
                            backgroundWorker.ReportProgress((int)WorkingState.PercentageStep, counter * 100 / sqlServerTable.Rows.Count);
                    }

                    if (errors > 0)
                    {
                        backgroundWorker.ReportProgress((int)WorkingState.ActionError, errors + " objects NOT written");
                        _state = (int)WorkingState.Errors;
                    }
                    else
                    {
                        backgroundWorker.ReportProgress((int)WorkingState.ActionDone, sqlServerTable.TableName + " objects written");
                    }
                }

                SQLiteManager.DatabaseManager.Instance.CloseConnection();
                Thread.Sleep(SLEEP_TIME);

                #endregion

                backgroundWorker.ReportProgress((int)WorkingState.ActionStart, "Renaming SQL Server database files ...");
                RenameSQLServerDatabaseFiles();
                backgroundWorker.ReportProgress((int)WorkingState.ActionDone, "SQL Server database files renamed");

                if (_state != (int)WorkingState.Errors)
                    _state = (int)WorkingState.Success;
            }
            catch (Exception ex)
            {
                SQLServerManager.DatabaseManager.Instance.CloseConnection();
                SQLiteManager.DatabaseManager.Instance.CloseConnection();
                backgroundWorker.ReportProgress((int)WorkingState.ActionError, ex.Message);
                _state = (int)WorkingState.Failure;
            }
        }

        /// <summary>
        /// Shows the worker's steps in the actions list, the progress bar and the log.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ListViewItem lvItem = null;
            string text = Convert.ToString(e.UserState);

            if (e.ProgressPercentage == (int)WorkingState.PercentageStep)
            {
                progressBar.Value = Convert.ToInt32(e.UserState);
                return;
            }

            _logInfo += text + _CRLF;
            _logViewer.richTextBoxLog.AppendText(text + _CRLF);

            if (e.ProgressPercentage == (int)WorkingState.ActionStart)
            {
                lvItem = new ListViewItem();
                lvItem.Text = text;
                lvItem.ForeColor = Color.MediumBlue;
                listViewActions.Items.Add(lvItem);
                progressBar.Value = 0;
            }
            else if (e.ProgressPercentage != (int)WorkingState.LogInfo && listViewActions.Items.Count > 0)
            {
                lvItem = listViewActions.Items[listViewActions.Items.Count - 1];
                if (e.ProgressPercentage == (int)WorkingState.ActionDone)
                {
                    lvItem.ImageKey = "state_ok";
                    lvItem.ForeColor = Color.Green;
                }
                else
                {
                    lvItem.ImageKey = "state_error";
                    lvItem.Text += " " + text;
                    lvItem.ForeColor = Color.Red;
                }
            }
            Refresh();
        }

        /// <summary>
        /// Shows the outcome the worker left in _state and lets the application be closed.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_state == (int)WorkingState.Success)
                MigrationSuccess();
            else if (_state == (int)WorkingState.Errors)
                MigrationError();
            else if (_state == (int)WorkingState.Aborted)
                MigrationAbort();
            else
                MigrationFailure();

            _logInfo += "END - database migration" + _CRLF;
            _logViewer.richTextBoxLog.AppendText("END - database migration" + _CRLF);

            _migration = false;
            buttonClose.Enabled = true;
            Cursor = Cursors.Default;
            UseWaitCursor = false;
        }

        #endregion

        #region SQLite side

        /// <summary>
        /// The typed table whose rows the SQLite manager inserts for a SQL Server table.
        /// </summary>
        private DataTable GetSQLiteTable(string tableName)
        {
            if (tableName == DT_Results.TableName)
                return _docResultsDataSource.SingleResultDataCollector;
            if (tableName == DT_Curves.TableName)
                return _docCurvesDataSource.SingleCurveDetail;
            return _docDataSource.Tables[tableName];
        }

        /// <summary>
        /// The typed column that receives a SQL Server column: the same name, else the name without
        /// "DF_" (results and curves); the converted curve data ("_String") goes to the curve data and
        /// the results' campaign to JobID. Null for a column the SQLite schema no longer has.
        /// </summary>
        private DataColumn GetSQLiteColumn(DataTable table, string columnName)
        {
            if (table == _docResultsDataSource.SingleResultDataCollector && columnName == DT_Results.CampaignID)
                return table.Columns["JobID"];
            columnName = columnName.Replace("_String", "");
            return table.Columns[columnName] ?? table.Columns[columnName.Substring(3)];
        }

        /// <summary>
        /// Copies one SQL Server row into a new typed row and inserts it. Columns the map does not list,
        /// or holding no value, keep the typed row's default, and a date left empty takes today's date,
        /// as the program gives a new tool; the unversioned Pset columns the SQLite schema dropped are not copied.
        /// </summary>
        private int WriteSQLiteRow(DataTable sqliteTable, string tableName, DataRow sqlServerRow)
        {
            DataRow newRow = sqliteTable.NewRow();
            foreach (string columnName in _sqlServerDatabaseMap.ColumnList[tableName])
            {
                DataColumn column = GetSQLiteColumn(sqliteTable, columnName);
                if (column != null && sqlServerRow.IsNull(columnName) == false)
                {
                    newRow[column] = Convert.ChangeType(sqlServerRow[columnName], column.DataType);
                }
            }
            foreach (DataColumn column in sqliteTable.Columns)
            {
                if (column.DataType == typeof(DateTime) && newRow.IsNull(column))
                    newRow[column] = DateTime.Today;
            }

            return InsertSQLiteRow(tableName, newRow);
        }

        private int InsertSQLiteRow(string tableName, DataRow row)
        {
            SQLiteManager.DatabaseManager.DeltaPCDataSet dataSet = SQLiteManager.DatabaseManager.Instance.DataSet;

            switch (tableName)
            {
                case DT_Transducer.TableName: return dataSet.DT_Transducer_Insert(row);
                case DT_Pset.TableName: return dataSet.DT_Pset_Insert(row);
                case DT_Tool.TableName: return dataSet.DT_Tool_Insert(row);
                case DT_Campaign.TableName: return dataSet.DT_Campaign_Insert(row);
                case DT_PsetTool.TableName: return dataSet.DT_PsetTool_Insert(row);
                case DT_PsetCampaign.TableName: return dataSet.DT_PsetCampaign_Insert(row);
                case DT_ToolCampaign.TableName: return dataSet.DT_ToolCampaign_Insert(row);
                case DT_Results.TableName: return dataSet.DT_Results_Insert(row);
                case DT_ToolStatus.TableName: return dataSet.DT_ToolStatus_Insert(row);
                case DT_Curves.TableName:
                    dataSet.DT_Curve_Insert((DS_Curve.SingleCurveDetailRow)row);
                    return 1;
                default: return -1;
            }
        }

        #endregion
    }
}
