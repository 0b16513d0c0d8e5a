/*
 * xUnit tests that drive the main frame's results and curves windows against a separate analyser
 * process reached over a local socket. Each test gets a new instance. The constructor copies a
 * fresh database, opens the main frame, starts the analyser process, reads its port from its first
 * output line and sets up the static connection and protocol. Dispose undoes this and deletes the
 * database. Tests reach private controls by reflection through Field, answer modal dialogs from
 * Answered's timer, and wait for windows that load on a timer with Waited. Several tests swap the
 * static protocol for a subclass that alters or records replies before the results are read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using OfficeOpenXml;
using SQLiteManager;
using STanalyser;
using STanalyser.Curves;
using STanalyser.Results;
using Steema.TeeChart.Styles;
using Xunit;

namespace CalleLor.Tests
{
    // Results and curves read from the analyser stand-in (data file tests/ResultsTests.txt: results
    // 1 and 3 OK, 2 NOK; two curves of 8 points), shown, filtered, exported, and a stored curve deleted, through the
    // windows the main frame opens, on a fresh copy of the database.
    public class ResultsTests : IDisposable
    {
        /// <summary>
        /// The main frame opens this path. The constructor copies a new database over it and
        /// Dispose deletes it.
        /// </summary>
        private readonly string _db = Path.Combine(Application.StartupPath, "CalleLor.db");
        private readonly Process _standIn;
        private readonly MainFrame _main;
        /// <summary>
        /// The shared current results data source. It is cleared at the start and at the end of
        /// each test so rows read in one test never reach the next.
        /// </summary>
        private readonly DS_ResultDataCollector.SingleResultDataCollectorDataTable _table = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector;

        /// <summary>
        /// Enumerated again on each use, so it sees rows that a later read adds to the table.
        /// </summary>
        private IEnumerable<DS_ResultDataCollector.SingleResultDataCollectorRow> Results => _table.Rows.Cast<DS_ResultDataCollector.SingleResultDataCollectorRow>();

        public ResultsTests()
        {
            // The main frame opens CalleLor.db in the program's folder (the runner's, here).
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Overwrite is on, so a database file left in place by an earlier run does not stop
            // the copy.
            File.Copy(Path.Combine(dir, "..", "..", "bin", "CalleLor.db.new"), _db, true);
            // Closes any connection the shared database manager holds, so the main frame opened
            // next works on the newly copied file.
            DatabaseManager.Instance.CloseConnection();
            _main = (MainFrame)new StartSTanalyserManagement("CalleLor", "").OpenDeviceManagement(CultureInfo.GetCultureInfo("en-GB"));
            _main.Show();
            // Standard output is redirected so the next line can read the port the process prints;
            // the arguments are "0" and the data file path.
            _standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "AnalyserStandIn.exe") + "\" 0 \"" + Path.Combine(dir, "..", "ResultsTests.txt") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the process writes its first line, so the connection below is
            // built only after that line arrives. A line ending ":5123" gives port 5123.
            int port = Convert.ToInt32(_standIn.StandardOutput.ReadLine().Split(':')[1]);
            // The connection and protocol are static members that the main frame uses; the
            // protocol tests below replace STAProtocol with a subclass.
            StartSTanalyserManagement.STAConn = new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("127.0.0.1", port, false));
            StartSTanalyserManagement.STAProtocol = new STanalyserAPI(StartSTanalyserManagement.STAConn);
            StartSTanalyserManagement.STAConn.Connect();
            // Static settings read while results are loaded; tests change them (WRT,
            // MODE_DATABASE) and Dispose puts them back through ResetRBUSettings.
            RBUSTanalyzerManagement.RBUAppMode = RBUSTanalyzerManagement.RBUApplicationModes.Online;
            RBUSTanalyzerManagement.DeviceType = (short)Common.KnownDevices.Delta1D;
            _table.Clear();
        }

        /// <summary>
        /// The main frame is disposed before the connection it uses is dropped, and the database
        /// connection is closed before its file is deleted.
        /// </summary>
        public void Dispose()
        {
            _main.Dispose();
            StartSTanalyserManagement.STAConn.Disconnect();
            _standIn.Kill();
            _table.Clear();
            RBUSTanalyzerManagement.ResetRBUSettings();
            DatabaseManager.Instance.CloseConnection();
            File.Delete(_db);
        }

        /// <summary>
        /// GetField with NonPublic only finds private fields declared on the type searched, so a
        /// field from a base class needs that class passed as type. When the field is absent the
        /// result is null, which the `is` patterns in Answered use to tell dialog kinds apart.
        /// </summary>
        private static object Field(object owner, string name, Type type = null)
        {
            FieldInfo field = (type ?? owner.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return field?.GetValue(owner);
        }

        // Runs a call, answering its dialogs: a file dialog with the file given, a message box with its first button (OK/Yes).
        private static void Answered(Action call, string file = null)
        {
            // A Windows Forms timer ticks on the UI thread, so its ticks still run inside the
            // message loop of a modal dialog that blocks call(). Disposing it after call returns
            // stops the answers.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last open form is the topmost one. Its "owner" field holds a FileDialog
                    // for a file dialog, and "buttons" exists on a message box form. Both are
                    // private fields of the Windows Forms implementation in use.
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (Field(top, "owner") is FileDialog dialog)
                    {
                        ((ComboBox)Field(dialog, "fileNameComboBox", typeof(FileDialog))).Text = file;
                        ((Button)Field(dialog, "openSaveButton", typeof(FileDialog))).PerformClick();
                    }
                    else if (Field(top, "buttons") is Button[] buttons)
                    {
                        // Ticks go on every 200 ms, so a second dialog opened by the same call is
                        // answered too.
                        buttons[0].PerformClick();
                    }
                };
                timer.Start();
                call();
            }
        }

        // Pumps messages until the condition holds (the windows load on a timer).
        private static T Waited<T>(Func<T> value) where T : class
        {
            // At most 100 tries of 50 ms, about 5 s. On timeout the last call returns null to the
            // caller.
            for (int i = 0; i < 100 && value() == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return value();
        }

        /// <summary>
        /// Results are read into the table first. The viewer gets them ordered by ID, so grid rows
        /// 0, 1 and 2 are results 1, 2 and 3, an index mapping the tests rely on.
        /// </summary>
        private ResultsViewerWnd OpenViewer()
        {
            _main.ResultViewerManagement(true);
            ResultsViewerWnd viewer = new ResultsViewerWnd(Results.OrderBy(r => r.ResultID).ToList()) { MdiParent = _main };
            viewer.Show();
            return viewer;
        }

        private CurveDetails CurveShown(int page)
        {
            // Searches every curves viewer for the first CurveDetails on the given tab page. The
            // result stays null until one is there, which makes Waited retry.
            return Waited(() => _main.MdiChildren.OfType<CurvesViewerWnd>().Select(v => ((TabControl)Field(v, "tabControlCurves")).TabPages[page].Controls.OfType<CurveDetails>().FirstOrDefault()).FirstOrDefault());
        }

        [Fact]
        public void ResultsReadFromTheAnalyserFillTheDataSet()
        {
            // Reads the results from the analyser into the shared table.
            Assert.True(_main.ResultViewerManagement(true));

            Assert.Equal(new[] { 1, 2, 3 }, Results.Select(r => r.ResultID).OrderBy(i => i));
            DS_ResultDataCollector.SingleResultDataCollectorRow second = Results.Single(r => r.ResultID == 2);
            // Compared to 3 decimal places.
            Assert.Equal(11.8, second.TorqueResult, 3);
            // Result 2 is the NOK result of the data file, so 1 is its stored NOK status.
            Assert.Equal(1, second.AllStatus);
            Assert.Equal("Door hinge", Results.Single(r => r.ResultID == 3).PSetMSName);
            Assert.Equal("SW0001", second.DeviceSerialNumber);
        }

        [Fact]
        public void TheNokFilterShowsOnlyTheNokResult()
        {
            ResultsViewerWnd viewer = OpenViewer();
            DataGridView grid = (DataGridView)Field(viewer, "dataGridViewResults");
            // One row per result read.
            Assert.Equal(3, grid.Rows.Count);

            ((ToolStripComboBox)Field(viewer, "toolStripComboBoxFilter")).SelectedIndex = 2;

            // The filter hides rows rather than removing them, so only visible rows are checked.
            // Index 2 leaves result 2, the NOK one.
            Assert.Equal(new object[] { 2 }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["columnResultID"].Value));
        }

        [Fact]
        public void TheExportHoldsTheSelectedResults()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            ResultsViewerWnd viewer = OpenViewer();
            DataGridView grid = (DataGridView)Field(viewer, "dataGridViewResults");
            // Rows 0 and 2 are results 1 and 3, by OpenViewer's order.
            grid.Rows[0].Cells["columnSelection"].Value = true;
            grid.Rows[2].Cells["columnSelection"].Value = true;

            // The export's save dialog is given the file name, and any message box after it is
            // answered.
            Answered(((ToolStripButton)Field(viewer, "toolStripButtonExport")).PerformClick, file);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                // A header row plus the two selected results; column 1 holds the result ID.
                Assert.Equal(3, sheet.Dimension.End.Row);
                Assert.Equal(1, Convert.ToInt32(sheet.Cells[2, 1].Value));
                Assert.Equal(3, Convert.ToInt32(sheet.Cells[3, 1].Value));
            }
            File.Delete(file);
        }

        // A WRT export repeated to the same name replaces its numbered file ("X_n1.xlsx") with the results now selected.
        [Fact]
        public void AWrtExportRepeatedToTheSameNameReplacesItsFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            ResultsViewerWnd viewer = OpenViewer();
            // Set after the results are read, so only the export sees the WRT type.
            RBUSTanalyzerManagement.DeviceType = (short)Common.KnownDevices.WRT;
            DataGridView grid = (DataGridView)Field(viewer, "dataGridViewResults");
            ToolStripButton export = (ToolStripButton)Field(viewer, "toolStripButtonExport");
            grid.Rows[0].Cells["columnSelection"].Value = true;
            // The first export holds only result 1.
            Answered(export.PerformClick, file);
            grid.Rows[0].Cells["columnSelection"].Value = false;
            grid.Rows[1].Cells["columnSelection"].Value = true;

            // The second export, to the same name, holds only result 2.
            Answered(export.PerformClick, file);

            // Row 2 holding result 2 rather than result 1 shows the numbered file was replaced,
            // not added to.
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file.Replace(".xlsx", "_n1.xlsx"))))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                Assert.Equal(2, Convert.ToInt32(sheet.Cells[2, 1].Value));
            }
            File.Delete(file.Replace(".xlsx", "_n1.xlsx"));
        }

        [Fact]
        public void CurvePointsReadFromTheAnalyserReachTheChart()
        {
            // The curves window loads on a timer, so CurveShown waits for its page.
            _main.OpenCurvesWnd();

            // The stand-in chart keeps its points to itself: read through its value list.
            ValueList torque = CurveShown(0).CurveChart.Series[0].YValues;
            List<double> points = (List<double>)typeof(ValueList).GetProperty("Values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(torque);
            // The first curve's 8 torque points, rounded to 2 decimals.
            Assert.Equal(new[] { 0, 2.0, 4.0, 6.0, 8.0, 10.0, 10.12, 10.0 }, points.Select(y => Math.Round(y, 2)));
        }

        [Fact]
        public void AStoredCurveIsDeletedFromTheDatabase()
        {
            // A detached table only supplies a typed row for the insert.
            DS_Curve.SingleCurveDetailRow curve = new DS_Curve.SingleCurveDetailDataTable().NewSingleCurveDetailRow();
            curve.CurveNumber = 1;
            curve.PSetMSName = "Wheel nut";
            curve.DateTimeResult = new DateTime(2024, 3, 5, 9, 15, 0);
            curve.CurveData = "00000000000A00C8";
            DatabaseManager.Instance.DataSet.DT_Curve_Insert(curve);
            // Only one curve is stored, so the first row's DF_CurveID is its id.
            int id = Convert.ToInt32(DatabaseManager.Instance.ExecuteQuery("select DF_CurveID from DT_Curves")[0][0]);
            // The viewer below is opened on the stored id under MODE_DATABASE; Dispose resets the
            // mode.
            RBUSTanalyzerManagement.RBUAppMode = RBUSTanalyzerManagement.RBUApplicationModes.MODE_DATABASE;
            new CurvesViewerWnd(_main, new List<int> { id }, STanalyser.Properties.Settings.Default.MaxCurvesCountDWTA) { MdiParent = _main }.Show();
            CurvesViewerWnd viewer = _main.MdiChildren.OfType<CurvesViewerWnd>().Single();
            // Waits for the curve page to load before deleting.
            CurveShown(0);

            // The delete's confirmation box is answered with its first button.
            Answered(((Button)Field(viewer, "buttonDelete")).PerformClick);

            Assert.Empty(DatabaseManager.Instance.ExecuteQuery("select DF_CurveID from DT_Curves"));
        }

        // A stored result with no device type (the results selection lists such results as "Unknown"), read from the
        // database as the database tree reads it: the viewer shows it and the result stored after it.
        [Fact]
        public void AStoredResultWithNoDeviceTypeIsShownWithTheNextOne()
        {
            // A detached table gives typed rows to insert.
            DS_ResultDataCollector.SingleResultDataCollectorDataTable stored = new DS_ResultDataCollector().SingleResultDataCollector;
            for (int id = 1; id <= 2; id++)
            {
                DS_ResultDataCollector.SingleResultDataCollectorRow result = stored.NewSingleResultDataCollectorRow();
                result.ResultID = id;
                result.PSetMSName = "Wheel nut";
                result.StrategyID = 1;
                result.TorqueResult = 10 + id;
                result.DateTimeResult = new DateTime(2024, 3, 5, 9, 15, id);
                // Only result 2 gets a device type; result 1 is stored with none.
                if (id == 2)
                    result.DeviceType = ((byte)Common.KnownDevices.Delta1D).ToString();
                DatabaseManager.Instance.DataSet.DT_Results_Insert(result);
            }
            ((DocumentLTAWnd)_main._documentWnd).ManDocUI.LTA_LoadDataFromDb();
            ResultsViewerWnd viewer = null;

            // Opening may show a message box, which is answered. The viewer is assigned inside the
            // lambda because Answered takes an Action.
            Answered(() => viewer = OpenViewer());

            DataGridView grid = (DataGridView)Field(viewer, "dataGridViewResults");
            // Both stored results are shown, in ID order.
            Assert.Equal(new object[] { 1, 2 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["columnResultID"].Value));
        }

        // The viewer closed (as from its title bar) while its load pumps messages: the close waits for the load to stop
        // and no error is shown.
        [Fact]
        public void ClosingTheViewerWhileItLoadsShowsNoError()
        {
            _main.ResultViewerManagement(true);
            ResultsViewerWnd viewer = new ResultsViewerWnd(Results.ToList()) { MdiParent = _main };
            List<string> boxes = new List<string>();
            // Null until the first tick that finds no message box; `??` keeps that first reading
            // so later ticks do not overwrite it.
            bool? loading = null;
            // A 1 ms interval lets a tick land while the load is still running.
            using (Timer timer = new Timer { Interval = 1 })
            {
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    // Each message box is recorded by its title and dismissed; the test expects
                    // none.
                    if (Field(top, "buttons") is Button[] buttons)
                    {
                        boxes.Add(top.Text);
                        buttons[0].PerformClick();
                    }
                    else if (!viewer.IsDisposed)
                    {
                        loading = loading ?? (bool)Field(viewer, "_loading");
                        // Close is asked again on each tick until the viewer is disposed.
                        viewer.Close();
                    }
                };
                timer.Start();
                viewer.Show();
                // Returns once the viewer is disposed, or after about 5 s.
                Waited(() => viewer.IsDisposed ? viewer : null);
            }

            // True means the first close came while the load was running.
            Assert.True(loading);
            Assert.True(viewer.IsDisposed);
            Assert.Empty(boxes);
        }

        // The viewer closed while its WRT export pumps messages after each row: every selected result is still
        // written, and the viewer closes after the export.
        [Fact]
        public void ClosingTheViewerDuringAWrtExportKeepsEveryResult()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            ResultsViewerWnd viewer = OpenViewer();
            // All three results are selected.
            foreach (DataGridViewRow row in ((DataGridView)Field(viewer, "dataGridViewResults")).Rows)
                row.Cells["columnSelection"].Value = true;
            RBUSTanalyzerManagement.DeviceType = (short)Common.KnownDevices.WRT;
            using (Timer timer = new Timer { Interval = 1 })
            {
                // The wait cursor marks the running export; the viewer is closed while it shows.
                timer.Tick += (s, e) => { if (viewer.UseWaitCursor && !viewer.IsDisposed) viewer.Close(); };
                timer.Start();
                Answered(((ToolStripButton)Field(viewer, "toolStripButtonExport")).PerformClick, file);
            }

            file = file.Replace(".xlsx", "_n1.xlsx");
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
                Assert.Equal(4, package.Workbook.Worksheets[1].Dimension.End.Row);
            File.Delete(file);
            Assert.True(viewer.IsDisposed);
        }

        // The analyser's results status, with the date of result 2 cut short (8 characters, not 14) once Cut is set,
        // as the analyser still holds result 2.
        private class StatusWithACutShortDate : STanalyserAPI
        {
            /// <summary>
            /// Set only after a first read, so that read still gets whole dates.
            /// </summary>
            public bool Cut;

            public StatusWithACutShortDate(STanalyserConnection connection) : base(connection) { }

            public override Common.CallResult GetResultsStatus(out string[] fields)
            {
                Common.CallResult result = base.GetResultsStatus(out fields);
                // Only field 3, the date of result 2, is cut; the other fields pass through as
                // read.
                if (Cut)
                    fields[3] = fields[3].Substring(0, 8);
                return result;
            }
        }

        // Reading the results again while the status gives result 2 no whole date keeps the result read before.
        [Fact]
        public void AResultWithACutShortStatusDateStaysHeld()
        {
            // The connection is dropped before the protocol is replaced and connected again on the
            // same connection object.
            StartSTanalyserManagement.STAConn.Disconnect();
            StatusWithACutShortDate protocol = new StatusWithACutShortDate(StartSTanalyserManagement.STAConn);
            StartSTanalyserManagement.STAProtocol = protocol;
            StartSTanalyserManagement.STAConn.Connect();
            // The first read, with whole dates, holds results 1 to 3; the cut dates apply from the
            // second read.
            _main.ResultViewerManagement(true);
            protocol.Cut = true;

            Assert.True(_main.ResultViewerManagement(true));

            // All three results stay, result 2 included.
            Assert.Equal(new[] { 1, 2, 3 }, Results.Select(r => r.ResultID).OrderBy(i => i));
        }

        // An analyser that gives no results status (so the results are read by count and date) and whose last-result
        // reply is lost after the first one; the results it is asked for are noted.
        private class NoStatusAndALostLastResult : STanalyserAPI
        {
            public readonly List<int> Asked = new List<int>();
            /// <summary>
            /// Counts calls to GetLastResult: the first gets the real reply, every later one
            /// ReadFail.
            /// </summary>
            private int _lastResults;

            public NoStatusAndALostLastResult(STanalyserConnection connection) : base(connection) { }

            public override Common.CallResult GetResultsStatus(out string[] fields)
            {
                // Always fails, so the results are read by count and date.
                fields = null;
                return Common.CallResult.ReadFail;
            }

            public override Common.CallResult GetLastResult(out int resultCount, out int lastResultId, out DateTime lastResultDate)
            {
                Common.CallResult result = base.GetLastResult(out resultCount, out lastResultId, out lastResultDate);
                // Pre-increment makes the first call compare 1 == 1 and return the real result.
                return ++_lastResults == 1 ? result : Common.CallResult.ReadFail;
            }

            public override Common.CallResult GetResult(int position, out CommonExchangingClasses.DataCollectorResultDetailStructure detail)
            {
                // Records each position asked for before forwarding the request.
                Asked.Add(position);
                return base.GetResult(position, out detail);
            }
        }

        // With no range to load, the analyser is asked for no result (not for a result 0).
        [Fact]
        public void NoResultIsAskedForWhenTheRangeIsNotRead()
        {
            StartSTanalyserManagement.STAConn.Disconnect();
            NoStatusAndALostLastResult protocol = new NoStatusAndALostLastResult(StartSTanalyserManagement.STAConn);
            StartSTanalyserManagement.STAProtocol = protocol;
            StartSTanalyserManagement.STAConn.Connect();

            // The first read uses up the one good last-result reply, so nothing should be asked
            // for here.
            _main.ResultViewerManagement(true);

            Assert.Empty(protocol.Asked);
        }
    }
}
