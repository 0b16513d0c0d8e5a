/*******************************************************************************
 * 
 *     CLASS - DatabaseManager
 *     [db] Database Manager
 *     enables an API which is ready to use for future database-modifications
 *     to get the latest content for the views. In addition, it provides
 *     datatables (sets) for various tables in the database
 *******************************************************************************/

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.SqlServer.Management.Smo.Wmi;
using Microsoft.SqlServer.Management.Smo;
using System.Net;
using System.ServiceProcess;
using CommonSignatureEventsBLM;
using SQLServerManager.Properties;

namespace SQLServerManager
{
    /// <summary>
    /// Singleton that owns the one SqlConnection used by every query in this file. The nested
    /// DeltaPCDataSet methods reach it through DatabaseManager.Instance.Connection rather than
    /// through a parameter. They never open it themselves, so callers pick the instance with
    /// SearchSQLServerLocalInstance, set ConnectionString and call OpenConnection before any table
    /// method. Failures are shown through DbExceptionMsg dialogs and reported as default return
    /// values instead of exceptions. The exceptions are methods without a try block, such as the
    /// curve insert and remove methods, which let errors reach the caller.
    /// </summary>
    public sealed class DatabaseManager
    {

        #region Private / Read Only Properties

        //shared instance
        private static readonly DatabaseManager _instance = new DatabaseManager();

        //max number of retries in case of connect error
        private const int MAX_RETRY_COUNTER = 3;

        //counter number of retries
        private int _connectionTryCounter;

        //database connection
        private SqlConnection _connection;

        //DataSet (per detokenizzazione)
        private DeltaPCDataSet _dataSet;

        #endregion

        #region Public Properties

        //shared access interface
        public static DatabaseManager Instance
        {
            // Returns the same object on every call. The connection string, open state and retry
            // counter set through one caller are therefore seen by all others.
            get { return DatabaseManager._instance; }
        }

        //shared information
        // local SQLServer Instance
        private string _sqlServerLocalInstance;
        /// <summary>
        /// Empty until SearchSQLServerLocalInstance finds a usable instance. It is reset to empty
        /// only when that search throws outside its per-instance handler; a search that simply
        /// finds nothing keeps the previous value. OpenConnection's temp-file cleanup and its
        /// service restart both build a path or a service name from this value.
        /// </summary>
        public string SQLServerLocalInstance
        {
            get { return _sqlServerLocalInstance; }
        }

        //database connection
        public SqlConnection Connection
        {
            // Exposes the shared connection object itself, so every SqlCommand built in
            // DeltaPCDataSet runs on it. Closing or reconfiguring it from outside changes the
            // state for all of them at once.
            get { return _connection; }
        }

        //database connection status
        public ConnectionState ConnectionState
        {
            // Reads the live state of the shared connection on each call. GetVersionInfo uses it
            // to skip its query when the state is anything but Open.
            get { return this._connection.State; }
        }

        //database connection string
        public string ConnectionString
        {
            // Returns the text last assigned. Placeholders are not filled in here, so the caller
            // supplies a complete connection string.
            get { return _connection.ConnectionString; }
            // SqlConnection only lets the connection string change while the connection is closed;
            // setting it on an open connection throws InvalidOperationException. Assign it before
            // OpenConnection or after CloseConnection.
            set { _connection.ConnectionString = value; }
        }

        //Returns the dataset with all content for all tables
        public DeltaPCDataSet DataSet
        {
            // The single DeltaPCDataSet created in the constructor. Its table methods keep no
            // per-call data in the object, so this one instance serves every call.
            get { return _dataSet; }
        }

        #endregion

        #region Private Constructors

