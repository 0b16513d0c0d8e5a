using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using CommunicationManagerBLM.Fenrivio;

namespace CommunicationManagerBLM.Fenrivio
{
    /// <summary>
    /// One instance owns one connection and should be disposed when done. The path and connection
    /// string are static, so every instance opens the same file.
    /// </summary>
    public class FenrivioDataBaseTools : IDisposable
    {
        /// <summary>
        /// Set at the end of Dispose(bool), so a second Dispose call returns at once instead of
        /// touching a connection that is already gone.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Full path of the current database file, built at the end of the static constructor from
        /// the startup folder and _databaseName.
        /// </summary>
        private static string _databasePath;
        private static string _databaseName;
        /// <summary>
        /// File name of the prior database version, set once in the static constructor and only
        /// read through PreviousDatabaseName.
        /// </summary>
        private static string _previousDatabaseName;
        /// <summary>
        /// Jet 4.0 OLE DB string built from _databasePath. Every instance's connection is created
        /// from it, so it must be set before the first instance exists, which the static
        /// constructor ensures.
        /// </summary>
        private static string _connectionString;
        /// <summary>
        /// Stays null when the Mono check in the constructor skips it, and is set to null by
        /// Dispose. In both cases FenrivioConnection throws NotSupportedException instead of
        /// failing on a null reference.
        /// </summary>
        private OleDbConnection _fenrivioConnection;


        #region "declaration"

        /// <summary>
        /// Returns the static value, so every instance reports the same path.
        /// </summary>
        public string DatabasePath
        {
            get { return _databasePath; }
        }
        public string DatabaseName
        {
            get { return _databaseName; }
        }
        public string PreviousDatabaseName
        {
            get { return _previousDatabaseName; }
        }

        #endregion


        #region "constructor"

        /// <summary>
        /// This runs once per AppDomain, before the first use of the class. It moves older database
        /// files into Fenrivio\Backup, makes sure the current file exists, and then builds the one
        /// connection string that every instance shares. Any failure while handling files is
        /// swallowed, so the path and connection string are still set afterwards.
        /// </summary>
        static FenrivioDataBaseTools()
        {
            // The path and connection string stay empty until the archive block below has
            // finished. Code inside that block uses literal paths instead of these fields.
            _databasePath = string.Empty;
            _databaseName = string.Empty;
            _previousDatabaseName = string.Empty;
            _connectionString = string.Empty;

            // database file names
            _databaseName = "Fenrivio_3_3.mdb";
            // This is the same file name that the last archive step moves into Backup.
            _previousDatabaseName = "Fenrivio_3_2.mdb";

            // A failure here in creating the folder or copying the schema file skips the remaining
            // steps. If the copy is skipped, the current file can be missing, and the error then
            // only shows at the first query, when the connection fails to open.
            try
            {
                // File.Move does not create directories, so the backup folder must exist before
                // any move. CreateDirectory also creates the Fenrivio folder if it is missing.
                if (!Directory.Exists(Path.Combine(Application.StartupPath, "Fenrivio\\Backup")))
                {
                    Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Fenrivio\\Backup"));
                }

                // --- archive V1.4
                string current;
                // current and backup are reused by every archive step below. Each step moves one
                // old file name to its place in Backup.
                string backup;

                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio.mdb");
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio.mdb");
                // Each move has its own try, so one failed move leaves that file in place and does
                // not stop the later steps. File.Move throws when the destination already exists,
                // so a file whose backup is already present is never overwritten.
                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V1.8
                current = Path.Combine(Application.StartupPath, "Fenrivio\\FenrivioBackup.mdb");
                // This source goes to the same Backup\Fenrivio.mdb as the step above. If that step
                // already moved a file there, this move throws, the catch swallows it, and
                // FenrivioBackup.mdb stays in the Fenrivio folder.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio.mdb");

                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V2.0
                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_2_0.mdb");
                // Target for both Fenrivio_2_0.mdb and, in the next step, Fenrivio_2_0_Backup.mdb.
                // Only the first of the two to arrive is moved.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio_2_0.mdb");

                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V2.1
                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_2_0_Backup.mdb");
                // If Backup\Fenrivio_2_0.mdb was filled by the step above, this move throws and is
                // ignored.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio_2_0.mdb");

                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V3.0
                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_3_0.mdb");
                // Shared target with the next step, in the same way as the 2_0 pair above.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio_3_0.mdb");

                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V3.1
                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_3_0_Backup.mdb");
                // Moved only when the step above left Backup\Fenrivio_3_0.mdb free.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio_3_0.mdb");
                
                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V3.2
                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_3_1.mdb");
                // Each remaining step has its own target file name in Backup.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio_3_1.mdb");
                
                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- archive V3.3
                current = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_3_2.mdb");
                // Moves the file named by _previousDatabaseName out of the way, so only the
                // current version is left in the Fenrivio folder.
                backup = Path.Combine(Application.StartupPath, "Fenrivio\\Backup\\Fenrivio_3_2.mdb");
                
                try
                {
                    if (File.Exists(current))
                    {
                        File.Move(current, backup);
                    }
                }
                catch
                { }

                // --- actual database V3.4
                string actual = Path.Combine(Application.StartupPath, "Fenrivio\\Fenrivio_3_3.mdb");
                // Template file in the Schema folder. It is only read, and the copy is made only
                // when the working file is absent.
                string actualFromSchema = Path.Combine(Application.StartupPath, "Fenrivio\\Schema\\Fenrivio_3_3.mdb");

                // An existing working file is left as it is, so its data carries over across
                // program starts. File.Copy without the overwrite flag would also throw rather
                // than replace a file.
                if (!File.Exists(actual))
                {
                    File.Copy(actualFromSchema, actual);
                }
            }
            catch
            { }

            // database path
            _databasePath = Path.Combine(Application.StartupPath, "Fenrivio\\" + _databaseName);

            // connection string (please use here path with spaces if tests should be done)
            _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _databasePath + ";User Id=admin;Password=;";
        }

