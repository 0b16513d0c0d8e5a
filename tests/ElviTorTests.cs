using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviTor;
using Microsoft.Win32;
using Xunit;

namespace CalleLor.Tests
{
    // 006, the migration tool: its precheck of both database files, and the version maps its worker copies by.
    public class ElviTorTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Call(object target, string method, params object[] args)
        {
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
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string xdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Directory.CreateDirectory(Path.Combine(dir, "Dorsania", "CalleLor"));
            File.WriteAllText(Path.Combine(dir, "CalleLor.mdf"), "");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Dorsania\CalleLor");
            try
            {
                key.SetValue("applicationpath", dir);
                Assert.StartsWith("SQLite database file NOT existing", Precheck());
                File.Move(Path.Combine(dir, "CalleLor.mdf"), Path.Combine(dir, "Dorsania", "CalleLor", "CalleLor.db"));
                Assert.StartsWith("SQL Server database file NOT existing", Precheck());
                // The migrated file is renamed in its own folder.
                File.WriteAllText(Path.Combine(dir, "CalleLor.mdf"), "");
                using (DatabaseMigrationTool tool = new DatabaseMigrationTool())
                    Call(tool, "RenameSQLServerDatabaseFiles");
                Assert.Single(Directory.GetFiles(dir, "CalleLor.mdf_migrated_*"));
            }
            finally
            {
                key.Close();
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Dorsania\CalleLor", false);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
                Directory.Delete(dir, true);
            }
        }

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
                Assert.Equal(new[] { "0.00", "1.00", "2.00", "3.00", "4.00", "5.00", "6.00", "7.00" }, maps.ConvertAll(map => map.Version));
                foreach (DatabaseMap map in maps.GetRange(1, 7))
                    foreach (string table in map.TableList.Keys)
                        foreach (string column in map.ColumnList[table])
                            Assert.True(Call(tool, "GetSQLiteColumn", Call(tool, "GetSQLiteTable", table), column) != null, map.Version + " " + table + "." + column);
                Assert.True(maps[0].ContainsColumn("DT_Pset", "DF_Joker_1"));
                Assert.False(maps[1].ContainsColumn("DT_Pset", "DF_Joker_1"));
                Assert.Equal("JobID", ((DataColumn)Call(tool, "GetSQLiteColumn", Call(tool, "GetSQLiteTable", "DT_Results"), "DF_CampaignID")).ColumnName);
                Assert.Equal("CurveData", ((DataColumn)Call(tool, "GetSQLiteColumn", Call(tool, "GetSQLiteTable", "DT_Curves"), "DF_CurveData_String")).ColumnName);
            }
        }
    }
}
