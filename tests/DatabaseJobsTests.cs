/*
 * Drives the program's database backup, restore, migration and DeltaCart import and export jobs
 * through the windows' own non-public handlers, then checks the outcome in the database and on
 * disk. Each test gets a fresh database copied from a template, and a main window, from the
 * constructor. Dispose closes that window, closes the connection and deletes the database,
 * migration log, temp and backup files. Reflection helpers reach private fields and methods by
 * name. A Forms timer closes or answers the message boxes the handlers show. Registry values that
 * point the exchange folders at the test's temp folder are restored after each use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonSignatureEventsBLM;
using Microsoft.Win32;
using SQLiteManager;
using STanalyser;
using STanalyser.DeltaCart;
using STanalyser.General;
using Xunit;

namespace CalleLor.Tests
{
    // Database backup, restore and migration, and the DeltaCart exchanges, run from the main window
    // as its handlers run them (a file picker's answer is put where the window reads it). The
    // database is a fresh CalleLor.db in the program's folder, which under the runner is the
    // runner's. The DeltaCart windows sit behind the licence check: they are opened directly.
    public class DatabaseJobsTests : IDisposable
    {
        /// <summary>
        /// Instance members of any visibility, so the helpers can reach the windows' private
        /// controls and handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Two levels above the runner's base directory, in bin; the same template seeds the
        /// database and the import file of one test.
        /// </summary>
        private static readonly string Template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "CalleLor.db.new");
        private readonly string _dir = Application.StartupPath;
        /// <summary>
        /// A fresh GUID folder on every construction; xUnit builds a new instance per test, so no
        /// test sees another's files.
        /// </summary>
        private readonly string _tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        /// <summary>
        /// Read once, from the singleton manager; the tests insert and query through this data set
        /// while the windows use the same manager.
        /// </summary>
        private readonly DatabaseManager.DeltaPCDataSet _db = DatabaseManager.Instance.DataSet;
        private readonly MainFrame _main;
        private readonly DocumentLTAWnd _doc;

        public DatabaseJobsTests()
        {
            // The connection is closed first, so the database file can be overwritten with the
            // template.
            DatabaseManager.Instance.CloseConnection();
            File.Copy(Template, Path.Combine(_dir, "CalleLor.db"), true);
            File.Copy(Template, Path.Combine(_dir, "CalleLor.db.new"), true);
            // The version passed here is the one the backup file names carry, with its dot as a
            // dash (v11-00).
            _main = (MainFrame)new StartSTanalyserManagement("CalleLor", "11.00").OpenDeviceManagement(CultureInfo.GetCultureInfo("en-GB"));
            _doc = (DocumentLTAWnd)_main._documentWnd;
        }

        public void Dispose()
        {
            // The window goes before the connection is closed and the files are deleted, so
            // nothing it holds stays open on them.
            _main.Dispose();
            DatabaseManager.Instance.CloseConnection();
            // The CalleLor*.db* pattern also removes the .db.new copy and any backups the jobs
            // left in the program folder.
            foreach (string file in Directory.GetFiles(_dir, "CalleLor*.db*").Concat(Directory.GetFiles(_dir, "DatabaseMigrationLog_*.txt")))
                File.Delete(file);
            foreach (string dir in new[] { _tmp, Path.Combine(_dir, "DatabaseBackup") }.Where(Directory.Exists))
                Directory.Delete(dir, true);
        }

        /// <summary>
        /// GetMethod returns null for a missing name, so a renamed handler shows up here as a
        /// NullReferenceException; exceptions thrown by the handler come wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);

        /// <summary>
        /// The cast fails at once if the field's type differs from T.
        /// </summary>
        private static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        // Runs a call, closing each message box it shows.
        private static void Dismissed(Action call)
        {
            // A Windows Forms timer ticks on the UI thread, only while messages are pumped; a
            // modal message box pumps its own loop, so the tick runs while call() is blocked on
            // it. The using block stops the timer when call returns.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first: closing a box changes OpenForms, which cannot
                    // be changed while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        box.Close();
                };
                timer.Start();
                call();
            }
        }

        // Pumps the window's messages until its worker has ended.
        private static void WaitFor(Form form, string worker)
        {
            // After 30 seconds the loop gives up without failing; the test's own asserts then show
            // what was left undone.
            DateTime end = DateTime.Now.AddSeconds(30);
            // One pass before the first IsBusy check lets pending messages run, such as one that
            // starts the worker.
            Application.DoEvents();
            while (Get<System.ComponentModel.BackgroundWorker>(form, worker).IsBusy && DateTime.Now < end)
                Application.DoEvents();
            // One more pass after the worker ends gives any messages it posted a chance to run
            // before the caller asserts.
            Application.DoEvents();
        }

        private short PsetNumber(string name)
        {
            short family, date, strategy;
            byte required;
            // The return value is the pset number; the family, flag, date and strategy out values
            // are thrown away.
            return _db.DT_Pset_Select(name, out family, out required, out date, out strategy);
        }

        private void AddPset(short number, string name, DeviceFamilyType family)
        {
            // A new collector only supplies a typed row; the row is written to the database
            // through _db and never added to that table.
            DocumentDataCollector.DT_PsetRow pset = new DocumentDataCollector().DT_Pset.NewDT_PsetRow();
            pset.DF_Number = number;
            pset.DF_Name = name;
            pset.DF_StrategyId = 13;
            pset.DF_DeviceFamilyType = (byte)family;
            // The insert returns the count of rows written, so anything but 1 fails the test at
            // its setup.
            Assert.Equal(1, _db.DT_Pset_Insert(pset));
        }

        // Delta Cart 2 pset C2 linked to tool TL2, and route R2 holding the tool; the tree read anew.
        private void AddCart2RouteWithTool()
        {
            // One collector supplies the tool, link, route and tool-route rows; each row is
            // written through _db.
            DocumentDataCollector set = new DocumentDataCollector();
            AddPset(1, "C2", DeviceFamilyType.Cart2);
            DocumentDataCollector.DT_ToolRow tool = set.DT_Tool.NewDT_ToolRow();
            tool.DF_ToolId = 1;
            tool.DF_SerialNumber = "TL2";
            tool.DF_DeviceFamilyType = (byte)DeviceFamilyType.Cart2;
            // A chained assignment: all five tool dates are today.
            tool.DF_PurchaseDate = tool.DF_LastCheck = tool.DF_NextCheck = tool.DF_LastMaintenance = tool.DF_NextMaintenance = DateTime.Today;
            Assert.Equal(1, _db.DT_Tool_Insert(tool));
            DocumentDataCollector.DT_PsetToolRow link = set.DT_PsetTool.NewDT_PsetToolRow();
            // Links tool 1 to pset 1 at sequence 1, the pset AddPset has just made.
            link.DF_ToolId = link.DF_Number = link.DF_SequenceOrder = 1;
            Assert.Equal(1, _db.DT_PsetTool_Insert(link));
            DocumentDataCollector.DT_CampaignRow route = set.DT_Campaign.NewDT_CampaignRow();
            route.DF_CampaignId = 1;
            route.DF_Name = "R2";
            route.DF_DeviceFamilyType = (byte)DeviceFamilyType.Cart2;
            Assert.Equal(1, _db.DT_Campaign_Insert(route));
            Assert.Equal(1, _db.DT_ToolCampaign_Insert(set.DT_ToolCampaign.AddDT_ToolCampaignRow(1, 1, 1)));
            // The document's tree is read again from the database, so the DeltaCart windows list
            // the new route.
            _doc.ManDocUI.LTA_LoadDataFromDb();
        }

        // Runs the body with a registry value set, then puts back the value it had (or removes it).
        private static void WithRegistryValue(RegistryKey hive, string key, string name, object value, Action body)
        {
            // CreateSubKey opens the key, or makes it when it is missing; a key made here is left
            // in place afterwards.
            using (RegistryKey settings = hive.CreateSubKey(key))
            {
                // GetValue gives null for a missing value; the finally block uses that to choose
                // between deleting and restoring.
                object saved = settings.GetValue(name);
                settings.SetValue(name, value);
                try
                {
                    // The body runs inside try, so the registry is put back even when an assertion
                    // in it fails.
                    body();
                }
                finally
                {
                    if (saved == null)
                        settings.DeleteValue(name);
                    else
                        settings.SetValue(name, saved);
                }
            }
        }

        // Imports what a Delta Cart 1 left in the FTP server's folder, closing each message box.
        private void ImportDeltaCart1()
        {
            // Show is called inside Dismissed, so message boxes raised while the window loads are
            // closed as well.
            DeltaCartMamagement import = new DeltaCartMamagement(ActionIndex.Import, _main, _doc);
            Dismissed(() =>
            {
                import.Show();
                Call(import, "buttonImport_Click", null, EventArgs.Empty);
            });
            import.Close();
        }

        [Fact]
        public void ABackupThenARestoreBringsBackADeletedPset()
        {
            // This pset number 1 is what the restore must bring back.
            AddPset(1, "P1", DeviceFamilyType.Delta);
            DatabaseExport export = new DatabaseExport(_main);
            export.Show();
            // The text box stands in for the folder picker's answer, which is where the export
            // handler reads it.
            Get<RichTextBox>(export, "richTextBoxDestinationFolder").Text = _tmp;
            Dismissed(() => Call(export, "ExportDatabaseFile"));
            // Deleting after the backup, so only a restore can bring P1 back.
            Assert.Equal(1, _db.DT_Pset_Delete(1));

            DatabaseImport import = new DatabaseImport(_main, _doc);
            import.Show();
            Get<RichTextBox>(import, "richTextBoxDatabaseFile").Text = Path.Combine(_tmp, "CalleLor.db");
            // Both version checks run first, as the import handler needs before it copies the
            // file.
            Assert.True((bool)Call(import, "GetImportVersion") && (bool)Call(import, "CheckImportVersion"));
            Dismissed(() => Call(import, "ImportDatabaseFile"));

            Assert.Equal(1, PsetNumber("P1"));
            // Importing also leaves exactly one backup of the replaced database, named after the
            // current version.
            Assert.Single(Directory.GetFiles(Path.Combine(_dir, "DatabaseBackup"), "CalleLor_BCK_v11-00_*.db"));
        }

        [Fact]
        public void AnOlderDatabaseIsMigratedWithItsRows()
        {
            DatabaseMigration migration = new DatabaseMigration("9.00", "11.00", _main, _doc);
            migration.Show();
            // Picks the 9.00 entry from the window's list of old-version maps. Its ColumnList
            // gives each table's column names, used to build a database of that shape.
            object map = Get<IList>(migration, "_oldDatabaseMaps").Cast<object>().First(m => (string)m.GetType().GetProperty("Version").GetValue(m) == "9.00");
            Dictionary<string, List<string>> tables = (Dictionary<string, List<string>>)map.GetType().GetProperty("ColumnList").GetValue(map);
            // The manager keeps the file open, so the connection is closed before the file is
            // deleted and rebuilt as an old database.
            DatabaseManager.Instance.CloseConnection();
            File.Delete(Path.Combine(_dir, "CalleLor.db"));
            using (SQLiteConnection old = new SQLiteConnection("DataSource=" + Path.Combine(_dir, "CalleLor.db")))
            {
                old.Open();
                // The version table holds 9.00, the version the window was built with as its
                // source.
                new SQLiteCommand("create table DT_VersionInfo (DF_Version); insert into DT_VersionInfo values ('9.00')", old).ExecuteNonQuery();
                foreach (KeyValuePair<string, List<string>> table in tables)
                    new SQLiteCommand("create table " + table.Key + " (" + string.Join(", ", table.Value) + ")", old).ExecuteNonQuery();
                // One transducer and one pset, every column 1 but the names.
                foreach (string table in new[] { "DT_Transducer", "DT_Pset" })
                {
                    // The insert names no columns; values match by position because the same
                    // column list built the create table statement.
                    SQLiteCommand insert = new SQLiteCommand("insert into " + table + " values (" + string.Join(", ", tables[table].Select(c => "@" + c)) + ")", old);
                    foreach (string column in tables[table])
                        insert.Parameters.AddWithValue("@" + column, column == "DF_Name" ? "P9" : column == "DF_SerialNumber" ? "T9" : (object)1);
                    insert.ExecuteNonQuery();
                }
            }

            // The migration runs on the window's background worker, so the call returns before it
            // finishes.
            Call(migration, "StartMigration");
            WaitFor(migration, "backgroundWorker");
            // An enabled Close button is the window's sign that the worker got to its end.
            Assert.True(Get<Button>(migration, "buttonClose").Enabled);
            migration.Dispose();

            // The connection is reopened with the main window's connection string before the
            // migrated file is queried.
            DatabaseManager.Instance.ConnectionString = _main.GetDbConnectionString();
            DatabaseManager.Instance.OpenConnection();
            Assert.Equal("11.00", _db.GetVersionInfo());
            Assert.Equal(1, PsetNumber("P9"));
            Assert.Equal(1, _db.DT_Transducer_Select("T9"));
            // The old database is kept as a backup named after its own version, 9.00 as v9-00.
            Assert.Single(Directory.GetFiles(Path.Combine(_dir, "DatabaseBackup"), "CalleLor_BCK_v9-00_*.db"));
        }
        [Fact]
        public void ADeltaCart2ExportThenImportRoundTripsAPset()
        {
            AddCart2RouteWithTool();
            // The exchange folder is pointed at the temp folder, so the export and the cart's
            // answer are written there.
            WithRegistryValue(Registry.CurrentUser, @"SOFTWARE\Dorsania\CalleLor\FTPSettings", "ExchangeFolder", _tmp, () => RoundTrip());
            Assert.Equal(1, PsetNumber("C2"));
        }

        // Exports the route, sends the file back as the cart would (changed by answered, if given), deletes the pset and imports.
        private void RoundTrip(Func<string, string> answered = null)
        {
            // Export mode of the Delta Cart 2 window.
            DeltaCart2Mamagement export = new DeltaCart2Mamagement(ActionIndex.Export, _main, _doc);
            export.Show();
            Application.DoEvents();
            // Checks R2, the only route AddCart2RouteWithTool made.
            Get<ListView>(export, "listViewCampaign").Items[0].Checked = true;
            // The serial entered here ends the export file's name, as in ..._77.xml below.
            Get<ComboBox>(export, "comboBoxSnList").Text = "77";
            Dismissed(() => Call(export, "ExportObjects"));
            export.Close();
            // The cart answers with the same objects, as DocumentDataCollector XML.
            string sent = Path.Combine(_tmp, "CalleLor_To_DeltaCart2_ExportObjects_77.xml");
            // Renaming the data set's element makes the reply load as DocumentDataCollector XML;
            // answered then rewrites that text, or leaves it unchanged when null.
            File.WriteAllText(Path.Combine(_tmp, "DeltaCart2_To_CalleLor_ExportObjects_1.xml"), (answered ?? (x => x))(File.ReadAllText(sent).Replace("DeltaCart2DataSet", "DocumentDataCollector")));
            File.Delete(sent);
            // The link goes before the pset, so no link is left pointing at pset 1 once it is
            // deleted.
            _db.DT_PsetTool_Delete(1);
            Assert.Equal(1, _db.DT_Pset_Delete(1));
            // Reloads the tree, so the import starts from a document without the pset.
            _doc.ManDocUI.LTA_LoadDataFromDb();

            DeltaCart2Mamagement import = new DeltaCart2Mamagement(ActionIndex.Import, _main, _doc);
            Dismissed(() =>
            {
                import.Show();
                // The first wait covers work the window starts as it is shown. WaitFor returns at
                // once when its worker is idle.
                WaitFor(import, "backgroundWorkerImport");
                Call(import, "buttonImport_Click", null, EventArgs.Empty);
                WaitFor(import, "backgroundWorkerImport");
            });
            import.Close();
            // A file that has been imported is moved into ImportedFiles under the exchange folder.
            Assert.True(File.Exists(Path.Combine(_tmp, "ImportedFiles", "DeltaCart2_To_CalleLor_ExportObjects_1.xml")));
        }

        [Fact]
        public void ADeltaCart1ImportStoresItsResults()
        {
            WithRegistryValue(Registry.LocalMachine, @"SOFTWARE\Dorsania\FTPServer\Setup", "RootUserDir", _tmp, () =>
            {
                // {0} fills both the cycle position and the last digit of the seconds, so
                // positions run 1 to 9 only; {1} is the torque value.
                string cycle = "<Cycle cycle_pos='{0}' res_date_time='2021-05-06T07:08:0{0}'><Measure position='1' res_value='{1}' res_nom='10' res_min='9' res_max='12' res_unit_id='1' res_unit='Nm' /></Cycle>";
                // A held result with no device type (as a Delta Cart 2 file may leave) is passed over when the batch is numbered.
                DS_ResultDataCollector.SingleResultDataCollectorRow held = new DS_ResultDataCollector().SingleResultDataCollector.NewSingleResultDataCollectorRow();
                held.DateTimeResult = DateTime.Today;
                _db.DT_Results_Insert(held);
                _doc.ManDocUI.LTA_LoadDataFromDb();
                // The file is named as the import looks for it, under the FTP root folder the
                // registry value now points to.
                File.WriteAllText(Path.Combine(_tmp, "B5KRS_1.xml"), "<s5040data><Header source='CART-7' /><Route name='R1'><TestList><test_op>Nut1</test_op></TestList>"
                    + "<Test short_num='1' test_type='100' number_of_cycles='2' transducer_id='5' operation='Nut1' tool='TL1'>"
                    + string.Format(cycle, 1, "10.5") + string.Format(cycle, 2, "12.5") + "</Test></Route></s5040data>");
                ImportDeltaCart1();

                // Sorted, so row order does not matter: 0 is the held row, which has no torque
                // set, and 10.5 and 12.5 are the file's two cycles.
                Assert.Equal(new[] { 0, 10.5, 12.5 }, _db.DT_Results_Fill().Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r["TorqueResult"])).OrderBy(v => v));
                // The import also makes a pset named after the test's operation.
                Assert.True(PsetNumber("Nut1") > 0);
                Assert.True(File.Exists(Path.Combine(_tmp, "ImportedFiles", "B5KRS_1.xml")));
            });
        }

        // A Delta Cart 1 export of an SPC torque-and-angle pset (mode pair 11), with one complete batch held: the torque
        // measure carries the batch's torque average, the angle measure its angle average.
        [Fact]
        public void ADeltaCart1ExportSendsTheBatchAverageOfEachMeasure()
        {
            DocumentDataCollector set = new DocumentDataCollector();
            DocumentDataCollector.DT_PsetRow pset = set.DT_Pset.NewDT_PsetRow();
            pset.DF_Number = 1;
            pset.DF_Name = "TA1";
            pset.DF_StrategyId = (byte)CommunicationManagerBLM.Common.DataCollectorStrategies.AngleThreshold;
            pset.DF_DeviceFamilyType = (byte)DeviceFamilyType.Cart;
            // The binary string is parsed as base 2 and stored as the pset's general flag.
            pset.DF_General_Flag = Convert.ToUInt32("0000000000011000", 2);
            pset.DF_TestType = 1;
            pset.DF_BatchSize = 3;
            pset.DF_Min_Torque = 9;
            pset.DF_Max_Torque = 12;
            pset.DF_Min_Angle = 20;
            pset.DF_Max_Angle = 40;
            Assert.Equal(1, _db.DT_Pset_Insert(pset));
            Assert.Equal(1, _db.DT_Campaign_Insert(set.DT_Campaign.AddDT_CampaignRow(1, "R1", "", (byte)DeviceFamilyType.Cart)));
            Assert.Equal(1, _db.DT_PsetCampaign_Insert(set.DT_PsetCampaign.AddDT_PsetCampaignRow(1, 1, 1)));
            DS_ResultDataCollector.SingleResultDataCollectorDataTable results = new DS_ResultDataCollector().SingleResultDataCollector;
            // Three cycles fill the batch of three that the pset declares, so the batch is
            // complete.
            for (short cycle = 1; cycle <= 3; cycle++)
            {
                DS_ResultDataCollector.SingleResultDataCollectorRow result = results.NewSingleResultDataCollectorRow();
                result.ResultID = cycle;
                result.PSetMSName = "TA1";
                result.StrategyID = pset.DF_StrategyId;
                result.FinalTorqueMin = 9;
                result.FinalTorqueMax = 12;
                result.FinalAngleMin = 20;
                result.FinalAngleMax = 40;
                result.BatchID = 1;
                result.BatchSize = 3;
                result.BatchNumber = cycle;
                // Dividing by 2.0 keeps the halves: the torques are 10, 10.5 and 11, average 10.5.
                // The angles on the next line are 28, 30 and 32, average 30.
                result.TorqueResult = 9.5 + cycle / 2.0;
                result.AngleResult = 26 + 2 * cycle;
                // The seconds differ for each cycle, so each result has its own time.
                result.DateTimeResult = new DateTime(2021, 5, 6, 7, 8, cycle);
                _db.DT_Results_Insert(result);
            }
            _doc.ManDocUI.LTA_LoadDataFromDb();
            WithRegistryValue(Registry.LocalMachine, @"SOFTWARE\Dorsania\FTPServer\Setup", "RootUserDir", _tmp, () =>
            {
                DeltaCartMamagement export = new DeltaCartMamagement(ActionIndex.Export, _main, _doc);
                export.Show();
                Get<ListView>(export, "listViewCampaign").Items[0].Checked = true;
                // The serial entered here names the export file, B5KDT_CT01.xml.
                Get<TextBox>(export, "textBoxSN").Text = "CT01";
                Dismissed(() => Call(export, "buttonExport_Click", null, EventArgs.Empty));
                export.Close();
            });

            // Each measure (1 torque, 2 angle) with its first average.
            Assert.Equal(new[] { "1: 10.5", "2: 30" }, Regex.Matches(File.ReadAllText(Path.Combine(_tmp, "B5KDT_CT01.xml")), "<Measure position=\"(\\d)\"[^>]* avg_1=\"([^\"]*)\"")
                .Cast<Match>().Select(m => m.Groups[1].Value + ": " + m.Groups[2].Value));
        }

        [Fact]
        public void AFailedExportOrImportCopyLeavesTheDatabaseOpen()
        {
            AddPset(1, "P1", DeviceFamilyType.Delta);
            // The export folder is gone by the time the copy starts.
            DatabaseExport export = new DatabaseExport(_main);
            export.Show();
            // The Removed folder is never created, so the copy into it fails.
            Get<RichTextBox>(export, "richTextBoxDestinationFolder").Text = Path.Combine(_tmp, "Removed");
            Dismissed(() => Call(export, "ExportDatabaseFile"));
            // The connection closed for the copy must be open again after the failure.
            Assert.Equal(System.Data.ConnectionState.Open, DatabaseManager.Instance.ConnectionState);

            // The file to import is gone once its version has been read.
            string file = Path.Combine(_tmp, "CalleLor.db");
            // The template stands in for the file to import, so both version checks pass.
            File.Copy(Template, file);
            DatabaseImport import = new DatabaseImport(_main, _doc);
            import.Show();
            Get<RichTextBox>(import, "richTextBoxDatabaseFile").Text = file;
            Assert.True((bool)Call(import, "GetImportVersion") && (bool)Call(import, "CheckImportVersion"));
            // Deleted after the checks and before the import, so the copy step fails.
            File.Delete(file);
            Dismissed(() => Call(import, "ImportDatabaseFile"));
            import.Close();
            Assert.Equal(System.Data.ConnectionState.Open, DatabaseManager.Instance.ConnectionState);
            // The current database still holds P1 after the failed import.
            Assert.Equal(1, PsetNumber("P1"));
        }

        [Fact]
        public void ADeltaCart2ImportTakesAToolThatComesBackWithoutPsets()
        {
            AddCart2RouteWithTool();
            // The cart sends the tool back with no pset linked to it.
            WithRegistryValue(Registry.CurrentUser, @"SOFTWARE\Dorsania\CalleLor\FTPSettings", "ExchangeFolder", _tmp,
                () => RoundTrip(answer => Regex.Replace(answer, "<DT_PsetTool>.*?</DT_PsetTool>", string.Empty, RegexOptions.Singleline)));
            // The tool-route link from AddCart2RouteWithTool is still there, once, after the reply
            // without pset links is imported.
            Assert.Equal(new[] { "1;1" }, DatabaseManager.Instance.ExecuteQuery("select DF_CampaignId, DF_ToolId from DT_ToolCampaign").Select(r => string.Join(";", r)));
        }

        [Fact]
        public void ADeltaCart1ImportGivesEachTestOfAFileItsOwnBatch()
        {
            WithRegistryValue(Registry.LocalMachine, @"SOFTWARE\Dorsania\FTPServer\Setup", "RootUserDir", _tmp, () =>
            {
                string cycle = "<Cycle cycle_pos='{0}' res_date_time='2021-05-06T07:08:0{0}'><Measure position='1' res_value='10' res_nom='10' res_min='9' res_max='12' res_unit_id='1' res_unit='Nm' /></Cycle>";
                // {0} in the test template sets both the short number and the operation name, Nut1
                // or Nut2; the cycles are formatted into it first.
                string test = "<Test short_num='{0}' test_type='100' number_of_cycles='2' transducer_id='5' operation='Nut{0}' tool='TL1'>" + string.Format(cycle, 1) + string.Format(cycle, 2) + "</Test>";
                File.WriteAllText(Path.Combine(_tmp, "B5KRS_1.xml"), "<s5040data><Header source='CART-7' /><Route name='R1'><TestList><test_op>Nut1</test_op><test_op>Nut2</test_op></TestList>"
                    + string.Format(test, 1) + string.Format(test, 2) + "</Route></s5040data>");
                // Imports one file holding the two tests of a single route.
                ImportDeltaCart1();

                // Two batches of two cycles each.
                Assert.Equal(new[] { "1", "1", "2", "2" }, _db.DT_Results_Fill().Rows.Cast<System.Data.DataRow>().Select(r => r["BatchID"].ToString()).OrderBy(v => v));
            });
        }
    }
}