        /// <summary>
        /// The connection is created here but not opened. The FenrivioConnection property opens it on
        /// first use. Mono has no OleDb: a connection made there throws, and throws again from its
        /// finalizer, which ends the program; so none is made there and every query fails, as where
        /// the Jet provider is missing.
        /// </summary>
        public FenrivioDataBaseTools()
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                // The connection is built from the static string, which is already set because the
                // static constructor ran before this instance constructor.
                _fenrivioConnection = new OleDbConnection(_connectionString);
            }
        }

        /// <summary>
        /// Calling Open on a connection that is already open throws InvalidOperationException,
        /// which includes one opened lazily by FenrivioConnection.
        /// </summary>
        public void OpenConnection()
        {
            // Unlike the queries, this calls the field directly, so with no connection (Mono or
            // after Dispose) it throws NullReferenceException rather than NotSupportedException.
            _fenrivioConnection.Open();
        }

        public void CloseConnection()
        {
            // Leaves the connection object usable. The next query reopens it through
            // FenrivioConnection.
            _fenrivioConnection.Close();
        }

        public void Dispose()
        {
            // Disposing here means the finalizer never needs to run, so it is suppressed;
            // otherwise it would call Dispose(false) later.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // check if this object has already been disposed
            if (this._disposed)
            {
                // A repeated call returns here and never reaches the connection, which has already
                // been set to null.
                return;
            }
            if (disposing)
            {
                // Close only when not already closed, then Dispose frees the OLE DB resources.
                // This branch runs only on an explicit Dispose call.
                if (this._fenrivioConnection.State != ConnectionState.Closed)
                {
                    this._fenrivioConnection.Close();
                }
                this._fenrivioConnection.Dispose();
            }
            // Note that this is not thread safe.
            // Another thread could start disposing the object
            // after the managed resources are disposed,
            // but before the disposed flag is set to true.
            // If thread safety is necessary, it must be
            // implemented by the client.
            _fenrivioConnection = null;
            // From now on FenrivioConnection finds a null field and throws NotSupportedException
            // for every query.
            _disposed = true;
        }

        ~FenrivioDataBaseTools()
        {
            // Passing false skips the connection, because during finalization it may already have
            // been finalized itself. Only the field and the flag are reset.
            Dispose(false);
        }
        
        #endregion

        #region "properties"

        /// <summary>
        /// Every query goes through this getter, which is what makes opening lazy. Callers never
        /// need to call OpenConnection first.
        /// </summary>
        private OleDbConnection FenrivioConnection
        {
            get
            {
                // Null means either the Mono branch in the constructor or a completed Dispose. The
                // message names the file path so the failure can be traced.
                if (_fenrivioConnection == null)
                {
                    throw new NotSupportedException("OleDb is not available here: " + _databasePath + " cannot be opened");
                }
                // Any state other than Open causes an Open call. Once opened, the connection is
                // kept open across calls until CloseConnection or Dispose.
                if (_fenrivioConnection.State != ConnectionState.Open)
                {
                    _fenrivioConnection.Open();
                }
                return _fenrivioConnection;
            }
        }

        /// <summary>
        /// OleDb binds parameters by position, not by name, so every "?" placeholder gets the same
        /// name. Callers must add values in the exact order the placeholders appear in the SQL
        /// text.
        /// </summary>
        private static void AddParameter(OleDbCommand command, object value)
        {
            // Null is bound as an empty string, not DBNull. For example, DeleteRoute(null) deletes
            // rows whose Name is the empty string.
            command.Parameters.AddWithValue("?", value ?? string.Empty);
        }

        #endregion

        #region "Route"

        /// <summary>
        /// Returns true when the name is already taken, meaning one or more Route rows have exactly
        /// this Name. So true means it is a duplicate, not that the name is free.
        /// </summary>
        public bool CheckNewRouteName(string name)
        {
            var result = 0;
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "SELECT Count(*) FROM Route WHERE Name = ?";
                AddParameter(fenrivioOleDBCommand, name);
                // The cast expects the count to come back as an Int32. A value of any other type
                // throws InvalidCastException, which is wrapped like any other failure.
                result = (int)fenrivioOleDBCommand.ExecuteScalar();
            }
            catch (System.Exception exDB)
            {
                // The original database exception is kept as InnerException. Callers only see this
                // general message on the outer exception.
                Exception exGeneral = new Exception("Error checking for duplicated route names", exDB);
                throw exGeneral;
            }
            return (result > 0);
        }

        /// <summary>
        /// Name is bound as a parameter, but Forced and BatchSize are written into the text. For
        /// example, Forced true and BatchSize 10 give "VALUES ( ?, True, 10 )".
        /// </summary>
        public void InsertRoute(FenrivioRoute route)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();

                // save route information
                fenrivioOleDBCommand.CommandText = "INSERT INTO Route (Name, ForcedRoute, BatchSize) VALUES ( ?, " +
                                                route.Forced + ", " + route.BatchSize +
                                                " )";
                AddParameter(fenrivioOleDBCommand, route.Name);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error saving new route in database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Rows are matched on Name, so the name itself cannot be changed here. A name with no row
        /// updates nothing and raises no error.
        /// </summary>
        public void UpdateRoute(FenrivioRoute route)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "UPDATE Route " + "SET ForcedRoute = " + route.Forced +
                                                ", BatchSize = " + route.BatchSize + " WHERE Name = ?";
                AddParameter(fenrivioOleDBCommand, route.Name);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error updating route information", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// This statement touches only the Route table. RoutePSet links that name this route are
        /// removed only by the RoutePSet delete methods.
        /// </summary>
        public void DeleteRoute(string routeName)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM Route WHERE Name = ?";
                AddParameter(fenrivioOleDBCommand, routeName);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error deleting route information", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Columns are read by position: 0 is Name, 1 is ForcedRoute and 2 is BatchSize. Each route
        /// also runs GetPSetCount, so N routes cost N+1 queries on the same connection while this
        /// reader is still open.
        /// </summary>
        public List<FenrivioRoute> LoadRoutes()
        {
            List<FenrivioRoute> allRoutes = new List<FenrivioRoute>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM Route ORDER BY Name";
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                // With no rows the loop is skipped and an empty list is returned, not null.
                if (dr.HasRows)
                {
                    while(dr.Read())
                    {
                        // create new route object
                        var r = new FenrivioRoute(dr[0].ToString(), bool.Parse(dr[1].ToString()), int.Parse(dr[2].ToString()), GetPSetCount(dr[0].ToString()));

                        // add current item to therouteList
                        allRoutes.Add(r);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading route list from database", exDB);
                throw exGeneral;
            }
            return allRoutes;
        }

        #endregion

        #region "PSet"

        /// <summary>
        /// Counts the RoutePSet links for one route name; a name with no links gives 0. Errors are
        /// wrapped here, and LoadRoutes wraps them again, so the original error sits two
        /// InnerException levels down.
        /// </summary>
        public int GetPSetCount(string filterRoute)
        {
            int nbPset = 0;

            try
            {
                var fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "SELECT Count(*) FROM RoutePSet WHERE Route = ?";
                AddParameter(fenrivioOleDBCommand, filterRoute);
                try
                {
                    nbPset = (int)fenrivioOleDBCommand.ExecuteScalar();
                }
                catch (System.Exception sqlEx)
                {
                    // The rethrown exception goes straight to the outer catch, which wraps it with
                    // the PSet count message.
                    throw sqlEx;
                }

            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading PSet count from database", exDB);
                throw exGeneral;
            }

            return nbPset;
        }

        /// <summary>
        /// Returns null when no PSet has this N_OP. If several rows match, each one replaces the
        /// last, so the last row read is returned.
        /// </summary>
        public FenrivioPSet GetPSet(string pSetID)
        {
            FenrivioPSet ps = null;

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM PSet WHERE N_OP = ?";
            AddParameter(fenrivioOleDBCommand, pSetID);
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new PSet object
                        ps = new FenrivioPSet(dr[0].ToString(), dr[1].ToString(), float.Parse(dr[3].ToString()), float.Parse(dr[2].ToString()), dr[4].ToString(), dr[5].ToString(), float.Parse(dr[6].ToString()), float.Parse(dr[7].ToString()), float.Parse(dr[8].ToString()), float.Parse(dr[9].ToString()), dr[10].ToString(), dr[11].ToString(), dr[12].ToString(), dr[13].ToString());
                    }
                }
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading PSet information from database", exDB);
                throw exGeneral;
            }
            return ps;
        }

        /// <summary>
        /// With a route name, returns the PSets not yet linked to that route, which are the
        /// candidates for adding. With a null or empty name there is no filter and every PSet is
        /// returned.
        /// </summary>
        public List<FenrivioPSet> LoadAvailablePset(string routeName)
        {
            List<FenrivioPSet> listAvailable = new List<FenrivioPSet>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            // This check must come before any parameter is added. The unfiltered query has no
            // placeholder, so a parameter there would have nothing to bind to.
            if (string.IsNullOrEmpty(routeName))
            {
                fenrivioOleDBCommand.CommandText = "SELECT * FROM PSet ORDER BY N_OP";
            }
            else
            {
                // For example, with PSets A, B and C and route R linked to B, the result is A and
                // C in N_OP order.
                fenrivioOleDBCommand.CommandText = "SELECT * FROM PSet WHERE N_OP NOT IN (SELECT PSet FROM RoutePSet WHERE Route = ?) ORDER BY N_OP";
                AddParameter(fenrivioOleDBCommand, routeName);
            }

            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new PSet object
                        FenrivioPSet ps = new FenrivioPSet(dr[0].ToString(), dr[1].ToString(), float.Parse(dr[3].ToString()), float.Parse(dr[2].ToString()), dr[4].ToString(), dr[5].ToString(), float.Parse(dr[6].ToString()), float.Parse(dr[7].ToString()), float.Parse(dr[8].ToString()), float.Parse(dr[9].ToString()), dr[10].ToString(), dr[11].ToString(), dr[12].ToString(), dr[13].ToString());
                        // add this new object in the complete list
                        listAvailable.Add(ps);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error while loading the requested PSet list from database", exDB);
                throw exGeneral;
            }
            return listAvailable;
        }

        /// <summary>
        /// Returns the full PSet rows linked to the route, in the route's Priority order instead of
        /// N_OP order. Links whose PSet no longer exists in PSet are dropped by the join.
        /// </summary>
        public List<FenrivioPSet> LoadLinkedPset(string routeName)
        {
            List<FenrivioPSet> listAvailable = new List<FenrivioPSet>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            // The comma join with RP.PSet = P.N_OP works as an inner join. "P.*" keeps the PSet
            // column order, so the shared column mapping still applies.
            fenrivioOleDBCommand.CommandText = "SELECT P.* FROM RoutePSet RP, PSet P WHERE RP.Route = ? AND RP.PSet = P.N_OP ORDER BY RP.Priority";
            AddParameter(fenrivioOleDBCommand, routeName);

            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new PSet object
                        FenrivioPSet ps = new FenrivioPSet(dr[0].ToString(), dr[1].ToString(), float.Parse(dr[3].ToString()), float.Parse(dr[2].ToString()), dr[4].ToString(), dr[5].ToString(), float.Parse(dr[6].ToString()), float.Parse(dr[7].ToString()), float.Parse(dr[8].ToString()), float.Parse(dr[9].ToString()), dr[10].ToString(), dr[11].ToString(), dr[12].ToString(), dr[13].ToString());
                        // add this new object in the complete list
                        listAvailable.Add(ps);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error while loading the requested PSet list from database", exDB);
                throw exGeneral;
            }
            return listAvailable;
        }

        /// <summary>
        /// Empties the PSet table. RoutePSet links that point to the deleted PSets stay, as far as
        /// this statement goes.
        /// </summary>
        public void TruncatePSet()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM PSet";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error while truncating the PSet Database table", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Appends the join of the two staging tables to PSet. Staging rows with no matching
        /// OperationNumber in the other table are dropped, and an OperationNumber that appears
        /// twice yields one PSet row for each pairing.
        /// </summary>
        public void ImportPSets()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                // INSERT without a column list fills PSet by position, so the SELECT order must
                // match PSet's column order exactly. MaxTorque comes before MinTorque here.
                fenrivioOleDBCommand.CommandText = "INSERT INTO PSet " +
                                                "SELECT NV.N_OP, NV.Designation, V.MaxTorque, V.MinTorque, NV.ToolName, V.TypeVI, V.MinAngle, V.MaxAngle, V.AngleThreshold, V.TorqueCoefficient, V.Derogation, V.NFOP, V.Rotation, V.Bandwith " +
                                                "FROM VissageImport V " +
                                                "INNER JOIN Vissage_NVImport NV " +
                                                "ON V.OperationNumber = NV.OperationNumber";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error while importing PSet definitions", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Text fields are bound as parameters, and the six numbers are written into the SQL text.
        /// The "?" placeholders and the AddParameter calls below must stay in the same relative
        /// order.
        /// </summary>
        public void InsertPSet(FenrivioPSet pset)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();

                // Save to database
                fenrivioOleDBCommand.CommandText = "insert into PSet (N_OP, Designation, MaxTorque, MinTorque, ToolName, TypeVI, MinAngle, MaxAngle, AngleThreshold, TorqueCoefficient, Derogation, NFOP, Rotation, Bandwith) values (";
                // Placeholders for N_OP and Designation, the first two parameters added below.
                fenrivioOleDBCommand.CommandText += "?,?,";
                // float.ToString uses the current culture, so a decimal comma is turned into the
                // point that Jet SQL expects. For example, 12,5 under a comma culture becomes
                // "12.5". The default format has no group separators, so only the decimal mark can
                // be a comma.
                fenrivioOleDBCommand.CommandText += pset.MaxTorque.ToString().Replace(",", ".") + ",";
                fenrivioOleDBCommand.CommandText += pset.MinTorque.ToString().Replace(",", ".") + ",";
                // Placeholders for ToolName and TypeVI.
                fenrivioOleDBCommand.CommandText += "?,?,";
                fenrivioOleDBCommand.CommandText += pset.MinAngle.ToString().Replace(",", ".") + ",";
                fenrivioOleDBCommand.CommandText += pset.MaxAngle.ToString().Replace(",", ".") + ",";
                fenrivioOleDBCommand.CommandText += pset.AngleThreshold.ToString().Replace(",", ".") + ",";
                fenrivioOleDBCommand.CommandText += pset.TorqueCoefficient.ToString().Replace(",", ".") + ",";
                // Placeholders for Derogation and NFOP. The next line holds those for Rotation and
                // Bandwith.
                fenrivioOleDBCommand.CommandText += "?,?,";
                fenrivioOleDBCommand.CommandText += "?,?)";
                // Eight values for eight placeholders, in column order: N_OP, Designation,
                // ToolName, TypeVI, Derogation, NFOP, Rotation, Bandwith.
                AddParameter(fenrivioOleDBCommand, pset.NOP);
                AddParameter(fenrivioOleDBCommand, pset.Designation);
                AddParameter(fenrivioOleDBCommand, pset.ToolName);
                AddParameter(fenrivioOleDBCommand, pset.TypeVI);
                AddParameter(fenrivioOleDBCommand, pset.Derogation);
                AddParameter(fenrivioOleDBCommand, pset.NFOP);
                AddParameter(fenrivioOleDBCommand, pset.Rotation);
                AddParameter(fenrivioOleDBCommand, pset.Bandwith);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error while inserting PSet definitions", exDB);
                throw exGeneral;
            }
        }

        #endregion

        #region "Vissage (RoutePSet DB Table)"

        /// <summary>
        /// Builds an empty in-memory table with the RoutePSet column names and types. It does not
        /// touch the connection, so it works even where OleDb is missing or after Dispose.
        /// </summary>
        public DataTable GetRoutePsetSchema()
        {
            var tblSchema = new DataTable("RoutePset");

            var field = new DataColumn("Route");
            field.DataType = Type.GetType("System.String");
            tblSchema.Columns.Add(field);

            field = new DataColumn("Pset");
            field.DataType = Type.GetType("System.String");
            tblSchema.Columns.Add(field);

            field = new DataColumn("Priority");
            field.DataType = Type.GetType("System.Int32");
            tblSchema.Columns.Add(field);

            return tblSchema;
        }

        /// <summary>
        /// Lists each route name that has at least one link, once and sorted. A route with no
        /// RoutePSet rows is not included.
        /// </summary>
        public List<string> GetRoutePsetRouteNameList()
        {
            List<string> listRoute = new List<string>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT DISTINCT Route FROM RoutePSet ORDER BY Route ASC";
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // add current item to therouteList
                        listRoute.Add(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading RoutePSet data from database", exDB);
                throw exGeneral;
            }
            return listRoute;
        }

        /// <summary>
        /// Returns null when the pair is not linked. The two parameters must be added in the order
        /// Route, then PSet, to match the WHERE clause.
        /// </summary>
        public FenrivioRoutePSet GetRoutePSet(string routeID, string pSetID)
        {
            FenrivioRoutePSet currentPSet = null;

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM RoutePSet WHERE Route = ? AND PSet = ?";
            AddParameter(fenrivioOleDBCommand, routeID);
            AddParameter(fenrivioOleDBCommand, pSetID);
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new RoutePSet object
                        currentPSet = new FenrivioRoutePSet(dr[0].ToString(), dr[1].ToString(), int.Parse(dr[2].ToString()));
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading RoutePSet data drom database", exDB);
                throw exGeneral;
            }
            return currentPSet;
        }

        /// <summary>
        /// Returns every link of the route, lowest Priority first, so the list order is the running
        /// order of the route's PSets.
        /// </summary>
        public List<FenrivioRoutePSet> LoadRoutePSets(string routeID)
        {
            List<FenrivioRoutePSet> currentPSetList = new List<FenrivioRoutePSet>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM RoutePSet WHERE Route = ? ORDER BY Priority ASC";
            AddParameter(fenrivioOleDBCommand, routeID);
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new RoutePSet object
                        var ps = new FenrivioRoutePSet(dr[0].ToString(), dr[1].ToString(), int.Parse(dr[2].ToString()));
                        // add current item to therouteList
                        currentPSetList.Add(ps);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading RoutePSet data from database", exDB);
                throw exGeneral;
            }
            return currentPSetList;
        }

        /// <summary>
        /// Only links with a priority strictly above startPriority are returned. For example,
        /// priorities 1, 2, 3 and 4 with startPriority 2 give 3 and 4. The int is written into the
        /// SQL text.
        /// </summary>
        public List<FenrivioRoutePSet> LoadRoutePSets(string routeID, int startPriority)
        {
            List<FenrivioRoutePSet> currentPSetList = new List<FenrivioRoutePSet>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM RoutePSet WHERE Route = ? AND Priority > " + startPriority + " ORDER BY Priority ASC";
            AddParameter(fenrivioOleDBCommand, routeID);
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new RoutePSet object
                        var ps = new FenrivioRoutePSet(dr[0].ToString(), dr[1].ToString(), int.Parse(dr[2].ToString()));
                        // add current item to the list
                        currentPSetList.Add(ps);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading priority filtered RoutePSet list from database", exDB);
                throw exGeneral;
            }
            return currentPSetList;
        }

        /// <summary>
        /// RouteID and PSetID are bound in that order, and Priority is written into the text. For
        /// example, Priority 3 gives "VALUES ( ?, ?, 3 )".
        /// </summary>
        public void InsertRoutePSet(FenrivioRoutePSet routePSet)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "INSERT INTO RoutePSet (Route, PSet, Priority) " + "VALUES ( ?, ?, " +
                                                routePSet.Priority + " )";
                AddParameter(fenrivioOleDBCommand, routePSet.RouteID);
                AddParameter(fenrivioOleDBCommand, routePSet.PSetID);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error while writing RoutePSet data to the database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Only RouteID and PSetID of the object are used, so its Priority has no effect on which
        /// rows are deleted.
        /// </summary>
        public void DeleteRoutePSet(FenrivioRoutePSet routePSet)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM RoutePSet WHERE Route = ? AND PSet = ?";
                AddParameter(fenrivioOleDBCommand, routePSet.RouteID);
                AddParameter(fenrivioOleDBCommand, routePSet.PSetID);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error deleting RoutePSet information from database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Same delete as the overload above, taking the two keys directly.
        /// </summary>
        public void DeleteRoutePSet(string routeID, string pSetID)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM RoutePSet WHERE Route = ? AND PSet = ?";
                AddParameter(fenrivioOleDBCommand, routeID);
                AddParameter(fenrivioOleDBCommand, pSetID);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error removing RoutePSet data from database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Changes only the Priority of the row with this Route and PSet. A pair with no row
        /// updates nothing and raises no error.
        /// </summary>
        public void UpdateRoutePSet(FenrivioRoutePSet routePSet)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "UPDATE RoutePSet SET " + "Priority = " + routePSet.Priority +
                                                " WHERE Route = ? AND PSet = ?";
                AddParameter(fenrivioOleDBCommand, routePSet.RouteID);
                AddParameter(fenrivioOleDBCommand, routePSet.PSetID);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error updating RoutePSet information in the database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Removes every link of every route.
        /// </summary>
        public void TruncateRoutePSet()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM RoutePSet";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error truncating RoutePSet database table", exDB);
                throw exGeneral;
            }
        }

        #endregion

        #region "operator"

        /// <summary>
        /// Columns by position: 0 is the integer ID and 1 is the name. The list comes back ordered
        /// by ID.
        /// </summary>
        public List<FenrivioOperator> LoadOperators()
        {
            List<FenrivioOperator> listOperator = new List<FenrivioOperator>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM Operator ORDER BY ID";
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new operator object
                        var op = new FenrivioOperator(int.Parse(dr[0].ToString()), dr[1].ToString());
                        // add current item to the list
                        listOperator.Add(op);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading operators list from the database", exDB);
                throw exGeneral;
            }
            return listOperator;
        }

        /// <summary>
        /// Total number of operators, using the same Int32 cast as the other count queries.
        /// </summary>
        public int GetOperatorCount()
        {
            int resultCount = 0;

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT Count(*) FROM Operator";
            try
            {
                resultCount = (int)fenrivioOleDBCommand.ExecuteScalar();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error reading the number of operators from database", exDB);
                throw exGeneral;
            }

            return resultCount;
        }

        /// <summary>
        /// Returns -1 when no operator has this name. If several do, the ID of the last row read is
        /// returned.
        /// </summary>
        public int GetOperatorID(string operatorName)
        {
            int resultId = -1;
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT ID FROM Operator WHERE OperatorName = ?";
            AddParameter(fenrivioOleDBCommand, operatorName);
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        resultId = int.Parse(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("error looking for the requested Operator", exDB);
                throw exGeneral;
            }

            return resultId;
        }

        /// <summary>
        /// There is no ORDER BY, so the order of the IDs is whatever the database returns.
        /// </summary>
        public List<int> GetOperatorIDs()
        {
            var resultIds = new List<int>();
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "select ID from Operator";
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        resultIds.Add(int.Parse(dr[0].ToString()));
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("error looking for the requested Operator", exDB);
                throw exGeneral;
            }

            return resultIds;
        }

        /// <summary>
        /// The ID is written into the SQL text and the name is bound as a parameter. For example,
        /// ID 5 gives "VALUES ( 5, ? )".
        /// </summary>
        public void InsertOperator(int operatorID, string operatorName)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "INSERT INTO Operator (ID, OperatorName) VALUES ( " +
                                                operatorID + ", ? )";
                AddParameter(fenrivioOleDBCommand, operatorName);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error inserting new operator data in the database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Delegates to the ID-and-name overload above.
        /// </summary>
        public void InsertOperator(FenrivioOperator newOperator)
        {
            InsertOperator(newOperator.ID, newOperator.OperatorName);
        }

        /// <summary>
        /// Deletes by ID only. The ID is written into the text, for example "WHERE ID = 5".
        /// </summary>
        public void DeleteOperator(int operatorID)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM Operator WHERE ID = " + operatorID;
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error deleting operator data from database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Only the ID of the object is used.
        /// </summary>
        public void DeleteOperator(FenrivioOperator currentOperator)
        {
            DeleteOperator(currentOperator.ID);
        }

        /// <summary>
        /// Renames the operator that has this ID. The name goes into the single "?" placeholder,
        /// which comes before the ID in the text.
        /// </summary>
        public void UpdateOperatorName(int operatorID, string operatorName)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "UPDATE Operator SET OperatorName = ?" +
                                                " WHERE ID = " + operatorID;
                AddParameter(fenrivioOleDBCommand, operatorName);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error updating operator name in the database", exDB);
                throw exGeneral;
            }
        }

        public void UpdateOperatorName(FenrivioOperator currentOperator)
        {
            UpdateOperatorName(currentOperator.ID, currentOperator.OperatorName);
        }

        /// <summary>
        /// The opposite lookup to UpdateOperatorName: rows are matched on the name and given
        /// operatorID as their new ID. Every operator with that name receives it.
        /// </summary>
        public void UpdateOperatorID(int operatorID, string operatorName)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "UPDATE Operator SET ID = " + operatorID +
                                                " WHERE OperatorName = ?";
                AddParameter(fenrivioOleDBCommand, operatorName);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error updating Operator ID in the database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Uses the object's ID as the new value and its name as the key.
        /// </summary>
        public void UpdateOperatorID(FenrivioOperator currentOperator)
        {
            UpdateOperatorID(currentOperator.ID, currentOperator.OperatorName);
        }

        /// <summary>
        /// Removes every operator row.
        /// </summary>
        public void TruncateOperator()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM Operator";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error truncating the Operator table", exDB);
                throw exGeneral;
            }
        }

        #endregion

        #region "Import data"

        /// <summary>
        /// Number of rows currently in the VissageImport staging table.
        /// </summary>
        public int GetImportCount()
        {
            int resultCount = 0;

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT Count(*) FROM VissageImport";
            try
            {
                resultCount = (int)fenrivioOleDBCommand.ExecuteScalar();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error counting records in VissageImport table", exDB);
                throw exGeneral;
            }

            return resultCount;
        }

        /// <summary>
        /// OperationNumber and TypeVI are bound first, the six numbers are written into the text
        /// with the decimal comma replaced by a point, and the four text fields come last. Unlike
        /// PSet, this table takes MinTorque before MaxTorque.
        /// </summary>
        public void InsertVissage(FenrivioVissage currentVissage)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "INSERT INTO VissageImport ( " 
                    + "OperationNumber, "
                    + "TypeVI, "
                    + "MinTorque, "
                    + "MaxTorque, "
                    + "MinAngle, "
                    + "MaxAngle, "
                    + "AngleThreshold, "
                    + "TorqueCoefficient, "
                    + "Derogation, "
                    + "NFOP, "
                    + "Rotation, "
                    + "Bandwith ) "
                    + "VALUES ( ?, ?, " 
                    + currentVissage.MinTorque.ToString().Replace(",", ".") + ", " 
                    + currentVissage.MaxTorque.ToString().Replace(",", ".") + ", " 
                    + currentVissage.MinAngle.ToString().Replace(",", ".") + ", " 
                    + currentVissage.MaxAngle.ToString().Replace(",", ".") + ", " 
                    + currentVissage.AngleThreshold.ToString().Replace(",", ".") + ", " 
                    + currentVissage.TorqueCoefficient.ToString().Replace(",", ".") + ", " 
                    + "?, ?, ?, ?) ";
                // Six values for six placeholders: two before the numbers and four after them.
                AddParameter(fenrivioOleDBCommand, currentVissage.OperationNumber);
                AddParameter(fenrivioOleDBCommand, currentVissage.TypeVI);
                AddParameter(fenrivioOleDBCommand, currentVissage.Derogation);
                AddParameter(fenrivioOleDBCommand, currentVissage.NFOP);
                AddParameter(fenrivioOleDBCommand, currentVissage.Rotation);
                AddParameter(fenrivioOleDBCommand, currentVissage.Bandwith);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error saving VissageData", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Empties the VissageImport staging table. This is usually done before a new import so
        /// that ImportPSets does not pick up old rows.
        /// </summary>
        public void TruncateVissage()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM VissageImport";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error truncating VissageImport table", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Every value here is bound as a parameter, in the order of the column list.
        /// OperationNumber is the key that ImportPSets joins on.
        /// </summary>
        public void InsertVissage_NV(FenrivioVissage_NV currentVissage_NV)
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "INSERT INTO Vissage_NVImport ( " +
                                                "N_OP, Designation, OperationNumber, ToolName) " +
                                                "VALUES ( ?, ?, ?, ? )";
                AddParameter(fenrivioOleDBCommand, currentVissage_NV.N_OP);
                AddParameter(fenrivioOleDBCommand, currentVissage_NV.Designation);
                AddParameter(fenrivioOleDBCommand, currentVissage_NV.OperationNumber);
                AddParameter(fenrivioOleDBCommand, currentVissage_NV.ToolName);
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error inserting Vissage_NV data in the database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Empties the Vissage_NVImport staging table.
        /// </summary>
        public void TruncateVissage_NV()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM Vissage_NVImport";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("error truncating Vissage_NV temporary table", exDB);
                throw exGeneral;
            }
        }

        #endregion

        #region "Import errors"

        /// <summary>
        /// Column 0 (the ID) is only used for ordering and is not read. Columns 1 to 5 are
        /// ErrorMessage, ErrorDate, Workbook, Sheet and Row. The date is parsed back with
        /// DateTime.Parse in the current culture.
        /// </summary>
        public List<FenrivioImportError> LoadImportErrors()
        {
            List<FenrivioImportError> resultList = new List<FenrivioImportError>();

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM ImportError ORDER BY ID ";
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // skip first column
                        // create object to hold current data
                        var ie = new FenrivioImportError(dr[1].ToString(), System.DateTime.Parse(dr[2].ToString()), dr[3].ToString(), dr[4].ToString(), int.Parse(dr[5].ToString()));
                        // add current object in the global list
                        resultList.Add(ie);
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading import error list from database", exDB);
                throw exGeneral;
            }
            return resultList;
        }

        /// <summary>
        /// The message is cut to its first 255 characters before saving. For example, a
        /// 300-character message keeps characters 0 to 254. A null ErrorMessage throws
        /// NullReferenceException, which is wrapped below.
        /// </summary>
        public void InsertImportError(FenrivioImportError currentError)
        {
            string errorMessage = string.Empty;

            try
            {
                if (currentError.ErrorMessage.Length > 255)
                {
                    errorMessage = currentError.ErrorMessage.Substring(0, 255);
                }
                else
                {
                    errorMessage = currentError.ErrorMessage;
                }

                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                // RowNumber is written into the text, and the other four values go into the
                // placeholders in order: message, date, workbook, sheet.
                fenrivioOleDBCommand.CommandText = "INSERT INTO ImportError ( " +
                                                "ErrorMessage, ErrorDate, Workbook, Sheet, Row) VALUES ( ?, ?, ?, ?," + 
                                                currentError.RowNumber +" )";
                AddParameter(fenrivioOleDBCommand, errorMessage);
                // The date is stored as text in the general "G" format of the current culture.
                // LoadImportErrors parses it back with that same culture.
                AddParameter(fenrivioOleDBCommand, currentError.ErrorDate.ToString("G"));
                AddParameter(fenrivioOleDBCommand, currentError.Workbook);
                AddParameter(fenrivioOleDBCommand, currentError.Sheet);
                fenrivioOleDBCommand.ExecuteNonQuery();

            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error saving import error information in the database", exDB);
                throw exGeneral;
            }
        }

        public void TruncateImportError()
        {
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "DELETE FROM ImportError";
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error truncating the import error table", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Unlike the other counts, the command is created inside the try, so a connection failure
        /// is also wrapped.
        /// </summary>
        public int GetImportErrorCount()
        {
            int resultCount = 0;
            try
            {
                OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
                fenrivioOleDBCommand.CommandText = "SELECT COUNT(*) FROM ImportError";
                resultCount = (int)fenrivioOleDBCommand.ExecuteScalar();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error counting import errors", exDB);
                throw exGeneral;
            }

            return resultCount;
        }

        #endregion

        #region "Parameters"

        /// <summary>
        /// ID is written into the text and the seven settings are bound in column order. The
        /// command is built before the try, so a failure to open the connection is not wrapped.
        /// </summary>
        public void InsertParameters(FenrivioParameters currentParameters)
        {
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "INSERT INTO Parameter ( " +
                                            "ID, Factory, Checkout, Craft, Monitoring, Range, ExportPath, ImportPath) VALUES ( " +
                                            currentParameters.ID + ", ?, ?, ?, ?, ?, ?, ? )";
            AddParameter(fenrivioOleDBCommand, currentParameters.Factory);
            AddParameter(fenrivioOleDBCommand, currentParameters.Checkout);
            AddParameter(fenrivioOleDBCommand, currentParameters.Craft);
            AddParameter(fenrivioOleDBCommand, currentParameters.Monitoring);
            AddParameter(fenrivioOleDBCommand, currentParameters.Range);
            AddParameter(fenrivioOleDBCommand, currentParameters.ExportPath);
            AddParameter(fenrivioOleDBCommand, currentParameters.ImportPath);
            try
            {
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error inserting new parameters data in the database", exDB);
                throw exGeneral;
            }
        }

        /// <summary>
        /// Reads only the row with ID 1 and returns null when it is absent. Column 0 (the ID) is
        /// skipped, and columns 1 to 7 are passed in the column order of InsertParameters.
        /// </summary>
        public FenrivioParameters GetParameters()
        {
            FenrivioParameters resultParameters = null;

            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT * FROM Parameter WHERE ID = 1";
            try
            {
                OleDbDataReader dr = fenrivioOleDBCommand.ExecuteReader();
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // create new parameter object
                        resultParameters = new FenrivioParameters(
                            dr[1].ToString()
                            , dr[2].ToString()
                            , dr[3].ToString()
                            , dr[4].ToString()
                            , dr[5].ToString()
                            , dr[6].ToString()
                            , dr[7].ToString());
                    }
                }
                dr.Close();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error loading parameter data from database", exDB);
                throw exGeneral;
            }
            return resultParameters;
        }

        /// <summary>
        /// Updates only the row with ID 1. If it was never inserted, nothing changes and no error
        /// is raised, so that row must be created first through InsertParameters with ID 1.
        /// </summary>
        public void UpdateParameters(FenrivioParameters currentParameters)
        {
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "UPDATE Parameter SET " +
                                            "Factory = ?, " +
                                            "Checkout = ?, " +
                                            "Craft = ?, " +
                                            "Monitoring = ?, " +
                                            "Range = ?, " +
                                            "ExportPath = ?, " +
                                            "ImportPath = ? WHERE ID = 1";
            // Seven values for seven placeholders, in the same order as the SET list.
            AddParameter(fenrivioOleDBCommand, currentParameters.Factory);
            AddParameter(fenrivioOleDBCommand, currentParameters.Checkout);
            AddParameter(fenrivioOleDBCommand, currentParameters.Craft);
            AddParameter(fenrivioOleDBCommand, currentParameters.Monitoring);
            AddParameter(fenrivioOleDBCommand, currentParameters.Range);
            AddParameter(fenrivioOleDBCommand, currentParameters.ExportPath);
            AddParameter(fenrivioOleDBCommand, currentParameters.ImportPath);
            try
            {
                fenrivioOleDBCommand.ExecuteNonQuery();
            }
            catch (System.Exception exDB)
            {
                Exception exGeneral = new Exception("Error updating parameter data", exDB);
                throw exGeneral;
            }
        }

        #endregion

        #region "version"

        /// <summary>
        /// On failure the exception message is returned as if it were the version string, so
        /// callers cannot tell an error from a real value by type. An empty DbVersion table makes
        /// ExecuteScalar return null, ToString then throws, and the message of that exception is
        /// returned.
        /// </summary>
        public string GetDatabaseVersion()
        {
            string currentVersion = string.Empty;
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT VersionNumber FROM DbVersion";
            try
            {
                currentVersion = fenrivioOleDBCommand.ExecuteScalar().ToString();
            }
            catch (System.Exception exDB)
            {
                currentVersion = exDB.Message;
            }
            return currentVersion;
        }

        /// <summary>
        /// Same handling as GetDatabaseVersion, for the PreviousVersion column.
        /// </summary>
        public string GetDatabasePreviousVersion()
        {
            string currentVersion = string.Empty;
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT PreviousVersion FROM DbVersion";
            try
            {
                currentVersion = fenrivioOleDBCommand.ExecuteScalar().ToString();
            }
            catch (System.Exception exDB)
            {
                currentVersion = exDB.Message; 
            }
            return currentVersion;
        }

        /// <summary>
        /// Unlike the two version getters, a failure here returns an empty string instead of the
        /// message. Only the command creation before the try can still throw.
        /// </summary>
        public string GetDatabaseDate()
        {
            string currentDate = string.Empty;
            OleDbCommand fenrivioOleDBCommand = FenrivioConnection.CreateCommand();
            fenrivioOleDBCommand.CommandText = "SELECT VersionDate FROM DbVersion";
            try
            {
                currentDate = fenrivioOleDBCommand.ExecuteScalar().ToString();
            }
            catch
            {
                currentDate = string.Empty;
            }
            return currentDate;
        }
        #endregion

    }
}
