/*
 * Tests that reach the migration tool's private members by reflection. Call invokes a non-public
 * instance method, and Field reads a non-public instance field. The first test builds a temp
 * folder, points XDG_DATA_HOME and an HKLM key at it, then checks the precheck's refusals and the
 * renaming of the SQL Server file. The second fills the version maps and checks that every column
 * from 1.00 to 7.00 resolves to a SQLite column. The third writes tool rows into a fresh SQLite
 * copy through the shared DatabaseManager and reads their dates back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviTor;
using Microsoft.Win32;
using Xunit;

namespace CalleLor.Tests
{
    // ElviTor, the migration tool: its precheck of both database files, and the version maps its worker copies by.
    public class ElviTorTests
    {
        /// <summary>
        /// Only non-public instance members are found; for any other member GetMethod or GetField
        /// returns null, and the next call then throws NullReferenceException.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Call(object target, string method, params object[] args)
        {
            // An exception thrown inside the invoked method reaches the test wrapped in a
            // TargetInvocationException.
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Private).GetValue(target);
        }

        // The SQL Server file comes from the HKLM application path, the SQLite one from the local application data.
        [Fact]
        public void ThePrecheckRefusesWhenTheSourceOrTheTargetFileIsMissingAndTheMigratedFileIsRenamedInItsFolder()
        {
            // A fresh GUID folder keeps runs from seeing each other's files.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The previous value is saved so the finally block can restore it.
            string xdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Directory.CreateDirectory(Path.Combine(dir, "Dorsania", "CalleLor"));
            // Empty content is enough, since only the file's presence is tested.
            File.WriteAllText(Path.Combine(dir, "CalleLor.mdf"), "");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            // CreateSubKey opens the key if it already exists; writing under HKLM needs
            // administrator rights.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Dorsania\CalleLor");
            try
            {
                key.SetValue("applicationpath", dir);
                // Only the SQLite file is missing here.
                Assert.StartsWith("SQLite database file NOT existing", Precheck());
                // Moving the file makes the SQLite file appear and the SQL Server one vanish in
                // one step, so the expected message flips.
                File.Move(Path.Combine(dir, "CalleLor.mdf"), Path.Combine(dir, "Dorsania", "CalleLor", "CalleLor.db"));
                Assert.StartsWith("SQL Server database file NOT existing", Precheck());
                // The migrated file is renamed in its own folder.
                File.WriteAllText(Path.Combine(dir, "CalleLor.mdf"), "");
                using (DatabaseMigrationTool tool = new DatabaseMigrationTool())
                    Call(tool, "RenameSQLServerDatabaseFiles");
                // The suffix after _migrated_ varies, hence the wildcard; Single demands exactly
                // one match.
                Assert.Single(Directory.GetFiles(dir, "CalleLor.mdf_migrated_*"));
            }
            finally
            {
                key.Close();
                // Passing false keeps the call from throwing if the tree is already gone.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Dorsania\CalleLor", false);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// The form is never shown, so the Shown handler is invoked directly. A disabled Start
        /// button confirms each refusal before the header text is returned for StartsWith.
        /// </summary>
        private static string Precheck()
        {
            using (DatabaseMigrationTool tool = new DatabaseMigrationTool())
            {
                Call(tool, "DatabaseMigrationTool_Shown", tool, EventArgs.Empty);
                Assert.False(Field<Button>(tool, "buttonStart").Enabled);
                return Field<TextBox>(tool, "textBoxHeader").Text;
            }
        }

        // From 1.00 on every listed column has its place in the typed rows the SQLite manager inserts;
        // only the unversioned map still lists the Pset columns the schema dropped.
        [Fact]
        public void EachVersionMapListsColumnsTheWorkerCopies()
        {
            using (DatabaseMigrationTool tool = new DatabaseMigrationTool())
            {
                Call(tool, "FillSQLServerDatabaseMaps");
                List<DatabaseMap> maps = Field<List<DatabaseMap>>(tool, "_sqlServerDatabaseMaps");
                // ConvertAll keeps list order, so the order of the maps is asserted too.
                Assert.Equal(new[] { "0.00", "1.00", "2.00", "3.00", "4.00", "5.00", "6.00", "7.00" }, maps.ConvertAll(map => map.Version));
                // GetRange(1, 7) skips the unversioned 0.00 map at index 0 and covers 1.00 through
                // 7.00.
                foreach (DatabaseMap map in maps.GetRange(1, 7))
                    foreach (string table in map.TableList.Keys)
                        foreach (string column in map.ColumnList[table])
                            Assert.True(Call(tool, "GetSQLiteColumn", Call(tool, "GetSQLiteTable", table), column) != null, map.Version + " " + table + "." + column);
                Assert.True(maps[0].ContainsColumn("DT_Pset", "DF_Joker_1"));
                Assert.False(maps[1].ContainsColumn("DT_Pset", "DF_Joker_1"));
                // Some columns change name, as DF_CampaignID becomes JobID.
                Assert.Equal("JobID", ((DataColumn)Call(tool, "GetSQLiteColumn", Call(tool, "GetSQLiteTable", "DT_Results"), "DF_CampaignID")).ColumnName);
                Assert.Equal("CurveData", ((DataColumn)Call(tool, "GetSQLiteColumn", Call(tool, "GetSQLiteTable", "DT_Curves"), "DF_CurveData_String")).ColumnName);
            }
        }

        // A 0.00 tool (its map lists 8 columns) and a 7.00 tool whose dates are NULL: the dates the insert reads take today's.
        [Fact]
        public void ToolsWithoutDatesAreWrittenWithTodaysDate()
        {
            // The template is copied to a temp file so it stays unchanged.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "CalleLor.db.new"), file);
            // The manager is a shared singleton, so any earlier connection is closed before its
            // connection string changes.
            SQLiteManager.DatabaseManager.Instance.CloseConnection();
            SQLiteManager.DatabaseManager.Instance.ConnectionString = "DataSource=" + file;
            Assert.Equal(ConnectionState.Open, SQLiteManager.DatabaseManager.Instance.OpenConnection());
            try
            {
                using (DatabaseMigrationTool tool = new DatabaseMigrationTool())
                {
                    Call(tool, "FillSQLServerDatabaseMaps");
                    List<DatabaseMap> maps = Field<List<DatabaseMap>>(tool, "_sqlServerDatabaseMaps");
                    foreach (DatabaseMap map in new[] { maps[0], maps[7] })
                    {
                        DataTable sqlServerTable = new DataTable("DT_Tool");
                        // Each column is added as a string column. Rows.Add with one value fills
                        // only the first column, so every other column, the dates included, stays
                        // DBNull.
                        map.ColumnList["DT_Tool"].ForEach(column => sqlServerTable.Columns.Add(column));
                        sqlServerTable.Rows.Add(map.Version == "0.00" ? 1 : 7);
                        // The map field is set before each write, so the row is written under that
                        // map's version.
                        tool.GetType().GetField("_sqlServerDatabaseMap", Private).SetValue(tool, map);
                        Assert.Equal(1, Call(tool, "WriteSQLiteRow", Call(tool, "GetSQLiteTable", "DT_Tool"), "DT_Tool", sqlServerTable.Rows[0]));
                    }
                }
                // DateTime.Today is midnight, so the expected text ends in 00:00:00.
                string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss");
                List<List<string>> rows = SQLiteManager.DatabaseManager.Instance.ExecuteQuery("select DF_ToolId, DF_PurchaseDate, DF_NextMaintenance from DT_Tool order by DF_ToolId");
                // SelectMany flattens the rows in query order: the id, then both dates, for tool 1
                // and then tool 7.
                Assert.Equal(new[] { "1", today, today, "7", today, today }, rows.SelectMany(row => row));
            }
            finally
            {
                // The connection is closed before the delete, so the database file is released.
                SQLiteManager.DatabaseManager.Instance.CloseConnection();
                File.Delete(file);
            }
        }
    }
}