        /// <summary>
        /// Private so that the static readonly field holds the only instance; the runtime creates
        /// it once, when the class is first used.
        /// </summary>
        private DatabaseManager()
        {
            // A failure here only shows an error dialog and does not stop construction. Instance
            // then still returns an object, but the fields after the failing step stay unassigned.
            try
            {
                // Counts service restarts made by OpenConnection. Nothing in this class resets it,
                // so at most MAX_RETRY_COUNTER restarts happen over the whole process lifetime,
                // not per call.
                _connectionTryCounter = 0;
                // Created without a connection string; nothing can be opened until
                // ConnectionString is set.
                _connection = new SqlConnection();
                _dataSet = new DeltaPCDataSet();
                // An empty name means no instance has been chosen yet; CleanSQLServerTempData and
                // RestartSQLServerService build their path and service name from it as it stands.
                _sqlServerLocalInstance = string.Empty;
            }
            catch (Exception ex)
            {
                // DbExceptionMsg shows a modal box, so a constructor failure blocks the first
                // caller of Instance until the user dismisses it.
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get the SQLServer Local Instance where the db is installed
        /// and store it into the private variable
        /// </summary>
        /// <returns>log of the operation</returns>
        public string SearchSQLServerLocalInstance()
        {
            // Enumerates the SQL Server instances registered on this machine through the SMO WMI
            // classes. It keeps those reported as Express Edition, with major version 9 or 12 and
            // the "user instances enabled" option set to 1. It stores the name of the one with the
            // highest major version and returns a text log of each find, each per-instance error
            // and the final choice. Example: instances A at version 9 and B at version 12 both
            // qualify, so B is stored and logged as CONNECTING TO.
            int idx = 0;
            int version = 0;
            string[] versionArray = null;

            string localServerName = string.Empty;
            string log = string.Empty; // operation log
            // Stays 0 when nothing qualifies, which keeps the block at the end from touching the
            // stored instance.
            int maxVersion = 0;
            // Keyed by major version, so at most one instance per version is kept; with only 9 and
            // 12 accepted, the dictionary holds at most two entries.
            Dictionary<int, string> foundInstances = new Dictionary<int, string>();

            try
            {
                // The local host name is joined with each instance name as host\instance to
                // address the server through SMO.
                localServerName = Dns.GetHostName();

                // ManagedComputer with no argument targets the local machine and lists instances
                // through WMI. If the listing itself fails, the outer catch clears the stored
                // instance and the log gathered so far is returned.
                ManagedComputer mc = new ManagedComputer();
                foreach (ServerInstance si in mc.ServerInstances)
                {
                    // Only instances SMO reports as Existing are probed; others are passed over
                    // without a log line.
                    if (si.State == SqlSmoState.Existing)
                    {
                        // Each instance has its own try, so one unreachable or stopped server adds
                        // an EXCEPTION line to the log and the scan continues with the next
                        // instance.
                        try
                        {
                            // Creating the Server object does not connect. The connection happens
                            // when VersionString, Edition or Configuration is first read, and that
                            // is where an unreachable instance throws into the handler below.
                            Server server = new Server(localServerName + "\\" + si.Name);

                            // Split on '.' always yields at least one element for a non-null
                            // string, so the first part exists. For a version text whose first
                            // part is 12, version becomes 12. A non-numeric first part makes
                            // Convert.ToInt32 throw, and the instance is logged as an exception.
                            versionArray = server.VersionString.Split('.');
                            if (versionArray != null && versionArray.Length > 0)
                            {
                                //the first version number need to be checked to determinate the release name
                                version = Convert.ToInt32(versionArray[0]);
                            }

                            //only versions 9.x and 12.x are supported
                            if (version == 9 || version == 12)
                            {
                                // The edition text is lowercased and compared for exact equality.
                                // Only an edition reported as exactly "Express Edition", in any
                                // casing, passes; any longer edition name is skipped.
                                if (server.Edition.ToLower().Equals("express edition"))
                                {
                                    // Every configuration property is scanned because the option
                                    // is looked up by its display name rather than through a typed
                                    // property.
                                    for (idx = 0; idx < server.Configuration.Properties.Count; idx++)
                                    {
                                        //check that the feature "user instances" is enabled
                                        if (server.Configuration.Properties[idx].DisplayName.Equals("user instances enabled") &&
                                            server.Configuration.Properties[idx].ConfigValue == 1 &&
                                            !foundInstances.ContainsKey(version))
                                        {
                                            // The ContainsKey test keeps the first qualifying
                                            // instance of each major version. A second instance
                                            // with the same major version is neither logged nor
                                            // ever chosen.
                                            foundInstances.Add(version, si.Name);
                                            log += "Found SQLServer (serverInstance.Name): " + si.Name + "\r\n";
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the message is kept; the instance is skipped and the scan moves
                            // on.
                            log += "EXCEPTION: " + ex.Message + "\r\n";
                        }
                    }
                }

                //take the instance with the highest version
                if (foundInstances.Count > 0)
                {
                    // Picks the largest key present. With keys 9 and 12 it yields 12; with only 9
                    // it yields 9.
                    foreach (int key in foundInstances.Keys)
                    {
                        if (key > maxVersion)
                        {
                            maxVersion = key;
                        }
                    }

                    if (maxVersion > 0)
                    {
                        // Only the instance name is stored, without the host name. The migration
                        // tool's connection string puts ".\" in front of it.
                        _sqlServerLocalInstance = foundInstances[maxVersion];
                        log += "CONNECTING TO (serverInstance.Name): " + _sqlServerLocalInstance + "\r\n";
                    }
                }
            }
            catch
            {
                // Any failure outside the per-instance handler clears the choice, so callers see
                // an empty instance name. The returned log still carries the lines collected
                // before the failure.
                _sqlServerLocalInstance = string.Empty;
            }

            return log;
        }

        /// <summary>
        /// Open db connection and if it's not possible because of the SQLSever, restart it.
        /// </summary>
        /// <returns></returns>
        public ConnectionState OpenConnection()
        {
            // Deletes the instance's leftover temp files, then opens the shared connection if it
            // is Closed or Broken. The cleanup runs on every call, even when the connection is
            // already open and the open step is skipped. When opening fails with a SqlException
            // that marks the user-instance start failure, the method restarts the instance service
            // and tries again. Failures are not thrown, so callers must check the returned state.
            try
            {
                //clean temp data
                CleanSQLServerTempData();

                //open connection only once
                if (this._connection.State == ConnectionState.Closed || this._connection.State == ConnectionState.Broken)
                {
                    // Open and Connecting states are left alone, so calling this again on an open
                    // connection does not reopen it.
                    this._connection.Open();
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                // Only this branch can retry. Any other SqlException falls through with no dialog,
                // leaving the connection closed; the caller learns of it only from the returned
                // state.
                bool sqlInstanceReportedError = false;
                // The error id is looked for among the values of the exception's Data dictionary,
                // each compared as text with "15372".
                IEnumerator myEnumerator = sqlEx.Data.Values.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    //if the error has this ID
                    if (myEnumerator.Current.ToString().Equals("15372"))
                    {
                        sqlInstanceReportedError = true;
                        break;
                    }
                }

                if (sqlInstanceReportedError)
                {
                    // Retrying needs three things: the id, this exact lowercased message fragment,
                    // and a lifetime counter still below MAX_RETRY_COUNTER (3). A fourth such
                    // failure in the same process returns a closed connection without another
                    // restart.
                    if (sqlEx.Message.ToLower().Contains("failed to generate a user instance of sql server due to a " +
                                                   "failure in starting the process for the user instance") &&
                        _connectionTryCounter < MAX_RETRY_COUNTER)
                    {
                        // Incremented before the restart is tried, so a restart that fails still
                        // uses up one of the three attempts.
                        _connectionTryCounter++;

                        // A false result means the service did not reach Running within its
                        // timeouts. The retry then ends and the state read below is returned.
                        if (RestartSQLServerService())
                        {
                            // The recursive call repeats the cleanup and the open. Its return
                            // value is not used because the final state is read from the
                            // connection below. The shared counter bounds the recursion at three
                            // levels.
                            OpenConnection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as a malformed connection string, are shown to the user
                // and then reported only through the returned state.
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }

            // Callers compare this with ConnectionState.Open; after any failure it is normally
            // Closed.
            return this._connection.State;
        }


        /// <summary>
        /// Close the db connection
        /// </summary>
        /// <returns>db connection status</returns>
        public ConnectionState CloseConnection()
        {
            // Closes the connection unless it is already Closed, so a second call does nothing,
            // while a Broken connection is closed too. Returns the resulting state, which is
            // Closed on success.
            try
            {
                //close connection only once
                if (this._connection.State != ConnectionState.Closed)
                {
                    this._connection.Close();
                }
            }
            catch (Exception ex)
            {
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }

            return this._connection.State;
        }

        /// <summary>
        /// Test a db connection for read/write action
        /// </summary>
        public string TestConnection()
        {
            // Runs a one-value query returning the server's current date and time and hands back
            // its text form. It returns an empty string when the connection is not Open or the
            // query fails, so an empty result means the connection could not be used.
            string result = string.Empty;
            string sqlQueryElection = "select GETDATE()";
            if (this._connection.State == ConnectionState.Open)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand(sqlQueryElection, this._connection);
                    // ExecuteScalar yields the first column of the first row. ToString formats the
                    // date with the current culture, so the text differs between machines.
                    result = cmd.ExecuteScalar().ToString();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Clean data automatically stored by SQLServer db local instance.
        /// </summary>
        private void CleanSQLServerTempData()
        {
            // Deletes the files directly inside the per-user SQL Server data folder for the chosen
            // instance, under the local application data folder. Subfolders are left untouched
            // because Directory.GetFiles lists only the top level. When the instance name is
            // empty, Path.Combine returns the parent folder unchanged, so the files directly in
            // that parent folder are the ones deleted.
            string[] dirList = null;
            string tempDataPath = string.Empty;

            try
            {
                // For an instance named X, the folder is the local application data folder, then
                // Microsoft\Microsoft SQL Server Data\X.
                tempDataPath = Path.Combine(Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Microsoft\\Microsoft SQL Server Data"), _sqlServerLocalInstance);

                // A missing folder makes GetFiles throw DirectoryNotFoundException, which the
                // outer empty catch absorbs; a machine without that folder simply skips the
                // cleanup.
                dirList = Directory.GetFiles(tempDataPath);
                if (dirList != null && dirList.Length > 0)
                {
                    foreach (string filePath in dirList)
                    {
                        try
                        {
                            // Files held open, for example by a running user instance, throw here
                            // and are skipped, so the remaining files are still tried.
                            File.Delete(filePath);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Restart db SQLService local instance, used when there are connection errors.
        /// </summary>
        /// <returns>operation result</returns>
        private bool RestartSQLServerService()
        {
            // Stops and then starts the Windows service named "MSSQL$" followed by the instance
            // name, waiting for each state. Returns true only when the service ends up Running.
            // Any failure, including a wait that runs out of time, shows an error dialog and
            // returns false, which ends OpenConnection's retry.
            bool result = false;
            // TimeSpan(0, 0, 60) is hours, minutes, seconds: 60 seconds for each wait, so a full
            // restart can block the caller for up to two minutes.
            TimeSpan serviceTimeout = new TimeSpan(0, 0, 60);

            try
            {
                // With an empty instance name the service name is just "MSSQL$". When no service
                // has the given name, reading Status throws InvalidOperationException and the
                // method returns false after the dialog.
                ServiceController service = new ServiceController("MSSQL$" + _sqlServerLocalInstance);
                //stop
                if (service.Status == ServiceControllerStatus.Running)
                {
                    service.Stop();
                }
                // The wait runs even when Stop was not issued. A service that is already stopped
                // returns at once, while one stuck in another state waits the full 60 seconds and
                // then throws System.ServiceProcess.TimeoutException.
                service.WaitForStatus(ServiceControllerStatus.Stopped, serviceTimeout);

                //start
                if (service.Status == ServiceControllerStatus.Stopped)
                {
                    // Start is issued only from Stopped. WaitForStatus refreshes Status, so this
                    // check sees the state after the stop wait.
                    service.Start();
                }
                service.WaitForStatus(ServiceControllerStatus.Running, serviceTimeout);

                result = (service.Status == ServiceControllerStatus.Running);
            }
            catch (Exception ex)
            {
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }

            return result;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Query DB
        /// </summary>
        /// <param name="sqlStatement">query statement</param>
        /// <returns>query result, null if the operation is failed or no records where found.</returns>
        public List<List<string>> ExecuteQuery(string sqlStatement)
        {
            // Runs a query on the shared connection and returns every row as a list of field texts
            // in column order, built with ToString. NULL therefore becomes "" and numbers and
            // dates follow the current culture; a row (5, NULL, 'ab') becomes ["5", "", "ab"]. The
            // result is never null: it is an empty list when the connection is not Open, the query
            // fails or no row matches. A failure part-way keeps the rows already read.
            int idx = 0;

            string itemResult = string.Empty;
            List<string> recordItems;

            List<List<string>> resultList = new List<List<string>>();

            resultList.Clear();

            if (this._connection.State == ConnectionState.Open)
            {
                try
                {
                    SqlCommand command = new SqlCommand(sqlStatement, _connection);
                    SqlDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        recordItems = new List<string>();
                        recordItems.Clear();

                        for (idx = 0; idx < reader.FieldCount; idx ++)
                        {
                            itemResult = reader[idx].ToString();
                            recordItems.Add(itemResult);
                        }
                        resultList.Add(recordItems);
                    }
                    // Closing the reader frees the connection for the next command; without
                    // multiple active result sets, a SqlConnection allows only one open reader at
                    // a time.
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Update DB content (insert/delete)
        /// </summary>
        /// <param name="sqlStatement">query statement</param>
        /// <returns>operation result</returns>
        public int ExecuteStatement(string sqlStatement)
        {
            // Runs one non-query statement inside its own transaction, committing on success and
            // rolling back on failure, so the statement applies fully or not at all. Returns the
            // affected row count, or -1 when the connection is not Open or the statement fails.
            // ExecuteNonQuery also returns -1 for statements that count no rows, such as DDL, so
            // -1 alone does not mean failure.
            int result = -1;

            if (this._connection.State == ConnectionState.Open)
            {
                // BeginTransaction sits outside the try, so an exception from it is not caught
                // here and reaches the caller.
                SqlTransaction transaction = this._connection.BeginTransaction();

                try
                {
                    SqlCommand command = new SqlCommand(sqlStatement, this._connection, transaction);

                    result = command.ExecuteNonQuery();

                    transaction.Commit();

                    command.Dispose();
                }
                catch (Exception ex)
                {
                    // Reset to -1 because ExecuteNonQuery may already have returned a count before
                    // Commit failed.
                    result = -1;
                    transaction.Rollback();
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }

            return result;
        }

        #region DetokenizingDataSet

        /// <summary>
        /// [RawDataSet/DataSet] De-Serialize the DataSet content from the DB
        /// to the current DataSetContainer.
        /// </summary>
        public class DeltaPCDataSet : DataSet
        {
            #region Const
            /// <summary>
            /// Schema version texts exposed through the properties in the DBVersion region at the
            /// end of this class. GetVersionInfo reads the stored text, so callers can compare it
            /// with these values.
            /// </summary>
            private const string NO_VERSION = "0.00";
            private const string VERSION_1_0_0 = "1.00";
            private const string VERSION_2_0_0 = "2.00";
            private const string VERSION_3_0_0 = "3.00";
            private const string VERSION_4_0_0 = "4.00";
            private const string VERSION_5_0_0 = "5.00";
            private const string VERSION_6_0_0 = "6.00";
            private const string VERSION_7_0_0 = "7.00";
            /// <summary>
            /// CompatibleVersion returns this constant, which aliases VERSION_7_0_0, "7.00".
            /// </summary>
            private const string COMPATIBLE_VERSION = VERSION_7_0_0;  // Set the Compatible DB schema version
            #endregion

            #region Constructors

            /// <summary>
            /// take care to redefine all sql table connections.
            /// </summary>
            public DeltaPCDataSet() { }

            #endregion

            #region Transducer table

            /// <summary>
            /// Loads the whole transducer table and copies it into the typed
            /// DT_TransducerDataTable. The query text comes from the TRANSDUCER_TABLE_FILL resource
            /// and runs on the shared connection. Each optional column is copied only when its text
            /// is non-empty. DBNull.ToString() is "", so NULL columns are left at the new row's
            /// default, and an empty string value is skipped the same way. The other Fill methods
            /// in this class follow these same steps.
            /// </summary>
            public DataTable DT_Transducer_Fill()
            {
                DocumentDataCollector.DT_TransducerDataTable Table = new DocumentDataCollector.DT_TransducerDataTable();

                try
                {
                    //Transducer table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    // Filled untyped first, so the adapter accepts whatever columns the query
                    // returns; only the columns named below are carried over to the typed table.
                    DataTable UnTyped_Table = new DataTable(Resources.TRANSDUCER_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TRANSDUCER_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    // DataAdapter.Fill opens the connection itself when it is closed and closes it
                    // again afterwards; with the shared connection already open, it leaves it
                    // open.
                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    // Walks the loaded rows by index; an empty result leaves the typed table empty
                    // but still returned.
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_TransducerRow dsRow = Table.NewDT_TransducerRow();

                        // The id is converted without the empty check. A NULL id throws
                        // InvalidCastException and ends the copy: rows added before it stay in the
                        // returned table, AcceptChanges is skipped, and the error dialog appears.
                        dsRow.DF_TransducerId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_TransducerId"]);
                        if ((UnTyped_Table.Rows[Count]["DF_Description"].ToString().Length > 0))
                        {
                            dsRow.DF_Description = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Description"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_SerialNumber"].ToString().Length > 0))
                        {
                            dsRow.DF_SerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_SerialNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Sensitivity"].ToString().Length > 0))
                        {
                            dsRow.DF_Sensitivity = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Sensitivity"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TorqueCalibrationValue"].ToString().Length > 0))
                        {
                            dsRow.DF_TorqueCalibrationValue = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TorqueCalibrationValue"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Type"].ToString().Length > 0))
                        {
                            // Convert.ToByte throws OverflowException for values outside 0..255; a
                            // stored 300 would stop the copy at this row.
                            dsRow.DF_Type = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Type"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MinLoad"].ToString().Length > 0))
                        {
                            dsRow.DF_MinLoad = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_MinLoad"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_CountPerRevolution"].ToString().Length > 0))
                        {
                            dsRow.DF_CountPerRevolution = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CountPerRevolution"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_GyroCorrectionCoefficient"].ToString().Length > 0))
                        {
                            // This coefficient is read as Int32, while DT_Pset_Fill reads its
                            // DF_TorqueCorrectionCoefficient as a double; each conversion must
                            // match its own typed column.
                            dsRow.DF_GyroCorrectionCoefficient = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_GyroCorrectionCoefficient"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TorqueCorrectionCoefficient"].ToString().Length > 0))
                        {
                            dsRow.DF_TorqueCorrectionCoefficient = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_TorqueCorrectionCoefficient"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ScaleFactor"].ToString().Length > 0))
                        {
                            dsRow.DF_ScaleFactor = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_ScaleFactor"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_IsCustomized"].ToString().Length > 0))
                        {
                            dsRow.DF_IsCustomized = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_IsCustomized"]);
                        }

                        // The row is added only after every field is set, so a row whose
                        // conversion fails is never added.
                        Table.AddDT_TransducerRow(dsRow);
                    }
                    // Marks every copied row Unchanged, so the table reports no pending changes to
                    // code that later checks RowState or GetChanges.
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

        
            /// <summary>
            /// Builds the insert by filling the numbered placeholders of TRANSDUCER_TABLE_INS with
            /// the row's values. #0# gets ItemArray[0], #1# gets ItemArray[1], and so on, so the
            /// template's numbering must follow the typed table's column order. Returns
            /// ExecuteNonQuery's count, 1 for one inserted row, or -1 after the error dialog.
            /// </summary>
            public int DT_Transducer_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                try
                {
                    //transducer table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.TRANSDUCER_TABLE_INS;


                    // Each placeholder is closed by '#', so replacing #1# leaves #10# and #11#
                    // untouched; values are taken in ascending index order.
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        // Convert.ToString gives "" for DBNull, so a NULL column fills its
                        // placeholder with nothing, and the template's own quoting decides what
                        // SQL results.
                        arg = Convert.ToString(record.ItemArray[i]);

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            // Non-string values such as doubles print with the current culture,
                            // which may use a comma as decimal mark. Under such a culture 2,75
                            // becomes 2.75, so SQL reads it as one number.
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        // Quotes have already been doubled for every value, so O'Neil arrives as
                        // O''Neil and stays one string literal inside a quoted placeholder.
                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    // The adapter only holds the command here; the statement runs directly through
                    // ExecuteNonQuery on the next line.
                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }


            /// <summary>
            /// Same placeholder filling as DT_Transducer_Insert, applied to TRANSDUCER_TABLE_UPD.
            /// Which placeholder picks the row to change is set by that template. Returns the rows
            /// updated, 0 when no row matched, or -1 on error.
            /// </summary>
            public int DT_Transducer_Update(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                try
                {
                    //transducer table update
                    SqlCommand SQL_Command_Update = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Update = new SqlDataAdapter();


                    SQL_Command_Update.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Update.CommandType = CommandType.Text;

                    SQL_Command_Update.CommandText = Resources.TRANSDUCER_TABLE_UPD;

                    // Walks every column, including the key, so the update template must use the
                    // same column numbering as the insert template.
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Update.CommandText = SQL_Command_Update.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Update.UpdateCommand = SQL_Command_Update;
                    result = SQL_DataAdapter_Update.UpdateCommand.ExecuteNonQuery();

                    SQL_Command_Update.Dispose();
                    SQL_DataAdapter_Update.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }


            /// <summary>
            /// Appends the id as plain digits to the end of TRANSDUCER_TABLE_DEL, so that resource
            /// text must end where a number is expected. Returns the rows deleted, 0 when the id is
            /// absent, or -1 on error.
            /// </summary>
            public int DT_Transducer_Delete(short recordId)
            {
                int result = -1;
                try
                {
                    //transducer table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.TRANSDUCER_TABLE_DEL + recordId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }


            /// <summary>
            /// get the transducer id dependending on a transducer sn
            /// </summary>
            /// <param name="transducerSN"></param>
            /// <returns></returns>
            public short DT_Transducer_Select(string transducerSN)
            {
                // Appends the serial number, quoted and with doubled quotes, to
                // TRANSDUCER_TABLE_SEL and returns the scalar as a short. When no row matches, the
                // scalar is null and Convert.ToInt16 turns it into 0. Because 0 is also the error
                // value, 0 means only that no id was found; a null serial number throws, shows the
                // dialog and also yields 0.
                short result = 0;
                try
                {

                    SqlCommand SQL_Command_Select = new SqlCommand();

                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TRANSDUCER_TABLE_SEL + "'" + transducerSN.Replace("'", "''") + "'";

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    result = Convert.ToInt16(SQL_Command_Select.ExecuteScalar());
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            /// <summary>
            /// get the first free transducer id
            /// </summary>
            /// <returns></returns>
            public short DT_Transducer_GetFirstFreeId(short maxNumberOfTransducers)
            {
                // Returns the smallest id from 1 to maxNumberOfTransducers - 1 that no row uses,
                // or 0 when all are taken. Example: used ids 1, 2 and 4 with a limit of 10 give 3.
                // With a limit of 3 and ids 1 and 2 used it gives 0, because the loop stops before
                // the limit itself; 0 is never a candidate.
                short result = 0;
                bool foundId = false;

                string queryResults = string.Empty;
                List<List<string>> usedIds = null;

                queryResults = "select DF_TransducerId from DT_Transducer order by DF_TransducerId asc";
                // ExecuteQuery returns an empty list when the connection is not Open; every id
                // then looks free, and 1 is returned.
                usedIds = DatabaseManager.Instance.ExecuteQuery(queryResults);

                for (int count = 1; count < maxNumberOfTransducers; count++)
                {
                    foundId = false;
                    foreach (List<string> row in usedIds)
                    {
                        // Each row holds one field text, so Contains is an exact text match: "1"
                        // does not match "10". The whole list is rescanned for each candidate.
                        if (row.Contains(count.ToString()))
                        {
                            foundId = true;
                            break;
                        }
                    }

                    if (!foundId)
                    {
                        result = (short)count;
                        break;
                    }
                }

                return result;
            }
            #endregion

            #region Pset table

            /// <summary>
            /// Same load-then-copy steps as DT_Transducer_Fill for the pset table, keyed by
            /// DF_Number, which is converted without the empty check. Many columns are narrowed to
            /// byte or short. A stored value outside those ranges stops the copy at that row with
            /// an error dialog and leaves the table with only the earlier rows.
            /// </summary>
            public DataTable DT_Pset_Fill()
            {
                DocumentDataCollector.DT_PsetDataTable Table = new DocumentDataCollector.DT_PsetDataTable();

                try
                {
                    //PSET table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.PSET_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.PSET_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_PsetRow dsRow = Table.NewDT_PsetRow();

                        // A NULL DF_Number throws here and ends the copy, like the key of every
                        // Fill method in this class.
                        dsRow.DF_Number = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_Number"]);
                        if ((UnTyped_Table.Rows[Count]["DF_Name"].ToString().Length > 0))
                        {
                            dsRow.DF_Name = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Name"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StrategyId"].ToString().Length > 0))
                        {
                            dsRow.DF_StrategyId = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_StrategyId"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_Torque"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_Torque = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Min_Torque"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Max_Torque"].ToString().Length > 0))
                        {
                            dsRow.DF_Max_Torque = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Max_Torque"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Cycle_Start"].ToString().Length > 0))
                        {
                            dsRow.DF_Cycle_Start = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Cycle_Start"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_CM"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_CM = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Min_CM"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_CMK"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_CMK = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Min_CMK"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Target_Angle_Float"].ToString().Length > 0))
                        {
                            dsRow.DF_Target_Angle_Float = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Target_Angle_Float"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_General_Flag"].ToString().Length > 0))
                        {
                            // Converted to UInt32, so a negative stored value throws
                            // OverflowException and ends the copy.
                            dsRow.DF_General_Flag = Convert.ToUInt32(UnTyped_Table.Rows[Count]["DF_General_Flag"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_UnitOfMeasure"].ToString().Length > 0))
                        {
                            dsRow.DF_UnitOfMeasure = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_UnitOfMeasure"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerSN"].ToString().Length > 0))
                        {
                            dsRow.DF_TransducerSN = Convert.ToString(UnTyped_Table.Rows[Count]["DF_TransducerSN"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FCut"].ToString().Length > 0))
                        {
                            dsRow.DF_FCut = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_FCut"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_IThr"].ToString().Length > 0))
                        {
                            dsRow.DF_IThr = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_IThr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_IIThr"].ToString().Length > 0))
                        {
                            dsRow.DF_IIThr = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_IIThr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_EndTime"].ToString().Length > 0))
                        {
                            dsRow.DF_EndTime = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_EndTime"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PeakMin"].ToString().Length > 0))
                        {
                            dsRow.DF_PeakMin = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_PeakMin"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchStep"].ToString().Length > 0))
                        {
                            dsRow.DF_BatchStep = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_BatchStep"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchSize"].ToString().Length > 0))
                        {
                            dsRow.DF_BatchSize = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_BatchSize"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_Pulse"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_Pulse = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Min_Pulse"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Max_Pulse"].ToString().Length > 0))
                        {
                            dsRow.DF_Max_Pulse = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Max_Pulse"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TorqueCoefficient"].ToString().Length > 0))
                        {
                            dsRow.DF_TorqueCoefficient = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_TorqueCoefficient"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StartFinalAngle"].ToString().Length > 0))
                        {
                            dsRow.DF_StartFinalAngle = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_StartFinalAngle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_Angle"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_Angle = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_Min_Angle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Max_Angle"].ToString().Length > 0))
                        {
                            dsRow.DF_Max_Angle = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_Max_Angle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_CM_Angle"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_CM_Angle = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Min_CM_Angle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Min_CMK_Angle"].ToString().Length > 0))
                        {
                            dsRow.DF_Min_CMK_Angle = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Min_CMK_Angle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TestType"].ToString().Length > 0))
                        {
                            dsRow.DF_TestType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_TestType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BarCode"].ToString().Length > 0))
                        {
                            dsRow.DF_BarCode = Convert.ToString(UnTyped_Table.Rows[Count]["DF_BarCode"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BarCodeRequired"].ToString().Length > 0))
                        {
                            dsRow.DF_BarCodeRequired = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_BarCodeRequired"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ChangeScrew"].ToString().Length > 0))
                        {
                            dsRow.DF_ChangeScrew = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_ChangeScrew"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TorqueCorrectionCoefficient"].ToString().Length > 0))
                        {
                            // Read as a double here, while the transducer table reads its column
                            // of the same name as Int32.
                            dsRow.DF_TorqueCorrectionCoefficient = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TorqueCorrectionCoefficient"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Target_Torque"].ToString().Length > 0))
                        {
                            dsRow.DF_Target_Torque = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_Target_Torque"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Target_Angle"].ToString().Length > 0))
                        {
                            dsRow.DF_Target_Angle = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_Target_Angle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_AngleCorrectionCoefficient"].ToString().Length > 0))
                        {
                            dsRow.DF_AngleCorrectionCoefficient = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_AngleCorrectionCoefficient"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_CheckAlreadyTighteningAngle"].ToString().Length > 0))
                        {
                            dsRow.DF_CheckAlreadyTighteningAngle = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CheckAlreadyTighteningAngle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_CycleAbortTime"].ToString().Length > 0))
                        {
                            dsRow.DF_CycleAbortTime = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CycleAbortTime"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MeasureTorqueAt"].ToString().Length > 0))
                        {
                            dsRow.DF_MeasureTorqueAt = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_MeasureTorqueAt"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DeviceFamilyType"].ToString().Length > 0))
                        {
                            dsRow.DF_DeviceFamilyType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_DeviceFamilyType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_NextCalibrationRequired"].ToString().Length > 0))
                        {
                            dsRow.DF_NextCalibrationRequired = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_NextCalibrationRequired"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_NextCalibrationDate"].ToString().Length > 0))
                        {
                            // DF_NextCalibrationDate is read as a short number, not as a DateTime;
                            // DT_Pset_Select returns it the same way.
                            dsRow.DF_NextCalibrationDate = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_NextCalibrationDate"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Identifier"].ToString().Length > 0))
                        {
                            dsRow.DF_Identifier = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Identifier"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_UtilizationMode"].ToString().Length > 0))
                        {
                            dsRow.DF_UtilizationMode = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_UtilizationMode"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Class"].ToString().Length > 0))
                        {
                            dsRow.DF_Class = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Class"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Notes"].ToString().Length > 0))
                        {
                            dsRow.DF_Notes = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Notes"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StatisticType"].ToString().Length > 0))
                        {
                            dsRow.DF_StatisticType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_StatisticType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Tolerance"].ToString().Length > 0))
                        {
                            dsRow.DF_Tolerance = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Tolerance"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToleranceTorqueValue"].ToString().Length > 0))
                        {
                            dsRow.DF_ToleranceTorqueValue = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_ToleranceTorqueValue"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToleranceTorquePercentage"].ToString().Length > 0))
                        {
                            dsRow.DF_ToleranceTorquePercentage = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_ToleranceTorquePercentage"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToleranceTorqueType"].ToString().Length > 0))
                        {
                            dsRow.DF_ToleranceTorqueType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_ToleranceTorqueType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToleranceAngleValue"].ToString().Length > 0))
                        {
                            dsRow.DF_ToleranceAngleValue = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_ToleranceAngleValue"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToleranceAnglePercentage"].ToString().Length > 0))
                        {
                            dsRow.DF_ToleranceAnglePercentage = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_ToleranceAnglePercentage"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToleranceAngleType"].ToString().Length > 0))
                        {
                            dsRow.DF_ToleranceAngleType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_ToleranceAngleType"]);
                        }

                        Table.AddDT_PsetRow(dsRow);
                    }
                    // Commits the copied rows as the table's baseline, as in DT_Transducer_Fill.
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Fills the numbered placeholders of PSET_TABLE_INS from the row in column order, with
            /// the same comma and quote handling as DT_Transducer_Insert. No date column is
            /// reformatted here, unlike the tool and result inserts. Returns the inserted row count
            /// or -1.
            /// </summary>
            public int DT_Pset_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                try
                {
                    //pset table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.PSET_TABLE_INS;

                    // The loop covers every column of the row, so the template must have one
                    // placeholder per column, numbered from #0#; a placeholder beyond the last
                    // column is never replaced.
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// Same placeholder filling on PSET_TABLE_UPD; returns rows updated, 0 when nothing
            /// matched, or -1 on error.
            /// </summary>
            public int DT_Pset_Update(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                try
                {
                    //pset table update
                    SqlCommand SQL_Command_Update = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Update = new SqlDataAdapter();

                    SQL_Command_Update.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Update.CommandType = CommandType.Text;

                    SQL_Command_Update.CommandText = Resources.PSET_TABLE_UPD;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Update.CommandText = SQL_Command_Update.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Update.UpdateCommand = SQL_Command_Update;
                    result = SQL_DataAdapter_Update.UpdateCommand.ExecuteNonQuery();

                    SQL_Command_Update.Dispose();
                    SQL_DataAdapter_Update.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// Appends the pset number to PSET_TABLE_DEL as digits; returns rows deleted or -1.
            /// </summary>
            public int DT_Pset_Delete(short recordId)
            {
                int result = -1;
                try
                {
                    //pset table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.PSET_TABLE_DEL + recordId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            /// <summary>
            /// get the pset id dependending on a pset name
            /// </summary>
            /// <param name="psetName"></param>
            /// <returns></returns>
            public short DT_Pset_Select(
                string psetName,
                out short deviceFamilyType,
                out byte nextCalibrationRequired,
                out short nextCalibrationDate)
            {
                // Looks up four values for one pset name with four separate scalar queries,
                // quoting the name with doubled quotes each time. A missing name gives 0 for each,
                // since Convert turns a null scalar into 0. On a failure, the out values become
                // -1, 0 and 0. The return value keeps whatever the queries before the failure
                // produced, for example the id when only the second query failed.
                short result = 0;
                try
                {
                    SqlCommand SQL_Command_Select = new SqlCommand();

                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;

                    SQL_Command_Select.CommandText = Resources.PSET_TABLE_SEL_1 + "'" + psetName.Replace("'", "''") + "'";
                    result = Convert.ToInt16(SQL_Command_Select.ExecuteScalar());

                    SQL_Command_Select.CommandText = Resources.PSET_TABLE_SEL_2 + "'" + psetName.Replace("'", "''") + "'";
                    // deviceFamilyType is a short out parameter, so -1 can mark the failure case
                    // even though DT_Pset_Fill reads this column as a byte.
                    deviceFamilyType = Convert.ToInt16(SQL_Command_Select.ExecuteScalar());

                    SQL_Command_Select.CommandText = Resources.PSET_TABLE_SEL_3 + "'" + psetName.Replace("'", "''") + "'";
                    nextCalibrationRequired = Convert.ToByte(SQL_Command_Select.ExecuteScalar());

                    SQL_Command_Select.CommandText = Resources.PSET_TABLE_SEL_4 + "'" + psetName.Replace("'", "''") + "'";
                    nextCalibrationDate = Convert.ToInt16(SQL_Command_Select.ExecuteScalar());

                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    // C# requires every out parameter to be assigned on every path, so the catch
                    // assigns all three before the dialog.
                    deviceFamilyType = -1;
                    nextCalibrationRequired = 0;
                    nextCalibrationDate = 0;
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            /// <summary>
            /// get the first free pset id
            /// </summary>
            /// <returns></returns>
            public short DT_Pset_GetFirstFreeId(short maxNumberOfPsets)
            {
                // Same free-id search as DT_Transducer_GetFirstFreeId over DF_Number: the
                // candidates run from 1 to maxNumberOfPsets - 1, and the result is 0 when all are
                // used.
                short result = 0;
                bool foundId = false;

                string queryResults = string.Empty;
                List<List<string>> usedIds = null;

                queryResults = "select DF_Number from DT_Pset order by DF_Number asc";
                usedIds = DatabaseManager.Instance.ExecuteQuery(queryResults);

                for (int count = 1; count < maxNumberOfPsets; count++)
                {
                    foundId = false;
                    foreach (List<string> row in usedIds)
                    {
                        if (row.Contains(count.ToString()))
                        {
                            foundId = true;
                            break;
                        }
                    }

                    if (!foundId)
                    {
                        result = (short)count;
                        break;
                    }
                }

                return result;
            }

            #endregion

            #region Tool table

            /// <summary>
            /// Same steps as DT_Transducer_Fill for the tool table, keyed by DF_ToolId. Five date
            /// columns go through Convert.ToDateTime, which returns a DateTime value as it is.
            /// DF_PurchasePrice is kept as text rather than as a number.
            /// </summary>
            public DataTable DT_Tool_Fill()
            {
                DocumentDataCollector.DT_ToolDataTable Table = new DocumentDataCollector.DT_ToolDataTable();

                try
                {
                    //TOOL table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.TOOL_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TOOL_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_ToolRow dsRow = Table.NewDT_ToolRow();

                        dsRow.DF_ToolId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_ToolId"]);
                        if ((UnTyped_Table.Rows[Count]["DF_Type"].ToString().Length > 0))
                        {
                            dsRow.DF_Type = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Type"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Description"].ToString().Length > 0))
                        {
                            dsRow.DF_Description = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Description"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_SerialNumber"].ToString().Length > 0))
                        {
                            dsRow.DF_SerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_SerialNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MinTorque"].ToString().Length > 0))
                        {
                            dsRow.DF_MinTorque = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_MinTorque"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MaxTorque"].ToString().Length > 0))
                        {
                            dsRow.DF_MaxTorque = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_MaxTorque"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_UnitOfMeasure"].ToString().Length > 0))
                        {
                            dsRow.DF_UnitOfMeasure = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_UnitOfMeasure"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Target_Pulse"].ToString().Length > 0))
                        {
                            dsRow.DF_Target_Pulse = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Target_Pulse"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Identifier"].ToString().Length > 0))
                        {
                            dsRow.DF_Identifier = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Identifier"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Model"].ToString().Length > 0))
                        {
                            dsRow.DF_Model = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Model"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Manufacturer"].ToString().Length > 0))
                        {
                            dsRow.DF_Manufacturer = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Manufacturer"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Supplier"].ToString().Length > 0))
                        {
                            dsRow.DF_Supplier = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Supplier"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Department"].ToString().Length > 0))
                        {
                            dsRow.DF_Department = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Department"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Line"].ToString().Length > 0))
                        {
                            dsRow.DF_Line = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Line"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Sector"].ToString().Length > 0))
                        {
                            dsRow.DF_Sector = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Sector"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TargetTorque"].ToString().Length > 0))
                        {
                            dsRow.DF_TargetTorque = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TargetTorque"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PurchaseDate"].ToString().Length > 0))
                        {
                            dsRow.DF_PurchaseDate = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_PurchaseDate"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PurchasePrice"].ToString().Length > 0))
                        {
                            dsRow.DF_PurchasePrice = Convert.ToString(UnTyped_Table.Rows[Count]["DF_PurchasePrice"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_LastCheck"].ToString().Length > 0))
                        {
                            dsRow.DF_LastCheck = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_LastCheck"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_NextCheck"].ToString().Length > 0))
                        {
                            dsRow.DF_NextCheck = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_NextCheck"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_LastMaintenance"].ToString().Length > 0))
                        {
                            dsRow.DF_LastMaintenance = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_LastMaintenance"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_NextMaintenance"].ToString().Length > 0))
                        {
                            dsRow.DF_NextMaintenance = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_NextMaintenance"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StatisticType"].ToString().Length > 0))
                        {
                            dsRow.DF_StatisticType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_StatisticType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchSize"].ToString().Length > 0))
                        {
                            // DF_BatchSize is a short here but a byte in the pset table, so values
                            // above 255 are accepted only in this table.
                            dsRow.DF_BatchSize = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_BatchSize"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Status"].ToString().Length > 0))
                        {
                            dsRow.DF_Status = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Status"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Notes"].ToString().Length > 0))
                        {
                            dsRow.DF_Notes = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Notes"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DeviceFamilyType"].ToString().Length > 0))
                        {
                            dsRow.DF_DeviceFamilyType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_DeviceFamilyType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Speed"].ToString().Length > 0))
                        {
                            dsRow.DF_Speed = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_Speed"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_CalibrationValue"].ToString().Length > 0))
                        {
                            dsRow.DF_CalibrationValue = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_CalibrationValue"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ControllerManufacturer"].ToString().Length > 0))
                        {
                            dsRow.DF_ControllerManufacturer = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ControllerManufacturer"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ControllerModel"].ToString().Length > 0))
                        {
                            dsRow.DF_ControllerModel = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ControllerModel"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ControllerSerialNumber"].ToString().Length > 0))
                        {
                            dsRow.DF_ControllerSerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ControllerSerialNumber"]);
                        }

                        // Added only once all columns converted, so a row with a bad date never
                        // reaches the table.
                        Table.AddDT_ToolRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Fills TOOL_TABLE_INS like DT_Transducer_Insert, but first rewrites date values from
            /// their culture-dependent ToString form into a fixed year-month-day hour:minute:second
            /// text. A value counts as a date when its text equals the text of one of the row's
            /// five date fields. Month 3 and minute 7 become "03" and "07", while a four-digit year
            /// is left as it is by PadLeft(2, '0').
            /// </summary>
            public int DT_Tool_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;
                // The cast runs before the try, so a row that is not a DT_ToolRow throws
                // InvalidCastException to the caller instead of showing the dialog.
                DocumentDataCollector.DT_ToolRow dtRecord = (DocumentDataCollector.DT_ToolRow)record;

                try
                {
                    //TOOL table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();

                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.TOOL_TABLE_INS;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        // Matching is by text, not by column. Any value whose text equals the
                        // purchase date's text is rewritten. Through the else-if chain only the
                        // first matching date field is used, which gives the same text anyway when
                        // two dates are equal.
                        if (arg.Equals(dtRecord.DF_PurchaseDate.ToString()))
                        {
                            // Built from parts so the separators never depend on culture; the
                            // result has no comma or quote, so the steps below leave it unchanged.
                            arg = dtRecord.DF_PurchaseDate.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_PurchaseDate.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_PurchaseDate.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_PurchaseDate.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_PurchaseDate.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_PurchaseDate.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_LastCheck.ToString()))
                        {
                            arg = dtRecord.DF_LastCheck.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastCheck.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastCheck.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_LastCheck.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastCheck.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_LastMaintenance.ToString()))
                        {
                            arg = dtRecord.DF_LastMaintenance.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastMaintenance.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_LastMaintenance.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastMaintenance.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastMaintenance.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_NextCheck.ToString()))
                        {
                            arg = dtRecord.DF_NextCheck.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextCheck.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextCheck.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_NextCheck.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextCheck.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_NextMaintenance.ToString()))
                        {
                            arg = dtRecord.DF_NextMaintenance.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextMaintenance.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_NextMaintenance.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextMaintenance.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextMaintenance.Second.ToString().PadLeft(2, '0');
                        }

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            // Runs after the date rewrite. A DateTime value is not a string, so
                            // this step also applies to it but finds no comma in the rewritten
                            // text.
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }


            /// <summary>
            /// Same date rewrite and placeholder filling as DT_Tool_Insert, applied to
            /// TOOL_TABLE_UPD. The cast to DT_ToolRow is also outside the try, so a different row
            /// type throws to the caller.
            /// </summary>
            public int DT_Tool_Update(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                DocumentDataCollector.DT_ToolRow dtRecord = (DocumentDataCollector.DT_ToolRow)record;

                try
                {
                    //TOOL table update
                    SqlCommand SQL_Command_Update = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Update = new SqlDataAdapter();

                    SQL_Command_Update.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Update.CommandType = CommandType.Text;

                    SQL_Command_Update.CommandText = Resources.TOOL_TABLE_UPD;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        // The five date fields are checked in the same order as in the insert, so
                        // insert and update write identical text for the same value.
                        if (arg.Equals(dtRecord.DF_PurchaseDate.ToString()))
                        {
                            arg = dtRecord.DF_PurchaseDate.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_PurchaseDate.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_PurchaseDate.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_PurchaseDate.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_PurchaseDate.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_PurchaseDate.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_LastCheck.ToString()))
                        {
                            arg = dtRecord.DF_LastCheck.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastCheck.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastCheck.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_LastCheck.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastCheck.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_LastMaintenance.ToString()))
                        {
                            arg = dtRecord.DF_LastMaintenance.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastMaintenance.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_LastMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_LastMaintenance.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastMaintenance.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_LastMaintenance.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_NextCheck.ToString()))
                        {
                            arg = dtRecord.DF_NextCheck.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextCheck.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextCheck.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_NextCheck.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextCheck.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (arg.Equals(dtRecord.DF_NextMaintenance.ToString()))
                        {
                            arg = dtRecord.DF_NextMaintenance.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextMaintenance.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_NextMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_NextMaintenance.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextMaintenance.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_NextMaintenance.Second.ToString().PadLeft(2, '0');
                        }

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Update.CommandText = SQL_Command_Update.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Update.UpdateCommand = SQL_Command_Update;
                    result = SQL_DataAdapter_Update.UpdateCommand.ExecuteNonQuery();

                    SQL_Command_Update.Dispose();
                    SQL_DataAdapter_Update.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }


            /// <summary>
            /// Appends the tool id to TOOL_TABLE_DEL; returns rows deleted or -1. Links in the
            /// pset-tool table are removed separately by DT_PsetTool_Delete.
            /// </summary>
            public int DT_Tool_Delete(short recordId)
            {
                int result = -1;
                try
                {
                    //TOOL table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.TOOL_TABLE_DEL + recordId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// get the tool id dependending on a tool sn
            /// </summary>
            /// <param name="toolSN"></param>
            /// <returns></returns>
            public short DT_Tool_Select(string toolSN)
            {
                // Returns the id for a tool serial number, quoted with doubled quotes. It returns
                // 0 when none matches, when the serial is null, or on error.
                short result = 0;
                try
                {
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TOOL_TABLE_SEL + "'" + toolSN.Replace("'", "''") + "'";

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;

                    result = Convert.ToInt16(SQL_Command_Select.ExecuteScalar());
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            /// <summary>
            /// get the first free tool id
            /// </summary>
            /// <returns></returns>
            public short DT_Tool_GetFirstFreeId(int maxNumberOfTools)
            {
                // Same free-id search as the transducer version, over DF_ToolId. The limit here is
                // an int while the result is a short, and the cast below is unchecked: a candidate
                // above 32767, such as 40000, would come out negative.
                short result = 0;
                bool foundId = false;

                string queryResults = string.Empty;
                List<List<string>> usedIds = null;

                queryResults = "select DF_ToolId from DT_Tool order by DF_ToolId asc";
                usedIds = DatabaseManager.Instance.ExecuteQuery(queryResults);

                for (int count = 1; count < maxNumberOfTools; count++)
                {
                    foundId = false;
                    foreach (List<string> row in usedIds)
                    {
                        if (row.Contains(count.ToString()))
                        {
                            foundId = true;
                            break;
                        }
                    }

                    if (!foundId)
                    {
                        result = (short)count;
                        break;
                    }
                }

                return result;
            }

            #endregion

            #region PsetTool table

            /// <summary>
            /// Link rows between tools and psets. DF_ToolId and DF_Number are both converted
            /// without the empty check, so either being NULL ends the copy; only DF_SequenceOrder
            /// is optional.
            /// </summary>
            public DataTable DT_PsetTool_Fill()
            {
                DocumentDataCollector.DT_PsetToolDataTable Table = new DocumentDataCollector.DT_PsetToolDataTable();

                try
                {
                    //PSETTOOL table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.PSET_TOOL_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.PSET_TOOL_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_PsetToolRow dsRow = Table.NewDT_PsetToolRow();

                        dsRow.DF_ToolId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_ToolId"]);
                        dsRow.DF_Number = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_Number"]);
                        if ((UnTyped_Table.Rows[Count]["DF_SequenceOrder"].ToString().Length > 0))
                        {
                            dsRow.DF_SequenceOrder = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_SequenceOrder"]);
                        }
                        Table.AddDT_PsetToolRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Fills PSET_TOOL_TABLE_INS with each value exactly as Convert.ToString gives it,
            /// without the comma or quote handling of the other inserts. DT_PsetTool_Fill reads all
            /// three columns as shorts, whose text has neither. Returns the inserted count or -1.
            /// </summary>
            public int DT_PsetTool_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;

                try
                {
                    //PSETTOOL table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.PSET_TOOL_TABLE_INS;


                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", Convert.ToString(record.ItemArray[i]));
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// delete all pset tool associated with a particular tool id
            /// </summary>
            /// <param name="toolId"></param>
            /// <returns></returns>
            public int DT_PsetTool_Delete(short toolId)
            {
                // Deletes every link row for the given tool, not a single link, so the returned
                // count can be 0 or more; -1 means the command failed.
                int result = -1;
                try
                {
                    //PSETTOOL table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.PSET_TOOL_TABLE_DEL + toolId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            #endregion

            #region Campaign table

            /// <summary>
            /// Same steps as DT_Transducer_Fill for campaigns. DF_CampaignId is required and
            /// DF_DeviceFamilyType is narrowed to a byte.
            /// </summary>
            public DataTable DT_Campaign_Fill()
            {
                DocumentDataCollector.DT_CampaignDataTable Table = new DocumentDataCollector.DT_CampaignDataTable();

                try
                {
                    //Campaign table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.CAMPAIGN_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.CAMPAIGN_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_CampaignRow dsRow = Table.NewDT_CampaignRow();

                        dsRow.DF_CampaignId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CampaignId"]);
                        if ((UnTyped_Table.Rows[Count]["DF_Name"].ToString().Length > 0))
                        {
                            dsRow.DF_Name = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Name"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Description"].ToString().Length > 0))
                        {
                            dsRow.DF_Description = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Description"]);
                        }
                   
                        if ((UnTyped_Table.Rows[Count]["DF_DeviceFamilyType"].ToString().Length > 0))
                        {
                            dsRow.DF_DeviceFamilyType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_DeviceFamilyType"]);
                        }

                        Table.AddDT_CampaignRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Same placeholder filling as DT_Transducer_Insert for CAMPAIGN_TABLE_INS; returns the
            /// inserted count or -1.
            /// </summary>
            public int DT_Campaign_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                try
                {
                    //campaign table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.CAMPAIGN_TABLE_INS;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }
                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// Same placeholder filling on CAMPAIGN_TABLE_UPD; returns rows updated, 0 when nothing
            /// matched, or -1.
            /// </summary>
            public int DT_Campaign_Update(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;

                try
                {
                    //campaign table update
                    SqlCommand SQL_Command_Update = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Update = new SqlDataAdapter();

                    SQL_Command_Update.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Update.CommandType = CommandType.Text;

                    SQL_Command_Update.CommandText = Resources.CAMPAIGN_TABLE_UPD;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Update.CommandText = SQL_Command_Update.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Update.UpdateCommand = SQL_Command_Update;
                    result = SQL_DataAdapter_Update.UpdateCommand.ExecuteNonQuery();

                    SQL_Command_Update.Dispose();
                    SQL_DataAdapter_Update.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// Appends the campaign id to CAMPAIGN_TABLE_DEL. Link rows are handled by
            /// DT_PsetCampaign_DeleteByCampaign and DT_ToolCampaign_Delete, not here.
            /// </summary>
            public int DT_Campaign_Delete(short recordId)
            {
                int result = -1;
                try
                {
                    //campaign table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.CAMPAIGN_TABLE_DEL + recordId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            /// <summary>
            /// get the Campaign id dependending on a Campaign name
            /// </summary>
            /// <param name="campaignName"></param>
            /// <returns></returns>
            public short DT_Campaign_Select(string campaignName)
            {
                // Returns the campaign id for a name, quoted with doubled quotes; 0 means no
                // match, a null name, or an error.
                short result = 0;
                try
                {

                    SqlCommand SQL_Command_Select = new SqlCommand();

                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.CAMPAIGN_TABLE_SEL + "'" + campaignName.Replace("'", "''") + "'";

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    result = Convert.ToInt16(SQL_Command_Select.ExecuteScalar());
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            /// <summary>
            /// get the first free Campaign id
            /// </summary>
            /// <returns></returns>
            public short DT_Campaign_GetFirstFreeId(short maxNumberOfCampaigns)
            {
                // Same free-id search over DF_CampaignId, from 1 to maxNumberOfCampaigns - 1, with
                // 0 meaning none is free.
                short result = 0;
                bool foundId = false;

                string queryResults = string.Empty;
                List<List<string>> usedIds = null;

                queryResults = "select DF_CampaignId from DT_Campaign order by DF_CampaignId asc";
                usedIds = DatabaseManager.Instance.ExecuteQuery(queryResults);

                for (int count = 1; count < maxNumberOfCampaigns; count++)
                {
                    foundId = false;
                    foreach (List<string> row in usedIds)
                    {
                        if (row.Contains(count.ToString()))
                        {
                            foundId = true;
                            break;
                        }
                    }

                    if (!foundId)
                    {
                        result = (short)count;
                        break;
                    }
                }

                return result;
            }

            #endregion

            #region PsetCampaign table

            /// <summary>
            /// Link rows between campaigns and psets; both DF_CampaignId and DF_Number are
            /// required, and DF_SequenceOrder is optional.
            /// </summary>
            public DataTable DT_PsetCampaign_Fill()
            {
                DocumentDataCollector.DT_PsetCampaignDataTable Table = new DocumentDataCollector.DT_PsetCampaignDataTable();

                try
                {
                    //PSETCampaign table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.PSET_CAMPAIGN_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.PSET_CAMPAIGN_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_PsetCampaignRow dsRow = Table.NewDT_PsetCampaignRow();

                        dsRow.DF_CampaignId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CampaignId"]);
                        dsRow.DF_Number = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_Number"]);
                        if ((UnTyped_Table.Rows[Count]["DF_SequenceOrder"].ToString().Length > 0))
                        {
                            dsRow.DF_SequenceOrder = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_SequenceOrder"]);
                        }
                        Table.AddDT_PsetCampaignRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Like DT_PsetTool_Insert, the values go into PSET_CAMPAIGN_TABLE_INS as plain
            /// Convert.ToString text, with no comma or quote handling.
            /// </summary>
            public int DT_PsetCampaign_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;

                try
                {
                    //PSETCAMPAIGN table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.PSET_CAMPAIGN_TABLE_INS;


                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", Convert.ToString(record.ItemArray[i]));
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            /// <summary>
            /// delete all pset Campaign associated with a particular Campaign id
            /// </summary>
            /// <param name="campaignId"></param>
            /// <returns></returns>
            public int DT_PsetCampaign_DeleteByCampaign(short campaignId)
            {
                // Removes every pset link of one campaign; the count can be 0 when the campaign
                // had no links.
                int result = -1;
                try
                {
                    //PSETCampaign table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.PSET_CAMPAIGN_TABLE_DEL_BY_CAMPAIGN + campaignId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            /// <summary>
            /// delete all pset campaign associated with a particular pset number
            /// </summary>
            /// <param name="psetNumber"></param>
            /// <returns></returns>
            public int DT_PsetCampaign_DeleteByPset(short psetNumber)
            {
                // Removes every campaign link of one pset number, the counterpart of
                // DT_PsetCampaign_DeleteByCampaign.
                int result = -1;
                try
                {
                    //PSETCampaign table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.PSET_CAMPAIGN_TABLE_DEL_BY_PSET + psetNumber.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            /// <summary>
            /// delete pset campaign associated with a particular pset number
            /// and campaign id
            /// </summary>
            /// <param name="campaignId"></param>
            /// <param name="psetNumber"></param>
            /// <returns></returns>
            public int DT_PsetCampaign_Delete_Link(short campaignId, short psetNumber)
            {
                // Removes only the link matching both keys. #ID# takes the campaign id and #NUM#
                // the pset number in PSET_CAMPAIGN_TABLE_DEL_LINK. Both are shorts written as
                // plain digits.
                int result = -1;
                try
                {
                    //PSETCampaign table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.PSET_CAMPAIGN_TABLE_DEL_LINK;
                    SQL_Command_Delete.CommandText = SQL_Command_Delete.CommandText.Replace("#ID#", campaignId.ToString());
                    SQL_Command_Delete.CommandText = SQL_Command_Delete.CommandText.Replace("#NUM#", psetNumber.ToString());

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            #endregion

            #region ToolCampaign table

            /// <summary>
            /// Link rows between campaigns and tools; DF_CampaignId and DF_ToolId are required, and
            /// DF_SequenceOrder is optional.
            /// </summary>
            public DataTable DT_ToolCampaign_Fill()
            {
                DocumentDataCollector.DT_ToolCampaignDataTable Table = new DocumentDataCollector.DT_ToolCampaignDataTable();

                try
                {
                    //TOOLCampaign table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.TOOL_CAMPAIGN_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TOOL_CAMPAIGN_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_ToolCampaignRow dsRow = Table.NewDT_ToolCampaignRow();

                        dsRow.DF_CampaignId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CampaignId"]);
                        dsRow.DF_ToolId = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_ToolId"]);
                        if ((UnTyped_Table.Rows[Count]["DF_SequenceOrder"].ToString().Length > 0))
                        {
                            dsRow.DF_SequenceOrder = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_SequenceOrder"]);
                        }
                        Table.AddDT_ToolCampaignRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Values go into TOOL_CAMPAIGN_TABLE_INS as plain Convert.ToString text, the same as
            /// the other link inserts.
            /// </summary>
            public int DT_ToolCampaign_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;

                try
                {
                    //TOOLCampaign table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.TOOL_CAMPAIGN_TABLE_INS;


                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", Convert.ToString(record.ItemArray[i]));
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            /// <summary>
            /// delete all tool campaign associated with a particular Campaign id
            /// </summary>
            /// <param name="campaignId"></param>
            /// <returns></returns>
            public int DT_ToolCampaign_Delete(short campaignId)
            {
                // Removes every tool link of the given campaign; returns the count or -1.
                int result = -1;
                try
                {
                    //TOOLCampaign table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.TOOL_CAMPAIGN_TABLE_DEL + campaignId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            #endregion

            #region Result table

            /// <summary>
            /// Copies the results table into DS_ResultDataCollector's single-result table, whose
            /// columns drop the DF_ prefix. DF_ResultID is required and every other column is
            /// optional. Wide columns such as DF_BatchID and DF_TestGroupID are read as Int32,
            /// while status and pulse values are narrowed to bytes.
            /// </summary>
            public DataTable DT_Results_Fill()
            {
                CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorDataTable Table = new CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorDataTable();

                try
                {
                    //ResultS table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.RESULTS_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.RESULTS_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dsRow = Table.NewSingleResultDataCollectorRow();

                        // Converted without the empty check like the other keys, so a NULL result
                        // id ends the copy at this row.
                        dsRow.ResultID = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_ResultID"]);
                        if ((UnTyped_Table.Rows[Count]["DF_AllStatus"].ToString().Length > 0))
                        {
                            dsRow.AllStatus = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_AllStatus"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TorqueStatus"].ToString().Length > 0))
                        {
                            dsRow.TorqueStatus = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_TorqueStatus"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TorqueResult"].ToString().Length > 0))
                        {
                            dsRow.TorqueResult = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TorqueResult"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_AngleStatus"].ToString().Length > 0))
                        {
                            dsRow.AngleStatus = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_AngleStatus"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_AngleResult"].ToString().Length > 0))
                        {
                            dsRow.AngleResult = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_AngleResult"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DateTimeResult"].ToString().Length > 0))
                        {
                            dsRow.DateTimeResult = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_DateTimeResult"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchNumber"].ToString().Length > 0))
                        {
                            dsRow.BatchNumber = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_BatchNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PSetMSID"].ToString().Length > 0))
                        {
                            dsRow.PSetMSID = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_PSetMSID"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolNumber"].ToString().Length > 0))
                        {
                            dsRow.ToolNumber = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_ToolNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PSetMSName"].ToString().Length > 0))
                        {
                            dsRow.PSetMSName = Convert.ToString(UnTyped_Table.Rows[Count]["DF_PSetMSName"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StrategyID"].ToString().Length > 0))
                        {
                            dsRow.StrategyID = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_StrategyID"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchStatus"].ToString().Length > 0))
                        {
                            dsRow.BatchStatus = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_BatchStatus"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_CampaignID"].ToString().Length > 0))
                        {
                            // The campaign id is stored into the JobID column; code reading this
                            // table finds it under that name.
                            dsRow.JobID = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_CampaignID"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_CycleStart"].ToString().Length > 0))
                        {
                            dsRow.CycleStart = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_CycleStart"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FinalTorqueTarget"].ToString().Length > 0))
                        {
                            dsRow.FinalTorqueTarget = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_FinalTorqueTarget"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FinalTorqueMin"].ToString().Length > 0))
                        {
                            dsRow.FinalTorqueMin = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_FinalTorqueMin"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FinalTorqueMax"].ToString().Length > 0))
                        {
                            dsRow.FinalTorqueMax = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_FinalTorqueMax"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StartFinalAngle"].ToString().Length > 0))
                        {
                            dsRow.StartFinalAngle = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_StartFinalAngle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FinalTargetAngle"].ToString().Length > 0))
                        {
                            dsRow.FinalTargetAngle = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_FinalTargetAngle"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FinalAngleMin"].ToString().Length > 0))
                        {
                            dsRow.FinalAngleMin = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_FinalAngleMin"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_FinalAngleMax"].ToString().Length > 0))
                        {
                            dsRow.FinalAngleMax = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_FinalAngleMax"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MeasuredUnit"].ToString().Length > 0))
                        {
                            dsRow.MeasuredUnit = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_MeasuredUnit"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BarCode1"].ToString().Length > 0))
                        {
                            dsRow.BarCode1 = Convert.ToString(UnTyped_Table.Rows[Count]["DF_BarCode1"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BarCode2"].ToString().Length > 0))
                        {
                            dsRow.BarCode2 = Convert.ToString(UnTyped_Table.Rows[Count]["DF_BarCode2"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BarCode3"].ToString().Length > 0))
                        {
                            dsRow.BarCode3 = Convert.ToString(UnTyped_Table.Rows[Count]["DF_BarCode3"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BarCode4"].ToString().Length > 0))
                        {
                            dsRow.BarCode4 = Convert.ToString(UnTyped_Table.Rows[Count]["DF_BarCode4"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TrasducerSerialNumber"].ToString().Length > 0))
                        {
                            dsRow.TrasducerSerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_TrasducerSerialNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchSize"].ToString().Length > 0))
                        {
                            dsRow.BatchSize = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_BatchSize"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MaxCoherentNOK"].ToString().Length > 0))
                        {
                            dsRow.MaxCoherentNOK = Convert.ToInt16(UnTyped_Table.Rows[Count]["DF_MaxCoherentNOK"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerCalibration"].ToString().Length > 0))
                        {
                            dsRow.TransducerCalibration = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TransducerCalibration"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerType"].ToString().Length > 0))
                        {
                            dsRow.TransducerType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_TransducerType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerSpan"].ToString().Length > 0))
                        {
                            dsRow.TransducerSpan = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_TransducerSpan"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerSensitivity"].ToString().Length > 0))
                        {
                            dsRow.TransducerSensitivity = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TransducerSensitivity"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerCapacity"].ToString().Length > 0))
                        {
                            dsRow.TransducerCapacity = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TransducerCapacity"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerMinLoad"].ToString().Length > 0))
                        {
                            dsRow.TransducerMinLoad = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_TransducerMinLoad"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_BatchID"].ToString().Length > 0))
                        {
                            dsRow.BatchID = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_BatchID"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DetailedStatus"].ToString().Length > 0))
                        {
                            dsRow.DetailedStatus = Convert.ToString(UnTyped_Table.Rows[Count]["DF_DetailedStatus"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MinPulseNumber"].ToString().Length > 0))
                        {
                            dsRow.MinPulseNumber = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_MinPulseNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MaxPulseNumber"].ToString().Length > 0))
                        {
                            dsRow.MaxPulseNumber = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_MaxPulseNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ActualPulseNumber"].ToString().Length > 0))
                        {
                            dsRow.ActualPulseNumber = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_ActualPulseNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StatisticalID"].ToString().Length > 0))
                        {
                            // Converted to UInt32, so a negative stored value throws and ends the
                            // copy.
                            dsRow.StatisticalID = Convert.ToUInt32(UnTyped_Table.Rows[Count]["DF_StatisticalID"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DeviceType"].ToString().Length > 0))
                        {
                            dsRow.DeviceType = Convert.ToString(UnTyped_Table.Rows[Count]["DF_DeviceType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolSerialNumber"].ToString().Length > 0))
                        {
                            dsRow.ToolSerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolSerialNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StrategyDescr"].ToString().Length > 0))
                        {
                            dsRow.StrategyDescr = Convert.ToString(UnTyped_Table.Rows[Count]["DF_StrategyDescr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_UnitMeasureDescr"].ToString().Length > 0))
                        {
                            dsRow.UnitMeasureDescr = Convert.ToString(UnTyped_Table.Rows[Count]["DF_UnitMeasureDescr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_IsPSet"].ToString().Length > 0))
                        {
                            // Convert.ToBoolean accepts a boolean, a number (true when non-zero),
                            // or the texts True and False.
                            dsRow.IsPSet = Convert.ToBoolean(UnTyped_Table.Rows[Count]["DF_IsPSet"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerSpanDescr"].ToString().Length > 0))
                        {
                            dsRow.TransducerSpanDescr = Convert.ToString(UnTyped_Table.Rows[Count]["DF_TransducerSpanDescr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DetailedStatusDescr"].ToString().Length > 0))
                        {
                            dsRow.DetailedStatusDescr = Convert.ToString(UnTyped_Table.Rows[Count]["DF_DetailedStatusDescr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DeviceTypeDescr"].ToString().Length > 0))
                        {
                            dsRow.DeviceTypeDescr = Convert.ToString(UnTyped_Table.Rows[Count]["DF_DeviceTypeDescr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransducerTypeDescr"].ToString().Length > 0))
                        {
                            dsRow.TransducerTypeDescr = Convert.ToString(UnTyped_Table.Rows[Count]["DF_TransducerTypeDescr"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_IsRemovedFromDevice"].ToString().Length > 0))
                        {
                            dsRow.IsRemovedFromDevice = Convert.ToBoolean(UnTyped_Table.Rows[Count]["DF_IsRemovedFromDevice"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DeviceSerialNumber"].ToString().Length > 0))
                        {
                            dsRow.DeviceSerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_DeviceSerialNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ResidualTorqueMax"].ToString().Length > 0))
                        {
                            dsRow.ResidualTorqueMax = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_ResidualTorqueMax"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TestGroupID"].ToString().Length > 0))
                        {
                            dsRow.TestGroupID = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_TestGroupID"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_StatisticType"].ToString().Length > 0))
                        {
                            dsRow.StatisticType = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_StatisticType"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolDescription"].ToString().Length > 0))
                        {
                            dsRow.ToolDescription = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolDescription"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolIdentifier"].ToString().Length > 0))
                        {
                            dsRow.ToolIdentifier = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolIdentifier"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolModel"].ToString().Length > 0))
                        {
                            dsRow.ToolModel = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolModel"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolManufacturer"].ToString().Length > 0))
                        {
                            dsRow.ToolManufacturer = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolManufacturer"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolSupplier"].ToString().Length > 0))
                        {
                            dsRow.ToolSupplier = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolSupplier"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolDepartment"].ToString().Length > 0))
                        {
                            dsRow.ToolDepartment = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolDepartment"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolLine"].ToString().Length > 0))
                        {
                            dsRow.ToolLine = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolLine"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_ToolSector"].ToString().Length > 0))
                        {
                            dsRow.ToolSector = Convert.ToString(UnTyped_Table.Rows[Count]["DF_ToolSector"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Tolerance"].ToString().Length > 0))
                        {
                            dsRow.Tolerance = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Tolerance"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MinCM"].ToString().Length > 0))
                        {
                            dsRow.MinCM = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_MinCM"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_MinCMK"].ToString().Length > 0))
                        {
                            dsRow.MinCMK = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_MinCMK"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_LoadKCoefficient"].ToString().Length > 0))
                        {
                            dsRow.LoadKCoefficient = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_LoadKCoefficient"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_LoadResult"].ToString().Length > 0))
                        {
                            dsRow.LoadResult = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_LoadResult"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PrevailingTorqueMin"].ToString().Length > 0))
                        {
                            dsRow.PrevailingTorqueMin = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_PrevailingTorqueMin"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PrevailingTorqueMax"].ToString().Length > 0))
                        {
                            dsRow.PrevailingTorqueMax = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_PrevailingTorqueMax"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PrevailingAngleMin"].ToString().Length > 0))
                        {
                            dsRow.PrevailingAngleMin = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_PrevailingAngleMin"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_PrevailingAngleMax"].ToString().Length > 0))
                        {
                            dsRow.PrevailingAngleMax = Convert.ToDouble(UnTyped_Table.Rows[Count]["DF_PrevailingAngleMax"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DragTorqueOption"].ToString().Length > 0))
                        {
                            dsRow.DragTorqueOption = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_DragTorqueOption"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_DragTorqueMode"].ToString().Length > 0))
                        {
                            dsRow.DragTorqueMode = Convert.ToInt32(UnTyped_Table.Rows[Count]["DF_DragTorqueMode"]);
                        }

                        // Only rows whose every present column converted are added, matching the
                        // other Fill methods.
                        Table.AddSingleResultDataCollectorRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            /// <summary>
            /// Fills RESULTS_TABLE_INS from the row. DateTimeResult is rewritten into
            /// year-month-day text as in DT_Tool_Insert, and booleans are written as 1 and 0. The
            /// cast outside the try throws to the caller when the row is not a
            /// SingleResultDataCollectorRow. Returns the inserted count or -1.
            /// </summary>
            public int DT_Results_Insert(DataRow record)
            {
                int i = 0;
                int result = -1;
                string arg = string.Empty;
                CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dtRecord = (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow)record;

                try
                {
                    //Results table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();

                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.RESULTS_TABLE_INS;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        // Only DateTimeResult is recognised as a date; any other column whose text
                        // equals it is rewritten the same way.
                        if (arg.Equals(dtRecord.DateTimeResult.ToString()))
                        {
                            arg = dtRecord.DateTimeResult.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DateTimeResult.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DateTimeResult.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DateTimeResult.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DateTimeResult.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DateTimeResult.Second.ToString().PadLeft(2, '0');
                        }

                        // bool.ToString() gives True or False, which become 1 and 0. The test is
                        // on the text, so a string column holding exactly True or False is changed
                        // the same way.
                        if (arg.Equals("True"))
                        {
                            arg = "1";
                        }
                        else if (arg.Equals("False"))
                        {
                            arg = "0";
                        }
                        else
                        {
                            //convert "," to "." in values that are not text
                            if (!(record.ItemArray[i] is string))
                            {
                                // Comma and quote handling happen only in this branch; the texts 1
                                // and 0 need neither.
                                arg = arg.Replace(',', '.');
                            }
                            //convert special characters for SQL "'" to "''"
                            arg = arg.Replace("'", "''");
                        }

                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            /// <summary>
            /// Appends the int id to RESULTS_TABLE_DEL; returns rows deleted or -1.
            /// </summary>
            public int DT_Results_Delete(int recordId)
            {
                int result = -1;
                try
                {
                    //Results table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.RESULTS_TABLE_DEL + recordId.ToString();

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            public int DT_Results_Select(
                string psetName,
                string toolSN,
                int batchId,
                string deviceSN,
                double resultValue,
                DateTime date,
                bool angleControl = false)
            {
                // Returns the id of a result found by pset name, device serial, result value and
                // timestamp, optionally narrowed by tool serial and batch. The template follows
                // the filters given: tool and batch >= 0 use SEL_1 (SEL_5 with angleControl),
                // batch only uses SEL_2, tool only uses SEL_3, and neither uses SEL_4. A negative
                // batchId means no batch filter. Returns 0 when nothing matches or on error.
                int result = 0;
                string toolDate = string.Empty;
                try
                {
                    // Built from parts as in the inserts, so the text matches dates written by
                    // them; fractions of a second are dropped.
                    toolDate = date.Year.ToString().PadLeft(2, '0') + "-";
                    toolDate += date.Month.ToString().PadLeft(2, '0') + "-";
                    toolDate += date.Day.ToString().PadLeft(2, '0') + " ";
                    toolDate += date.Hour.ToString().PadLeft(2, '0') + ":";
                    toolDate += date.Minute.ToString().PadLeft(2, '0') + ":";
                    toolDate += date.Second.ToString().PadLeft(2, '0');

                    SqlCommand SQL_Command_Select = new SqlCommand();

                    SQL_Command_Select.CommandType = CommandType.Text;

                    if (!string.IsNullOrEmpty(toolSN) && (batchId >= 0))
                    {
                        if (angleControl)
                        {
                            SQL_Command_Select.CommandText = Resources.RESULTS_TABLE_SEL_5;
                        }
                        else
                        {
                            SQL_Command_Select.CommandText = Resources.RESULTS_TABLE_SEL_1;
                        }

                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TOOL#", toolSN.Replace("'", "''"));
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#BATCH#", batchId.ToString());
                    }

                    else if (string.IsNullOrEmpty(toolSN) && (batchId >= 0))
                    {
                        SQL_Command_Select.CommandText = Resources.RESULTS_TABLE_SEL_2;
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#BATCH#", batchId.ToString());
                    }

                    else if (!string.IsNullOrEmpty(toolSN))
                    {
                        SQL_Command_Select.CommandText = Resources.RESULTS_TABLE_SEL_3;
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TOOL#", toolSN.Replace("'", "''"));
                    }

                    else
                    {
                        SQL_Command_Select.CommandText = Resources.RESULTS_TABLE_SEL_4;
                    }

                    // Replace finds nothing when the chosen template lacks a placeholder. A null
                    // psetName or deviceSN throws here, and the method returns 0 after the dialog.
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#PSET#", psetName.Replace("'", "''"));
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#DEVICE#", deviceSN.Replace("'", "''"));

                    // angleControl picks which placeholder receives resultValue in every branch,
                    // so the chosen template must contain #ANGLE# or #TORQUE# to match.
                    if (angleControl)
                    {
                        // resultValue.ToString() follows the current culture; under a comma
                        // culture 12,5 becomes 12.5 before it goes into the query.
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#ANGLE#", resultValue.ToString().Replace(',', '.'));
                    }
                    else
                    {
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TORQUE#", resultValue.ToString().Replace(',', '.'));
                    }

                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#DATE#", toolDate);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    // A null scalar, meaning no match, becomes 0 through Convert.ToInt32.
                    result = Convert.ToInt32(SQL_Command_Select.ExecuteScalar());
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            public List<int> DT_Results_GetUsedIds()
            {
                // Returns every stored result id in ascending order. The list is also empty when
                // the connection is not Open, because ExecuteQuery returns nothing then. There is
                // no try, so a field text that is not an integer throws to the caller.
                string queryResults = string.Empty;
                List<int> usedIds = new List<int>();

                queryResults = "select DF_ResultId from DT_Results order by DF_ResultId asc";

                foreach (List<string> row in DatabaseManager.Instance.ExecuteQuery(queryResults))
                {
                    // This query returns one field per row, so the check passes for every row it
                    // reads.
                    if (row.Count == 1)
                    {
                        usedIds.Add(Convert.ToInt32(row[0]));
                    }
                }

                return usedIds;
            }

            #endregion

            #region Curve table

            /// <summary>
            /// copy datareader data to the datatable
            /// </summary>
            /// <param name="dsRow"></param>
            /// <param name="dr"></param>
            private void TrasferToDataSetTableRow(ref CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow dsRow, SqlDataReader dr)
            {
                #region Columns
                // Copies the reader's current row into a curve row by column name. GetOrdinal
                // throws IndexOutOfRangeException for a name the query did not return, so each
                // CURVES_TABLE_DET template must select every column listed here. NULL columns are
                // skipped and keep the row's default, except DF_CurveData_String, which sets
                // CurveData to null.
                if (!dr.IsDBNull(dr.GetOrdinal("DF_AllStatus")))
                {
                    dsRow.AllStatus = Convert.ToByte(dr["DF_AllStatus"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_AngleCoefficient")))
                {
                    dsRow.AngleCoefficient = Convert.ToSingle(dr["DF_AngleCoefficient"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_AngleResult")))
                {
                    dsRow.AngleResult = Convert.ToSingle(dr["DF_AngleResult"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_AngleStatus")))
                {
                    dsRow.AngleStatus = Convert.ToByte(dr["DF_AngleStatus"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_BatchID")))
                {
                    dsRow.BatchID = Convert.ToInt32(dr["DF_BatchID"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_BytesCurveLength")))
                {
                    dsRow.BytesCurveLength = Convert.ToInt32(dr["DF_BytesCurveLength"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_CountSample")))
                {
                    dsRow.CountSample = Convert.ToInt32(dr["DF_CountSample"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_CurveData_String")))
                {
                    // The curve samples arrive as text in DF_CurveData_String and are stored in
                    // CurveData unchanged.
                    dsRow.CurveData = Convert.ToString(dr["DF_CurveData_String"]);
                }
                else
                {
                    dsRow.CurveData = null;
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_CurveID")))
                {
                    dsRow.CurveID = Convert.ToInt32(dr["DF_CurveID"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_CurveNumber")))
                {
                    dsRow.CurveNumber = Convert.ToInt16(dr["DF_CurveNumber"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_CycleStart")))
                {
                    dsRow.CycleStart = Convert.ToSingle(dr["DF_CycleStart"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_DateTimeResult")))
                {
                    dsRow.DateTimeResult = Convert.ToDateTime(dr["DF_DateTimeResult"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_DeviceResultID")))
                {
                    dsRow.DeviceResultID = Convert.ToInt32(dr["DF_DeviceResultID"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_FinalAngleMax")))
                {
                    dsRow.FinalAngleMax = Convert.ToSingle(dr["DF_FinalAngleMax"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_FinalAngleMin")))
                {
                    dsRow.FinalAngleMin = Convert.ToSingle(dr["DF_FinalAngleMin"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_FinalTargetAngle")))
                {
                    dsRow.FinalTargetAngle = Convert.ToSingle(dr["DF_FinalTargetAngle"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_FinalTorqueMax")))
                {
                    dsRow.FinalTorqueMax = Convert.ToSingle(dr["DF_FinalTorqueMax"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_FinalTorqueMin")))
                {
                    dsRow.FinalTorqueMin = Convert.ToSingle(dr["DF_FinalTorqueMin"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_FinalTorqueTarget")))
                {
                    dsRow.FinalTorqueTarget = Convert.ToSingle(dr["DF_FinalTorqueTarget"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_MeasuredUnit")))
                {
                    dsRow.MeasuredUnit = Convert.ToByte(dr["DF_MeasuredUnit"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_PSetMSName")))
                {
                    dsRow.PSetMSName = Convert.ToString(dr["DF_PSetMSName"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_StartFinalAngle")))
                {
                    dsRow.StartFinalAngle = Convert.ToSingle(dr["DF_StartFinalAngle"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_StrategyID")))
                {
                    dsRow.StrategyID = Convert.ToByte(dr["DF_StrategyID"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TimeIndex")))
                {
                    dsRow.TimeIndex = Convert.ToInt32(dr["DF_TimeIndex"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TimeSampling")))
                {
                    dsRow.TimeSampling = Convert.ToInt16(dr["DF_TimeSampling"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_ToolSerialNumber")))
                {
                    dsRow.ToolSerialNumber = Convert.ToString(dr["DF_ToolSerialNumber"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TorqueCoefficient")))
                {
                    dsRow.TorqueCoefficient = Convert.ToSingle(dr["DF_TorqueCoefficient"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TorqueResult")))
                {
                    dsRow.TorqueResult = Convert.ToSingle(dr["DF_TorqueResult"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TorqueStatus")))
                {
                    dsRow.TorqueStatus = Convert.ToByte(dr["DF_TorqueStatus"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TrasducerSerialNumber")))
                {
                    dsRow.TrasducerSerialNumber = Convert.ToString(dr["DF_TrasducerSerialNumber"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TransducerType")))
                {
                    dsRow.TransducerType = Convert.ToByte(dr["DF_TransducerType"]);
                }


                if (!dr.IsDBNull(dr.GetOrdinal("DF_ResidualTorqueMax")))
                {
                    dsRow.ResidualTorqueMax = Convert.ToSingle(dr["DF_ResidualTorqueMax"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_TimeIndexAngle")))
                {
                    dsRow.TimeIndexAngle = Convert.ToInt32(dr["DF_TimeIndexAngle"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_AngleResultAt")))
                {
                    dsRow.AngleResultAt = Convert.ToByte(dr["DF_AngleResultAt"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_DeviceType")))
                {
                    // DF_DeviceType is read as a byte here but as text in DT_Results_Fill.
                    dsRow.DeviceType = Convert.ToByte(dr["DF_DeviceType"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_LoadKCoefficient")))
                {
                    dsRow.LoadKCoefficient = Convert.ToSingle(dr["DF_LoadKCoefficient"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_LoadResult")))
                {
                    dsRow.LoadResult = Convert.ToSingle(dr["DF_LoadResult"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_PrevailingTorqueMin")))
                {
                    dsRow.PrevailingTorqueMin = Convert.ToSingle(dr["DF_PrevailingTorqueMin"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_PrevailingTorqueMax")))
                {
                    dsRow.PrevailingTorqueMax = Convert.ToSingle(dr["DF_PrevailingTorqueMax"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_PrevailingAngleMin")))
                {
                    dsRow.PrevailingAngleMin = Convert.ToSingle(dr["DF_PrevailingAngleMin"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_PrevailingAngleMax")))
                {
                    dsRow.PrevailingAngleMax = Convert.ToSingle(dr["DF_PrevailingAngleMax"]);
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_DragTorqueOption")))
                {
                    dsRow.DragTorqueOption = Convert.ToInt32(dr["DF_DragTorqueOption"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_DragTorqueMode")))
                {
                    dsRow.DragTorqueMode = Convert.ToInt32(dr["DF_DragTorqueMode"]);
                }

                #endregion
            }

            public CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow DT_Curve_Detail(string psetName, string toolSN, int batchId,
                DateTime date, short curveNumber)
            {
                // Finds one curve by pset name, batch, timestamp and curve number, and also by
                // tool serial when one is given (CURVES_TABLE_DET_1, else DET_2). Returns a new
                // row that is never added to curveTable, so it stays detached. When no row
                // matches, or on error, its fields keep their defaults, and the caller can only
                // tell that case by those values.
                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable curveTable = new CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable();
                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow dsRow = curveTable.NewSingleCurveDetailRow();
                string toolDate = string.Empty;

                try
                {
                    toolDate = date.Year.ToString().PadLeft(2, '0') + "-";
                    toolDate += date.Month.ToString().PadLeft(2, '0') + "-";
                    toolDate += date.Day.ToString().PadLeft(2, '0') + " ";
                    toolDate += date.Hour.ToString().PadLeft(2, '0') + ":";
                    toolDate += date.Minute.ToString().PadLeft(2, '0') + ":";
                    toolDate += date.Second.ToString().PadLeft(2, '0');

                    SqlCommand SQL_Command_Select = new SqlCommand();

                    SQL_Command_Select.CommandType = CommandType.Text;

                    if (toolSN != null && toolSN.Length > 0)
                    {
                        SQL_Command_Select.CommandText = Resources.CURVES_TABLE_DET_1;
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TOOL#", toolSN.Replace("'", "''"));
                    }
                    else
                    {
                        SQL_Command_Select.CommandText = Resources.CURVES_TABLE_DET_2;
                    }

                    // A null pset name is treated as empty rather than throwing.
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#PSET#", (psetName ?? string.Empty).Replace("'", "''"));
                    // batchId is inserted as given, even when negative; unlike DT_Curve_Select,
                    // there is no template without a batch filter.
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#BATCH#", batchId.ToString());
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#DATE#", toolDate);
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#NUMBER#", curveNumber.ToString());

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SqlDataReader dr = SQL_Command_Select.ExecuteReader();

                    // Only the first matching row is read; further matches are ignored.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        TrasferToDataSetTableRow(ref dsRow, dr);
                    }
                    // The reader is closed before returning, so the shared connection is free for
                    // the next command.
                    dr.Close();
                    dr.Dispose();
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return dsRow;
            }

            public CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow DT_Curve_Detail(int curveId)
            {
                // Finds one curve by its id through CURVES_TABLE_DET_3, with the same detached-row
                // result as the overload above.
                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable curveTable = new CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable();
                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow dsRow = curveTable.NewSingleCurveDetailRow();
                try
                {
                    SqlCommand SQL_Command_Select = new SqlCommand();

                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.CURVES_TABLE_DET_3;
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#ID#", curveId.ToString());

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SqlDataReader dr = SQL_Command_Select.ExecuteReader();

                    if (dr.HasRows)
                    {
                        dr.Read();
                        TrasferToDataSetTableRow(ref dsRow, dr);
                    }
                    dr.Close();
                    dr.Dispose();
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return dsRow;
            }
            public void DT_Curve_Remove(int idCurve)
            {
                // Deletes the curve with the given id through CURVES_TABLE_DEL_3. There is no try
                // here, so a failed command throws to the caller instead of showing a dialog.
                SqlCommand SQL_Command_Select = new SqlCommand();

                SQL_Command_Select.CommandType = CommandType.Text;

                SQL_Command_Select.CommandText = Resources.CURVES_TABLE_DEL_3;
                SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#ID#", idCurve.ToString());

                SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                SQL_Command_Select.ExecuteNonQuery();

                SQL_Command_Select.Dispose();
            }

            public void DT_Curve_Insert(CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow curveDetail)
            {
                // Replaces a curve. It first deletes any curve with the same pset, batch,
                // timestamp, curve number and, when given, tool serial (CURVES_TABLE_DEL_1 or
                // DEL_2), then inserts the row through CURVES_TABLE_INS. The two commands run
                // separately with no transaction and no try, so an exception reaches the caller,
                // and a failing insert leaves the earlier curve already removed.
                string toolDate = curveDetail.DateTimeResult.Year.ToString().PadLeft(2, '0') + "-";
                toolDate += curveDetail.DateTimeResult.Month.ToString().PadLeft(2, '0') + "-";
                toolDate += curveDetail.DateTimeResult.Day.ToString().PadLeft(2, '0') + " ";
                toolDate += curveDetail.DateTimeResult.Hour.ToString().PadLeft(2, '0') + ":";
                toolDate += curveDetail.DateTimeResult.Minute.ToString().PadLeft(2, '0') + ":";
                toolDate += curveDetail.DateTimeResult.Second.ToString().PadLeft(2, '0');

                SqlCommand SQL_Command_Insert = new SqlCommand();

                SQL_Command_Insert.CommandType = CommandType.Text;

                if (curveDetail.ToolSerialNumber != null && curveDetail.ToolSerialNumber.Length > 0)
                {
                    SQL_Command_Insert.CommandText = Resources.CURVES_TABLE_DEL_1;
                    SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#TOOL#", curveDetail.ToolSerialNumber.Replace("'", "''"));
                }
                else
                {
                    SQL_Command_Insert.CommandText = Resources.CURVES_TABLE_DEL_2;
                }

                // A null pset name is treated as empty, as in DT_Curve_Detail, so both methods
                // address a curve the same way.
                SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#PSET#", (curveDetail.PSetMSName ?? string.Empty).Replace("'", "''"));
                SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#BATCH#", curveDetail.BatchID.ToString());
                SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#DATE#", toolDate);
                SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#NUMBER#", curveDetail.CurveNumber.ToString());

                SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                // The delete's row count is not used; zero matches is the normal case for a first
                // insert.
                SQL_Command_Insert.ExecuteNonQuery();

                int i = 0;
                string arg = "";

                SQL_Command_Insert = new SqlCommand();

                SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                SQL_Command_Insert.CommandType = CommandType.Text;

                SQL_Command_Insert.CommandText = Resources.CURVES_TABLE_INS;

                int index = 0;

                // The row's first column is skipped: #0# takes ItemArray[1], #1# takes
                // ItemArray[2], and so on. CURVES_TABLE_INS therefore numbers its placeholders one
                // lower than the row's columns.
                for (i = 0; i < curveDetail.ItemArray.Length - 1; i++)
                {
                    index = i + 1;

                    arg = Convert.ToString(curveDetail.ItemArray[index]);

                    // A value whose text equals DateTimeResult's text becomes the year-month-day
                    // form built above, the same text used for #DATE# in the delete.
                    if (arg.Equals(curveDetail.DateTimeResult.ToString()))
                    {
                        arg = toolDate;
                    }

                    //convert "," to "." in values that are not text
                    if (!(curveDetail.ItemArray[index] is string))
                    {
                        arg = arg.Replace(',', '.');
                    }
                    //convert special characters for SQL "'" to "''"
                    arg = arg.Replace("'", "''");

                    SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                }

                SQL_Command_Insert.ExecuteNonQuery();
                SQL_Command_Insert.Dispose();
            }

            public int DT_Curve_Select(
                string psetName,
                string toolSN,
                int batchId,
                byte deviceType,
                float torqueResult,
                DateTime date)
            {
                // Returns the id of a curve matching pset name, device type, torque result and
                // timestamp. Tool serial and batch narrow it in the same four template cases as
                // DT_Results_Select (CURVE_TABLE_SEL_1 to 4). Returns 0 when none matches or on
                // error.
                int result = 0;
                string toolDate = string.Empty;
                try
                {
                    toolDate = date.Year.ToString().PadLeft(2, '0') + "-";
                    toolDate += date.Month.ToString().PadLeft(2, '0') + "-";
                    toolDate += date.Day.ToString().PadLeft(2, '0') + " ";
                    toolDate += date.Hour.ToString().PadLeft(2, '0') + ":";
                    toolDate += date.Minute.ToString().PadLeft(2, '0') + ":";
                    toolDate += date.Second.ToString().PadLeft(2, '0');

                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SQL_Command_Select.CommandType = CommandType.Text;

                    if (!string.IsNullOrEmpty(toolSN) && (batchId >= 0))
                    {
                        SQL_Command_Select.CommandText = Resources.CURVE_TABLE_SEL_1;
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TOOL#", toolSN.Replace("'", "''"));
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#BATCH#", batchId.ToString());
                    }

                    else if (string.IsNullOrEmpty(toolSN) && (batchId >= 0))
                    {
                        SQL_Command_Select.CommandText = Resources.CURVE_TABLE_SEL_2;
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#BATCH#", batchId.ToString());
                    }

                    else if (!string.IsNullOrEmpty(toolSN))
                    {
                        SQL_Command_Select.CommandText = Resources.CURVE_TABLE_SEL_3;
                        SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TOOL#", toolSN.Replace("'", "''"));
                    }

                    else
                    {
                        SQL_Command_Select.CommandText = Resources.CURVE_TABLE_SEL_4;
                    }

                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#PSET#", psetName.Replace("'", "''"));
                    // deviceType is a byte written as digits, while DT_Results_Select fills
                    // #DEVICE# with a device serial text.
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#DEVICE#", deviceType.ToString());
                    // float ToString follows the current culture; under a comma culture 8,25
                    // becomes 8.25 before it goes into the query.
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#TORQUE#",
                        torqueResult.ToString().Replace(',', '.'));
                    SQL_Command_Select.CommandText = SQL_Command_Select.CommandText.Replace("#DATE#", toolDate);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    result = Convert.ToInt32(SQL_Command_Select.ExecuteScalar());
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            /// <summary>
            /// insert a curve without removing the existing one
            /// </summary>
            /// <param name="curveDetail"></param>
            public void DT_Curve_Insert_New(CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow curveDetail)
            {
                // Inserts the row with the same column shift and date handling as DT_Curve_Insert,
                // but without deleting a matching curve first. An existing curve with the same key
                // stays, and both remain unless the database rejects the second.
                string toolDate = curveDetail.DateTimeResult.Year.ToString().PadLeft(2, '0') + "-";
                toolDate += curveDetail.DateTimeResult.Month.ToString().PadLeft(2, '0') + "-";
                toolDate += curveDetail.DateTimeResult.Day.ToString().PadLeft(2, '0') + " ";
                toolDate += curveDetail.DateTimeResult.Hour.ToString().PadLeft(2, '0') + ":";
                toolDate += curveDetail.DateTimeResult.Minute.ToString().PadLeft(2, '0') + ":";
                toolDate += curveDetail.DateTimeResult.Second.ToString().PadLeft(2, '0');

                int index = 0;
                string fieldValue = string.Empty;

                SqlCommand SQL_Command_Insert = new SqlCommand();

                SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                SQL_Command_Insert.CommandType = CommandType.Text;

                SQL_Command_Insert.CommandText = Resources.CURVES_TABLE_INS;

                // As in DT_Curve_Insert, #idx# takes column idx + 1, so the first column of the
                // row never reaches the statement.
                for (int idx = 0; idx < curveDetail.ItemArray.Length - 1; idx ++)
                {
                    index = idx + 1;

                    fieldValue = Convert.ToString(curveDetail.ItemArray[index]);

                    if (fieldValue.Equals(curveDetail.DateTimeResult.ToString()))
                    {
                        fieldValue = toolDate;
                    }

                    //convert "," to "." in values that are not text
                    if (!(curveDetail.ItemArray[index] is string))
                    {
                        fieldValue = fieldValue.Replace(',', '.');
                    }
                    //convert special characters for SQL "'" to "''"
                    fieldValue = fieldValue.Replace("'", "''");

                    SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + idx.ToString() + "#", fieldValue);
                }

                SQL_Command_Insert.ExecuteNonQuery();
                SQL_Command_Insert.Dispose();
            }

            #endregion

            #region Tool Status table

            public DataTable DT_ToolStatus_Fill()
            {
                // Copies the tool status rows. No column is converted without the empty check, so
                // even a NULL serial number leaves that field unset rather than ending the copy.
                DocumentDataCollector.DT_ToolStatusDataTable Table = new DocumentDataCollector.DT_ToolStatusDataTable();

                try
                {
                    //TOOLSTATUS table fill
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();
                    DataTable UnTyped_Table = new DataTable(Resources.TOOL_STATUS_TABLE);

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TOOL_STATUS_TABLE_FILL;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(UnTyped_Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();

                    //Transfer to typed dataset
                    Table.Rows.Clear();
                    for (int Count = 0; Count < UnTyped_Table.Rows.Count; Count++)
                    {
                        DocumentDataCollector.DT_ToolStatusRow dsRow = Table.NewDT_ToolStatusRow();

                        if ((UnTyped_Table.Rows[Count]["DF_SerialNumber"].ToString().Length > 0))
                        {
                            dsRow.DF_SerialNumber = Convert.ToString(UnTyped_Table.Rows[Count]["DF_SerialNumber"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Status"].ToString().Length > 0))
                        {
                            dsRow.DF_Status = Convert.ToByte(UnTyped_Table.Rows[Count]["DF_Status"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_TransitionDate"].ToString().Length > 0))
                        {
                            dsRow.DF_TransitionDate = Convert.ToDateTime(UnTyped_Table.Rows[Count]["DF_TransitionDate"]);
                        }
                        if ((UnTyped_Table.Rows[Count]["DF_Notes"].ToString().Length > 0))
                        {
                            dsRow.DF_Notes = Convert.ToString(UnTyped_Table.Rows[Count]["DF_Notes"]);
                        }

                        Table.AddDT_ToolStatusRow(dsRow);
                    }
                    Table.AcceptChanges();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            public int DT_ToolStatus_Insert(DataRow record)
            {
                // Same steps as the other inserts for TOOL_STATUS_TABLE_INS, rewriting
                // DF_TransitionDate into year-month-day text. The cast outside the try throws to
                // the caller for another row type.
                int i = 0;
                int result = -1;
                string arg = string.Empty;
                DocumentDataCollector.DT_ToolStatusRow dtRecord = (DocumentDataCollector.DT_ToolStatusRow)record;

                try
                {
                    //TOOLSTATUS table insert
                    SqlCommand SQL_Command_Insert = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Insert = new SqlDataAdapter();


                    SQL_Command_Insert.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Insert.CommandType = CommandType.Text;

                    SQL_Command_Insert.CommandText = Resources.TOOL_STATUS_TABLE_INS;

                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        arg = Convert.ToString(record.ItemArray[i]);

                        if (arg.Equals(dtRecord.DF_TransitionDate.ToString()))
                        {
                            arg = dtRecord.DF_TransitionDate.Year.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_TransitionDate.Month.ToString().PadLeft(2, '0') + "-";
                            arg += dtRecord.DF_TransitionDate.Day.ToString().PadLeft(2, '0') + " ";
                            arg += dtRecord.DF_TransitionDate.Hour.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_TransitionDate.Minute.ToString().PadLeft(2, '0') + ":";
                            arg += dtRecord.DF_TransitionDate.Second.ToString().PadLeft(2, '0');
                        }

                        //convert "," to "." in values that are not text
                        if (!(record.ItemArray[i] is string))
                        {
                            arg = arg.Replace(',', '.');
                        }
                        //convert special characters for SQL "'" to "''"
                        arg = arg.Replace("'", "''");

                        SQL_Command_Insert.CommandText = SQL_Command_Insert.CommandText.Replace("#" + i.ToString() + "#", arg);
                    }

                    SQL_DataAdapter_Insert.InsertCommand = SQL_Command_Insert;
                    result = SQL_DataAdapter_Insert.InsertCommand.ExecuteNonQuery();

                    SQL_Command_Insert.Dispose();
                    SQL_DataAdapter_Insert.Dispose();
                }
                catch (Exception Ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(Ex.Message);
                }

                return result;
            }

            public int DT_ToolStatus_Delete(string toolSN)
            {
                // Deletes every status row for the serial, quoted with doubled quotes; returns the
                // count or -1.
                int result = -1;
                try
                {
                    //TOOLSTATUS table delete
                    SqlCommand SQL_Command_Delete = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Delete = new SqlDataAdapter();

                    SQL_Command_Delete.CommandType = CommandType.Text;

                    SQL_Command_Delete.CommandText = Resources.TOOL_STATUS_TABLE_DEL + "'" + toolSN.Replace("'", "''") + "'";

                    SQL_Command_Delete.Connection = DatabaseManager.Instance.Connection;

                    SQL_DataAdapter_Delete.DeleteCommand = SQL_Command_Delete;

                    result = SQL_DataAdapter_Delete.DeleteCommand.ExecuteNonQuery();

                    SQL_Command_Delete.Dispose();
                    SQL_DataAdapter_Delete.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return result;
            }

            public byte DT_ToolStatus_Select(string toolSN)
            {
                // Fills #SN# in TOOL_STATUS_TABLE_SEL and returns the scalar as a byte. No match
                // gives 0, which is also the error value, and a value above 255 throws and returns
                // 0 after the dialog.
                byte result = 0;
                try
                {
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = Resources.TOOL_STATUS_TABLE_SEL.Replace("#SN#", toolSN.Replace("'", "''"));

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    result = Convert.ToByte(SQL_Command_Select.ExecuteScalar());
                    SQL_Command_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return result;
            }

            #endregion

            #region DBVersion

            /// <summary>
            /// Returns the DB schema version defined as cost.
            /// </summary>
            public string NoVersion
            {
                // The text GetVersionInfo returns when its query fails.
                get { return NO_VERSION; }
            }

            public string Version_1_0_0
            {
                get { return VERSION_1_0_0; }
            }

            public string Version_2_0_0
            {
                get { return VERSION_2_0_0; }
            }

            public string Version_3_0_0
            {
                get { return VERSION_3_0_0; }
            }

            public string Version_4_0_0
            {
                get { return VERSION_4_0_0; }
            }

            public string Version_5_0_0
            {
                get { return VERSION_5_0_0; }
            }

            public string Version_6_0_0
            {
                get { return VERSION_6_0_0; }
            }

            public string Version_7_0_0
            {
                get { return VERSION_7_0_0; }
            }

            /// <summary>
            /// Returns COMPATIBLE_VERSION, which currently equals Version_7_0_0.
            /// </summary>
            public string CompatibleVersion
            {
                get { return COMPATIBLE_VERSION; }
            }

            /// <summary>
            /// Reads the first column of the first row of DT_VersionInfo, with three outcomes. It
            /// returns the stored text when that succeeds, and NO_VERSION "0.00" when the query
            /// throws. The latter includes an empty table, because a null scalar makes ToString
            /// throw into the catch. It returns an empty string, not "0.00", when the connection is
            /// not Open.
            /// </summary>
            public string GetVersionInfo()
            {
                string result = string.Empty;

                // With select *, the version must be the first column, since ExecuteScalar returns
                // only that one.
                string queryResult = "select * from DT_VersionInfo";

                if (DatabaseManager.Instance.ConnectionState == ConnectionState.Open)
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(queryResult, DatabaseManager.Instance.Connection);
                        result = cmd.ExecuteScalar().ToString();
                        cmd.Dispose();
                    }
                    catch
                    {
                        //Les tables DT_VersionInfo n'existes pas, le DB Schema version est < 1.1.0
                        result = NO_VERSION;
                    }
                }

                return result;
            }

            #endregion

            #region Public utilities methods

            /// <summary>
            /// Runs any query and returns its rows in an untyped table named tableName, with
            /// columns exactly as the query returns them. On failure the dialog is shown, and the
            /// table holds whatever was loaded, possibly nothing. The query text runs as given, so
            /// callers pass it complete.
            /// </summary>
            public DataTable GetTableRows(string tableName, string query)
            {
                DataTable Table = new DataTable(tableName);

                try
                {
                    SqlCommand SQL_Command_Select = new SqlCommand();
                    SqlDataAdapter SQL_DataAdapter_Select = new SqlDataAdapter();

                    SQL_Command_Select.Connection = DatabaseManager.Instance.Connection;
                    SQL_Command_Select.CommandType = CommandType.Text;

                    SQL_Command_Select.CommandText = query;

                    SQL_DataAdapter_Select.SelectCommand = SQL_Command_Select;

                    SQL_DataAdapter_Select.Fill(Table);
                    SQL_Command_Select.Dispose();
                    SQL_DataAdapter_Select.Dispose();
                }
                catch (Exception ex)
                {
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return Table;
            }

            #endregion
        }

        #endregion
    

        #endregion

        #region DbExceptionMsg

        /// <summary>
        /// Message helpers used by every catch in this file. Each Show call is modal and blocks the
        /// calling thread until the user clicks OK, so a run of failing rows produces one dialog
        /// per failure.
        /// </summary>
        public class DbExceptionMsg
        {
            /// <summary>
            /// Builds "[&lt;product name&gt; - &lt;product version&gt;] - " from the running
            /// application's assembly information, as a prefix for log lines.
            /// </summary>
            public static string LogHeader()
            {
                return "[" + System.Windows.Forms.Application.ProductName +
                            " - " + System.Windows.Forms.Application.ProductVersion +
                            "] - ";
            }

            public static void WarningMessage(string sMessage)
            {
                // Warning icon, with the product name as the caption.
                MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            public static void ErrorMessage(string sMessage)
            {
                // The box every catch in this file uses; its message is only the exception's
                // Message text, without a stack trace.
                MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            public static void InfoMessage(string sMessage)
            {
                // Information icon, otherwise the same as the other two helpers.
                MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
