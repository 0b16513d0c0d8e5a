/*
 * Migrates the application's SQLite data to a new database file inside a BackgroundWorker DoWork
 * handler, reporting every step to the form through ReportProgress codes and appending a text
 * trail to _logInfo. It first keeps the current database as a dated, versioned backup and as a
 * copy under the old name, then copies the new file over the current name. Next it opens the old
 * copy through the shared DatabaseManager singleton, picks the DatabaseMap whose version equals
 * the stored one, and loads each mapped table into _oldTables in map order. Finally it points the
 * same singleton at the new file and copies the rows of each known table, column by column where
 * the old map lists the column, into typed rows that are inserted table by table. Each phase
 * returns early with its own error code.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Resources;

using CommonSignatureEventsBLM;

namespace STanalyser.General
{
    public partial class DatabaseMigration : Form
    {
        #region Background worker documentation

        /// <summary>
        /// Runs on a worker thread, so it reports to the form only through ReportProgress: the int
        /// argument serves as a step code (0 to 25 here) and the string carries either an exception
        /// message, a formatted percentage text, "max", or nothing. Every failure path is caught
        /// inside the method and answered with a code and a return, so the handler itself returns
        /// normally even when the migration stops partway.
        /// </summary>
        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region Set current culture
            // Setting the culture sits in its own try so that a failure here is swallowed and the
            // work goes on with the thread's existing UI culture instead of aborting the
            // migration.
            try
            {
                // DoWork runs on a pool thread whose UI culture need not match the one held in
                // _currentCulture; copying it first makes the localized percentage texts fetched
                // below follow the same culture as the form.
                Thread.CurrentThread.CurrentUICulture = _currentCulture;

            }
            catch
            {
            }
            #endregion


            // Outer guard: anything thrown outside the phase-specific try blocks, such as a
            // Path.Combine or File.Exists failure, lands in the last catch and is reported with
            // code 25.
            try
            {

                #region backup db file in new folder and copy old file and copy new file

                // _logInfo is a field that grows through the whole run; CRLF ends each entry so
                // the trail reads as one line per step.
                _logInfo += "START - database files moving" + DatabaseMigration.CRLF;

                // Both the current database file and the new file must be present in the startup
                // folder; if either is missing nothing is copied and the else branch reports code
                // 6 and stops.
                if (File.Exists(Path.Combine(_startupPath, DATABASE_FILE_NAME)) && File.Exists(Path.Combine(_startupPath, DATABASE_FILE_NAME_NEW)))
                {
                    #region Move database file

                    try
                    {
                        // Code 0 marks the start of the backup copies; code 1 follows on success
                        // and code 2 on failure.
                        this.backgroundWorker.ReportProgress(0, string.Empty);

                        // These three strings are built step by step below: the date stamp, the
                        // backup folder path and the backup file name.
                        string dateToCopy = string.Empty;
                        string pathToCopy = string.Empty;
                        string fileNameToCopy = string.Empty;

                        // Builds a year-month-day stamp from the local date; month and day are
                        // padded to two digits, so month 3 and day 7 give "03" and "07", while the
                        // year is written as is.
                        dateToCopy = DateTime.Today.Year.ToString() + "-";
                        dateToCopy += DateTime.Today.Month.ToString().PadLeft(2, '0') + "-";
                        dateToCopy += DateTime.Today.Day.ToString().PadLeft(2, '0');

                        // The backup folder lives under the startup folder, next to the database
                        // files.
                        pathToCopy = Path.Combine(_startupPath, DATABASE_BACKUP_DIR);
                        // Directory.CreateDirectory also creates any missing parent folders; the
                        // Exists test only skips the call when the folder is already there.
                        if (!Directory.Exists(pathToCopy))
                        {
                            Directory.CreateDirectory(pathToCopy);
                        }

                        // The backup name is a template with two placeholders, #VER# and #DATE#,
                        // filled in by the next two lines.
                        fileNameToCopy = DATABASE_BACKUP_FILE_NAME;
                        // Uses the field _oldDatabaseVersion, not the version read from the
                        // database later; dots become hyphens, so a version "3.2.1" is written as
                        // "3-2-1" in the file name.
                        fileNameToCopy = fileNameToCopy.Replace("#VER#", this._oldDatabaseVersion.Replace(".", "-"));
                        // Puts the date stamp built above into the name, so one backup name exists
                        // per version per day.
                        fileNameToCopy = fileNameToCopy.Replace("#DATE#", dateToCopy);

                        //COPY FILE IN BACKUP FOLDER
                        _logInfo += Path.Combine(_startupPath, DATABASE_FILE_NAME) + " -> " + Path.Combine(pathToCopy, fileNameToCopy) + DatabaseMigration.CRLF;
                        // Overwrite is true, so a second run on the same day with the same old
                        // version replaces the earlier backup instead of failing.
                        File.Copy(Path.Combine(_startupPath, DATABASE_FILE_NAME), Path.Combine(pathToCopy, fileNameToCopy), true);

                        //COPY FILE WITH OLD NAME
                        _logInfo += Path.Combine(_startupPath, DATABASE_FILE_NAME) + " -> " + Path.Combine(_startupPath, DATABASE_FILE_NAME_OLD) + DatabaseMigration.CRLF;
                        // This copy under the old name is the file the read phase opens later,
                        // because the connection string is rewritten from DATABASE_FILE_NAME to
                        // DATABASE_FILE_NAME_OLD; dropping this step leaves the read phase with
                        // nothing to open.
                        File.Copy(Path.Combine(_startupPath, DATABASE_FILE_NAME), Path.Combine(_startupPath, DATABASE_FILE_NAME_OLD), true);

                        // Code 1: both copies of the current database are in place.
                        this.backgroundWorker.ReportProgress(1, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        // Only copies have been made so far, so the current database file itself
                        // is still unchanged when this branch reports code 2 and stops.
                        _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                        this.backgroundWorker.ReportProgress(2, ex.Message);
                        return;
                    }

                    #endregion

                    #region Move new file

                    // Second phase: the new file replaces the current database under its normal
                    // name.
                    try
                    {
                        // Code 3 marks the start of the replace step; code 4 follows on success
                        // and code 5 on failure.
                        this.backgroundWorker.ReportProgress(3, string.Empty);

                        //COPY NEW FILE
                        _logInfo += Path.Combine(_startupPath, DATABASE_FILE_NAME_NEW) + " -> " + Path.Combine(_startupPath, DATABASE_FILE_NAME) + DatabaseMigration.CRLF;
                        // Overwrites the current database with the new file; from here on the
                        // original data exists only in the backup folder and in the
                        // DATABASE_FILE_NAME_OLD copy, and later failures leave the new file in
                        // place under the main name.
                        File.Copy(Path.Combine(_startupPath, DATABASE_FILE_NAME_NEW), Path.Combine(_startupPath, DATABASE_FILE_NAME), true);

                        // Code 4: the new file now sits under the main database name.
                        this.backgroundWorker.ReportProgress(4, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        // The backup and the old-name copy from the previous step remain on disk
                        // when this branch reports code 5 with the exception message and stops.
                        _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                        this.backgroundWorker.ReportProgress(5, ex.Message);
                        return;
                    }

                    #endregion
                }
                else
                {
                    // Reached when either file checked above is missing; code 6 carries no message
                    // and nothing on disk has been touched.
                    _logInfo += "ERROR - New database files not found!" + DatabaseMigration.CRLF;
                    this.backgroundWorker.ReportProgress(6, string.Empty);
                    return;
                }

                // Marks the end of the file phase; the remaining work is reading the old copy and
                // writing into the new file.
                _logInfo += "END - database files moving!" + DatabaseMigration.CRLF;

                #endregion

                

                #region connect to/read from old db

                #region Old database reading

                #region Set local vars
                // _oldDBVersion receives the version stored in the old file; _oldTablesQuery
                // receives, per table, the query text held in the map.
                string _oldDBVersion = string.Empty;
                string _oldDBConnectString = string.Empty;
                string _oldTablesQuery = string.Empty;
                #endregion

                // Read phase: connect to the old-name copy, identify its version and load its
                // tables into memory.
                _logInfo += "START - connect to/read from old database" + DatabaseMigration.CRLF;

                try
                {
                    // Code 7 marks the connection attempt; code 8 follows on success and code 9 on
                    // any failure.
                    this.backgroundWorker.ReportProgress(7, string.Empty);

                    // Starts from the same connection string the application uses for its
                    // database.
                    _oldDBConnectString = this._mainFrame.GetDbConnectionString();
                    // String.Replace swaps every occurrence of the main file name for the old-name
                    // copy; if the name does not appear, the string stays unchanged.
                    _oldDBConnectString = _oldDBConnectString.Replace(DatabaseMigration.DATABASE_FILE_NAME, DatabaseMigration.DATABASE_FILE_NAME_OLD);

                    _logInfo += "Connecting to old database ..." + DatabaseMigration.CRLF;
                    // The whole connection string is written into the log trail.
                    _logInfo += "Conncetion string: " + _oldDBConnectString + DatabaseMigration.CRLF;

                    //OPEN DATABASE CONNECTION
                    SQLiteManager.DatabaseManager.Instance.ConnectionString = _oldDBConnectString;

                    // The singleton's OpenConnection returns a ConnectionState; any state other
                    // than Open is treated as failure and ends the run with code 9.
                    if (SQLiteManager.DatabaseManager.Instance.OpenConnection() == ConnectionState.Open)
                    {
                        _logInfo += "Connection open" + DatabaseMigration.CRLF;
                        // Code 8: the old copy is open through the shared singleton.
                        this.backgroundWorker.ReportProgress(8, string.Empty);
                    }
                    else
                    {
                        // A state other than Open needs no close call here; the run stops after
                        // code 9.
                        _logInfo += "Connection NOT open" + DatabaseMigration.CRLF;
                        this.backgroundWorker.ReportProgress(9, string.Empty);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception while connecting also closes the singleton's connection so it
                    // is not left half open, and reports the same code 9 but with the message
                    // attached.
                    _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                    SQLiteManager.DatabaseManager.Instance.CloseConnection();
                    this.backgroundWorker.ReportProgress(9, ex.Message);
                    return;
                }

                // Reading the version and tables has its own try so that any failure closes the
                // connection and reports code 15.
                try
                {
                    // Code 11 marks the start of reading the version and tables.
                    this.backgroundWorker.ReportProgress(11, string.Empty);

                    _logInfo += "Reading old database version ..." + DatabaseMigration.CRLF;

                    //GET OLD DB VERSION
                    _oldDBVersion = SQLiteManager.DatabaseManager.Instance.DataSet.GetVersionInfo();

                    // The version text read from the old file is logged before matching so a
                    // mismatch can be seen in the trail.
                    _logInfo += "Old database version: " + _oldDBVersion + DatabaseMigration.CRLF;

                    // Each map in _oldDatabaseMaps describes one known old schema; every version
                    // checked is logged, and the loop stops at the first one whose Version equals
                    // the stored version.
                    foreach (DatabaseMap dbMap in this._oldDatabaseMaps)
                    {
                        _logInfo += "Old database version mapped in memory: " + dbMap.Version + DatabaseMigration.CRLF;
                        // String.Equals here is exact and case-sensitive, so "2.1" does not match
                        // "2.10" or "2.1 ".
                        if (dbMap.Version.Equals(_oldDBVersion) == true)
                        {
                            _logInfo += "Matching between versions executed" + DatabaseMigration.CRLF;
                            // The chosen map drives both which tables are read and, later, which
                            // columns are copied through ContainsColumn.
                            this._oldDatabaseMap = dbMap;
                            break;
                        }
                    }

                    // The loop only assigns on a match, so a null map here means no known schema
                    // fits the old file's version and the run stops with code 14.
                    if (this._oldDatabaseMap != null)
                    {
                        _logInfo += "Reading database objects ..." + DatabaseMigration.CRLF;

                        //READ OLD TABLES
                        foreach (string currTableName in this._oldDatabaseMap.TableList.Keys)
                        {
                            // The key comes from the dictionary's own Keys, so the lookup finds it
                            // and fills _oldTablesQuery with that table's query.
                            this._oldDatabaseMap.TableList.TryGetValue(currTableName, out _oldTablesQuery);
                            // GetTableRows runs the map's query for that table against the open
                            // old copy and returns the rows as a DataTable.
                            DataTable currTable = SQLiteManager.DatabaseManager.Instance.DataSet.GetTableRows(currTableName, _oldTablesQuery);
                            // Tables are appended in the order the map yields its keys; the write
                            // phase later fetches them by DataTableIndex position, so each enum
                            // value must equal the position its table gets here.
                            this._oldTables.Add(currTable);

                            // Code 12 is sent once per table read, and once more afterwards with
                            // the string "max" when the loop ends.
                            this.backgroundWorker.ReportProgress(12, string.Empty);
                        }
                        this.backgroundWorker.ReportProgress(12, "max");

                        _logInfo += "Database objects read" + DatabaseMigration.CRLF;

                        _logInfo += "Closing connection to old database" + DatabaseMigration.CRLF;

                        // The old connection is closed before the same singleton is pointed at the
                        // new file; the write phase reuses the one DatabaseManager instance.
                        SQLiteManager.DatabaseManager.Instance.CloseConnection();

                        // Code 13: all mapped tables are in memory and the old copy is closed.
                        this.backgroundWorker.ReportProgress(13, string.Empty);
                    }
                    else
                    {
                        // No map matched the stored version; the connection is closed and code 14
                        // ends the run.
                        _logInfo += "Old database version unknown!" + DatabaseMigration.CRLF;
                        SQLiteManager.DatabaseManager.Instance.CloseConnection();
                        this.backgroundWorker.ReportProgress(14, string.Empty);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading closes the connection and reports code 15 with the
                    // message.
                    _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                    SQLiteManager.DatabaseManager.Instance.CloseConnection();
                    this.backgroundWorker.ReportProgress(15, ex.Message);
                    return;
                }

                // From here on the old data lives only in _oldTables.
                _logInfo += "END - connect to/read from old database" + DatabaseMigration.CRLF;

                #endregion

                #endregion

                #region connect to/write into new database

                #region New database write

                #region Set local vars
                // These counters are shared by every table section below and reset at the start of
                // each one; _countMax is the row count of the table being copied.
                int _countPerc = 0;
                int _countMax = 0;
                int _counter = 0;
                string _formattedString = string.Empty;
                #endregion

                // Write phase: connect to the new file and insert the rows held in _oldTables.
                _logInfo += "START - connect to/write into new database" + DatabaseMigration.CRLF;

                try
                {
                    // Code 16 marks the connection attempt to the new file; code 17 follows on
                    // success, code 18 when the state is not Open and code 19 on an exception.
                    this.backgroundWorker.ReportProgress(16, string.Empty);

                    // The unmodified connection string names the main database file, which after
                    // the file phase holds the new copy.
                    SQLiteManager.DatabaseManager.Instance.ConnectionString = this._mainFrame.GetDbConnectionString();

                    _logInfo += "Connecting to new database ..." + DatabaseMigration.CRLF;
                    _logInfo += "Connection string: " + SQLiteManager.DatabaseManager.Instance.ConnectionString + DatabaseMigration.CRLF;

                    // Same rule as for the old copy: any state other than Open stops the run.
                    if (SQLiteManager.DatabaseManager.Instance.OpenConnection() == ConnectionState.Open)
                    {
                        _logInfo += "Connection open" + DatabaseMigration.CRLF;
                        // Code 17: the new file is open through the shared singleton.
                        this.backgroundWorker.ReportProgress(17, string.Empty);
                    }
                    else
                    {
                        // Reports code 18 and stops; no rows have been written yet.
                        _logInfo += "Connection NOT open" + DatabaseMigration.CRLF;
                        this.backgroundWorker.ReportProgress(18, string.Empty);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception while connecting closes the singleton and reports code 19 with
                    // the message.
                    _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                    SQLiteManager.DatabaseManager.Instance.CloseConnection();
                    this.backgroundWorker.ReportProgress(19, ex.Message);
                    return;
                }

                // One try covers every table section, so the first failing row stops all remaining
                // sections; this method opens no transaction, and inserts already made are not
                // undone by it.
                try
                {
                    // The sections run in a fixed order in which every link table comes after both
                    // tables it pairs.
                    _logInfo += "Writing database objects ..." + DatabaseMigration.CRLF;

                    #region Transducers

                    // Code 20 opens the transducer section; code 21 opens each later section.
                    this.backgroundWorker.ReportProgress(20, string.Empty);

                    // A section runs only when _oldTables holds an entry at its index; if, say,
                    // three tables were read, indexes 0 to 2 are copied and sections at index 3
                    // and above are skipped.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Transducer))
                    {
                        _logInfo += "Storing transducer objects ..." + DatabaseMigration.CRLF;
                        // Logs how many transducer rows the old copy supplied.
                        _logInfo += "Transducer objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Transducer)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        // Resets both counters before this table's rows are counted.
                        _countPerc = _counter = 0;
                        // _countMax stays at zero for an empty table, but then the loop body never
                        // runs, so the division below is never reached with a zero divisor.
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Transducer)].Rows.Count;

                        // The localized template holds #COUNT# and #PERCENTAGE# placeholders,
                        // replaced with plain text rather than through String.Format.
                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TRANSDUCER_PERCENTAGE");
                        // The first report of each section shows the total count with a percentage
                        // of "0".
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        // Code 24 always carries the formatted percentage text as its state
                        // string.
                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        // Each old transducer row becomes one new typed row.
                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Transducer)].Rows)
                        {
                            // NewDT_TransducerRow gives a detached row with the new table's schema
                            // and default values; it reaches the database only through the insert
                            // call at the end of the loop body.
                            DocumentDataCollector.DT_TransducerRow newRow = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();

                            // ContainsColumn asks the old schema's map whether its table had the
                            // column; when it did not, the new row keeps its default for that
                            // field.
                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_TransducerId"))
                            {
                                // Convert.ToInt16 throws OverflowException for values outside
                                // -32768 to 32767 and InvalidCastException for a DBNull cell;
                                // either stops the whole write phase with code 23.
                                newRow.DF_TransducerId = Convert.ToInt16(currRow["DF_TransducerId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_Description"))
                            {
                                // Calling ToString on a DBNull cell yields an empty string, so
                                // null text columns arrive as "" instead of throwing.
                                newRow.DF_Description = currRow["DF_Description"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_SerialNumber"))
                            {
                                newRow.DF_SerialNumber = currRow["DF_SerialNumber"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_Type"))
                            {
                                // Convert.ToByte accepts 0 to 255 only; a stored 256 or -1 throws
                                // OverflowException.
                                newRow.DF_Type = Convert.ToByte(currRow["DF_Type"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_Sensitivity"))
                            {
                                newRow.DF_Sensitivity = Convert.ToDouble(currRow["DF_Sensitivity"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_TorqueCalibrationValue"))
                            {
                                newRow.DF_TorqueCalibrationValue = Convert.ToDouble(currRow["DF_TorqueCalibrationValue"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_ScaleFactor"))
                            {
                                newRow.DF_ScaleFactor = Convert.ToDouble(currRow["DF_ScaleFactor"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_MinLoad"))
                            {
                                newRow.DF_MinLoad = Convert.ToDouble(currRow["DF_MinLoad"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_CountPerRevolution"))
                            {
                                // Stored as Int16 in the new row, so the same range limit as the
                                // identifier applies.
                                newRow.DF_CountPerRevolution = Convert.ToInt16(currRow["DF_CountPerRevolution"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_GyroCorrectionCoefficient"))
                            {
                                // Both correction coefficients are copied as 32-bit integers in
                                // the transducer table.
                                newRow.DF_GyroCorrectionCoefficient = Convert.ToInt32(currRow["DF_GyroCorrectionCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_TorqueCorrectionCoefficient"))
                            {
                                newRow.DF_TorqueCorrectionCoefficient = Convert.ToInt32(currRow["DF_TorqueCorrectionCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Transducer", "DF_IsCustomized"))
                            {
                                // Copied as a byte, so a stored flag must fall within 0 to 255.
                                newRow.DF_IsCustomized = Convert.ToByte(currRow["DF_IsCustomized"]);
                            }

                            // The typed row is handed to the data set's insert method for the open
                            // new database; an exception here also ends the write phase with code
                            // 23.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Insert(newRow);

                            // The counter is raised after the insert, so the percentage reflects
                            // rows actually written.
                            _counter++;
                            // Integer cast truncates: after 3 of 8 rows, 3 / 8 = 0.375, times 100
                            // is 37.5, reported as 37; the last row always gives exactly 100.
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            // The template is fetched again for every row and rebuilt with the
                            // current percentage.
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TRANSDUCER_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            // One progress report per row; a large table produces as many
                            // ProgressChanged events as rows.
                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Psets

                    // Code 21 separates sections; it is sent before every section after the
                    // transducers and once more after the last one.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Same index guard as for transducers, using the pset slot of _oldTables.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Pset))
                    {
                        _logInfo += "Storing pset objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Pset objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Pset)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        // Counters reset so the pset percentage starts from zero.
                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Pset)].Rows.Count;

                        // Pset texts use their own resource key but the same two placeholders.
                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Pset)].Rows)
                        {
                            // A detached pset row from the new data set, filled from the old row
                            // below.
                            DocumentDataCollector.DT_PsetRow newRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Number"))
                            {
                                // The pset number is narrowed to Int16; out-of-range values throw
                                // OverflowException.
                                newRow.DF_Number = Convert.ToInt16(currRow["DF_Number"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Name"))
                            {
                                newRow.DF_Name = currRow["DF_Name"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_StrategyId"))
                            {
                                // The strategy identifier must fit a byte.
                                newRow.DF_StrategyId = Convert.ToByte(currRow["DF_StrategyId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_Torque"))
                            {
                                // Torque limits are copied as doubles with no range check.
                                newRow.DF_Min_Torque = Convert.ToDouble(currRow["DF_Min_Torque"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Max_Torque"))
                            {
                                newRow.DF_Max_Torque = Convert.ToDouble(currRow["DF_Max_Torque"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Cycle_Start"))
                            {
                                newRow.DF_Cycle_Start = Convert.ToDouble(currRow["DF_Cycle_Start"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_CM"))
                            {
                                newRow.DF_Min_CM = Convert.ToDouble(currRow["DF_Min_CM"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_CMK"))
                            {
                                newRow.DF_Min_CMK = Convert.ToDouble(currRow["DF_Min_CMK"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Target_Angle_Float"))
                            {
                                // The old value passes through Convert.ToInt32 before becoming a
                                // double, so any fraction is rounded to the nearest even integer:
                                // 12.5 becomes 12.0 and 13.5 becomes 14.0.
                                newRow.DF_Target_Angle_Float = (double)Convert.ToInt32(currRow["DF_Target_Angle_Float"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_General_Flag"))
                            {
                                // Convert.ToUInt32 throws OverflowException for a negative stored
                                // value, so the flag word must be zero or positive.
                                newRow.DF_General_Flag = Convert.ToUInt32(currRow["DF_General_Flag"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_UnitOfMeasure"))
                            {
                                newRow.DF_UnitOfMeasure = Convert.ToByte(currRow["DF_UnitOfMeasure"]);
                            }
                            
                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_TransducerSN"))
                            {
                                // The transducer serial number is copied as text; a DBNull cell
                                // becomes an empty string.
                                newRow.DF_TransducerSN = currRow["DF_TransducerSN"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_FCut"))
                            {
                                // These threshold and cut-off fields are all copied as bytes, so
                                // each stored value must lie within 0 to 255.
                                newRow.DF_FCut = Convert.ToByte(currRow["DF_FCut"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_IThr"))
                            {
                                newRow.DF_IThr = Convert.ToByte(currRow["DF_IThr"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_IIThr"))
                            {
                                newRow.DF_IIThr = Convert.ToByte(currRow["DF_IIThr"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_EndTime"))
                            {
                                // End time is narrowed to Int16.
                                newRow.DF_EndTime = Convert.ToInt16(currRow["DF_EndTime"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_PeakMin"))
                            {
                                newRow.DF_PeakMin = Convert.ToByte(currRow["DF_PeakMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_BatchStep"))
                            {
                                // Batch step and batch size are bytes in the pset table, unlike
                                // the tool table where batch size is Int16.
                                newRow.DF_BatchStep = Convert.ToByte(currRow["DF_BatchStep"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_BatchSize"))
                            {
                                newRow.DF_BatchSize = Convert.ToByte(currRow["DF_BatchSize"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_Pulse"))
                            {
                                newRow.DF_Min_Pulse = Convert.ToByte(currRow["DF_Min_Pulse"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Max_Pulse"))
                            {
                                newRow.DF_Max_Pulse = Convert.ToByte(currRow["DF_Max_Pulse"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_TorqueCoefficient"))
                            {
                                // The torque coefficient is an Int16 here, while the curve table
                                // later copies its own torque coefficient as a float.
                                newRow.DF_TorqueCoefficient = Convert.ToInt16(currRow["DF_TorqueCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_StartFinalAngle"))
                            {
                                newRow.DF_StartFinalAngle = Convert.ToDouble(currRow["DF_StartFinalAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_Angle"))
                            {
                                // Minimum and maximum angle are narrowed to Int16.
                                newRow.DF_Min_Angle = Convert.ToInt16(currRow["DF_Min_Angle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Max_Angle"))
                            {
                                newRow.DF_Max_Angle = Convert.ToInt16(currRow["DF_Max_Angle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_CM_Angle"))
                            {
                                newRow.DF_Min_CM_Angle = Convert.ToDouble(currRow["DF_Min_CM_Angle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Min_CMK_Angle"))
                            {
                                newRow.DF_Min_CMK_Angle = Convert.ToDouble(currRow["DF_Min_CMK_Angle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_TestType"))
                            {
                                newRow.DF_TestType = Convert.ToByte(currRow["DF_TestType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_BarCode"))
                            {
                                // The bar code text is copied as is; a DBNull becomes an empty
                                // string.
                                newRow.DF_BarCode = currRow["DF_BarCode"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_BarCodeRequired"))
                            {
                                newRow.DF_BarCodeRequired = Convert.ToByte(currRow["DF_BarCodeRequired"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ChangeScrew"))
                            {
                                newRow.DF_ChangeScrew = Convert.ToDouble(currRow["DF_ChangeScrew"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_TorqueCorrectionCoefficient"))
                            {
                                // In the pset table this coefficient is copied as a double,
                                // whereas the transducer column of the same name above is copied
                                // as Int32.
                                newRow.DF_TorqueCorrectionCoefficient = Convert.ToDouble(currRow["DF_TorqueCorrectionCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Target_Torque"))
                            {
                                newRow.DF_Target_Torque = Convert.ToDouble(currRow["DF_Target_Torque"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Target_Angle"))
                            {
                                // The target angle is narrowed to Int16, separate from the
                                // float-style target angle handled earlier.
                                newRow.DF_Target_Angle = Convert.ToInt16(currRow["DF_Target_Angle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_AngleCorrectionCoefficient"))
                            {
                                newRow.DF_AngleCorrectionCoefficient = Convert.ToInt16(currRow["DF_AngleCorrectionCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_CheckAlreadyTighteningAngle"))
                            {
                                newRow.DF_CheckAlreadyTighteningAngle = Convert.ToInt16(currRow["DF_CheckAlreadyTighteningAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_CycleAbortTime"))
                            {
                                // The abort time is copied as Int32, a wider range than the other
                                // timing fields.
                                newRow.DF_CycleAbortTime = Convert.ToInt32(currRow["DF_CycleAbortTime"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_MeasureTorqueAt"))
                            {
                                newRow.DF_MeasureTorqueAt = Convert.ToByte(currRow["DF_MeasureTorqueAt"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_DeviceFamilyType"))
                            {
                                newRow.DF_DeviceFamilyType = Convert.ToByte(currRow["DF_DeviceFamilyType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_NextCalibrationRequired"))
                            {
                                newRow.DF_NextCalibrationRequired = Convert.ToByte(currRow["DF_NextCalibrationRequired"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_NextCalibrationDate"))
                            {
                                // The next calibration date is copied as an Int16 number, not as a
                                // DateTime.
                                newRow.DF_NextCalibrationDate = Convert.ToInt16(currRow["DF_NextCalibrationDate"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Identifier"))
                            {
                                newRow.DF_Identifier = currRow["DF_Identifier"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_UtilizationMode"))
                            {
                                newRow.DF_UtilizationMode = Convert.ToByte(currRow["DF_UtilizationMode"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Class"))
                            {
                                newRow.DF_Class = Convert.ToByte(currRow["DF_Class"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Notes"))
                            {
                                // Notes are copied as text; DBNull becomes an empty string.
                                newRow.DF_Notes = currRow["DF_Notes"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_StatisticType"))
                            {
                                newRow.DF_StatisticType = Convert.ToByte(currRow["DF_StatisticType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_Tolerance"))
                            {
                                // The tolerance fields mix bytes for types and percentages with
                                // doubles for values; each byte field must fit 0 to 255.
                                newRow.DF_Tolerance = Convert.ToByte(currRow["DF_Tolerance"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ToleranceTorqueValue"))
                            {
                                newRow.DF_ToleranceTorqueValue = Convert.ToDouble(currRow["DF_ToleranceTorqueValue"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ToleranceTorquePercentage"))
                            {
                                newRow.DF_ToleranceTorquePercentage = Convert.ToByte(currRow["DF_ToleranceTorquePercentage"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ToleranceTorqueType"))
                            {
                                newRow.DF_ToleranceTorqueType = Convert.ToByte(currRow["DF_ToleranceTorqueType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ToleranceAngleValue"))
                            {
                                newRow.DF_ToleranceAngleValue = Convert.ToDouble(currRow["DF_ToleranceAngleValue"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ToleranceAnglePercentage"))
                            {
                                newRow.DF_ToleranceAnglePercentage = Convert.ToByte(currRow["DF_ToleranceAnglePercentage"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Pset", "DF_ToleranceAngleType"))
                            {
                                newRow.DF_ToleranceAngleType = Convert.ToByte(currRow["DF_ToleranceAngleType"]);
                            }

                            // Inserts the completed pset row into the new database.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Insert(newRow);

                            _counter++;
                            // Same truncating percentage as above: 1 of 3 rows gives 33.33,
                            // reported as 33.
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Tools

                    // Code 21 opens the tool section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the tool index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Tool))
                    {
                        _logInfo += "Storing tool objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Tool objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Tool)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        // Counters reset for the tool rows.
                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Tool)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Tool)].Rows)
                        {
                            // Detached tool row from the new data set.
                            DocumentDataCollector.DT_ToolRow newRow = DataSourceManager.GetCurrentDataSource.DT_Tool.NewDT_ToolRow();
                            // All five date fields start at today's local date, so a tool row from
                            // a schema without those columns still gets a date; a present column
                            // overwrites the default below.
                            newRow.DF_PurchaseDate = DateTime.Today;
                            newRow.DF_NextCheck = DateTime.Today;
                            newRow.DF_NextMaintenance = DateTime.Today;
                            newRow.DF_LastCheck = DateTime.Today;
                            newRow.DF_LastMaintenance = DateTime.Today;

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_ToolId"))
                            {
                                // Tool identifier narrowed to Int16.
                                newRow.DF_ToolId = Convert.ToInt16(currRow["DF_ToolId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Type"))
                            {
                                newRow.DF_Type = Convert.ToByte(currRow["DF_Type"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Description"))
                            {
                                newRow.DF_Description = currRow["DF_Description"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_SerialNumber"))
                            {
                                newRow.DF_SerialNumber = currRow["DF_SerialNumber"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_MinTorque"))
                            {
                                // Torque range copied as doubles.
                                newRow.DF_MinTorque = Convert.ToDouble(currRow["DF_MinTorque"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_MaxTorque"))
                            {
                                newRow.DF_MaxTorque = Convert.ToDouble(currRow["DF_MaxTorque"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_UnitOfMeasure"))
                            {
                                newRow.DF_UnitOfMeasure = Convert.ToByte(currRow["DF_UnitOfMeasure"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Target_Pulse"))
                            {
                                // Target pulse must fit a byte.
                                newRow.DF_Target_Pulse = Convert.ToByte(currRow["DF_Target_Pulse"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Identifier"))
                            {
                                newRow.DF_Identifier = currRow["DF_Identifier"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Model"))
                            {
                                // The descriptive tool fields from here on are all copied as text,
                                // DBNull becoming an empty string.
                                newRow.DF_Model = currRow["DF_Model"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Manufacturer"))
                            {
                                newRow.DF_Manufacturer = currRow["DF_Manufacturer"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Supplier"))
                            {
                                newRow.DF_Supplier = currRow["DF_Supplier"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Department"))
                            {
                                newRow.DF_Department = currRow["DF_Department"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Line"))
                            {
                                newRow.DF_Line = currRow["DF_Line"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Sector"))
                            {
                                newRow.DF_Sector = currRow["DF_Sector"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_TargetTorque"))
                            {
                                newRow.DF_TargetTorque = Convert.ToDouble(currRow["DF_TargetTorque"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_PurchaseDate"))
                            {
                                // Replaces the default date when the column exists;
                                // Convert.ToDateTime throws on DBNull, and a text cell is parsed
                                // with the current culture.
                                newRow.DF_PurchaseDate = Convert.ToDateTime(currRow["DF_PurchaseDate"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_PurchasePrice"))
                            {
                                // The purchase price is kept as text, not converted to a number.
                                newRow.DF_PurchasePrice = currRow["DF_PurchasePrice"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_LastCheck"))
                            {
                                // The check and maintenance dates follow the same rule: copied
                                // when present, otherwise left at today from the defaults above.
                                newRow.DF_LastCheck = Convert.ToDateTime(currRow["DF_LastCheck"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_NextCheck"))
                            {
                                newRow.DF_NextCheck = Convert.ToDateTime(currRow["DF_NextCheck"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_LastMaintenance"))
                            {
                                newRow.DF_LastMaintenance = Convert.ToDateTime(currRow["DF_LastMaintenance"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_NextMaintenance"))
                            {
                                newRow.DF_NextMaintenance = Convert.ToDateTime(currRow["DF_NextMaintenance"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_StatisticType"))
                            {
                                newRow.DF_StatisticType = Convert.ToByte(currRow["DF_StatisticType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_BatchSize"))
                            {
                                // Batch size is an Int16 in the tool table, so values above 255
                                // are accepted here although they would not be in the pset table.
                                newRow.DF_BatchSize = Convert.ToInt16(currRow["DF_BatchSize"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Status"))
                            {
                                // The tool status is a byte.
                                newRow.DF_Status = Convert.ToByte(currRow["DF_Status"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Notes"))
                            {
                                newRow.DF_Notes = currRow["DF_Notes"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_DeviceFamilyType"))
                            {
                                newRow.DF_DeviceFamilyType = Convert.ToByte(currRow["DF_DeviceFamilyType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Speed"))
                            {
                                // Speed is copied as Int32.
                                newRow.DF_Speed = Convert.ToInt32(currRow["DF_Speed"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_CalibrationValue"))
                            {
                                newRow.DF_CalibrationValue = Convert.ToDouble(currRow["DF_CalibrationValue"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_ControllerModel"))
                            {
                                newRow.DF_ControllerModel = currRow["DF_ControllerModel"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_ControllerManufacturer"))
                            {
                                newRow.DF_ControllerManufacturer = currRow["DF_ControllerManufacturer"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_ControllerSerialNumber"))
                            {
                                newRow.DF_ControllerSerialNumber = currRow["DF_ControllerSerialNumber"].ToString();
                            }

                            // This column is also tested for DBNull, so a null cell leaves the new
                            // row's default untouched instead of writing an empty string.
                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_CalibrationByCycle") && currRow["DF_CalibrationByCycle"] != DBNull.Value)
                            {
                                newRow.DF_CalibrationByCycle = currRow["DF_CalibrationByCycle"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_GearRatio") && currRow["DF_GearRatio"] != DBNull.Value)
                            {
                                newRow.DF_GearRatio = Convert.ToDouble(currRow["DF_GearRatio"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Location"))
                            {
                                newRow.DF_Location = currRow["DF_Location"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_NextCalibrationRequired"))
                            {
                                newRow.DF_NextCalibrationRequired = Convert.ToByte(currRow["DF_NextCalibrationRequired"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_NextCalibrationDate"))
                            {
                                // Like the pset table, the tool's next calibration date is a
                                // number narrowed to Int16.
                                newRow.DF_NextCalibrationDate = Convert.ToInt16(currRow["DF_NextCalibrationDate"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_SettingsMask"))
                            {
                                // The settings mask is carried as text.
                                newRow.DF_SettingsMask = currRow["DF_SettingsMask"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Tool", "DF_Company"))
                            {
                                newRow.DF_Company = currRow["DF_Company"].ToString();
                            }

                            // Inserts the completed tool row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Campaigns

                    // Code 21 opens the campaign section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the campaign index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Campaign))
                    {
                        _logInfo += "Storing campaign objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Campaign objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Campaign)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Campaign)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_CAMPAIGN_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Campaign)].Rows)
                        {
                            // Detached campaign row from the new data set.
                            DocumentDataCollector.DT_CampaignRow newRow = DataSourceManager.GetCurrentDataSource.DT_Campaign.NewDT_CampaignRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_Campaign", "DF_CampaignId"))
                            {
                                // The campaign identifier is narrowed to Int16.
                                newRow.DF_CampaignId = Convert.ToInt16(currRow["DF_CampaignId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Campaign", "DF_Name"))
                            {
                                newRow.DF_Name = currRow["DF_Name"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Campaign", "DF_Description"))
                            {
                                newRow.DF_Description = currRow["DF_Description"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Campaign", "DF_DeviceFamilyType"))
                            {
                                newRow.DF_DeviceFamilyType = Convert.ToByte(currRow["DF_DeviceFamilyType"]);
                            }

                            // Inserts the campaign row; it precedes all three link tables that
                            // name campaigns.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_CAMPAIGN_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Psets/Tools

                    // Code 21 opens the pset-tool link section, which follows both the pset and
                    // tool sections.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the PsetTool index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetTool))
                    {
                        _logInfo += "Storing pset/tool objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Pset/tool objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetTool)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetTool)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_TOOL_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetTool)].Rows)
                        {
                            // Each link row holds a tool identifier, a pset number and a sequence
                            // order.
                            DocumentDataCollector.DT_PsetToolRow newRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetTool", "DF_ToolId"))
                            {
                                newRow.DF_ToolId = Convert.ToInt16(currRow["DF_ToolId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetTool", "DF_Number"))
                            {
                                newRow.DF_Number = Convert.ToInt16(currRow["DF_Number"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetTool", "DF_SequenceOrder"))
                            {
                                // The sequence order is copied unchanged, so the old ordering of
                                // psets per tool is kept.
                                newRow.DF_SequenceOrder = Convert.ToInt16(currRow["DF_SequenceOrder"]);
                            }

                            // Inserts the pset-tool link row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_TOOL_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Psets/Campaigns

                    // Code 21 opens the pset-campaign link section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the PsetCampaign index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetCampaign))
                    {
                        _logInfo += "Storing pset/campaign objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Pset/campaign objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetCampaign)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetCampaign)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_CAMPAIGN_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetCampaign)].Rows)
                        {
                            // Each link row pairs a campaign identifier with a pset number and a
                            // sequence order.
                            DocumentDataCollector.DT_PsetCampaignRow newRow = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.NewDT_PsetCampaignRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetCampaign", "DF_CampaignId"))
                            {
                                newRow.DF_CampaignId = Convert.ToInt16(currRow["DF_CampaignId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetCampaign", "DF_Number"))
                            {
                                newRow.DF_Number = Convert.ToInt16(currRow["DF_Number"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetCampaign", "DF_SequenceOrder"))
                            {
                                newRow.DF_SequenceOrder = Convert.ToInt16(currRow["DF_SequenceOrder"]);
                            }

                            // Inserts the pset-campaign link row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetCampaign_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_CAMPAIGN_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Tools/Campaigns

                    // Code 21 opens the tool-campaign link section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // The index name ToolCamapaign is the enum member as declared and selects this
                    // section's slot in _oldTables.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolCamapaign))
                    {
                        _logInfo += "Storing tool/campaign objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Tool/campaign objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolCamapaign)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolCamapaign)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_CAMPAIGN_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolCamapaign)].Rows)
                        {
                            // Each link row pairs a campaign identifier with a tool identifier and
                            // a sequence order.
                            DocumentDataCollector.DT_ToolCampaignRow newRow = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.NewDT_ToolCampaignRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolCampaign", "DF_CampaignId"))
                            {
                                newRow.DF_CampaignId = Convert.ToInt16(currRow["DF_CampaignId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolCampaign", "DF_ToolId"))
                            {
                                newRow.DF_ToolId = Convert.ToInt16(currRow["DF_ToolId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolCampaign", "DF_SequenceOrder"))
                            {
                                newRow.DF_SequenceOrder = Convert.ToInt16(currRow["DF_SequenceOrder"]);
                            }

                            // Inserts the tool-campaign link row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_CAMPAIGN_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Results

                    // Code 21 opens the results section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the Results index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Results))
                    {
                        _logInfo += "Storing result objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Result objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Results)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Results)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_RESULT_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Results)].Rows)
                        {
                            // Unlike the earlier sections, result rows come from the results data
                            // source and use property names without the DF_ prefix; the old column
                            // names still carry it.
                            DS_ResultDataCollector.SingleResultDataCollectorRow newRow = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.NewSingleResultDataCollectorRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ResultID"))
                            {
                                // The result identifier is copied as Int32.
                                newRow.ResultID = Convert.ToInt32(currRow["DF_ResultID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_AllStatus"))
                            {
                                // Status fields are bytes, so each must fit 0 to 255.
                                newRow.AllStatus = Convert.ToByte(currRow["DF_AllStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TorqueStatus"))
                            {
                                newRow.TorqueStatus = Convert.ToByte(currRow["DF_TorqueStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TorqueResult"))
                            {
                                newRow.TorqueResult = Convert.ToDouble(currRow["DF_TorqueResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_AngleStatus"))
                            {
                                newRow.AngleStatus = Convert.ToByte(currRow["DF_AngleStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_AngleResult"))
                            {
                                newRow.AngleResult = Convert.ToDouble(currRow["DF_AngleResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DateTimeResult"))
                            {
                                // Converts the stored result time; DBNull throws and ends the
                                // write phase.
                                newRow.DateTimeResult = Convert.ToDateTime(currRow["DF_DateTimeResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BatchNumber"))
                            {
                                newRow.BatchNumber = Convert.ToInt16(currRow["DF_BatchNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_PSetMSID"))
                            {
                                newRow.PSetMSID = Convert.ToInt16(currRow["DF_PSetMSID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolNumber"))
                            {
                                // The tool number must fit a byte.
                                newRow.ToolNumber = Convert.ToByte(currRow["DF_ToolNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_PSetMSName"))
                            {
                                newRow.PSetMSName = currRow["DF_PSetMSName"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_StrategyID"))
                            {
                                newRow.StrategyID = Convert.ToByte(currRow["DF_StrategyID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BatchStatus"))
                            {
                                newRow.BatchStatus = Convert.ToByte(currRow["DF_BatchStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_CampaignID"))
                            {
                                // The old campaign identifier is written into the new row's JobID
                                // property.
                                newRow.JobID = Convert.ToInt16(currRow["DF_CampaignID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_CycleStart"))
                            {
                                // Cycle start and the final torque and angle limits are copied as
                                // doubles.
                                newRow.CycleStart = Convert.ToDouble(currRow["DF_CycleStart"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_FinalTorqueTarget"))
                            {
                                newRow.FinalTorqueTarget = Convert.ToDouble(currRow["DF_FinalTorqueTarget"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_FinalTorqueMin"))
                            {
                                newRow.FinalTorqueMin = Convert.ToDouble(currRow["DF_FinalTorqueMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_FinalTorqueMax"))
                            {
                                newRow.FinalTorqueMax = Convert.ToDouble(currRow["DF_FinalTorqueMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_StartFinalAngle"))
                            {
                                newRow.StartFinalAngle = Convert.ToDouble(currRow["DF_StartFinalAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_FinalTargetAngle"))
                            {
                                newRow.FinalTargetAngle = Convert.ToDouble(currRow["DF_FinalTargetAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_FinalAngleMin"))
                            {
                                newRow.FinalAngleMin = Convert.ToDouble(currRow["DF_FinalAngleMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_FinalAngleMax"))
                            {
                                newRow.FinalAngleMax = Convert.ToDouble(currRow["DF_FinalAngleMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MeasuredUnit"))
                            {
                                newRow.MeasuredUnit = Convert.ToByte(currRow["DF_MeasuredUnit"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BarCode1"))
                            {
                                // The four bar code fields are copied as text.
                                newRow.BarCode1 = currRow["DF_BarCode1"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BarCode2"))
                            {
                                newRow.BarCode2 = currRow["DF_BarCode2"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BarCode3"))
                            {
                                newRow.BarCode3 = currRow["DF_BarCode3"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BarCode4"))
                            {
                                newRow.BarCode4 = currRow["DF_BarCode4"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TrasducerSerialNumber"))
                            {
                                // TrasducerSerialNumber is spelled the same way in the old column
                                // and the new property, so the pairing matches as written.
                                newRow.TrasducerSerialNumber = currRow["DF_TrasducerSerialNumber"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BatchSize"))
                            {
                                newRow.BatchSize = Convert.ToByte(currRow["DF_BatchSize"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MaxCoherentNOK"))
                            {
                                newRow.MaxCoherentNOK = Convert.ToInt16(currRow["DF_MaxCoherentNOK"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerCalibration"))
                            {
                                newRow.TransducerCalibration = Convert.ToDouble(currRow["DF_TransducerCalibration"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerType"))
                            {
                                newRow.TransducerType = Convert.ToByte(currRow["DF_TransducerType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerSpan"))
                            {
                                // The transducer span must fit a byte.
                                newRow.TransducerSpan = Convert.ToByte(currRow["DF_TransducerSpan"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerSensitivity"))
                            {
                                newRow.TransducerSensitivity = Convert.ToDouble(currRow["DF_TransducerSensitivity"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerCapacity"))
                            {
                                newRow.TransducerCapacity = Convert.ToDouble(currRow["DF_TransducerCapacity"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerMinLoad"))
                            {
                                newRow.TransducerMinLoad = Convert.ToDouble(currRow["DF_TransducerMinLoad"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_BatchID"))
                            {
                                // The batch identifier is Int32, wider than the Int16 batch number
                                // above.
                                newRow.BatchID = Convert.ToInt32(currRow["DF_BatchID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DetailedStatus"))
                            {
                                newRow.DetailedStatus = currRow["DF_DetailedStatus"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MinPulseNumber"))
                            {
                                newRow.MinPulseNumber = Convert.ToByte(currRow["DF_MinPulseNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MaxPulseNumber"))
                            {
                                newRow.MaxPulseNumber = Convert.ToByte(currRow["DF_MaxPulseNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ActualPulseNumber"))
                            {
                                newRow.ActualPulseNumber = Convert.ToByte(currRow["DF_ActualPulseNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_StatisticalID"))
                            {
                                // The statistical identifier must be zero or positive, since
                                // Convert.ToUInt32 rejects negative values.
                                newRow.StatisticalID = Convert.ToUInt32(currRow["DF_StatisticalID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DeviceType"))
                            {
                                newRow.DeviceType = currRow["DF_DeviceType"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolSerialNumber"))
                            {
                                newRow.ToolSerialNumber = currRow["DF_ToolSerialNumber"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_StrategyDescr"))
                            {
                                newRow.StrategyDescr = currRow["DF_StrategyDescr"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_UnitMeasureDescr"))
                            {
                                newRow.UnitMeasureDescr = currRow["DF_UnitMeasureDescr"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_IsPSet"))
                            {
                                // Convert.ToBoolean maps any nonzero number to true and zero to
                                // false; a text cell must read "True" or "False", ignoring case,
                                // or it throws FormatException.
                                newRow.IsPSet = Convert.ToBoolean(currRow["DF_IsPSet"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerSpanDescr"))
                            {
                                newRow.TransducerSpanDescr = currRow["DF_TransducerSpanDescr"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DetailedStatusDescr"))
                            {
                                newRow.DetailedStatusDescr = currRow["DF_DetailedStatusDescr"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DeviceTypeDescr"))
                            {
                                newRow.DeviceTypeDescr = currRow["DF_DeviceTypeDescr"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TransducerTypeDescr"))
                            {
                                newRow.TransducerTypeDescr = currRow["DF_TransducerTypeDescr"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_IsRemovedFromDevice"))
                            {
                                // Same boolean rule applies to the removed-from-device flag.
                                newRow.IsRemovedFromDevice = Convert.ToBoolean(currRow["DF_IsRemovedFromDevice"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DeviceSerialNumber"))
                            {
                                newRow.DeviceSerialNumber = currRow["DF_DeviceSerialNumber"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ResidualTorqueMax"))
                            {
                                // The residual torque maximum is copied as a double.
                                newRow.ResidualTorqueMax = Convert.ToDouble(currRow["DF_ResidualTorqueMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_TestGroupID"))
                            {
                                newRow.TestGroupID = Convert.ToInt32(currRow["DF_TestGroupID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_StatisticType"))
                            {
                                newRow.StatisticType = Convert.ToByte(currRow["DF_StatisticType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolDescription"))
                            {
                                // The tool descriptive fields stored with each result are copied
                                // as text.
                                newRow.ToolDescription = currRow["DF_ToolDescription"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolIdentifier"))
                            {
                                newRow.ToolIdentifier = currRow["DF_ToolIdentifier"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolModel"))
                            {
                                newRow.ToolModel = currRow["DF_ToolModel"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolManufacturer"))
                            {
                                newRow.ToolManufacturer = currRow["DF_ToolManufacturer"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolSupplier"))
                            {
                                newRow.ToolSupplier = currRow["DF_ToolSupplier"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolDepartment"))
                            {
                                newRow.ToolDepartment = currRow["DF_ToolDepartment"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolLine"))
                            {
                                newRow.ToolLine = currRow["DF_ToolLine"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_ToolSector"))
                            {
                                newRow.ToolSector = currRow["DF_ToolSector"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_Tolerance"))
                            {
                                // The tolerance must fit a byte.
                                newRow.Tolerance = Convert.ToByte(currRow["DF_Tolerance"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MinCM"))
                            {
                                newRow.MinCM = Convert.ToDouble(currRow["DF_MinCM"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MinCMK"))
                            {
                                newRow.MinCMK = Convert.ToDouble(currRow["DF_MinCMK"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_LoadKCoefficient"))
                            {
                                // Load and prevailing limits are copied as doubles.
                                newRow.LoadKCoefficient = Convert.ToDouble(currRow["DF_LoadKCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_LoadResult"))
                            {
                                newRow.LoadResult = Convert.ToDouble(currRow["DF_LoadResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_PrevailingTorqueMin"))
                            {
                                newRow.PrevailingTorqueMin = Convert.ToDouble(currRow["DF_PrevailingTorqueMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_PrevailingTorqueMax"))
                            {
                                newRow.PrevailingTorqueMax = Convert.ToDouble(currRow["DF_PrevailingTorqueMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_PrevailingAngleMin"))
                            {
                                newRow.PrevailingAngleMin = Convert.ToDouble(currRow["DF_PrevailingAngleMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_PrevailingAngleMax"))
                            {
                                newRow.PrevailingAngleMax = Convert.ToDouble(currRow["DF_PrevailingAngleMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DragTorqueOption"))
                            {
                                // Both drag torque settings are copied as Int32.
                                newRow.DragTorqueOption = Convert.ToInt32(currRow["DF_DragTorqueOption"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_DragTorqueMode"))
                            {
                                newRow.DragTorqueMode = Convert.ToInt32(currRow["DF_DragTorqueMode"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_User"))
                            {
                                // The user name is copied as text.
                                newRow.User = currRow["DF_User"].ToString();
                            }
                            // The angle capability minimums are copied as doubles.
                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MinCMAngle"))
                            {
                                newRow.MinCMAngle = Convert.ToDouble(currRow["DF_MinCMAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Results", "DF_MinCMKAngle"))
                            {
                                newRow.MinCMKAngle = Convert.ToDouble(currRow["DF_MinCMKAngle"]);
                            }
                            // Inserts the completed result row into the new database.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_RESULT_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Curves

                    // Code 21 opens the curve section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the Curves index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Curves))
                    {
                        _logInfo += "Storing curve objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Curve objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Curves)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Curves)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_CURVE_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Curves)].Rows)
                        {
                            // Curve rows come from the curves data source, another set than the
                            // one used for tools and psets.
                            DS_Curve.SingleCurveDetailRow newRow = DataSourceManager.GetCurrentCurvesDataSource.SingleCurveDetail.NewSingleCurveDetailRow();

                            // Most curve fields add currRow.IsNull so a null cell leaves the new
                            // row's default in place instead of letting Convert throw.
                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_CurveID") && currRow.IsNull("DF_CurveID") == false)
                            {
                                newRow.CurveID = Convert.ToInt32(currRow["DF_CurveID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_CurveNumber") && currRow.IsNull("DF_CurveNumber") == false)
                            {
                                newRow.CurveNumber = Convert.ToInt16(currRow["DF_CurveNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_PSetMSName") && currRow.IsNull("DF_PSetMSName") == false)
                            {
                                // Convert.ToString yields the text of the cell; the IsNull test
                                // has already excluded DBNull.
                                newRow.PSetMSName = Convert.ToString(currRow["DF_PSetMSName"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_ToolSerialNumber") && currRow.IsNull("DF_ToolSerialNumber") == false)
                            {
                                newRow.ToolSerialNumber = Convert.ToString(currRow["DF_ToolSerialNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_BatchID") && currRow.IsNull("DF_BatchID") == false)
                            {
                                newRow.BatchID = Convert.ToInt32(currRow["DF_BatchID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_DateTimeResult") && currRow.IsNull("DF_DateTimeResult") == false)
                            {
                                // The curve time is converted only when present and not null.
                                newRow.DateTimeResult = Convert.ToDateTime(currRow["DF_DateTimeResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_AllStatus") && currRow.IsNull("DF_AllStatus") == false)
                            {
                                newRow.AllStatus = Convert.ToByte(currRow["DF_AllStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TorqueStatus") && currRow.IsNull("DF_TorqueStatus") == false)
                            {
                                newRow.TorqueStatus = Convert.ToByte(currRow["DF_TorqueStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TorqueResult") && currRow.IsNull("DF_TorqueResult") == false)
                            {
                                // Convert.ToSingle narrows to float, keeping about seven
                                // significant digits: a stored 12.3456789 becomes roughly
                                // 12.34568.
                                newRow.TorqueResult = Convert.ToSingle(currRow["DF_TorqueResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_CycleStart") && currRow.IsNull("DF_CycleStart") == false)
                            {
                                newRow.CycleStart = Convert.ToSingle(currRow["DF_CycleStart"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_FinalTorqueTarget") && currRow.IsNull("DF_FinalTorqueTarget") == false)
                            {
                                newRow.FinalTorqueTarget = Convert.ToSingle(currRow["DF_FinalTorqueTarget"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_FinalTorqueMin") && currRow.IsNull("DF_FinalTorqueMin") == false)
                            {
                                newRow.FinalTorqueMin = Convert.ToSingle(currRow["DF_FinalTorqueMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_FinalTorqueMax") && currRow.IsNull("DF_FinalTorqueMax") == false)
                            {
                                newRow.FinalTorqueMax = Convert.ToSingle(currRow["DF_FinalTorqueMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_AngleStatus") && currRow.IsNull("DF_AngleStatus") == false)
                            {
                                newRow.AngleStatus = Convert.ToByte(currRow["DF_AngleStatus"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_AngleResult") && currRow.IsNull("DF_AngleResult") == false)
                            {
                                newRow.AngleResult = Convert.ToSingle(currRow["DF_AngleResult"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_StartFinalAngle") && currRow.IsNull("DF_StartFinalAngle") == false)
                            {
                                newRow.StartFinalAngle = Convert.ToSingle(currRow["DF_StartFinalAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_FinalTargetAngle") && currRow.IsNull("DF_FinalTargetAngle") == false)
                            {
                                newRow.FinalTargetAngle = Convert.ToSingle(currRow["DF_FinalTargetAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_FinalAngleMin") && currRow.IsNull("DF_FinalAngleMin") == false)
                            {
                                newRow.FinalAngleMin = Convert.ToSingle(currRow["DF_FinalAngleMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_FinalAngleMax") && currRow.IsNull("DF_FinalAngleMax") == false)
                            {
                                newRow.FinalAngleMax = Convert.ToSingle(currRow["DF_FinalAngleMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_StrategyID") && currRow.IsNull("DF_StrategyID") == false)
                            {
                                newRow.StrategyID = Convert.ToByte(currRow["DF_StrategyID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TorqueCoefficient") && currRow.IsNull("DF_TorqueCoefficient") == false)
                            {
                                // The torque and angle coefficients are floats in the curve row,
                                // unlike the Int16 pset torque coefficient.
                                newRow.TorqueCoefficient = Convert.ToSingle(currRow["DF_TorqueCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_AngleCoefficient") && currRow.IsNull("DF_AngleCoefficient") == false)
                            {
                                newRow.AngleCoefficient = Convert.ToSingle(currRow["DF_AngleCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_MeasuredUnit") && currRow.IsNull("DF_MeasuredUnit") == false)
                            {
                                newRow.MeasuredUnit = Convert.ToByte(currRow["DF_MeasuredUnit"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_BytesCurveLength") && currRow.IsNull("DF_BytesCurveLength") == false)
                            {
                                // The byte length of the curve is copied as Int32.
                                newRow.BytesCurveLength = Convert.ToInt32(currRow["DF_BytesCurveLength"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TrasducerSerialNumber") && currRow.IsNull("DF_TrasducerSerialNumber") == false)
                            {
                                newRow.TrasducerSerialNumber = Convert.ToString(currRow["DF_TrasducerSerialNumber"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_DeviceResultID") && currRow.IsNull("DF_DeviceResultID") == false)
                            {
                                newRow.DeviceResultID = Convert.ToInt32(currRow["DF_DeviceResultID"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TimeIndex") && currRow.IsNull("DF_TimeIndex") == false)
                            {
                                newRow.TimeIndex = Convert.ToInt32(currRow["DF_TimeIndex"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_CountSample") && currRow.IsNull("DF_CountSample") == false)
                            {
                                newRow.CountSample = Convert.ToInt32(currRow["DF_CountSample"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TimeSampling") && currRow.IsNull("DF_TimeSampling") == false)
                            {
                                // Time sampling is narrowed to Int16.
                                newRow.TimeSampling = Convert.ToInt16(currRow["DF_TimeSampling"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_CurveData") && currRow.IsNull("DF_CurveData") == false)
                            {
                                // The curve samples travel as one text value.
                                newRow.CurveData = Convert.ToString(currRow["DF_CurveData"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TransducerType") && currRow.IsNull("DF_TransducerType") == false)
                            {
                                newRow.TransducerType = Convert.ToByte(currRow["DF_TransducerType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_ResidualTorqueMax") && currRow.IsNull("DF_ResidualTorqueMax") == false)
                            {
                                newRow.ResidualTorqueMax = Convert.ToSingle(currRow["DF_ResidualTorqueMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_TimeIndexAngle") && currRow.IsNull("DF_TimeIndexAngle") == false)
                            {
                                newRow.TimeIndexAngle = Convert.ToInt32(currRow["DF_TimeIndexAngle"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_AngleResultAt") && currRow.IsNull("DF_AngleResultAt") == false)
                            {
                                newRow.AngleResultAt = Convert.ToByte(currRow["DF_AngleResultAt"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_DeviceType") && currRow.IsNull("DF_DeviceType") == false)
                            {
                                // Curve device type is a byte, whereas the result row keeps its
                                // device type as text.
                                newRow.DeviceType = Convert.ToByte(currRow["DF_DeviceType"]);
                            }
                           
                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_LoadKCoefficient") && currRow.IsNull("DF_LoadKCoefficient") == false)
                            {
                                newRow.LoadKCoefficient = Convert.ToSingle(currRow["DF_LoadKCoefficient"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_LoadResult") && currRow.IsNull("DF_LoadResult") == false)
                            {
                                newRow.LoadResult = Convert.ToSingle(currRow["DF_LoadResult"]);
                            }

                            // The last six curve fields test only that the column exists, not
                            // IsNull, so a null cell there makes Convert throw and ends the write
                            // phase with code 23.
                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_PrevailingTorqueMin"))
                            {
                                newRow.PrevailingTorqueMin = Convert.ToSingle(currRow["DF_PrevailingTorqueMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_PrevailingTorqueMax"))
                            {
                                newRow.PrevailingTorqueMax = Convert.ToSingle(currRow["DF_PrevailingTorqueMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_PrevailingAngleMin"))
                            {
                                newRow.PrevailingAngleMin = Convert.ToSingle(currRow["DF_PrevailingAngleMin"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_PrevailingAngleMax"))
                            {
                                newRow.PrevailingAngleMax = Convert.ToSingle(currRow["DF_PrevailingAngleMax"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_DragTorqueOption"))
                            {
                                // Drag torque settings are copied as Int32, matching the result
                                // row.
                                newRow.DragTorqueOption = Convert.ToInt32(currRow["DF_DragTorqueOption"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Curves", "DF_DragTorqueMode"))
                            {
                                newRow.DragTorqueMode = Convert.ToInt32(currRow["DF_DragTorqueMode"]);
                            }

                            // Inserts the completed curve row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Curve_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_CURVE_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Tool/Status

                    // Code 21 opens the tool status section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the ToolStatus index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolStatus))
                    {
                        _logInfo += "Storing tool/status objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Tool/Status objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolStatus)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolStatus)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_STATUS_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolStatus)].Rows)
                        {
                            // Status history rows are keyed by the tool serial number rather than
                            // a numeric identifier.
                            DocumentDataCollector.DT_ToolStatusRow newRow = DataSourceManager.GetCurrentDataSource.DT_ToolStatus.NewDT_ToolStatusRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolStatus", "DF_SerialNumber"))
                            {
                                newRow.DF_SerialNumber = currRow["DF_SerialNumber"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolStatus", "DF_TransitionDate"))
                            {
                                // The transition date is converted with Convert.ToDateTime; DBNull
                                // throws.
                                newRow.DF_TransitionDate = Convert.ToDateTime(currRow["DF_TransitionDate"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolStatus", "DF_Status"))
                            {
                                newRow.DF_Status = Convert.ToByte(currRow["DF_Status"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolStatus", "DF_Notes"))
                            {
                                newRow.DF_Notes = currRow["DF_Notes"].ToString();
                            }

                            // Inserts the tool status row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolStatus_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_STATUS_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Devices

                    // Code 21 opens the device section, which precedes all three device link
                    // sections.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the Device index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.Device))
                    {
                        _logInfo += "Storing device objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Device objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Device)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Device)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_DEVICE_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.Device)].Rows)
                        {
                            // Detached device row from the new data set.
                            DocumentDataCollector.DT_DeviceRow newRow = DataSourceManager.GetCurrentDataSource.DT_Device.NewDT_DeviceRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_Device", "DF_DeviceId"))
                            {
                                // The device identifier is narrowed to Int16.
                                newRow.DF_DeviceId = Convert.ToInt16(currRow["DF_DeviceId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Device", "DF_DeviceFamilyType"))
                            {
                                newRow.DF_DeviceFamilyType = Convert.ToByte(currRow["DF_DeviceFamilyType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Device", "DF_DeviceType"))
                            {
                                newRow.DF_DeviceType = Convert.ToByte(currRow["DF_DeviceType"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Device", "DF_DeviceName"))
                            {
                                newRow.DF_DeviceName = currRow["DF_DeviceName"].ToString();
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_Device", "DF_DeviceParameters"))
                            {
                                // Device parameters are carried as a single text value.
                                newRow.DF_DeviceParameters = currRow["DF_DeviceParameters"].ToString();
                            }

                            // Inserts the device row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Device_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_DEVICE_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Psets/Devices

                    // Code 21 opens the pset-device link section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the PsetDevice index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetDevice))
                    {
                        _logInfo += "Storing pset/device objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Pset/device objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetDevice)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetDevice)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_DEVICE_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.PsetDevice)].Rows)
                        {
                            // Each link row pairs a device identifier with a pset number.
                            DocumentDataCollector.DT_PsetDeviceRow newRow = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.NewDT_PsetDeviceRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetDevice", "DF_DeviceId"))
                            {
                                newRow.DF_DeviceId = Convert.ToInt16(currRow["DF_DeviceId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_PsetDevice", "DF_Number"))
                            {
                                newRow.DF_Number = Convert.ToInt16(currRow["DF_Number"]);
                            }

                            // Inserts the pset-device link row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_PSET_DEVICE_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Tools/Devices

                    // Code 21 opens the tool-device link section.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the ToolDevice index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolDevice))
                    {
                        _logInfo += "Storing tool/device objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Tool/device objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolDevice)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolDevice)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_DEVICE_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.ToolDevice)].Rows)
                        {
                            // Each link row pairs a device identifier with a tool identifier.
                            DocumentDataCollector.DT_ToolDeviceRow newRow = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.NewDT_ToolDeviceRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolDevice", "DF_DeviceId"))
                            {
                                newRow.DF_DeviceId = Convert.ToInt16(currRow["DF_DeviceId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_ToolDevice", "DF_ToolId"))
                            {
                                newRow.DF_ToolId = Convert.ToInt16(currRow["DF_ToolId"]);
                            }

                            // Inserts the tool-device link row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolDevice_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_TOOL_DEVICE_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    #region Campaigns/Devices

                    // Code 21 opens the campaign-device link section, the last table copied.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    // Runs only when _oldTables has an entry at the CampaignDevice index.
                    if (this._oldTables.Count > Convert.ToInt32(DatabaseMigration.DataTableIndex.CampaignDevice))
                    {
                        _logInfo += "Storing campaign/device objects ..." + DatabaseMigration.CRLF;
                        _logInfo += "Campaign/device objects count: " + this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.CampaignDevice)].Rows.Count.ToString() + DatabaseMigration.CRLF;

                        _countPerc = _counter = 0;
                        _countMax = this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.CampaignDevice)].Rows.Count;

                        _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_CAMPAIGN_DEVICE_PERCENTAGE");
                        _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", "0");

                        this.backgroundWorker.ReportProgress(24, _formattedString);

                        foreach (DataRow currRow in this._oldTables[Convert.ToInt32(DatabaseMigration.DataTableIndex.CampaignDevice)].Rows)
                        {
                            // Each link row pairs a device identifier with a campaign identifier.
                            DocumentDataCollector.DT_CampaignDeviceRow newRow = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.NewDT_CampaignDeviceRow();

                            if (this._oldDatabaseMap.ContainsColumn("DT_CampaignDevice", "DF_DeviceId"))
                            {
                                newRow.DF_DeviceId = Convert.ToInt16(currRow["DF_DeviceId"]);
                            }

                            if (this._oldDatabaseMap.ContainsColumn("DT_CampaignDevice", "DF_CampaignId"))
                            {
                                newRow.DF_CampaignId = Convert.ToInt16(currRow["DF_CampaignId"]);
                            }

                            // Inserts the campaign-device link row.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_CampaignDevice_Insert(newRow);

                            _counter++;
                            _countPerc = (int)(((double)_counter / (double)_countMax) * (double)100);
                            _formattedString = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MIGRATION_CAMPAIGN_DEVICE_PERCENTAGE");
                            _formattedString = _formattedString.Replace("#COUNT#", _countMax.ToString()).Replace("#PERCENTAGE#", _countPerc.ToString());

                            this.backgroundWorker.ReportProgress(24, _formattedString);
                        }
                    }

                    #endregion

                    // A final code 21 follows the last section before the connection is closed.
                    this.backgroundWorker.ReportProgress(21, string.Empty);

                    _logInfo += "Database objects written" + DatabaseMigration.CRLF;

                    _logInfo += "Closing connection to new database" + DatabaseMigration.CRLF;

                    // Closes the new database connection held by the shared singleton once all
                    // sections are written.
                    SQLiteManager.DatabaseManager.Instance.CloseConnection();

                    // Code 22 is the success report: every table present in _oldTables has been
                    // copied.
                    this.backgroundWorker.ReportProgress(22, string.Empty);
                }
                catch (Exception ex)
                {
                    // Any failure in any section closes the connection and reports code 23 with
                    // the message; rows inserted before the failure stay as written.
                    _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                    SQLiteManager.DatabaseManager.Instance.CloseConnection();
                    this.backgroundWorker.ReportProgress(23, ex.Message);
                    return;
                }

                // Marks the end of the write phase and of the migration in the log trail.
                _logInfo += "END - connect to/write into new database" + DatabaseMigration.CRLF;

                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Catches anything the phase-level handlers did not, logs it and reports code 25
                // with the message; no connection is closed here.
                _logInfo += "ERROR - " + ex.Message + DatabaseMigration.CRLF;
                this.backgroundWorker.ReportProgress(25, ex.Message);
            }
        }

        #endregion
    }
}
