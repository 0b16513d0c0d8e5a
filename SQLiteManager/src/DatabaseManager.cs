/*
 * Wraps one SQLite connection in a singleton and, through the nested DeltaPCDataSet, reads and
 * writes each application table using command texts kept in the project resources. Fill methods
 * load a table through a data adapter into a plain DataTable, then copy each row field by field
 * into a typed row. Insert and update methods turn every row item into text and bind it to
 * numbered #i# placeholders through BindPlaceholder. Every command uses the shared
 * DatabaseManager.Instance.Connection, so ConnectionString must be set and OpenConnection called
 * first. Most failures are logged, shown through DbExceptionMsg and reported as -1, 0 or empty
 * values.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SQLiteManager
{
    /// <summary>
    /// Database Manager.
    /// </summary>
    public sealed class DatabaseManager
    {
        /// <summary>
        /// the only instance: static.
        /// </summary>
        private static readonly DatabaseManager _instance = new DatabaseManager();
        /// <summary>
        /// SQLite connection.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// SQLite data.
        /// </summary>
        private DeltaPCDataSet _dataSet;

        /// <summary>
        /// Get the only instance.
        /// </summary>
        /// <returns>singleton of this class</returns>
        public static DatabaseManager Instance
        {
            // The instance is built by the static field initializer the first time the class is
            // touched, and every call returns that same object. All callers therefore share one
            // connection and one DeltaPCDataSet.
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Connection.
        /// </summary>
        public SQLiteConnection Connection
        {
            // Returns the live connection object, not a copy. Every table method in DeltaPCDataSet
            // assigns this object to its commands, so opening, closing or reconfiguring it through
            // this property changes what all of them run against.
            get
            {
                return _connection;
            }
        }

        /// <summary>
        /// Reads the state straight from the connection on each call; GetVersionInfo tests it for
        /// Open before querying. If construction left _connection null, this getter throws a
        /// NullReferenceException.
        /// </summary>
        public ConnectionState ConnectionState
        {
            get
            { 
                return _connection.State;
            }
        }

        /// <summary>
        /// Connection String.
        /// </summary>
        public string ConnectionString
        {
            // Returns whatever string was last assigned. A connection made by the constructor
            // starts without one.
            get
            {
                return _connection.ConnectionString;
            }
            // The string takes effect the next time the connection is opened, so assign it before
            // calling OpenConnection.
            set
            {
                _connection.ConnectionString = value;
            }
        }

        /// <summary>
        /// Get the data set.
        /// </summary>
        /// <returns>data set</returns>
        public DeltaPCDataSet DataSet
        {
            // Returns the DeltaPCDataSet built in the constructor. Its table methods are reached
            // through this property, for example DatabaseManager.Instance.DataSet.DT_Tool_Fill().
            get
            {
                return _dataSet;
            }
        }

        /// <summary>
        /// Constructor.
        /// No one can instantiate except the static instance.
        /// </summary>
        private DatabaseManager()
        {
            // Construction runs from the static field initializer. A failure here is logged and
            // shown, and leaves _connection or _dataSet null for every later call.
            try
            {
                // No connection string is passed here, so nothing is opened or checked until
                // ConnectionString is set and OpenConnection is called.
                _connection = new SQLiteConnection();
                // Constructing the DataSet only prepares its date culture. The typed tables the
                // callers work with are created later, a new one on each Fill call.
                _dataSet = new DeltaPCDataSet();
            }
            catch (Exception ex)
            {
                // LogHeader puts the product name and version in front of the exception text
                // before it goes to the fatal log.
                LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                // The message box is modal, so a construction failure holds the thread that first
                // touched Instance until the user closes it.
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Make the connection with the database.
        /// </summary>
        /// <returns>connection state</returns>
        public ConnectionState OpenConnection()
        {
            // An exception from Open is reported and not rethrown, so the returned state is the
            // only signal of failure.
            try
            {
                // A Broken connection is reopened as well as a Closed one. Other states, such as
                // Open, are left as they are.
                if ((_connection.State == ConnectionState.Closed)
                 || (_connection.State == ConnectionState.Broken))
                {
                    // Open reads ConnectionString at this point. An empty or wrong string makes it
                    // throw, and control lands in the catch below.
                    _connection.Open();
                }
            }
            catch (Exception ex)
            {
                // The failure is written to the log first and shown to the user second. Every
                // catch in this class takes the same two steps.
                LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }

            // The state is returned even after a failure, so callers test for Open rather than
            // relying on an exception.
            return _connection.State;
        }

        /// <summary>
        /// Close the connection with the database.
        /// </summary>
        /// <returns>connection state</returns>
        public ConnectionState CloseConnection()
        {
            // An exception from Close is caught and reported like an open failure, and the state
            // is still returned.
            try
            {
                // Closing an already closed connection is skipped. Any other state is closed.
                if(_connection.State != ConnectionState.Closed)
                { 
                    // The connection object is kept after Close, so the same singleton can be
                    // reopened later by OpenConnection with the same ConnectionString.
                    _connection.Close();
                }
            }
            catch (Exception ex)
            {
                LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
            }

            // Returning the state lets a caller confirm Closed without catching anything.
            return _connection.State;
        }

        /// <summary>
        /// Execute a generic query.
        /// </summary>
        /// <param name="sqlStatement">sql statement</param>
        /// <returns>matrix with query results</returns>
        public List<List<string>> ExecuteQuery(string sqlStatement)
        {
            // colCount and strvalue are declared once and reused for every cell of every row.
            int colCount = 0;
            string strvalue = string.Empty;

            List<string> row;
            // The result is a list of rows, each a list of cell texts in select order. For
            // example, selecting id and name over two rows yields [[1, a], [2, b]] with every
            // value held as a string.
            List<List<string>> rows = new List<List<string>>();
            rows.Clear();
            // When the connection is not Open, the result is an empty list and no message is
            // shown.
            if (_connection.State == ConnectionState.Open)
            {
                try
                {
                    // The statement runs exactly as passed, with no parameters, so the caller must
                    // write any values into the text.
                    SQLiteCommand command = new SQLiteCommand(sqlStatement, _connection);
                    // ExecuteReader also runs statements that return no rows. For them the loop
                    // below never runs and an empty list is returned.
                    SQLiteDataReader reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        // A new list per row keeps the rows independent of each other. The Clear
                        // on the next line acts on an empty list.
                        row = new List<string>();
                        row.Clear();
                        // FieldCount is the number of selected columns, so every row list has the
                        // same length.
                        for (colCount = 0; colCount < reader.FieldCount; colCount++)
                        {
                            // Every cell is turned into text, and a NULL becomes an empty string.
                            strvalue = reader[colCount].ToString();
                            row.Add(strvalue);
                        }
                        // Rows are appended in the order the reader returns them, so an ORDER BY
                        // in the statement is kept in the result.
                        rows.Add(row);
                    }
                    // The reader is closed before the command is disposed, so the command is no
                    // longer in use when it is released.
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    // After the error is logged and shown, control falls through to return
                    // whatever rows were gathered.
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }
            // After an error, the rows read before the failure are still returned.
            return rows;
        }

        /// <summary>
        /// Execute a non select statement.
        /// </summary>
        /// <param name="sqlStatement">sql statement</param>
        /// <returns>operation result</returns>
        public int ExecuteStatement(string sqlStatement)
        {
            // -1 marks both a closed connection and a failed statement. Otherwise this is the
            // affected-row count.
            int ret = -1;
            // The Open check comes first so that BeginTransaction is only called on an open
            // connection.
            if (_connection.State == ConnectionState.Open)
            {
                // The statement runs in its own transaction, so a failure rolls back any partial
                // changes it made.
                SQLiteTransaction transaction = _connection.BeginTransaction();
                try
                {
                    // Passing the transaction ties the command to it, so its changes only become
                    // permanent at the Commit below.
                    SQLiteCommand command = new SQLiteCommand(sqlStatement, _connection, transaction);
                    // ExecuteNonQuery returns the number of rows changed. For example, an UPDATE
                    // matching three rows yields 3, and one matching none yields 0, which counts
                    // as success.
                    ret = command.ExecuteNonQuery();
                    // Commit runs only after ExecuteNonQuery succeeded. A throw above skips it and
                    // goes to the rollback.
                    transaction.Commit();
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    // ret is reset because ExecuteNonQuery may already have stored a count when
                    // Commit threw, and a failure must report -1.
                    ret = -1;
                    // Rollback undoes every change made under this transaction, so a statement
                    // that failed part way leaves the tables as they were before it.
                    transaction.Rollback();
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }

            // Success and failure differ only in whether ret is -1. A result of 0 means success
            // with no rows affected.
            return ret;
        }

        /// <summary>
        /// Execute a scalar query.
        /// </summary>
        /// <param name="sqlStatement">sql statement</param>
        /// <returns>query results</returns>
        public int ExecuteScalarNumberOutput(string sqlStatement)
        {
            // 0 is returned for a closed connection, a null result, or an error, so it cannot be
            // told apart from a real 0.
            int ret = 0;
            // result starts as null, so the null test below also covers a statement that returns
            // no row.
            object result = null;
            if (_connection.State == ConnectionState.Open)
            {
                // A transaction is opened even though a scalar statement usually only reads. If
                // the statement writes, the commit or rollback below applies to it.
                SQLiteTransaction transaction = _connection.BeginTransaction();
                try
                {
                    SQLiteCommand command = new SQLiteCommand(sqlStatement, _connection, transaction);
                    // ExecuteScalar gives the first column of the first row, or null when the
                    // statement yields no row at all.
                    result = command.ExecuteScalar();
                    // Only a missing row is filtered here. A SQL NULL arrives as DBNull, which
                    // passes this test, and Convert.ToInt32 throws on it, so it ends in the catch
                    // with 0 and an error box. A stored double is rounded half to even, so 2.5
                    // gives 2 and 3.5 gives 4.
                    if (result != null)
                    {
                        // Convert.ToInt32 throws on non-numeric text or on values outside the int
                        // range. That rolls the transaction back and returns 0.
                        ret = Convert.ToInt32(result);
                    }
                    transaction.Commit();
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    // Rolling back here also covers a conversion failure, because the conversion
                    // happens before Commit.
                    transaction.Rollback();
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }

            // ret stays 0 when the connection is not Open, because the whole block is skipped.
            return ret;
        }

        /// <summary>
        /// Execute a scalar query.
        /// </summary>
        /// <param name="sqlStatement">sql statement</param>
        /// <returns>query results</returns>
        public string ExecuteScalarStringOutput(string sqlStatement)
        {
            // The empty string covers a closed connection, a null result, and an error alike.
            string ret = string.Empty;
            object result = null;
            if (_connection.State == ConnectionState.Open)
            {
                // As in the number variant, the scalar statement runs inside its own transaction.
                SQLiteTransaction transaction = _connection.BeginTransaction();
                try
                {
                    SQLiteCommand command = new SQLiteCommand(sqlStatement, _connection, transaction);
                    // A missing row gives null and keeps the empty string. A SQL NULL gives
                    // DBNull, whose text is also empty, so both cases look the same to the caller.
                    result = command.ExecuteScalar();
                    if (result != null)
                    {
                        // Numbers and dates are turned into text with the current culture, so a
                        // stored 2.5 can come back as 2,5 on a system that uses a decimal comma.
                        ret = result.ToString();
                    }
                    transaction.Commit();
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    // A failure rolls back and leaves ret as the empty string, the same result as
                    // a closed connection.
                    transaction.Rollback();
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
            }

            return ret;
        }

        /// <summary>
        /// Define the schema of the database.
        /// </summary>
        public class DeltaPCDataSet : DataSet
        {
            /// <summary>
            /// culture used to parse the stored dates
            /// </summary>
            private System.Globalization.CultureInfo _cultureInfo;


            #region version info table
            /// <summary>
            /// no database check
            /// </summary>
            private const string NO_VERSION = "0.00";
            /// <summary>
            /// version 1 check
            /// </summary>
            private const string VERSION_1_0_0 = "1.00";
            /// <summary>
            /// version 2.0.0 check
            /// </summary>
            private const string VERSION_2_0_0 = "2.00";
            /// <summary>
            /// version 3.0.0 check
            /// </summary>
            private const string VERSION_3_0_0 = "3.00";
            /// <summary>
            /// version 4.0.0 check
            /// </summary>
            private const string VERSION_4_0_0 = "4.00";
            /// <summary>
            /// version 5.0.0 check
            /// </summary>
            private const string VERSION_5_0_0 = "5.00";
            /// <summary>
            /// version 6.0.0 check
            /// </summary>
            private const string VERSION_6_0_0 = "6.00";
            /// <summary>
            /// version 7.0.0 check
            /// </summary>
            private const string VERSION_7_0_0 = "7.00";
            /// <summary>
            /// version 8.0.0 check
            /// </summary>
            private const string VERSION_8_0_0 = "8.00";
            /// <summary>
            /// version 9.0.0 check
            /// </summary>
            private const string VERSION_9_0_0 = "9.00";
            /// <summary>
            /// version 10.0.0 check
            /// </summary>
            private const string VERSION_10_0_0 = "10.00";
            /// <summary>
            /// version 11.0.0 check
            /// </summary>
            private const string VERSION_11_0_0 = "11.00";
            /// <summary>
            /// compatible version
            /// </summary>
            private const string COMPATIBLE_VERSION = "11.00";
            #endregion
            /// <summary>
            /// Constructor.
            /// </summary>
            public DeltaPCDataSet()
            {
                // Stored dates are read back with a FullDateTimePattern of yyyy-MM-dd HH:mm:ss.
                // Writers in this class format dates the same way, so the two must change
                // together.
                System.Globalization.DateTimeFormatInfo dateTimeFormat = new System.Globalization.DateTimeFormatInfo();
                // A DateTimeFormatInfo made with new starts from invariant-culture settings. Only
                // its full date-time pattern is changed here.
                dateTimeFormat.FullDateTimePattern = "yyyy-MM-dd HH:mm:ss";
                // en-GB supplies the remaining parse rules, and its date format object is then
                // replaced by the one above.
                _cultureInfo = new System.Globalization.CultureInfo("en-GB");
                // Replacing DateTimeFormat is allowed because a culture created with new is
                // writable. The culture is kept in _cultureInfo and passed to every
                // Convert.ToDateTime call in this class.
                _cultureInfo.DateTimeFormat = dateTimeFormat;
            }

            #region DT_TRANSDUCER
            /// <summary>
            /// data row to transducer row transfer
            /// </summary>
            /// <param name="dt">transducer row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetTransducerRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow dt, DataRow dr)
            {
                // The key column is converted without an emptiness check, so a NULL id throws and
                // aborts the whole fill.
                dt.DF_TransducerId = Convert.ToInt16(dr["DF_TransducerId"]);
                // Empty or NULL columns are skipped, so the typed column keeps its default.
                if (!string.IsNullOrEmpty(dr["DF_Description"].ToString()))
                {
                    // Text columns are copied as their string form. Emptiness is tested on the
                    // text, so a stored empty string is treated like NULL and leaves the typed
                    // column at its default.
                    dt.DF_Description = dr["DF_Description"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_SerialNumber"].ToString()))
                {
                    dt.DF_SerialNumber = dr["DF_SerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Sensitivity"].ToString()))
                {
                    dt.DF_Sensitivity = Convert.ToDouble(dr["DF_Sensitivity"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TorqueCalibrationValue"].ToString()))
                {
                    dt.DF_TorqueCalibrationValue = Convert.ToDouble(dr["DF_TorqueCalibrationValue"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Type"].ToString()))
                {
                    // Convert.ToByte accepts only 0 to 255. Any other stored value throws, which
                    // stops the whole fill at this row.
                    dt.DF_Type = Convert.ToByte(dr["DF_Type"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MinLoad"].ToString()))
                {
                    dt.DF_MinLoad = Convert.ToDouble(dr["DF_MinLoad"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_CountPerRevolution"].ToString()))
                {
                    // Int16 holds -32768 to 32767, so a larger stored count throws and ends the
                    // fill.
                    dt.DF_CountPerRevolution = Convert.ToInt16(dr["DF_CountPerRevolution"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_GyroCorrectionCoefficient"].ToString()))
                {
                    // The coefficient is read as a 32-bit integer. When the stored value is a
                    // double, it is rounded half to even, so 2.5 gives 2.
                    dt.DF_GyroCorrectionCoefficient = Convert.ToInt32(dr["DF_GyroCorrectionCoefficient"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TorqueCorrectionCoefficient"].ToString()))
                {
                    dt.DF_TorqueCorrectionCoefficient = Convert.ToInt32(dr["DF_TorqueCorrectionCoefficient"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ScaleFactor"].ToString()))
                {
                    dt.DF_ScaleFactor = Convert.ToDouble(dr["DF_ScaleFactor"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_IsCustomized"].ToString()))
                {
                    // The customized flag is kept as a byte, so any stored value from 0 to 255 is
                    // accepted unchanged.
                    dt.DF_IsCustomized = Convert.ToByte(dr["DF_IsCustomized"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_Transducer" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_Transducer_Fill()
            {
                // Returns a typed table. After a conversion error it holds the rows added before
                // the failure, without AcceptChanges.
                CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerDataTable();

                // Everything from the query through AcceptChanges sits in one try block, so an
                // error at any row stops the copy at that point.
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // The scratch table takes its columns from the query result. Every column name
                    // read by TransferToDataSetTransducerRow must be selected by
                    // TRANSDUCER_TABLE_FILL, or the first row throws ArgumentException.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.TRANSDUCER_TABLE);

                    // SQLiteDataAdapter.Fill opens a closed connection itself and closes it again
                    // afterwards. This read therefore works without OpenConnection, as long as
                    // ConnectionString is set.
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.TRANSDUCER_TABLE_FILL;
                    da.SelectCommand = cmd;
                    // Fill loads every row the query returns into dSet in a single call.
                    da.Fill(dSet);
                    // The command and adapter are released as soon as the rows are in dSet, and
                    // the copy below works on memory only.
                    cmd.Dispose();
                    da.Dispose();

                    // The table is freshly created, so this Clear has nothing to remove.
                    dt.Rows.Clear();
                    // Rows are copied in the order the query returned them.
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        // NewDT_TransducerRow makes a row with the typed table's schema and
                        // defaults but does not add it. The transfer fills it before it is added.
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow row = dt.NewDT_TransducerRow();
                        // The row is passed by ref, but the transfer only sets fields on that same
                        // object.
                        TransferToDataSetTransducerRow(ref row, dSet.Rows[i]);
                        // The row enters the typed table in the Added state.
                        dt.AddDT_TransducerRow(row);
                    }
                    // AcceptChanges marks the loaded rows Unchanged, so they are not reported as
                    // new additions.
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                // The typed table is returned under its DataTable base type. A caller can cast it
                // back to DT_TransducerDataTable for typed access.
                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_Transducer" table.
            /// </summary>
            /// <param name="record">transducer record</param>
            /// <returns>operation result</returns>
            public int DT_Transducer_Insert(DataRow record)
            {
                // i is both the column index and the placeholder number.
                int i = 0;
                // ret stays -1 if anything before ExecuteNonQuery throws.
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    // Unlike the adapter's Fill, ExecuteNonQuery does not open the connection.
                    // This insert needs OpenConnection to have succeeded first.
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // TRANSDUCER_TABLE_INS must contain #0#, #1#, and so on, in the same order as
                    // the row's columns, because BindPlaceholder matches on that number alone.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TRANSDUCER_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        // Convert.ToString turns DBNull into an empty string and formats numbers
                        // with the current culture, so 1.5 can arrive here as 1,5.
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        // Every ',' in a non-text value becomes '.', so decimals written with a
                        // comma culture are stored as SQL numbers. Text columns are kept as they
                        // are.
                        if (!(record.ItemArray[i] is string))
                        {
                            // For example, the text 0,75 becomes 0.75 before it is bound.
                            strvalue = strvalue.Replace(',', '.');
                        }
                        // For a three-column row the calls bind #0#, #1# and #2# to @p0, @p1 and
                        // @p2, since the command starts with no parameters.
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    // The adapter only holds the command. The insert runs through ExecuteNonQuery
                    // directly, not through the adapter's Update.
                    da.InsertCommand = cmd;
                    // One inserted row normally returns 1. A statement error, such as a constraint
                    // violation, throws and leaves ret at -1.
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Update an existing row in "DT_Transducer" table.
            /// </summary>
            /// <param name="record">transducer record</param>
            /// <returns>operation result</returns>
            public int DT_Transducer_Update(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // TRANSDUCER_TABLE_UPD uses the same column-to-#i# numbering as the insert.
                    // Every value the statement needs, including any that select the row, must
                    // come from the row's own columns.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TRANSDUCER_TABLE_UPD;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        // Each item is read from the row's current values, so edits not yet
                        // accepted are the ones written.
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            // The comma swap is the same as for the insert. Text columns are left
                            // alone, so a description that contains a comma keeps it.
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.UpdateCommand = cmd;
                    // Returns how many rows the statement changed. A result of 0 means no row
                    // matched, and it is returned without any message.
                    ret = da.UpdateCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_Transducer" table.
            /// </summary>
            /// <param name="recordId">record id</param>
            /// <returns>operation result</returns>
            public int DT_Transducer_Delete(short recordId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // The id is appended to the end of the resource text, so the resource must end
                    // just where the id value belongs.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TRANSDUCER_TABLE_DEL + recordId.ToString();
                    // The connection is attached after the text is set. The order does not matter
                    // until the command runs.
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns the number of rows removed, which is 0 when no row has that id. Only
                    // an exception gives -1.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select the unique Id from "DT_Transducer" table.
            /// </summary>
            /// <param name="transducerSN">transducer serial number</param>
            /// <returns>unique Id</returns>
            public short DT_Transducer_Select(string transducerSN)
            {
                // recordId stays 0 both when the serial is absent and when an error occurs, so the
                // value alone does not tell the two apart.
                short recordId = 0;
                SQLiteCommand cmd;
                try
                {
                    cmd = new SQLiteCommand
                    {
                        CommandType = CommandType.Text,
                        CommandText = SQLiteManager.Properties.Resources.TRANSDUCER_TABLE_SEL + "@p0",
                        Connection = DatabaseManager.Instance.Connection
                    };
                    // The serial number is passed as the parameter that ends the resource text.
                    cmd.Parameters.AddWithValue("@p0", transducerSN);

                    // A missing serial gives null, which converts to 0. A value outside the short
                    // range throws and also returns 0.
                    recordId = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return recordId;
            }

            /// <summary>
            /// Returns the lowest id from 1 to maxNumberOfTransducers - 1 that is absent from the
            /// table, or 0 if all are used. For example, with ids 1, 2 and 4 and a max of 10, the
            /// result is 3.
            /// </summary>
            public short DT_Transducer_GetFirstFreeId(short maxNumberOfTransducers)
            {
                // foundId stays 0 if every candidate is taken or if the loop never runs.
                short foundId = 0;
                bool isUsed = false;
                string query = string.Empty;
                List<List<string>> transducerIds = null;
                // The ids are compared as text, so a stored value must render exactly as
                // i.ToString(), for example "3" and not "3.0".
                query = "select DF_TransducerId from DT_Transducer order by DF_TransducerId asc";
                // ExecuteQuery gives an empty list when the connection is not Open. Every
                // candidate then counts as free, so the result is 1 whenever
                // maxNumberOfTransducers is above 1.
                transducerIds = DatabaseManager.Instance.ExecuteQuery(query);
                // The upper bound is exclusive, so maxNumberOfTransducers itself is never
                // returned.
                for (int i = 1; i < maxNumberOfTransducers; i++)
                {
                    isUsed = false;
                    // Each candidate is checked against every stored row, so the work grows with
                    // the number of candidates times the number of rows.
                    foreach (List<string> foundIds in transducerIds)
                    {
                        // List.Contains compares whole strings, so candidate 3 matches a row
                        // holding 3 but not one holding 13.
                        if(foundIds.Contains(i.ToString()))
                        {
                            isUsed = true;
                            break;
                        }
                    }
                    if(!isUsed)
                    {
                        // i stays below maxNumberOfTransducers, which is itself a short, so the
                        // cast keeps the value.
                        foundId = (short)i;
                        break;
                    }
                }
                return foundId;
            }
            #endregion

            #region DT_PSET
            /// <summary>
            /// data row to pset row transfer
            /// </summary>
            /// <param name="dt">pset row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetPsetRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow dt, DataRow dr)
            {
                // The pset number is required. Every other pset column is optional and is skipped
                // when empty.
                dt.DF_Number = Convert.ToInt16(dr["DF_Number"]);
                // Empty names are skipped like the other optional columns. A name made only of
                // spaces is not empty, so it is kept.
                if (!string.IsNullOrEmpty(dr["DF_Name"].ToString()))
                {
                    dt.DF_Name = dr["DF_Name"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_StrategyId"].ToString()))
                {
                    // The strategy id must fit a byte, from 0 to 255, or the fill stops at this
                    // row.
                    dt.DF_StrategyId = Convert.ToByte(dr["DF_StrategyId"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_Torque"].ToString()))
                {
                    dt.DF_Min_Torque = Convert.ToDouble(dr["DF_Min_Torque"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Max_Torque"].ToString()))
                {
                    dt.DF_Max_Torque = Convert.ToDouble(dr["DF_Max_Torque"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Cycle_Start"].ToString()))
                {
                    dt.DF_Cycle_Start = Convert.ToDouble(dr["DF_Cycle_Start"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_CM"].ToString()))
                {
                    dt.DF_Min_CM = Convert.ToDouble(dr["DF_Min_CM"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_CMK"].ToString()))
                {
                    dt.DF_Min_CMK = Convert.ToDouble(dr["DF_Min_CMK"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Target_Angle_Float"].ToString()))
                {
                    dt.DF_Target_Angle_Float = Convert.ToDouble(dr["DF_Target_Angle_Float"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_General_Flag"].ToString()))
                {
                    // Convert.ToUInt32 rejects a negative stored flag with an OverflowException,
                    // which ends the fill at this row. Values up to 4294967295 fit.
                    dt.DF_General_Flag = Convert.ToUInt32(dr["DF_General_Flag"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_UnitOfMeasure"].ToString()))
                {
                    dt.DF_UnitOfMeasure = Convert.ToByte(dr["DF_UnitOfMeasure"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerSN"].ToString()))
                {
                    dt.DF_TransducerSN = dr["DF_TransducerSN"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_FCut"].ToString()))
                {
                    dt.DF_FCut = Convert.ToByte(dr["DF_FCut"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_IThr"].ToString()))
                {
                    dt.DF_IThr = Convert.ToByte(dr["DF_IThr"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_IIThr"].ToString()))
                {
                    dt.DF_IIThr = Convert.ToByte(dr["DF_IIThr"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_EndTime"].ToString()))
                {
                    // The end time is an Int16, so a stored value above 32767 stops the fill.
                    dt.DF_EndTime = Convert.ToInt16(dr["DF_EndTime"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PeakMin"].ToString()))
                {
                    dt.DF_PeakMin = Convert.ToByte(dr["DF_PeakMin"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchStep"].ToString()))
                {
                    dt.DF_BatchStep = Convert.ToByte(dr["DF_BatchStep"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchSize"].ToString()))
                {
                    dt.DF_BatchSize = Convert.ToByte(dr["DF_BatchSize"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_Pulse"].ToString()))
                {
                    dt.DF_Min_Pulse = Convert.ToByte(dr["DF_Min_Pulse"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Max_Pulse"].ToString()))
                {
                    dt.DF_Max_Pulse = Convert.ToByte(dr["DF_Max_Pulse"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TorqueCoefficient"].ToString()))
                {
                    dt.DF_TorqueCoefficient = Convert.ToInt16(dr["DF_TorqueCoefficient"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_StartFinalAngle"].ToString()))
                {
                    dt.DF_StartFinalAngle = Convert.ToDouble(dr["DF_StartFinalAngle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_Angle"].ToString()))
                {
                    dt.DF_Min_Angle = Convert.ToInt16(dr["DF_Min_Angle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Max_Angle"].ToString()))
                {
                    dt.DF_Max_Angle = Convert.ToInt16(dr["DF_Max_Angle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_CM_Angle"].ToString()))
                {
                    dt.DF_Min_CM_Angle = Convert.ToDouble(dr["DF_Min_CM_Angle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Min_CMK_Angle"].ToString()))
                {
                    dt.DF_Min_CMK_Angle = Convert.ToDouble(dr["DF_Min_CMK_Angle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TestType"].ToString()))
                {
                    dt.DF_TestType = Convert.ToByte(dr["DF_TestType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BarCode"].ToString()))
                {
                    dt.DF_BarCode = dr["DF_BarCode"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_BarCodeRequired"].ToString()))
                {
                    dt.DF_BarCodeRequired = Convert.ToByte(dr["DF_BarCodeRequired"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ChangeScrew"].ToString()))
                {
                    dt.DF_ChangeScrew = Convert.ToDouble(dr["DF_ChangeScrew"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TorqueCorrectionCoefficient"].ToString()))
                {
                    // In the pset row this coefficient is a double, while the transducer row reads
                    // its column of the same name as Int32.
                    dt.DF_TorqueCorrectionCoefficient = Convert.ToDouble(dr["DF_TorqueCorrectionCoefficient"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Target_Torque"].ToString()))
                {
                    dt.DF_Target_Torque = Convert.ToDouble(dr["DF_Target_Torque"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Target_Angle"].ToString()))
                {
                    dt.DF_Target_Angle = Convert.ToInt16(dr["DF_Target_Angle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_AngleCorrectionCoefficient"].ToString()))
                {
                    dt.DF_AngleCorrectionCoefficient = Convert.ToInt16(dr["DF_AngleCorrectionCoefficient"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_CheckAlreadyTighteningAngle"].ToString()))
                {
                    dt.DF_CheckAlreadyTighteningAngle = Convert.ToInt16(dr["DF_CheckAlreadyTighteningAngle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_CycleAbortTime"].ToString()))
                {
                    dt.DF_CycleAbortTime = Convert.ToInt32(dr["DF_CycleAbortTime"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MeasureTorqueAt"].ToString()))
                {
                    dt.DF_MeasureTorqueAt = Convert.ToByte(dr["DF_MeasureTorqueAt"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceFamilyType"].ToString()))
                {
                    dt.DF_DeviceFamilyType = Convert.ToByte(dr["DF_DeviceFamilyType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_NextCalibrationRequired"].ToString()))
                {
                    dt.DF_NextCalibrationRequired = Convert.ToByte(dr["DF_NextCalibrationRequired"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_NextCalibrationDate"].ToString()))
                {
                    // The next calibration date is a 16-bit number, not a DateTime, so it does not
                    // go through _cultureInfo.
                    dt.DF_NextCalibrationDate = Convert.ToInt16(dr["DF_NextCalibrationDate"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Identifier"].ToString()))
                {
                    dt.DF_Identifier = dr["DF_Identifier"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_UtilizationMode"].ToString()))
                {
                    dt.DF_UtilizationMode = Convert.ToByte(dr["DF_UtilizationMode"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Class"].ToString()))
                {
                    dt.DF_Class = Convert.ToByte(dr["DF_Class"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Notes"].ToString()))
                {
                    dt.DF_Notes = dr["DF_Notes"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_StatisticType"].ToString()))
                {
                    dt.DF_StatisticType = Convert.ToByte(dr["DF_StatisticType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Tolerance"].ToString()))
                {
                    dt.DF_Tolerance = Convert.ToByte(dr["DF_Tolerance"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToleranceTorqueValue"].ToString()))
                {
                    dt.DF_ToleranceTorqueValue = Convert.ToDouble(dr["DF_ToleranceTorqueValue"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToleranceTorquePercentage"].ToString()))
                {
                    dt.DF_ToleranceTorquePercentage = Convert.ToByte(dr["DF_ToleranceTorquePercentage"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToleranceTorqueType"].ToString()))
                {
                    dt.DF_ToleranceTorqueType = Convert.ToByte(dr["DF_ToleranceTorqueType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToleranceAngleValue"].ToString()))
                {
                    dt.DF_ToleranceAngleValue = Convert.ToDouble(dr["DF_ToleranceAngleValue"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToleranceAnglePercentage"].ToString()))
                {
                    dt.DF_ToleranceAnglePercentage = Convert.ToByte(dr["DF_ToleranceAnglePercentage"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToleranceAngleType"].ToString()))
                {
                    dt.DF_ToleranceAngleType = Convert.ToByte(dr["DF_ToleranceAngleType"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_Pset" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_Pset_Fill()
            {
                // Built the same way as the transducer fill: read into a plain table, copy row by
                // row, then accept the changes.
                CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // PSET_TABLE only names the scratch table. The set of columns comes from
                    // PSET_TABLE_FILL.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.PSET_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow row = dt.NewDT_PsetRow();
                        TransferToDataSetPsetRow(ref row, dSet.Rows[i]);
                        dt.AddDT_PsetRow(row);
                    }
                    // AcceptChanges runs only when every row was copied. An exception jumps past
                    // it, and the rows already copied stay in the Added state.
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_Pset" table.
            /// </summary>
            /// <param name="record">pset record</param>
            /// <returns>operation result</returns>
            public int DT_Pset_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // PSET_TABLE_INS must carry one #i# placeholder per pset column, numbered in
                    // column order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        // Each column gets its own parameter, so a pset name that contains quotes
                        // is stored as written.
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.InsertCommand = cmd;
                    // The shared connection must be open for this call. A closed one makes it
                    // throw, the error is reported, and -1 is returned.
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Update an existing row in "DT_Pset" table.
            /// </summary>
            /// <param name="record">pset record</param>
            /// <returns>operation result</returns>
            public int DT_Pset_Update(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The update template follows the insert's numbering, so both statements
                    // depend on the typed table's column order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_UPD;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.UpdateCommand = cmd;
                    // ret is the number of changed rows, 0 when nothing matched.
                    ret = da.UpdateCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_Pset" table.
            /// </summary>
            /// <param name="recordId">record id</param>
            /// <returns>operation result</returns>
            public int DT_Pset_Delete(short recordId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // As for transducers, the number is appended as digits. A negative short
                    // appears with its minus sign, for example -5.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_DEL + recordId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns how many pset rows were removed, 0 when the number is unknown.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select the unique Id from "DT_Pset" table.
            /// </summary>
            /// <param name="psetName">pset name</param>
            /// <param name="deviceFamilyType">device family type</param>
            /// <param name="nextCalibrationRequired">next calibration required</param>
            /// <param name="nextCalibrationDate">next calibration date</param>
            /// <param name="strategyId">strategy id</param>
            /// <returns>unique Id</returns>
            public short DT_Pset_Select(string psetName, out short deviceFamilyType, out byte nextCalibrationRequired, out short nextCalibrationDate, out short strategyId)
            {
                // 0 means "not found" or "error". Pset numbers handed out by
                // DT_Pset_GetFirstFreeId start at 1.
                short recordId = 0;
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = DatabaseManager.Instance.Connection;

                    cmd.Parameters.AddWithValue("@p0", psetName);
                    // The same @p0 parameter is reused by all five queries. Only the command text
                    // changes between them.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_SEL_1 + "@p0";
                    // A missing pset gives null, which converts to 0.
                    recordId = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_SEL_2 + "@p0";
                    // Each query runs only after the previous one succeeded. An exception part way
                    // leaves the remaining out values to the catch.
                    deviceFamilyType = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_SEL_3 + "@p0";
                    // The calibration flag must fit a byte. A stored value above 255 throws and
                    // sends every out value to its fallback.
                    nextCalibrationRequired = Convert.ToByte(cmd.ExecuteScalar());
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_SEL_4 + "@p0";
                    nextCalibrationDate = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TABLE_SEL_5 + "@p0";
                    // The strategy id is returned as a short here, although the pset row itself
                    // stores it as a byte.
                    strategyId = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    // On failure, every out value is set to a fallback, with -1 for device family
                    // type. recordId keeps any value read before the error.
                    deviceFamilyType = -1;
                    // These fallbacks are needed because C# requires every out parameter to be
                    // assigned on every path, including this one.
                    nextCalibrationRequired = 0;
                    nextCalibrationDate = 0;
                    strategyId = 0;
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                // A missing pset returns 0 with deviceFamilyType 0, while an error sets
                // deviceFamilyType to -1. That value is what separates the two cases.
                return recordId;
            }

            /// <summary>
            /// Obtain the first available Pset Id.
            /// </summary>
            /// <param name="maxNumberOfPsets">maximum number of Psets that be stored</param>
            /// <returns>unique Id not used</returns>
            public short DT_Pset_GetFirstFreeId(short maxNumberOfPsets)
            {
                short foundId = 0;
                bool isUsed = false;
                string query = string.Empty;
                List<List<string>> psetIds = null;
                // Pset numbers come from DF_Number and are read as text through ExecuteQuery.
                query = "select DF_Number from DT_Pset order by DF_Number asc";
                psetIds = DatabaseManager.Instance.ExecuteQuery(query);
                // The upper bound is exclusive. With maxNumberOfPsets at 1 or less, the loop never
                // runs and 0 is returned.
                for (int i = 1; i < maxNumberOfPsets; i++)
                {
                    isUsed = false;
                    foreach (List<string> foundIds in psetIds)
                    {
                        // Whole-string match: candidate 2 counts as used only if some row's text
                        // is exactly 2.
                        if(foundIds.Contains(i.ToString()))
                        {
                            isUsed = true;
                            break;
                        }
                    }
                    if(!isUsed)
                    {
                        foundId = (short)i;
                        break;
                    }
                }
                return foundId;
            }
            #endregion

            #region DT_TOOL
            /// <summary>
            /// data row to tool row transfer
            /// </summary>
            /// <param name="dt">tool row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetToolRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow dt, DataRow dr)
            {
                // The tool id is converted without an emptiness check, so a NULL id throws and
                // stops the fill.
                dt.DF_ToolId = Convert.ToInt16(dr["DF_ToolId"]);
                if (!string.IsNullOrEmpty(dr["DF_Type"].ToString()))
                {
                    // The tool type must fit a byte.
                    dt.DF_Type = Convert.ToByte(dr["DF_Type"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Description"].ToString()))
                {
                    dt.DF_Description = dr["DF_Description"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_SerialNumber"].ToString()))
                {
                    dt.DF_SerialNumber = dr["DF_SerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_MinTorque"].ToString()))
                {
                    dt.DF_MinTorque = Convert.ToDouble(dr["DF_MinTorque"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MaxTorque"].ToString()))
                {
                    dt.DF_MaxTorque = Convert.ToDouble(dr["DF_MaxTorque"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_UnitOfMeasure"].ToString()))
                {
                    dt.DF_UnitOfMeasure = Convert.ToByte(dr["DF_UnitOfMeasure"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Target_Pulse"].ToString()))
                {
                    // The target pulse is a byte, so values over 255 throw.
                    dt.DF_Target_Pulse = Convert.ToByte(dr["DF_Target_Pulse"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Identifier"].ToString()))
                {
                    dt.DF_Identifier = dr["DF_Identifier"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Model"].ToString()))
                {
                    dt.DF_Model = dr["DF_Model"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Manufacturer"].ToString()))
                {
                    dt.DF_Manufacturer = dr["DF_Manufacturer"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Supplier"].ToString()))
                {
                    dt.DF_Supplier = dr["DF_Supplier"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Department"].ToString()))
                {
                    dt.DF_Department = dr["DF_Department"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Line"].ToString()))
                {
                    dt.DF_Line = dr["DF_Line"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Sector"].ToString()))
                {
                    dt.DF_Sector = dr["DF_Sector"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_TargetTorque"].ToString()))
                {
                    dt.DF_TargetTorque = Convert.ToDouble(dr["DF_TargetTorque"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PurchaseDate"].ToString()))
                {
                    // Dates are parsed from their stored text with _cultureInfo.
                    dt.DF_PurchaseDate = Convert.ToDateTime(dr["DF_PurchaseDate"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_PurchasePrice"].ToString()))
                {
                    // The purchase price is copied as text, so reading it involves no number
                    // parsing and no decimal swap.
                    dt.DF_PurchasePrice = dr["DF_PurchasePrice"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_LastCheck"].ToString()))
                {
                    // Each of the five tool dates is parsed the same way. Text that does not parse
                    // throws a FormatException and stops the fill.
                    dt.DF_LastCheck = Convert.ToDateTime(dr["DF_LastCheck"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_NextCheck"].ToString()))
                {
                    dt.DF_NextCheck = Convert.ToDateTime(dr["DF_NextCheck"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_LastMaintenance"].ToString()))
                {
                    dt.DF_LastMaintenance = Convert.ToDateTime(dr["DF_LastMaintenance"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_NextMaintenance"].ToString()))
                {
                    dt.DF_NextMaintenance = Convert.ToDateTime(dr["DF_NextMaintenance"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_StatisticType"].ToString()))
                {
                    dt.DF_StatisticType = Convert.ToByte(dr["DF_StatisticType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchSize"].ToString()))
                {
                    // Here the batch size is an Int16, while the pset row reads its batch size as
                    // a byte.
                    dt.DF_BatchSize = Convert.ToInt16(dr["DF_BatchSize"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Status"].ToString()))
                {
                    dt.DF_Status = Convert.ToByte(dr["DF_Status"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Notes"].ToString()))
                {
                    dt.DF_Notes = dr["DF_Notes"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceFamilyType"].ToString()))
                {
                    dt.DF_DeviceFamilyType = Convert.ToByte(dr["DF_DeviceFamilyType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Speed"].ToString()))
                {
                    // Speed is read as a 32-bit integer.
                    dt.DF_Speed = Convert.ToInt32(dr["DF_Speed"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_CalibrationValue"].ToString()))
                {
                    dt.DF_CalibrationValue = Convert.ToDouble(dr["DF_CalibrationValue"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ControllerManufacturer"].ToString()))
                {
                    dt.DF_ControllerManufacturer = dr["DF_ControllerManufacturer"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ControllerModel"].ToString()))
                {
                    dt.DF_ControllerModel = dr["DF_ControllerModel"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ControllerSerialNumber"].ToString()))
                {
                    dt.DF_ControllerSerialNumber = dr["DF_ControllerSerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_CalibrationByCycle"].ToString()))
                {
                    // The calibration-by-cycle value is copied as text, not converted.
                    dt.DF_CalibrationByCycle = dr["DF_CalibrationByCycle"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_GearRatio"].ToString()))
                {
                    dt.DF_GearRatio = Convert.ToDouble(dr["DF_GearRatio"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_Location"].ToString()))
                {
                    dt.DF_Location = dr["DF_Location"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_NextCalibrationRequired"].ToString()))
                {
                    dt.DF_NextCalibrationRequired = Convert.ToByte(dr["DF_NextCalibrationRequired"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_NextCalibrationDate"].ToString()))
                {
                    // As in the pset row, the next calibration date is a short number, not a
                    // parsed date.
                    dt.DF_NextCalibrationDate = Convert.ToInt16(dr["DF_NextCalibrationDate"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_SettingsMask"].ToString()))
                {
                    // The settings mask is kept as text, with no numeric conversion.
                    dt.DF_SettingsMask = dr["DF_SettingsMask"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Company"].ToString()))
                {
                    dt.DF_Company = dr["DF_Company"].ToString();
                }
            }

            /// <summary>
            /// Fill in data from database "DT_Tool" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_Tool_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // TOOL_TABLE only names the scratch table. The columns come from
                    // TOOL_TABLE_FILL.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.TOOL_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow row = dt.NewDT_ToolRow();
                        TransferToDataSetToolRow(ref row, dSet.Rows[i]);
                        dt.AddDT_ToolRow(row);
                    }
                    // Accepting the changes leaves every loaded tool row Unchanged, so later edits
                    // show up as Modified rows.
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_Tool" table.
            /// </summary>
            /// <param name="record">tool record</param>
            /// <returns>operation result</returns>
            public int DT_Tool_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;
                // The cast requires record to be a DT_ToolRow. It sits outside the try block, so
                // any other row type throws to the caller.
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow dtRecord = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)record;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // TOOL_TABLE_INS numbers its placeholders in the tool row's column order, like
                    // the other inserts.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        // Convert.ToString formats a DateTime with the current culture's default
                        // pattern, the same text DateTime.ToString gives. That is why the
                        // comparisons below can find the date columns.
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        // Each column's text is compared with each date's default ToString. The
                        // first date that matches is rewritten as yyyy-MM-dd HH:mm:ss, the format
                        // _cultureInfo expects when reading it back.
                        if (strvalue.Equals(dtRecord.DF_PurchaseDate.ToString()))
                        {
                            // PadLeft(2) pads month, day, hour, minute and second to two digits.
                            // For example, 7 becomes 07.
                            strvalue = dtRecord.DF_PurchaseDate.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_PurchaseDate.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_PurchaseDate.Day.ToString().PadLeft(2, '0') + " ";
                            // The time part is appended after a space, which gives the full
                            // yyyy-MM-dd HH:mm:ss form. For example, 14 hours, 5 minutes and 9
                            // seconds becomes 14:05:09.
                            strvalue += dtRecord.DF_PurchaseDate.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_PurchaseDate.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_PurchaseDate.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_LastCheck.ToString()))
                        {
                            strvalue = dtRecord.DF_LastCheck.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastCheck.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastCheck.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_LastCheck.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastCheck.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_LastMaintenance.ToString()))
                        {
                            strvalue = dtRecord.DF_LastMaintenance.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastMaintenance.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_LastMaintenance.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastMaintenance.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastMaintenance.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_NextCheck.ToString()))
                        {
                            strvalue = dtRecord.DF_NextCheck.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextCheck.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextCheck.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_NextCheck.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextCheck.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_NextMaintenance.ToString()))
                        {
                            strvalue = dtRecord.DF_NextMaintenance.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextMaintenance.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_NextMaintenance.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextMaintenance.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextMaintenance.Second.ToString().PadLeft(2, '0');
                        }
                        // The comma swap follows the date rewrite. Formatted dates contain no
                        // commas, so they pass through unchanged.
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.InsertCommand = cmd;
                    // The insert needs the connection open, and the count returned is normally 1.
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Update an existing row in "DT_Tool" table.
            /// </summary>
            /// <param name="record">tool record</param>
            /// <returns>operation result</returns>
            public int DT_Tool_Update(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;
                // This is the same cast as in the insert. A row that is not a DT_ToolRow throws
                // InvalidCastException to the caller before any command exists.
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow dtRecord = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)record;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // TOOL_TABLE_UPD shares the insert's placeholder numbering.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_TABLE_UPD;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        // The five date comparisons match the insert's, so both statements store
                        // dates in one format.
                        if (strvalue.Equals(dtRecord.DF_PurchaseDate.ToString()))
                        {
                            strvalue = dtRecord.DF_PurchaseDate.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_PurchaseDate.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_PurchaseDate.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_PurchaseDate.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_PurchaseDate.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_PurchaseDate.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_LastCheck.ToString()))
                        {
                            strvalue = dtRecord.DF_LastCheck.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastCheck.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastCheck.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_LastCheck.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastCheck.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_LastMaintenance.ToString()))
                        {
                            strvalue = dtRecord.DF_LastMaintenance.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastMaintenance.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_LastMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_LastMaintenance.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastMaintenance.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_LastMaintenance.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_NextCheck.ToString()))
                        {
                            strvalue = dtRecord.DF_NextCheck.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextCheck.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextCheck.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_NextCheck.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextCheck.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextCheck.Second.ToString().PadLeft(2, '0');
                        }
                        else if (strvalue.Equals(dtRecord.DF_NextMaintenance.ToString()))
                        {
                            strvalue = dtRecord.DF_NextMaintenance.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextMaintenance.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_NextMaintenance.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_NextMaintenance.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextMaintenance.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_NextMaintenance.Second.ToString().PadLeft(2, '0');
                        }
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.UpdateCommand = cmd;
                    // A result of 0 means no tool row matched the statement.
                    ret = da.UpdateCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_Tool" table.
            /// </summary>
            /// <param name="recordId">record id</param>
            /// <returns>operation result</returns>
            public int DT_Tool_Delete(short recordId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Links are removed by DT_PsetTool_Delete and DT_ToolDevice_DeleteByTool,
                    // which take the same tool id. This statement uses only the TOOL_TABLE_DEL
                    // text.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_TABLE_DEL + recordId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select the unique Id from "DT_Tool" table.
            /// </summary>
            /// <param name="toolSN">tool serial number</param>
            /// <param name="strategyId">strategy id</param>
            /// <returns>unique Id</returns>
            public short DT_Tool_Select(string toolSN, out short strategyId)
            {
                short recordId = 0;
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = DatabaseManager.Instance.Connection;

                    // Both queries below share the serial-number parameter @p0.
                    cmd.Parameters.AddWithValue("@p0", toolSN);
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_TABLE_SEL_1 + "@p0";
                    // An unknown serial gives null, and therefore a tool id of 0.
                    recordId = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_TABLE_SEL_2 + "@p0";
                    // The second query reads the strategy id as a short.
                    strategyId = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    // On failure strategyId falls back to 0. recordId keeps any value read before
                    // the error.
                    strategyId = 0;
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return recordId;
            }

            /// <summary>
            /// Returns the lowest unused tool id from 1 to maxNumberOfTools - 1, or 0 if none is
            /// free. Ids are matched as text.
            /// </summary>
            public short DT_Tool_GetFirstFreeId(int maxNumberOfTools)
            {
                short foundId = 0;
                bool isUsed = false;
                string query = string.Empty;
                List<List<string>> toolIds = null;
                query = "select DF_ToolId from DT_Tool order by DF_ToolId asc";
                toolIds = DatabaseManager.Instance.ExecuteQuery(query);
                // maxNumberOfTools is an int here, while the result is cast to short. Candidates
                // run from 1 to maxNumberOfTools - 1 and are matched as whole strings.
                for (int i = 1; i < maxNumberOfTools; i++)
                {
                    isUsed = false;
                    foreach (List<string> foundIds in toolIds)
                    {
                        if(foundIds.Contains(i.ToString()))
                        {
                            isUsed = true;
                            break;
                        }
                    }
                    if(!isUsed)
                    {
                        // The first free candidate ends the search, so the lowest unused id is
                        // returned.
                        foundId = (short)i;
                        break;
                    }
                }
                return foundId;
            }
            #endregion

            #region DT_PSET_TOOL
            /// <summary>
            /// data row to pset tool relation row transfer
            /// </summary>
            /// <param name="dt">pset tool row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetPsetToolRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow dt, DataRow dr)
            {
                // Both link ids are required, and a NULL in either throws and stops the fill.
                dt.DF_ToolId = Convert.ToInt16(dr["DF_ToolId"]);
                dt.DF_Number = Convert.ToInt16(dr["DF_Number"]);
                if (!string.IsNullOrEmpty(dr["DF_SequenceOrder"].ToString()))
                {
                    // The sequence order is optional and keeps its default when empty.
                    dt.DF_SequenceOrder = Convert.ToInt16(dr["DF_SequenceOrder"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_PsetTool" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_PsetTool_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // PSET_TOOL_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.PSET_TOOL_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TOOL_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow row = dt.NewDT_PsetToolRow();
                        TransferToDataSetPsetToolRow(ref row, dSet.Rows[i]);
                        dt.AddDT_PsetToolRow(row);
                    }
                    // The loaded links are marked Unchanged.
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_PsetTool" table.
            /// </summary>
            /// <param name="record">pset-tool relation record</param>
            /// <returns>operation result</returns>
            public int DT_PsetTool_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // PSET_TOOL_TABLE_INS maps #0#, #1# and #2# to the relation row's columns in
                    // order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TOOL_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        // Relation rows hold only ids and order values, so no comma swap is
                        // applied. A DBNull item becomes an empty string.
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", record.ItemArray[i].ToString());
                    }
                    da.InsertCommand = cmd;
                    // Returns 1 for one new link. A statement error, such as a constraint
                    // violation, throws, is reported and leaves -1.
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_PsetTool" table.
            /// </summary>
            /// <param name="toolId">tool id</param>
            /// <returns>operation result</returns>
            public int DT_PsetTool_Delete(short toolId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes every pset link of the tool.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_TOOL_TABLE_DEL + toolId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // The count can be 0 or several, since a tool can have many links.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }
            #endregion

            #region DT_CAMPAIGN
            /// <summary>
            /// data row to campaign row transfer
            /// </summary>
            /// <param name="dt">campaign row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetCampaignRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow dt, DataRow dr)
            {
                // The campaign id is required. The name, description and family type are optional.
                dt.DF_CampaignId = Convert.ToInt16(dr["DF_CampaignId"]);
                if (!string.IsNullOrEmpty(dr["DF_Name"].ToString()))
                {
                    dt.DF_Name = dr["DF_Name"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Description"].ToString()))
                {
                    dt.DF_Description = dr["DF_Description"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceFamilyType"].ToString()))
                {
                    // The device family type must fit a byte.
                    dt.DF_DeviceFamilyType = Convert.ToByte(dr["DF_DeviceFamilyType"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_Campaign" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_Campaign_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // CAMPAIGN_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.CAMPAIGN_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow row = dt.NewDT_CampaignRow();
                        TransferToDataSetCampaignRow(ref row, dSet.Rows[i]);
                        dt.AddDT_CampaignRow(row);
                    }
                    // The loaded campaigns are marked Unchanged.
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_Campaign" table.
            /// </summary>
            /// <param name="record">campaign record</param>
            /// <returns>operation result</returns>
            public int DT_Campaign_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // CAMPAIGN_TABLE_INS numbers its placeholders in campaign column order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            // Campaign names and descriptions are text, so they keep their commas.
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Update an existing row in "DT_Campaign" table.
            /// </summary>
            /// <param name="record">campaign record</param>
            /// <returns>operation result</returns>
            public int DT_Campaign_Update(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The update template uses the insert's numbering.
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_TABLE_UPD;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.UpdateCommand = cmd;
                    // A result of 0 means no campaign row matched.
                    ret = da.UpdateCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_Campaign" table.
            /// </summary>
            /// <param name="recordId">record id</param>
            /// <returns>operation result</returns>
            public int DT_Campaign_Delete(short recordId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Only campaign rows are removed. The link tables have
                    // DT_PsetCampaign_DeleteByCampaign, DT_ToolCampaign_Delete and
                    // DT_CampaignDevice_DeleteByCampaign for the same id.
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_TABLE_DEL + recordId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select the unique Id from "DT_Campaign" table.
            /// </summary>
            /// <param name="campaignName">campaign name</param>
            /// <returns>unique Id</returns>
            public short DT_Campaign_Select(string campaignName)
            {
                short recordId = 0;
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand
                    {
                        CommandType = CommandType.Text,
                        CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_TABLE_SEL + "@p0",
                        Connection = DatabaseManager.Instance.Connection
                    };
                    // The name is bound as @p0, matching the text appended to CAMPAIGN_TABLE_SEL
                    // above.
                    cmd.Parameters.AddWithValue("@p0", campaignName);

                    // A missing name gives null, and therefore 0.
                    recordId = Convert.ToInt16(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return recordId;
            }

            /// <summary>
            /// Obtain the first available Campaign Id.
            /// </summary>
            /// <param name="maxNumberOfCampaigns">maximum number of Campaigns that be stored</param>
            /// <returns>unique Id not used</returns>
            public short DT_Campaign_GetFirstFreeId(short maxNumberOfCampaigns)
            {
                short foundId = 0;
                bool isUsed = false;
                string query = string.Empty;
                List<List<string>> campaignIds = null;
                query = "select DF_CampaignId from DT_Campaign order by DF_CampaignId asc";
                campaignIds = DatabaseManager.Instance.ExecuteQuery(query);
                // This is the same search as for pset ids: candidates 1 to maxNumberOfCampaigns -
                // 1, matched as whole strings.
                for (int i = 1; i < maxNumberOfCampaigns; i++)
                {
                    isUsed = false;
                    foreach (List<string> foundIds in campaignIds)
                    {
                        if(foundIds.Contains(i.ToString()))
                        {
                            isUsed = true;
                            break;
                        }
                    }
                    if(!isUsed)
                    {
                        foundId = (short)i;
                        break;
                    }
                }
                return foundId;
            }
            #endregion

            #region DT_PSET_CAMPAIGN
            /// <summary>
            /// data row to pset campaign relation row transfer
            /// </summary>
            /// <param name="dt">pset campaign row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetPsetCampaignRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignRow dt, DataRow dr)
            {
                // Both ids are required here. A NULL in either stops the fill.
                dt.DF_CampaignId = Convert.ToInt16(dr["DF_CampaignId"]);
                dt.DF_Number = Convert.ToInt16(dr["DF_Number"]);
                if (!string.IsNullOrEmpty(dr["DF_SequenceOrder"].ToString()))
                {
                    dt.DF_SequenceOrder = Convert.ToInt16(dr["DF_SequenceOrder"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_PsetCampaign" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_PsetCampaign_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // PSET_CAMPAIGN_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.PSET_CAMPAIGN_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_CAMPAIGN_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignRow row = dt.NewDT_PsetCampaignRow();
                        TransferToDataSetPsetCampaignRow(ref row, dSet.Rows[i]);
                        dt.AddDT_PsetCampaignRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_PsetCampaign" table.
            /// </summary>
            /// <param name="record">pset-campaign relation record</param>
            /// <returns>operation result</returns>
            public int DT_PsetCampaign_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The relation insert binds the items as plain text, with no decimal swap.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_CAMPAIGN_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", record.ItemArray[i].ToString());
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_PsetCampaign" table.
            /// </summary>
            /// <param name="campaignId">campaign id</param>
            /// <returns>operation result</returns>
            public int DT_PsetCampaign_DeleteByCampaign(short campaignId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes every pset link of the campaign, because the id is the only filter
                    // appended.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_CAMPAIGN_TABLE_DEL_BY_CAMPAIGN + campaignId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns how many links were removed.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_PsetCampaign" table.
            /// </summary>
            /// <param name="psetNumber">pset number</param>
            /// <returns>operation result</returns>
            public int DT_PsetCampaign_DeleteByPset(short psetNumber)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes every campaign link of the pset.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_CAMPAIGN_TABLE_DEL_BY_PSET + psetNumber.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // The count can be 0 or several.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_PsetCampaign" table.
            /// </summary>
            /// <param name="campaignId">campaign id</param>
            /// <param name="psetNumber">pset number</param>
            /// <returns>operation result</returns>
            public int DT_PsetCampaign_Delete_Link(short campaignId, short psetNumber)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Unlike the single-id deletes, this template holds the named placeholders
                    // #ID# and #NUM# instead of ending where the id belongs.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_CAMPAIGN_TABLE_DEL_LINK;
                    // Both ids are substituted as plain numbers, so the template must contain #ID#
                    // and #NUM# unquoted.
                    cmd.CommandText = cmd.CommandText.Replace("#ID#", campaignId.ToString());
                    // For campaign 4 and pset 12, #ID# becomes 4 and #NUM# becomes 12.
                    cmd.CommandText = cmd.CommandText.Replace("#NUM#", psetNumber.ToString());
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns the number of matching links removed, 0 when that pair was not
                    // linked.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }
            #endregion

            #region DT_TOOL_CAMPAIGN
            /// <summary>
            /// data row to tool campaign relation row transfer
            /// </summary>
            /// <param name="dt">tool campaign row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetToolCampaignRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow dt, DataRow dr)
            {
                // The campaign and tool ids are required.
                dt.DF_CampaignId = Convert.ToInt16(dr["DF_CampaignId"]);
                dt.DF_ToolId = Convert.ToInt16(dr["DF_ToolId"]);
                if (!string.IsNullOrEmpty(dr["DF_SequenceOrder"].ToString()))
                {
                    dt.DF_SequenceOrder = Convert.ToInt16(dr["DF_SequenceOrder"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_ToolCampaign" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_ToolCampaign_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // TOOL_CAMPAIGN_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.TOOL_CAMPAIGN_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_CAMPAIGN_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow row = dt.NewDT_ToolCampaignRow();
                        TransferToDataSetToolCampaignRow(ref row, dSet.Rows[i]);
                        dt.AddDT_ToolCampaignRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_ToolCampaign" table.
            /// </summary>
            /// <param name="record">tool-campaign relation record</param>
            /// <returns>operation result</returns>
            public int DT_ToolCampaign_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // TOOL_CAMPAIGN_TABLE_INS maps its placeholders to the relation row's columns
                    // in order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_CAMPAIGN_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", record.ItemArray[i].ToString());
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_ToolCampaign" table.
            /// </summary>
            /// <param name="campaignId">campaign id</param>
            /// <returns>operation result</returns>
            public int DT_ToolCampaign_Delete(short campaignId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes every tool link of the campaign.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_CAMPAIGN_TABLE_DEL + campaignId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns how many tool links of the campaign were removed.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }
            #endregion

            #region DT_RESULTS
            /// <summary>
            /// data row to single result row transfer
            /// </summary>
            /// <param name="dt">result row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetSingleResultDataCollectorRow(ref CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dt, DataRow dr)
            {
                // The result id is required, and the other columns are optional.
                dt.ResultID = Convert.ToInt32(dr["DF_ResultID"]);
                if (!string.IsNullOrEmpty(dr["DF_AllStatus"].ToString()))
                {
                    // Status values must fit a byte.
                    dt.AllStatus = Convert.ToByte(dr["DF_AllStatus"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TorqueStatus"].ToString()))
                {
                    dt.TorqueStatus = Convert.ToByte(dr["DF_TorqueStatus"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TorqueResult"].ToString()))
                {
                    // The torque result is read as a double.
                    dt.TorqueResult = Convert.ToDouble(dr["DF_TorqueResult"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_AngleStatus"].ToString()))
                {
                    dt.AngleStatus = Convert.ToByte(dr["DF_AngleStatus"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_AngleResult"].ToString()))
                {
                    dt.AngleResult = Convert.ToDouble(dr["DF_AngleResult"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DateTimeResult"].ToString()))
                {
                    // The result date is parsed from its stored text with _cultureInfo.
                    dt.DateTimeResult = Convert.ToDateTime(dr["DF_DateTimeResult"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchNumber"].ToString()))
                {
                    // The batch number is an Int16.
                    dt.BatchNumber = Convert.ToInt16(dr["DF_BatchNumber"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PSetMSID"].ToString()))
                {
                    // The pset id is an Int16, so a stored value over 32767 stops the fill.
                    dt.PSetMSID = Convert.ToInt16(dr["DF_PSetMSID"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolNumber"].ToString()))
                {
                    dt.ToolNumber = Convert.ToByte(dr["DF_ToolNumber"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PSetMSName"].ToString()))
                {
                    dt.PSetMSName = dr["DF_PSetMSName"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_StrategyID"].ToString()))
                {
                    dt.StrategyID = Convert.ToByte(dr["DF_StrategyID"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchStatus"].ToString()))
                {
                    dt.BatchStatus = Convert.ToByte(dr["DF_BatchStatus"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_CampaignID"].ToString()))
                {
                    // DF_CampaignID is read into JobID.
                    dt.JobID = Convert.ToInt16(dr["DF_CampaignID"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_CycleStart"].ToString()))
                {
                    dt.CycleStart = Convert.ToDouble(dr["DF_CycleStart"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_FinalTorqueTarget"].ToString()))
                {
                    dt.FinalTorqueTarget = Convert.ToDouble(dr["DF_FinalTorqueTarget"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_FinalTorqueMin"].ToString()))
                {
                    dt.FinalTorqueMin = Convert.ToDouble(dr["DF_FinalTorqueMin"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_FinalTorqueMax"].ToString()))
                {
                    dt.FinalTorqueMax = Convert.ToDouble(dr["DF_FinalTorqueMax"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_StartFinalAngle"].ToString()))
                {
                    dt.StartFinalAngle = Convert.ToDouble(dr["DF_StartFinalAngle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_FinalTargetAngle"].ToString()))
                {
                    dt.FinalTargetAngle = Convert.ToDouble(dr["DF_FinalTargetAngle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_FinalAngleMin"].ToString()))
                {
                    dt.FinalAngleMin = Convert.ToDouble(dr["DF_FinalAngleMin"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_FinalAngleMax"].ToString()))
                {
                    dt.FinalAngleMax = Convert.ToDouble(dr["DF_FinalAngleMax"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MeasuredUnit"].ToString()))
                {
                    dt.MeasuredUnit = Convert.ToByte(dr["DF_MeasuredUnit"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BarCode1"].ToString()))
                {
                    dt.BarCode1 = dr["DF_BarCode1"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_BarCode2"].ToString()))
                {
                    dt.BarCode2 = dr["DF_BarCode2"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_BarCode3"].ToString()))
                {
                    dt.BarCode3 = dr["DF_BarCode3"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_BarCode4"].ToString()))
                {
                    dt.BarCode4 = dr["DF_BarCode4"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_TrasducerSerialNumber"].ToString()))
                {
                    dt.TrasducerSerialNumber = dr["DF_TrasducerSerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchSize"].ToString()))
                {
                    dt.BatchSize = Convert.ToByte(dr["DF_BatchSize"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MaxCoherentNOK"].ToString()))
                {
                    dt.MaxCoherentNOK = Convert.ToInt16(dr["DF_MaxCoherentNOK"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerCalibration"].ToString()))
                {
                    dt.TransducerCalibration = Convert.ToDouble(dr["DF_TransducerCalibration"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerType"].ToString()))
                {
                    dt.TransducerType = Convert.ToByte(dr["DF_TransducerType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerSpan"].ToString()))
                {
                    dt.TransducerSpan = Convert.ToByte(dr["DF_TransducerSpan"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerSensitivity"].ToString()))
                {
                    dt.TransducerSensitivity = Convert.ToDouble(dr["DF_TransducerSensitivity"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerCapacity"].ToString()))
                {
                    dt.TransducerCapacity = Convert.ToDouble(dr["DF_TransducerCapacity"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerMinLoad"].ToString()))
                {
                    dt.TransducerMinLoad = Convert.ToDouble(dr["DF_TransducerMinLoad"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_BatchID"].ToString()))
                {
                    dt.BatchID = Convert.ToInt32(dr["DF_BatchID"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DetailedStatus"].ToString()))
                {
                    dt.DetailedStatus = dr["DF_DetailedStatus"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_MinPulseNumber"].ToString()))
                {
                    dt.MinPulseNumber = Convert.ToByte(dr["DF_MinPulseNumber"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MaxPulseNumber"].ToString()))
                {
                    dt.MaxPulseNumber = Convert.ToByte(dr["DF_MaxPulseNumber"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ActualPulseNumber"].ToString()))
                {
                    dt.ActualPulseNumber = Convert.ToByte(dr["DF_ActualPulseNumber"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_StatisticalID"].ToString()))
                {
                    // The statistical id is unsigned, so a negative stored value throws.
                    dt.StatisticalID = Convert.ToUInt32(dr["DF_StatisticalID"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceType"].ToString()))
                {
                    dt.DeviceType = dr["DF_DeviceType"].ToString();
                }
                else
                {
                    // No stored device type leaves the column null, as the results viewer's
                    // IsDeviceTypeNull checks expect, instead of the DataSet default "".
                    dt.SetDeviceTypeNull();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolSerialNumber"].ToString()))
                {
                    dt.ToolSerialNumber = dr["DF_ToolSerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_StrategyDescr"].ToString()))
                {
                    dt.StrategyDescr = dr["DF_StrategyDescr"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_UnitMeasureDescr"].ToString()))
                {
                    dt.UnitMeasureDescr = dr["DF_UnitMeasureDescr"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_IsPSet"].ToString()))
                {
                    // Convert.ToBoolean turns a stored integer into true when it is nonzero.
                    // Stored text must read True or False, because the text 1 does not parse.
                    dt.IsPSet = Convert.ToBoolean(dr["DF_IsPSet"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerSpanDescr"].ToString()))
                {
                    dt.TransducerSpanDescr = dr["DF_TransducerSpanDescr"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_DetailedStatusDescr"].ToString()))
                {
                    dt.DetailedStatusDescr = dr["DF_DetailedStatusDescr"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceTypeDescr"].ToString()))
                {
                    dt.DeviceTypeDescr = dr["DF_DeviceTypeDescr"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_TransducerTypeDescr"].ToString()))
                {
                    dt.TransducerTypeDescr = dr["DF_TransducerTypeDescr"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_IsRemovedFromDevice"].ToString()))
                {
                    // The same boolean rule as DF_IsPSet applies here.
                    dt.IsRemovedFromDevice = Convert.ToBoolean(dr["DF_IsRemovedFromDevice"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceSerialNumber"].ToString()))
                {
                    dt.DeviceSerialNumber = dr["DF_DeviceSerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ResidualTorqueMax"].ToString()))
                {
                    dt.ResidualTorqueMax = Convert.ToDouble(dr["DF_ResidualTorqueMax"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TestGroupID"].ToString()))
                {
                    dt.TestGroupID = Convert.ToInt32(dr["DF_TestGroupID"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_StatisticType"].ToString()))
                {
                    dt.StatisticType = Convert.ToByte(dr["DF_StatisticType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolDescription"].ToString()))
                {
                    dt.ToolDescription = dr["DF_ToolDescription"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolIdentifier"].ToString()))
                {
                    dt.ToolIdentifier = dr["DF_ToolIdentifier"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolModel"].ToString()))
                {
                    dt.ToolModel = dr["DF_ToolModel"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolManufacturer"].ToString()))
                {
                    dt.ToolManufacturer = dr["DF_ToolManufacturer"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolSupplier"].ToString()))
                {
                    dt.ToolSupplier = dr["DF_ToolSupplier"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolDepartment"].ToString()))
                {
                    dt.ToolDepartment = dr["DF_ToolDepartment"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolLine"].ToString()))
                {
                    dt.ToolLine = dr["DF_ToolLine"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_ToolSector"].ToString()))
                {
                    dt.ToolSector = dr["DF_ToolSector"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Tolerance"].ToString()))
                {
                    dt.Tolerance = Convert.ToByte(dr["DF_Tolerance"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MinCM"].ToString()))
                {
                    dt.MinCM = Convert.ToDouble(dr["DF_MinCM"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MinCMK"].ToString()))
                {
                    dt.MinCMK = Convert.ToDouble(dr["DF_MinCMK"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_LoadKCoefficient"].ToString()))
                {
                    dt.LoadKCoefficient = Convert.ToDouble(dr["DF_LoadKCoefficient"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_LoadResult"].ToString()))
                {
                    dt.LoadResult = Convert.ToDouble(dr["DF_LoadResult"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PrevailingTorqueMin"].ToString()))
                {
                    dt.PrevailingTorqueMin = Convert.ToDouble(dr["DF_PrevailingTorqueMin"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PrevailingTorqueMax"].ToString()))
                {
                    dt.PrevailingTorqueMax = Convert.ToDouble(dr["DF_PrevailingTorqueMax"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PrevailingAngleMin"].ToString()))
                {
                    dt.PrevailingAngleMin = Convert.ToDouble(dr["DF_PrevailingAngleMin"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_PrevailingAngleMax"].ToString()))
                {
                    dt.PrevailingAngleMax = Convert.ToDouble(dr["DF_PrevailingAngleMax"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DragTorqueOption"].ToString()))
                {
                    // The drag torque option and mode are 32-bit integers.
                    dt.DragTorqueOption = Convert.ToInt32(dr["DF_DragTorqueOption"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DragTorqueMode"].ToString()))
                {
                    dt.DragTorqueMode = Convert.ToInt32(dr["DF_DragTorqueMode"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_User"].ToString()))
                {
                    // The user column is copied as text.
                    dt.User = dr["DF_User"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_MinCMAngle"].ToString()))
                {
                    dt.MinCMAngle = Convert.ToDouble(dr["DF_MinCMAngle"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_MinCMKAngle"].ToString()))
                {
                    dt.MinCMKAngle = Convert.ToDouble(dr["DF_MinCMKAngle"]);
                }
            }

            /// <summary>
            /// Fill in data from database "DT_Results" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_Results_Fill()
            {
                CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorDataTable dt = new CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // RESULTS_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.RESULTS_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow row = dt.NewSingleResultDataCollectorRow();
                        TransferToDataSetSingleResultDataCollectorRow(ref row, dSet.Rows[i]);
                        dt.AddSingleResultDataCollectorRow(row);
                    }
                    // The loaded results are marked Unchanged.
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_Results" table.
            /// </summary>
            /// <param name="record">results record</param>
            /// <returns>operation result</returns>
            public int DT_Results_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;
                // The cast sits outside the try block. A row that is not a
                // SingleResultDataCollectorRow throws to the caller.
                CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dtRecord = (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow)record;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // RESULTS_TABLE_INS is numbered in the result row's column order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        // Convert.ToString uses the current culture, like DateTime.ToString below,
                        // so the date column is found by text equality.
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        // Any column whose text equals the result date's text is rewritten.
                        // Another column with identical text would be rewritten as well.
                        if (strvalue.Equals(dtRecord.DateTimeResult.ToString()))
                        {
                            strvalue = dtRecord.DateTimeResult.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DateTimeResult.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DateTimeResult.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DateTimeResult.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DateTimeResult.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DateTimeResult.Second.ToString().PadLeft(2, '0');
                        }
                        // Boolean columns are stored as 1 and 0, because bool.ToString gives
                        // "True" and "False".
                        if (strvalue.Equals("True"))
                        {
                            strvalue = "1";
                        }
                        else if (strvalue.Equals("False"))
                        {
                            strvalue = "0";
                        }
                        else if (!(record.ItemArray[i] is string))
                        {
                            // Only non-boolean, non-text values get the decimal-comma swap, for
                            // example 3,75 becomes 3.75. Text columns are kept as they are.
                            strvalue = strvalue.Replace(',', '.');
                        }

                        // Text columns, 1 and 0 flags and formatted dates all reach the statement
                        // as string parameters.
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.InsertCommand = cmd;
                    // The insert needs the connection open and normally returns 1.
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_Results" table.
            /// </summary>
            /// <param name="recordId">record id</param>
            /// <returns>operation result</returns>
            public int DT_Results_Delete(int recordId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // The id is an int here, so ids above the short range used by the other tables
                    // are accepted.
                    cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_DEL + recordId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select the unique Id from "DT_Results" table.
            /// </summary>
            /// <param name="psetName">pset name</param>
            /// <param name="toolSN">tool serial number</param>
            /// <param name="batchId">batch id</param>
            /// <param name="deviceSN">device serial number</param>
            /// <param name="resultValue">torque or angle result value</param>
            /// <param name="date">result date</param>
            /// <param name="angleControl">match the angle result instead of the torque result</param>
            /// <returns>unique Id</returns>
            public int DT_Results_Select(string psetName, string toolSN, int batchId, string deviceSN, double resultValue, DateTime date,
                bool angleControl = false)
            {
                // 0 serves as the not-found value.
                int recordId = 0;
                string dateStr = string.Empty;

                try
                {
                    // The date is built field by field as yyyy-MM-dd HH:mm:ss so it matches the
                    // stored text whatever the current culture is. For example, 9:5:3 becomes
                    // 09:05:03. PadLeft(2) leaves a four-digit year unchanged.
                    dateStr = date.Year.ToString().PadLeft(2, '0') + "-" + date.Month.ToString().PadLeft(2, '0') + "-" + date.Day.ToString().PadLeft(2, '0') + " ";
                    dateStr += date.Hour.ToString().PadLeft(2, '0') + ":" + date.Minute.ToString().PadLeft(2, '0') + ":" + date.Second.ToString().PadLeft(2, '0');
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandType = CommandType.Text;
                    // Four query variants are chosen on two tests: whether a tool serial number is
                    // present and whether batchId is non-negative. A negative batchId selects a
                    // variant without the #BATCH# filter.
                    if (!string.IsNullOrEmpty(toolSN) && batchId >= 0)
                    {
                        // For the tool-plus-batch variant, the angle match has its own resource.
                        // The other three variants instead rewrite their torque predicate by text
                        // replacement.
                        if (angleControl)
                        {
                            // No predicate rewrite is applied to RESULTS_TABLE_SEL_5, so the value
                            // reaches it only if the resource contains #ANGLE# itself.
                            cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_SEL_5;
                        }
                        else
                        {
                            cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_SEL_1;
                        }
                        // With a tool, toolSN is bound first as @p0, so the pset and device bound
                        // below become @p1 and @p2.
                        BindPlaceholder(cmd, "#TOOL#", toolSN);
                        // The batch id is written as digits. Only zero and above reach this
                        // branch.
                        cmd.CommandText = cmd.CommandText.Replace("#BATCH#", batchId.ToString());
                    }
                    else if (string.IsNullOrEmpty(toolSN) && batchId >= 0)
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_SEL_2;
                        cmd.CommandText = cmd.CommandText.Replace("#BATCH#", batchId.ToString());
                        if (angleControl)
                        {
                            // This replacement only takes effect if the resource contains exactly
                            // "DF_TorqueResult = #TORQUE#". If the wording or spacing differs, the
                            // torque filter stays in place, and its placeholder is later filled
                            // with the angle value.
                            cmd.CommandText = cmd.CommandText.Replace("DF_TorqueResult = #TORQUE#", " DF_AngleResult = #ANGLE#");
                        }
                    }
                    else if (!string.IsNullOrEmpty(toolSN))
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_SEL_3;
                        // Here too the tool is @p0, and the pset and device bound later are @p1
                        // and @p2.
                        BindPlaceholder(cmd, "#TOOL#", toolSN);
                        if (angleControl)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("DF_TorqueResult = #TORQUE#", " DF_AngleResult = #ANGLE#");
                        }
                    }
                    else
                    {
                        // With no tool and a negative batch id, only the pset, device, value and
                        // date remain to match.
                        cmd.CommandText = SQLiteManager.Properties.Resources.RESULTS_TABLE_SEL_4;
                        if (angleControl)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("DF_TorqueResult = #TORQUE#", " DF_AngleResult = #ANGLE#");
                        }
                    }
                    // Without a tool, the pset becomes @p0 and the device @p1.
                    BindPlaceholder(cmd, "#PSET#", psetName);
                    BindPlaceholder(cmd, "#DEVICE#", deviceSN);
                    // Only one of #ANGLE# and #TORQUE# is filled, matching the predicate chosen
                    // above. Replacing ',' with '.' turns a decimal-comma rendering such as 12,5
                    // into 12.5 for SQL.
                    if (angleControl)
                    {
                        cmd.CommandText = cmd.CommandText.Replace("#ANGLE#", resultValue.ToString().Replace(',', '.'));
                    }
                    else
                    {
                        cmd.CommandText = cmd.CommandText.Replace("#TORQUE#", resultValue.ToString().Replace(',', '.'));
                    }
                    // The date is inserted as raw text, so the template must supply the quotes
                    // around #DATE#.
                    cmd.CommandText = cmd.CommandText.Replace("#DATE#", dateStr);
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    dateStr = cmd.CommandText;

                    // ExecuteScalar returns null when no row matches, and Convert.ToInt32(null)
                    // gives 0, so 0 means "not found". The same 0 is returned after an error.
                    recordId = Convert.ToInt32(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return recordId;
            }

            /// <summary>
            /// Obtain the Ids already used.
            /// </summary>
            /// <returns>list of already used Ids</returns>
            public List<int> DT_Results_GetUsedIds()
            {
                // Returns the result ids in ascending order, or an empty list if the query yields
                // nothing or fails inside ExecuteQuery.
                string query = string.Empty;
                List<int> usedIds = new List<int>();
                // Ids are read as text and converted below.
                query = "select DF_ResultId from DT_Results order by DF_ResultId asc";
                foreach(List<string> item in DatabaseManager.Instance.ExecuteQuery(query))
                {
                    // Rows are expected to have exactly one column. Any other shape is skipped
                    // rather than converted.
                    if(item.Count == 1)
                    {
                        // Convert.ToInt32 parses the text with the current culture. A non-numeric
                        // id throws out of this method, which has no catch.
                        usedIds.Add(Convert.ToInt32(item[0]));
                    }
                }
                return usedIds;
            }
            #endregion

            #region DT_CURVES
            /// <summary>
            /// data reader to single curve detail row transfer
            /// </summary>
            /// <param name="dsRow">curve detail row to fill</param>
            /// <param name="dr">data reader positioned on the record</param>
            /// <param name="transferAlsoPoints">transfer also the curve points</param>
            private void TrasferToDataSetTableRow(ref CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow dsRow, SQLiteDataReader dr, bool transferAlsoPoints)
            {
                // The reader is checked by column name. A column missing from the query throws
                // from GetOrdinal rather than being skipped.
                if (!dr.IsDBNull(dr.GetOrdinal("DF_AllStatus")))
                {
                    // Status bytes must fit 0 to 255.
                    dsRow.AllStatus = Convert.ToByte(dr["DF_AllStatus"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_AngleCoefficient")))
                {
                    // Curve values are stored in float fields, so a double keeps only about seven
                    // significant digits.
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
                    // The byte length of the curve is a 32-bit integer.
                    dsRow.BytesCurveLength = Convert.ToInt32(dr["DF_BytesCurveLength"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_CountSample")))
                {
                    dsRow.CountSample = Convert.ToInt32(dr["DF_CountSample"]);
                }
                // The point data is read only on request. When requested and NULL, CurveData is
                // explicitly set to null.
                if (transferAlsoPoints)
                {
                    if (!dr.IsDBNull(dr.GetOrdinal("DF_CurveData")))
                    {
                        // The point data is kept as one text value.
                        dsRow.CurveData = Convert.ToString(dr["DF_CurveData"]);
                    }
                    else
                    {
                        dsRow.CurveData = null;
                    }
                }

                if (!dr.IsDBNull(dr.GetOrdinal("DF_CurveID")))
                {
                    dsRow.CurveID = Convert.ToInt32(dr["DF_CurveID"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_CurveNumber")))
                {
                    // The curve number is an Int16.
                    dsRow.CurveNumber = Convert.ToInt16(dr["DF_CurveNumber"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_CycleStart")))
                {
                    dsRow.CycleStart = Convert.ToSingle(dr["DF_CycleStart"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_DateTimeResult")))
                {
                    // The reader value is converted to text first, so stored date text is parsed
                    // with _cultureInfo.
                    dsRow.DateTimeResult = Convert.ToDateTime(dr["DF_DateTimeResult"].ToString(), _cultureInfo);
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
                    // The time index is a 32-bit integer.
                    dsRow.TimeIndex = Convert.ToInt32(dr["DF_TimeIndex"]);
                }
                if (!dr.IsDBNull(dr.GetOrdinal("DF_TimeSampling")))
                {
                    // The sampling time is an Int16.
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
                    // Here the device type is a byte, while the results row keeps DeviceType as
                    // text.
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
            }

            /// <summary>
            /// Obtains curve details.
            /// </summary>
            /// <param name="psetName">pset name</param>
            /// <param name="toolSN">tool serial number</param>
            /// <param name="batchId">batch id</param>
            /// <param name="date">result date</param>
            /// <param name="curveNumber">curve number</param>
            /// <returns>curve details (empty in case of failure)</returns>
            public CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow DT_Curve_Detail(string psetName, string toolSN, int batchId, DateTime date, short curveNumber)
            {
                string dateStr = string.Empty;

                // The row comes from a temporary table and is never added to it, so it is a
                // detached row that holds the schema's defaults.
                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow dsRow =
                    new CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable().NewSingleCurveDetailRow();

                try
                {
                    // The date is rebuilt in database text form so that it can match the stored
                    // date text exactly.
                    dateStr = date.Year.ToString().PadLeft(2, '0') + "-" + date.Month.ToString().PadLeft(2, '0') + "-" + date.Day.ToString().PadLeft(2, '0') + " ";
                    dateStr += date.Hour.ToString().PadLeft(2, '0') + ":" + date.Minute.ToString().PadLeft(2, '0') + ":" + date.Second.ToString().PadLeft(2, '0');
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandType = CommandType.Text;
                    // A null or empty tool serial number selects the query variant without the
                    // #TOOL# filter.
                    if (toolSN != null && toolSN.Length > 0)
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_DET_1;
                        // The tool is bound first as @p0, so the pset below becomes @p1. Without a
                        // tool, the pset is @p0.
                        BindPlaceholder(cmd, "#TOOL#", toolSN);
                    }
                    else
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_DET_2;
                    }
                    BindPlaceholder(cmd, "#PSET#", psetName);
                    // The batch, date and curve number are written as raw text, and the template
                    // must quote the date.
                    cmd.CommandText = cmd.CommandText.Replace("#BATCH#", batchId.ToString());
                    cmd.CommandText = cmd.CommandText.Replace("#DATE#", dateStr);
                    cmd.CommandText = cmd.CommandText.Replace("#NUMBER#", curveNumber.ToString());
                    cmd.Connection = DatabaseManager.Instance.Connection;

                    // ExecuteReader needs the shared connection open.
                    SQLiteDataReader myResult = cmd.ExecuteReader();
                    // With no matching row, the freshly created row is returned unfilled, so
                    // callers get defaults and not null.
                    if (myResult.HasRows)
                    {
                        // Only the first matching row is read, and any further matches are
                        // ignored.
                        myResult.Read();
                        // Passing true copies the curve points as well as the summary columns.
                        this.TrasferToDataSetTableRow(ref dsRow, myResult, true);
                    }
                    myResult.Close();
                    myResult.Dispose();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                // A failure also returns the unfilled row, so the result alone does not tell an
                // error from no match.
                return dsRow;
            }

            /// <summary>
            /// Obtains curve details.
            /// </summary>
            /// <param name="curveId">curve id</param>
            /// <returns>curve details (empty in case of failure)</returns>
            public CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow DT_Curve_Detail(int curveId)
            {
                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow dsRow =
                    new CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable().NewSingleCurveDetailRow();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand
                    {
                        CommandType = CommandType.Text,
                        CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_DET_3
                    };
                    // The curve id is substituted as a plain number.
                    cmd.CommandText = cmd.CommandText.Replace("#ID#", curveId.ToString());
                    cmd.Connection = DatabaseManager.Instance.Connection;

                    // This is the same read as the other overload: at most one row, including
                    // points.
                    SQLiteDataReader myResult = cmd.ExecuteReader();
                    if (myResult.HasRows)
                    {
                        myResult.Read();
                        this.TrasferToDataSetTableRow(ref dsRow, myResult, true);
                    }
                    myResult.Close();
                    myResult.Dispose();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dsRow;
            }

            /// <summary>
            /// This method has no try/catch, so database errors propagate to the caller instead of
            /// being logged and shown.
            /// </summary>
            public void DT_Curve_Remove(int idCurve)
            {
                SQLiteCommand cmd = new SQLiteCommand
                {
                    CommandType = CommandType.Text,
                    CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_DEL_3
                };
                // The id is written as digits in place of #ID#.
                cmd.CommandText = cmd.CommandText.Replace("#ID#", idCurve.ToString());
                cmd.Connection = DatabaseManager.Instance.Connection;

                // The number of deleted rows is not returned, so a missing id goes unreported.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }

            /// <summary>
            /// Deletes any stored curve with the same identifying fields, then inserts curveDetail.
            /// Exceptions are not caught here and reach the caller.
            /// </summary>
            public void DT_Curve_Insert(CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow curveDetail)
            {
                int i = 0;
                // The curve date is formatted here as yyyy-MM-dd HH:mm:ss. It is used both to find
                // the existing curve and to replace the date column in the insert.
                string dateStr = curveDetail.DateTimeResult.Year.ToString().PadLeft(2, '0') + "-" + curveDetail.DateTimeResult.Month.ToString().PadLeft(2, '0') + "-" + curveDetail.DateTimeResult.Day.ToString().PadLeft(2, '0') + " ";
                dateStr += curveDetail.DateTimeResult.Hour.ToString().PadLeft(2, '0') + ":" + curveDetail.DateTimeResult.Minute.ToString().PadLeft(2, '0') + ":" + curveDetail.DateTimeResult.Second.ToString().PadLeft(2, '0');
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.CommandType = CommandType.Text;
                // An empty or null tool serial number selects the delete statement that has no
                // #TOOL# filter.
                if (curveDetail.ToolSerialNumber != null && curveDetail.ToolSerialNumber.Length > 0)
                {
                    cmd.CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_DEL_1;
                    // In the delete command the tool becomes @p0 and the pset @p1. Without a tool,
                    // the pset is @p0.
                    BindPlaceholder(cmd, "#TOOL#", curveDetail.ToolSerialNumber);
                }
                else
                {
                    cmd.CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_DEL_2;
                }
                BindPlaceholder(cmd, "#PSET#", curveDetail.PSetMSName);
                // The batch and curve number are written as plain digits.
                cmd.CommandText = cmd.CommandText.Replace("#BATCH#", curveDetail.BatchID.ToString());
                cmd.CommandText = cmd.CommandText.Replace("#DATE#", dateStr);
                cmd.CommandText = cmd.CommandText.Replace("#NUMBER#", curveDetail.CurveNumber.ToString());
                cmd.Connection = DatabaseManager.Instance.Connection;
                // Any existing curve with the same pset, tool, batch, date and number is deleted
                // first, so the insert below replaces it rather than adding a duplicate. Neither
                // step runs in a transaction, so a failed insert leaves the old curve already
                // removed.
                cmd.ExecuteNonQuery();

                string strvalue = string.Empty;
                int colIndex = 0;
                // A new command is created for the insert. The first one is not disposed here.
                cmd = new SQLiteCommand();
                cmd.Connection = DatabaseManager.Instance.Connection;
                cmd.CommandType = CommandType.Text;
                // The new command starts with no parameters, so numbering begins again at @p0.
                // CURVES_TABLE_INS must start at #0# for the row's second column.
                cmd.CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_INS;
                // Column 0 of the row is skipped, so placeholder #i# receives column i + 1. A row
                // with N columns fills #0# to #N-2#.
                for (i = 0; i < curveDetail.ItemArray.Length - 1; i++)
                {
                    colIndex = i + 1;
                    strvalue = Convert.ToString(curveDetail.ItemArray[colIndex]);
                    // Any column whose text equals the row's date text is rewritten in database
                    // format. Another column with identical text would be rewritten too.
                    if (strvalue.Equals(curveDetail.DateTimeResult.ToString()))
                    {
                        strvalue = dateStr;
                    }
                    if (!(curveDetail.ItemArray[colIndex] is string))
                    {
                        // Numbers such as 3,5 become 3.5. The curve point text and the serial
                        // numbers keep their commas.
                        strvalue = strvalue.Replace(',', '.');
                    }
                    BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                }
                // Only now is the new curve written. The delete above has already run.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }

            /// <summary>
            /// Finds a curve id by pset, tool, batch, device type, torque and date, using the same
            /// four query variants as DT_Results_Select. Returns 0 when nothing matches or after a
            /// logged and shown error.
            /// </summary>
            public int DT_Curve_Select(string psetName, string toolSN, int batchId, byte deviceType, float torqueResult, DateTime date)
            {
                int recordId = 0;
                string dateStr = string.Empty;

                try
                {
                    dateStr = date.Year.ToString().PadLeft(2, '0') + "-" + date.Month.ToString().PadLeft(2, '0') + "-" + date.Day.ToString().PadLeft(2, '0') + " ";
                    dateStr += date.Hour.ToString().PadLeft(2, '0') + ":" + date.Minute.ToString().PadLeft(2, '0') + ":" + date.Second.ToString().PadLeft(2, '0');
                    SQLiteCommand cmd = new SQLiteCommand();
                    cmd.CommandType = CommandType.Text;
                    // Same four-way choice as the results lookup, here matching the torque value
                    // only.
                    if (!string.IsNullOrEmpty(toolSN) && batchId >= 0)
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.CURVE_TABLE_SEL_1;
                        // The tool is @p0, so the pset bound later is @p1.
                        BindPlaceholder(cmd, "#TOOL#", toolSN);
                        cmd.CommandText = cmd.CommandText.Replace("#BATCH#", batchId.ToString());
                    }
                    else if (string.IsNullOrEmpty(toolSN) && batchId >= 0)
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.CURVE_TABLE_SEL_2;
                        cmd.CommandText = cmd.CommandText.Replace("#BATCH#", batchId.ToString());
                    }
                    else if (!string.IsNullOrEmpty(toolSN))
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.CURVE_TABLE_SEL_3;
                        BindPlaceholder(cmd, "#TOOL#", toolSN);
                    }
                    else
                    {
                        cmd.CommandText = SQLiteManager.Properties.Resources.CURVE_TABLE_SEL_4;
                    }
                    // Without a tool, the pset is @p0.
                    BindPlaceholder(cmd, "#PSET#", psetName);
                    // The device type is inserted as a plain number. Only the tool and pset values
                    // are bound as parameters.
                    cmd.CommandText = cmd.CommandText.Replace("#DEVICE#", deviceType.ToString());
                    // float.ToString may use a comma, which is turned into '.' for SQL. For
                    // example, 4,2 becomes 4.2.
                    cmd.CommandText = cmd.CommandText.Replace("#TORQUE#", torqueResult.ToString().Replace(',', '.'));
                    cmd.CommandText = cmd.CommandText.Replace("#DATE#", dateStr);
                    cmd.Connection = DatabaseManager.Instance.Connection;

                    // No match gives null, and therefore 0.
                    recordId = Convert.ToInt32(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return recordId;
            }

            /// <summary>
            /// Insert a new row in "DT_Curve" table from "curveDetail", skipping its first column.
            /// </summary>
            /// <param name="curveDetail">curve detail</param>
            public void DT_Curve_Insert_New(CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow curveDetail)
            {
                int i = 0;
                string dateStr = curveDetail.DateTimeResult.Year.ToString().PadLeft(2, '0') + "-" + curveDetail.DateTimeResult.Month.ToString().PadLeft(2, '0') + "-" + curveDetail.DateTimeResult.Day.ToString().PadLeft(2, '0') + " ";
                dateStr += curveDetail.DateTimeResult.Hour.ToString().PadLeft(2, '0') + ":" + curveDetail.DateTimeResult.Minute.ToString().PadLeft(2, '0') + ":" + curveDetail.DateTimeResult.Second.ToString().PadLeft(2, '0');
                string strvalue = string.Empty;
                int colIndex = 0;
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = DatabaseManager.Instance.Connection;
                cmd.CommandType = CommandType.Text;
                // The template is the same one the replacing insert uses.
                cmd.CommandText = SQLiteManager.Properties.Resources.CURVES_TABLE_INS;
                // This is the same column shift as the replacing insert: column 0 is skipped and
                // #i# takes column i + 1. No matching row is deleted first, and exceptions reach
                // the caller.
                for (i = 0; i < curveDetail.ItemArray.Length - 1; i++)
                {
                    colIndex = i + 1;
                    strvalue = Convert.ToString(curveDetail.ItemArray[colIndex]);
                    if (strvalue.Equals(curveDetail.DateTimeResult.ToString()))
                    {
                        strvalue = dateStr;
                    }
                    if (!(curveDetail.ItemArray[colIndex] is string))
                    {
                        strvalue = strvalue.Replace(',', '.');
                    }
                    BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                }
                // Without a prior delete, inserting a curve that is already stored adds a second
                // row unless the table rejects it.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            #endregion

            #region DT_TOOL_STATUS
            /// <summary>
            /// data row to tool status row transfer
            /// </summary>
            /// <param name="dt">tool status row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetToolStatusRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolStatusRow dt, DataRow dr)
            {
                // Tool status rows have no required key column, and every column is optional.
                if (!string.IsNullOrEmpty(dr["DF_SerialNumber"].ToString()))
                {
                    // The serial number is copied as text.
                    dt.DF_SerialNumber = dr["DF_SerialNumber"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_Status"].ToString()))
                {
                    dt.DF_Status = Convert.ToByte(dr["DF_Status"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_TransitionDate"].ToString()))
                {
                    // The transition date is parsed from its stored text with _cultureInfo, like
                    // the tool dates.
                    dt.DF_TransitionDate = Convert.ToDateTime(dr["DF_TransitionDate"].ToString(), _cultureInfo);
                }
                if (!string.IsNullOrEmpty(dr["DF_Notes"].ToString()))
                {
                    dt.DF_Notes = dr["DF_Notes"].ToString();
                }
            }

            /// <summary>
            /// Fill in data from database "DT_ToolStatus" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_ToolStatus_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolStatusDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolStatusDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // TOOL_STATUS_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.TOOL_STATUS_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_STATUS_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolStatusRow row = dt.NewDT_ToolStatusRow();
                        TransferToDataSetToolStatusRow(ref row, dSet.Rows[i]);
                        dt.AddDT_ToolStatusRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_ToolStatus" table.
            /// </summary>
            /// <param name="record">tool status record</param>
            /// <returns>operation result</returns>
            public int DT_ToolStatus_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;
                // The cast sits outside the try block, so a row of another type throws to the
                // caller.
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolStatusRow dtRecord = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolStatusRow)record;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // TOOL_STATUS_TABLE_INS is numbered in status column order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_STATUS_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        // Any column whose text equals the transition date's default text is
                        // rewritten in database date format.
                        if (strvalue.Equals(dtRecord.DF_TransitionDate.ToString()))
                        {
                            strvalue = dtRecord.DF_TransitionDate.Year.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_TransitionDate.Month.ToString().PadLeft(2, '0') + "-" + dtRecord.DF_TransitionDate.Day.ToString().PadLeft(2, '0') + " ";
                            strvalue += dtRecord.DF_TransitionDate.Hour.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_TransitionDate.Minute.ToString().PadLeft(2, '0') + ":" + dtRecord.DF_TransitionDate.Second.ToString().PadLeft(2, '0');
                        }
                        // The comma swap runs after the date rewrite, and text notes keep their
                        // commas.
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_ToolStatus" table.
            /// </summary>
            /// <param name="toolSN">tool SN</param>
            /// <returns>operation result</returns>
            public int DT_ToolStatus_Delete(string toolSN)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // The serial number is bound as the parameter that ends the resource text.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_STATUS_TABLE_DEL + "@p0";
                    cmd.Parameters.AddWithValue("@p0", toolSN);
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns the number of status rows removed for that serial.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select the status from "DT_ToolStatus" table.
            /// </summary>
            /// <param name="toolSN">tool serial number</param>
            /// <returns>tool status</returns>
            public byte DT_ToolStatus_Select(string toolSN)
            {
                byte recordId = 0;
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand
                    {
                        CommandType = CommandType.Text,
                        CommandText = SQLiteManager.Properties.Resources.TOOL_STATUS_TABLE_SEL,
                        Connection = DatabaseManager.Instance.Connection
                    };
                    // The status is returned as a byte, and a missing serial gives 0.
                    BindPlaceholder(cmd, "#SN#", toolSN);

                    // A stored status over 255 throws, and 0 is returned after the message.
                    recordId = Convert.ToByte(cmd.ExecuteScalar());
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return recordId;
            }
            #endregion

            #region DT_DEVICE
            /// <summary>
            /// data row to device row transfer
            /// </summary>
            /// <param name="dt">device row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetDeviceRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_DeviceRow dt, DataRow dr)
            {
                // The device id is required, and a NULL throws and stops the fill.
                dt.DF_DeviceId = Convert.ToInt16(dr["DF_DeviceId"]);
                if (!string.IsNullOrEmpty(dr["DF_DeviceFamilyType"].ToString()))
                {
                    // The family type and device type must fit a byte.
                    dt.DF_DeviceFamilyType = Convert.ToByte(dr["DF_DeviceFamilyType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceType"].ToString()))
                {
                    dt.DF_DeviceType = Convert.ToByte(dr["DF_DeviceType"]);
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceName"].ToString()))
                {
                    dt.DF_DeviceName = dr["DF_DeviceName"].ToString();
                }
                if (!string.IsNullOrEmpty(dr["DF_DeviceParameters"].ToString()))
                {
                    // The device parameters are kept as one text value.
                    dt.DF_DeviceParameters = dr["DF_DeviceParameters"].ToString();
                }
            }

            /// <summary>
            /// Fill in data from database "DT_Device" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_Device_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_DeviceDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_DeviceDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // DEVICE_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.DEVICE_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.DEVICE_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_DeviceRow row = dt.NewDT_DeviceRow();
                        TransferToDataSetDeviceRow(ref row, dSet.Rows[i]);
                        dt.AddDT_DeviceRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_Device" table.
            /// </summary>
            /// <param name="record">device record</param>
            /// <returns>operation result</returns>
            public int DT_Device_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // DEVICE_TABLE_INS is numbered in device column order.
                    cmd.CommandText = SQLiteManager.Properties.Resources.DEVICE_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Update an existing row in "DT_Device" table.
            /// </summary>
            /// <param name="record">device record</param>
            /// <returns>operation result</returns>
            public int DT_Device_Update(DataRow record)
            {
                int i = 0;
                int ret = -1;
                string strvalue = string.Empty;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The update template uses the insert's numbering.
                    cmd.CommandText = SQLiteManager.Properties.Resources.DEVICE_TABLE_UPD;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        strvalue = Convert.ToString(record.ItemArray[i]);
                        if (!(record.ItemArray[i] is string))
                        {
                            strvalue = strvalue.Replace(',', '.');
                        }
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", strvalue);
                    }
                    da.UpdateCommand = cmd;
                    ret = da.UpdateCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }
                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_Device" table.
            /// </summary>
            /// <param name="deviceId">device id</param>
            /// <returns>operation result</returns>
            public int DT_Device_Delete(short deviceId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // The device id is appended as digits. The link tables have their own
                    // DeleteByDevice methods.
                    cmd.CommandText = SQLiteManager.Properties.Resources.DEVICE_TABLE_DEL + deviceId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Select a device from "DT_Device" table.
            /// </summary>
            /// <param name="deviceId">device id</param>
            /// <returns>matrix with the device data</returns>
            public List<List<string>> DT_Device_Select(short deviceId)
            {
                // The list starts empty, and an empty list is what a caller sees when no device
                // matches.
                List<List<string>> ret = new List<List<string>>();

                try
                {
                    // Errors inside ExecuteQuery are handled there, so this catch only sees
                    // failures from building the query text.
                    ret = DatabaseManager.Instance.ExecuteQuery(SQLiteManager.Properties.Resources.DEVICE_TABLE_SEL + deviceId.ToString());
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Unlike the other free-id helpers, this range includes maxNumberOfDevices. With a max
            /// of 5 and ids 1, 3 and 5 used, the result is 2. It returns 0 when all are used or on
            /// error.
            /// </summary>
            public short DT_Device_GetFirstFreeId(int maxNumberOfDevices)
            {
                short foundId = 0;
                short i = 0;
                string query = string.Empty;
                // The capacity is set only for speed. A negative maxNumberOfDevices makes the List
                // constructor throw here, outside the try.
                List<short> ids = new List<short>(maxNumberOfDevices);
                List<short> usedIds = new List<short>(maxNumberOfDevices);

                try
                {
                    // The candidate list holds 1 to maxNumberOfDevices inclusive.
                    for (i = 1; i <= maxNumberOfDevices; i++)
                    {
                        ids.Add(i);
                    }

                    query = "select DF_DeviceId from DT_Device order by DF_DeviceId asc";
                    foreach(List<string> items in DatabaseManager.Instance.ExecuteQuery(query))
                    {
                        // Only the first column of each row is read. Ids outside the short range
                        // throw and are reported by the catch.
                        usedIds.Add(Convert.ToInt16(items[0]));
                    }
                    // Where keeps the order of ids, so the first free id found is the lowest.
                    foreach (short id in ids.Where(id => !usedIds.Contains(id)))
                    {
                        foundId = id;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return foundId;
            }

            #endregion

            #region DT_PSET_DEVICE
            /// <summary>
            /// data row to pset device relation row transfer
            /// </summary>
            /// <param name="dt">pset device row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetPsetDeviceRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDeviceRow dt, DataRow dr)
            {
                // Both ids are required.
                dt.DF_DeviceId = Convert.ToInt16(dr["DF_DeviceId"]);
                dt.DF_Number = Convert.ToInt16(dr["DF_Number"]);
            }

            /// <summary>
            /// Fill in data from database "DT_PsetDevice" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_PsetDevice_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDeviceDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDeviceDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // PSET_DEVICE_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.PSET_DEVICE_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_DEVICE_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDeviceRow row = dt.NewDT_PsetDeviceRow();
                        TransferToDataSetPsetDeviceRow(ref row, dSet.Rows[i]);
                        dt.AddDT_PsetDeviceRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_PsetDevice" table.
            /// </summary>
            /// <param name="record">pset-device relation record</param>
            /// <returns>operation result</returns>
            public int DT_PsetDevice_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The relation insert binds the items as plain text.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_DEVICE_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", record.ItemArray[i].ToString());
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_PsetDevice" table.
            /// </summary>
            /// <param name="deviceId">device id</param>
            /// <returns>operation result</returns>
            public int DT_PsetDevice_DeleteByDevice(short deviceId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes all pset links of the device.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_DEVICE_TABLE_DEL_1 + deviceId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns how many links were removed.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_PsetDevice" table.
            /// </summary>
            /// <param name="psetNumber">psetNumber</param>
            /// <returns>operation result</returns>
            public int DT_PsetDevice_DeleteByPset(short psetNumber)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes all device links of the pset.
                    cmd.CommandText = SQLiteManager.Properties.Resources.PSET_DEVICE_TABLE_DEL_2 + psetNumber.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }
            #endregion

            #region DT_TOOL_DEVICE
            /// <summary>
            /// data row to tool device relation row transfer
            /// </summary>
            /// <param name="dt">tool device row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetToolDeviceRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow dt, DataRow dr)
            {
                // Both ids are required.
                dt.DF_DeviceId = Convert.ToInt16(dr["DF_DeviceId"]);
                dt.DF_ToolId = Convert.ToInt16(dr["DF_ToolId"]);
            }

            /// <summary>
            /// Fill in data from database "DT_ToolDevice" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_ToolDevice_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // TOOL_DEVICE_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.TOOL_DEVICE_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_DEVICE_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow row = dt.NewDT_ToolDeviceRow();
                        TransferToDataSetToolDeviceRow(ref row, dSet.Rows[i]);
                        dt.AddDT_ToolDeviceRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_ToolDevice" table.
            /// </summary>
            /// <param name="record">tool-device relation record</param>
            /// <returns>operation result</returns>
            public int DT_ToolDevice_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The relation insert binds the items as plain text.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_DEVICE_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", record.ItemArray[i].ToString());
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_ToolDevice" table.
            /// </summary>
            /// <param name="deviceId">device id</param>
            /// <returns>operation result</returns>
            public int DT_ToolDevice_DeleteByDevice(short deviceId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes all tool links of the device.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_DEVICE_TABLE_DEL_1 + deviceId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_ToolDevice" table.
            /// </summary>
            /// <param name="toolId">tool id</param>
            /// <returns>operation result</returns>
            public int DT_ToolDevice_DeleteByTool(short toolId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes all device links of the tool.
                    cmd.CommandText = SQLiteManager.Properties.Resources.TOOL_DEVICE_TABLE_DEL_2 + toolId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns how many links were removed.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }
            #endregion

            #region DT_CAMPAIGN_DEVICE
            /// <summary>
            /// data row to campaign device relation row transfer
            /// </summary>
            /// <param name="dt">campaign device row to fill</param>
            /// <param name="dr">source data row</param>
            private void TransferToDataSetCampaignDeviceRow(ref CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow dt, DataRow dr)
            {
                // Both ids are required.
                dt.DF_DeviceId = Convert.ToInt16(dr["DF_DeviceId"]);
                dt.DF_CampaignId = Convert.ToInt16(dr["DF_CampaignId"]);
            }

            /// <summary>
            /// Fill in data from database "DT_CampaignDevice" table.
            /// </summary>
            /// <returns>data table (empty in case of failure)</returns>
            public DataTable DT_CampaignDevice_Fill()
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceDataTable dt = new CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceDataTable();

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    // CAMPAIGN_DEVICE_TABLE only names the scratch table.
                    DataTable dSet = new DataTable(SQLiteManager.Properties.Resources.CAMPAIGN_DEVICE_TABLE);

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_DEVICE_TABLE_FILL;
                    da.SelectCommand = cmd;
                    da.Fill(dSet);
                    cmd.Dispose();
                    da.Dispose();

                    dt.Rows.Clear();
                    for (int i = 0; i < dSet.Rows.Count; i++)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow row = dt.NewDT_CampaignDeviceRow();
                        TransferToDataSetCampaignDeviceRow(ref row, dSet.Rows[i]);
                        dt.AddDT_CampaignDeviceRow(row);
                    }
                    dt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return dt;
            }

            /// <summary>
            /// Insert a new row in "DT_CampaignDevice" table.
            /// </summary>
            /// <param name="record">campaign-device relation record</param>
            /// <returns>operation result</returns>
            public int DT_CampaignDevice_Insert(DataRow record)
            {
                int i = 0;
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();

                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    // The relation insert binds the items as plain text.
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_DEVICE_TABLE_INS;
                    for (i = 0; i < record.ItemArray.Length; i++)
                    {
                        BindPlaceholder(cmd, "#" + i.ToString() + "#", record.ItemArray[i].ToString());
                    }
                    da.InsertCommand = cmd;
                    ret = da.InsertCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_CampaignDevice" table.
            /// </summary>
            /// <param name="deviceId">device id</param>
            /// <returns>operation result</returns>
            public int DT_CampaignDevice_DeleteByDevice(short deviceId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes all campaign links of the device.
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_DEVICE_TABLE_DEL_1 + deviceId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }

            /// <summary>
            /// Delete an existing row in "DT_CampaignDevice" table.
            /// </summary>
            /// <param name="campaignId">campaign id</param>
            /// <returns>operation result</returns>
            public int DT_CampaignDevice_DeleteByCampaign(short campaignId)
            {
                int ret = -1;

                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.CommandType = CommandType.Text;
                    // Removes all device links of the campaign.
                    cmd.CommandText = SQLiteManager.Properties.Resources.CAMPAIGN_DEVICE_TABLE_DEL_2 + campaignId.ToString();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    da.DeleteCommand = cmd;
                    // Returns how many links were removed.
                    ret = da.DeleteCommand.ExecuteNonQuery();
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                return ret;
            }
            #endregion

            #region DATA VERSION
            /// <summary>
            /// These properties expose the version constants so callers can compare them with
            /// GetVersionInfo.
            /// </summary>
            public string NoVersion { get { return NO_VERSION; } }
            /// <summary>
            /// The values are text, so ordinal order puts 10.00 before 9.00. Ordering them by
            /// version needs a numeric parse.
            /// </summary>
            public string Version_1_0_0 { get { return VERSION_1_0_0; } }
            public string Version_2_0_0 { get { return VERSION_2_0_0; } }
            public string Version_3_0_0 { get { return VERSION_3_0_0; } }
            public string Version_4_0_0 { get { return VERSION_4_0_0; } }
            public string Version_5_0_0 { get { return VERSION_5_0_0; } }
            public string Version_6_0_0 { get { return VERSION_6_0_0; } }
            public string Version_7_0_0 { get { return VERSION_7_0_0; } }
            public string Version_8_0_0 { get { return VERSION_8_0_0; } }
            public string Version_9_0_0 { get { return VERSION_9_0_0; } }
            public string Version_10_0_0 { get { return VERSION_10_0_0; } }
            public string Version_11_0_0 { get { return VERSION_11_0_0; } }
            /// <summary>
            /// CompatibleVersion holds the same text as Version_11_0_0. Callers can compare
            /// GetVersionInfo with it.
            /// </summary>
            public string CompatibleVersion { get { return COMPATIBLE_VERSION; } }

            /// <summary>
            /// return the database version.
            /// </summary>
            /// <returns>database version</returns>
            public string GetVersionInfo()
            {
                string ret = string.Empty;

                // ExecuteScalar keeps only the first column of the first row, so the version must
                // be the table's first column.
                string query = "select * from DT_VersionInfo";

                // A closed connection returns an empty string, not NO_VERSION. Callers must treat
                // both as "no usable version".
                if (DatabaseManager.Instance.ConnectionState == ConnectionState.Open)
                {
                    try
                    {
                        // This command runs on the open shared connection without a transaction.
                        SQLiteCommand cmd = new SQLiteCommand(query, DatabaseManager.Instance.Connection);
                        // A table with no rows makes ExecuteScalar return null. ToString then
                        // throws, and the catch maps that to NO_VERSION.
                        ret = cmd.ExecuteScalar().ToString();
                        cmd.Dispose();
                    }
                    catch (Exception ex)
                    {
                        LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                        // Version read errors are logged only, with no message box, and reported
                        // as NO_VERSION.
                        ret = NO_VERSION;
                    }
                }

                // The result is an empty string, the stored version text, or NO_VERSION.
                return ret;
            }
            #endregion

            #region UTILITY FUNCTIONS
            /// <summary>
            /// Retrieves the data of a given table.
            /// Fill the full="SELECT" of the query.
            /// </summary>
            /// <param name="tableName">name of the table adjusting in the data set</param>
            /// <param name="query">the full=SELECT ... e.g. SELECT * FROM TEST</param>
            /// <returns>the table (empty in case of failure)</returns>
            public DataTable GetTableRows(string tableName, string query)
            {
                // The query runs exactly as passed, and tableName only names the returned table.
                DataTable table = new DataTable(tableName);
                try
                {
                    SQLiteCommand cmd = new SQLiteCommand();
                    SQLiteDataAdapter da = new SQLiteDataAdapter();
                    cmd.Connection = DatabaseManager.Instance.Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = query;
                    da.SelectCommand = cmd;
                    // Fill opens a closed connection itself and closes it again afterwards.
                    da.Fill(table);
                    cmd.Dispose();
                    da.Dispose();
                }
                catch (Exception ex)
                {
                    LogManagementBLM.Log.FatalMsg(DatabaseManager.DbExceptionMsg.LogHeader() + ex.Message);
                    DatabaseManager.DbExceptionMsg.ErrorMessage(ex.Message);
                }

                // After a failure, the table may be empty or partly filled.
                return table;
            }

            /// <summary>
            /// Bind a value to a placeholder of the command text, quoted or not.
            /// </summary>
            /// <param name="cmd">command holding the placeholder</param>
            /// <param name="placeholder">placeholder, e.g. #0#</param>
            /// <param name="value">value to bind</param>
            private static void BindPlaceholder(SQLiteCommand cmd, string placeholder, string value)
            {
                // Each call takes the next free parameter name, so the first bound value becomes
                // @p0, the second @p1, and so on. A command that already holds parameters
                // continues the count from there.
                string name = "@p" + cmd.Parameters.Count.ToString();
                // The quoted form is replaced first, so a template written as '#0#' loses its
                // quotes and becomes @p0 rather than '@p0', which would be a string literal. Bare
                // placeholders are replaced afterwards. "#1#" does not match inside "#10#" or
                // "#11#", because the character after the 1 differs.
                cmd.CommandText = cmd.CommandText.Replace("'" + placeholder + "'", name).Replace(placeholder, name);
                // The value is always bound as a string, so any numeric conversion is left to
                // SQLite's column affinity. Numbers must therefore already use '.' as the decimal
                // separator when they reach here.
                cmd.Parameters.AddWithValue(name, value);
            }
            #endregion
        }

        /// <summary>
        /// Static helpers shared by every catch block: one log prefix and three message boxes.
        /// </summary>
        public class DbExceptionMsg
        {
            /// <summary>
            /// The product name and version come from the running application's assembly.
            /// </summary>
            public static string LogHeader()
            {
                // The header has the form "[product - version] - " and prefixes every log line
                // written by this class.
                return "[" + Application.ProductName + " - " + Application.ProductVersion + "] - ";
            }

            public static void WarningMessage(string sMessage)
            {
                // All three message helpers block until the user closes the box, so they must be
                // called on a thread that can show UI.
                MessageBox.Show(sMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            /// <summary>
            /// Every catch in this file shows its exception text through this method.
            /// </summary>
            public static void ErrorMessage(string sMessage)
            {
                MessageBox.Show(sMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            /// <summary>
            /// The information box uses the same product-name title as the other two boxes.
            /// </summary>
            public static void InfoMessage(string sMessage)
            {
                MessageBox.Show(sMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

}
