using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using DataCollectorStrategySource;
using SQLiteManager;
using STanalyser;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static CommunicationManagerBLM.Common;

namespace CalleLor.Tests
{
    public class StrategyTests
    {
        private static readonly CultureInfo GB = new CultureInfo("en-GB");

        [Fact]
        public void EveryStrategyAnswersTheParametersItsCallersRead()
        {
            // Pset editor, results, curves and statistics read these without a null check.
            string[] codes = { "cyclestart", "mintorque", "targettorque", "maxtorque", "startfinalangle", "minangle",
                               "targetangle", "maxangle", "aborttime", "minpulse", "cuttingfrequency", "peakmin" };
            foreach (ManageStrategy.StrategyDetail strategy in ManageStrategy.GetAllStrategies(GB))
            {
                foreach (string code in codes)
                {
                    Assert.NotNull(strategy.GetParameterDetail(code));
                }
            }
        }

        [Fact]
        public void StrategyDetailGivesRequiredParametersFrequenciesAndPulses()
        {
            ManageStrategy.StrategyDetail torqueAndAngle = ManageStrategy.GetStrategyDetail(1, GB);
            Assert.Equal("Torque and Angle", torqueAndAngle.StrategyName);
            Assert.True(torqueAndAngle.GetParameterDetail("MinAngle").Required);
            Assert.False(torqueAndAngle.GetParameterDetail("targetangle").Required);
            Assert.Null(torqueAndAngle.AvailableFrequencies);
            Assert.True(torqueAndAngle.IsStrategyWithoutPulse());

            ManageStrategy.StrategyDetail pulseTool = ManageStrategy.GetStrategyDetail(14, GB);
            Assert.True(pulseTool.GetParameterDetail("cuttingfrequency").Required);
            Assert.Equal(8, pulseTool.AvailableFrequencies.Length);
            Assert.False(pulseTool.IsStrategyWithoutPulse());
            Assert.Equal(ManageStrategy.SingleConstraint.ComparisionTypes.MinorOrEqual, pulseTool.GetConstraintDetail("minpulse").ComparisionTypeUpper);
        }

        [Fact]
        public void UnknownStrategyIdThrows()
        {
            // 4 is DataCollectorStrategies.NOT_USED: no catalogue entry, the row lookup fails unwrapped.
            Assert.Throws<IndexOutOfRangeException>(() => ManageStrategy.GetStrategyDetail(4, GB));
        }

        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // The wrench strategies, as ObjectTests lists them.
        private static readonly byte[] Wrench = { 0, 1, 2, 3, 5, 6, 7, 8, 9, 10, 19, 20, 21 };

        private static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        private static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);

        // The shown text box a strategy control keeps in a field named ...<end>.
        private static TextBox Field(Control strategy, string end) =>
            new[] { strategy.GetType(), strategy.GetType().BaseType }.SelectMany(t => t.GetFields(Any)).Where(f => f.Name.EndsWith(end) && typeof(TextBox).IsAssignableFrom(f.FieldType))
                .Select(f => (TextBox)f.GetValue(strategy)).First(t => t.Visible);

        // The main window over a fresh CalleLor.db, opened as ObjectTests opens it, with the psets
        // the test adds to the database.
        private sealed class MainWindow : IDisposable
        {
            private static readonly string Template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "CalleLor.db.new");
            private readonly string _dir = Application.StartupPath;
            private readonly Timer _timer = new Timer { Interval = 100 };
            private readonly HashSet<Form> _seen = new HashSet<Form>();
            private readonly short _licence = MainFrame.LicenceType;
            private readonly MainFrame _main;
            private readonly DocumentLTAWnd _doc;
            internal readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();

            internal MainWindow(DeviceFamilyType family, string capacity, byte unit, byte storedIn, params byte[] strategies)
            {
                DatabaseManager.Instance.CloseConnection();
                File.Copy(Template, Path.Combine(_dir, "CalleLor.db"), true);
                _main = (MainFrame)new StartSTanalyserManagement("CalleLor", "11.00").OpenDeviceManagement(CultureInfo.GetCultureInfo("en-GB"));
                _main.Show();
                Application.DoEvents();
                _doc = (DocumentLTAWnd)_main._documentWnd;
                typeof(MainFrame).GetField("_licenceType", Any).SetValue(null, (short)LicenceType.Advanced);
                DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.File;
                foreach (byte strategy in strategies)
                {
                    DocumentDataCollector.DT_PsetRow pset = new DocumentDataCollector().DT_Pset.NewDT_PsetRow();
                    pset.DF_Number = (short)(strategy + 1);
                    pset.DF_Name = "P" + strategy;
                    pset.DF_StrategyId = strategy;
                    pset.DF_DeviceFamilyType = (byte)family;
                    pset.DF_Identifier = capacity;
                    pset.DF_UtilizationMode = (byte)(capacity.Length > 0 ? 1 : 0);
                    pset.DF_UnitOfMeasure = unit;
                    pset.DF_Class = storedIn;
                    pset.DF_Cycle_Start = 10;
                    pset.DF_StartFinalAngle = 15;
                    pset.DF_Min_Torque = 20;
                    pset.DF_Target_Torque = 40;
                    pset.DF_Max_Torque = 60;
                    pset.DF_ChangeScrew = 80;
                    pset.DF_Min_Angle = (short)(strategy == (byte)DataCollectorStrategies.YieldPoint ? 0 : 20);
                    pset.DF_CheckAlreadyTighteningAngle = 45;
                    pset.DF_Target_Angle = (short)(strategy == (byte)DataCollectorStrategies.ResidualIntersection ? 50 : 30);
                    pset.DF_Target_Angle_Float = 30;
                    pset.DF_Max_Angle = (short)(strategy == (byte)DataCollectorStrategies.YieldPoint ? 0 : 40);
                    pset.DF_Min_CM = pset.DF_Min_CMK = pset.DF_Min_CM_Angle = pset.DF_Min_CMK_Angle = 15;
                    pset.DF_TorqueCorrectionCoefficient = 1;
                    pset.DF_TorqueCoefficient = 1000;
                    pset.DF_EndTime = 200;
                    pset.DF_CycleAbortTime = 5000;
                    pset.DF_BatchSize = 3;
                    pset.DF_IThr = 10;
                    pset.DF_IIThr = 20;
                    Assert.Equal(1, DatabaseManager.Instance.DataSet.DT_Pset_Insert(pset));
                }
                _doc.ClearFileTree(false);
                // Each modal window that comes up takes the next answer; one nobody expects is closed.
                _timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && _seen.Add(f)).ToList())
                    {
                        if (Answers.Count > 0)
                        {
                            Action<Form> answer = Answers.Dequeue();
                            form.BeginInvoke((Action)(() => answer(form)));
                        }
                        else
                            form.Close();
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Dispose();
                typeof(MainFrame).GetField("_licenceType", Any).SetValue(null, _licence);
                _main.Dispose();
                RBUSTanalyzerManagement.ResetRBUSettings();
                DatabaseManager.Instance.CloseConnection();
                File.Delete(Path.Combine(_dir, "CalleLor.db"));
            }

            internal Control Detail => _doc.splitContainerAsseblyLineDetail.Panel2.Controls[0];

            // The strategy control of the pset on show, with its tab brought to the front.
            internal UserControl Strategy
            {
                get
                {
                    ((TabControl)Detail.Controls.Find("tabControlPsetDetails", true)[0]).SelectedIndex = 1;
                    Application.DoEvents();
                    return Get<UserControl>(Detail, "_strategyUserCtrl");
                }
            }

            // Selects the pset of the given strategy in its family's group of the tree.
            internal void Select(string family, byte strategy)
            {
                TreeNode group = _doc.oDocTree.Nodes.Find(STanalyser.Utilities.PSET_OBJECT, true).First(n => n.Parent != null && n.Parent.Name == family);
                foreach (TreeNode node in new[] { group, group.Nodes.Cast<TreeNode>().First(n => n.Name == "P" + strategy) })
                {
                    _doc.oDocTree.SelectedNode = node;
                    Application.DoEvents();
                }
            }
        }

        [Fact]
        public void AWrenchPsetStoredInAnotherUnitShowsTheSameConvertedValuesAfterUndo()
        {
            // Stored in Nm (unit 0), kept in unit 3: the torques shown are converted when the pset
            // opens, and stay so when undo shows it anew from the same row.
            using (MainWindow window = new MainWindow(DeviceFamilyType.DeltaWrench, "100", 3, 0, Wrench))
            {
                foreach (byte strategy in Wrench)
                {
                    window.Select("DWTA", strategy);
                    string[] shown = { Field(window.Strategy, "MinTorque").Text, Field(window.Strategy, "MaxTorque").Text };
                    Assert.NotEqual((60.0).ToString("F2", CultureInfo.CurrentUICulture), shown[1]);
                    Call(window.Detail, "buttonPsetUndo_Click", null, EventArgs.Empty);
                    Assert.Equal(shown, new[] { Field(window.Strategy, "MinTorque").Text, Field(window.Strategy, "MaxTorque").Text });
                }
            }
        }

        [Fact]
        public void ThePretighteningHelperLeavesAnEmptyCycleStartToTheChecks()
        {
            using (MainWindow window = new MainWindow(DeviceFamilyType.DeltaWrench, "100", 0, 0, Wrench))
            {
                int helpers = 0;
                foreach (byte strategy in Wrench)
                {
                    window.Select("DWTA", strategy);
                    UserControl control = window.Strategy;
                    GroupBox group = control.GetType().GetField("groupBoxPretightening", Any)?.GetValue(control) as GroupBox;
                    if (group == null || group.Controls.Count == 0 || !(group.Controls[0] is PreTighteningCtrl))
                        continue;
                    helpers++;
                    Field(control, "CycleStart").Text = "";
                    window.Answers.Enqueue(f => Get<Button>(f, "buttonOK").PerformClick());
                    Get<Button>(group.Controls[0], "buttonSet").PerformClick();
                    Assert.Equal("", Field(control, "CycleStart").Text);
                    Assert.False((bool)Call(control, "CheckSettings"), "P" + strategy);
                    Call(window.Detail, "buttonPsetUndo_Click", null, EventArgs.Empty);
                }
                Assert.NotEqual(0, helpers);
            }
        }

        [Fact]
        public void ATorqueOnlyPsetPassesItsChecksWithItsStartFinalAngleOff()
        {
            byte[] strategies = { (byte)DataCollectorStrategies.TorqueAndAngle, (byte)DataCollectorStrategies.TorquePlusAngle, (byte)DataCollectorStrategies.PrevailingTorque };
            using (MainWindow window = new MainWindow(DeviceFamilyType.Delta, "", 0, 0, strategies))
            {
                foreach (byte strategy in strategies)
                {
                    window.Select("Delta", strategy);
                    ((ComboBox)window.Detail.Controls.Find("oCheckType", true)[0]).SelectedIndex = 0;
                    UserControl control = window.Strategy;
                    Assert.False(Field(control, "StartFinalAngle").Enabled);
                    Assert.True((bool)Call(control, "CheckSettings"), "P" + strategy);
                }
            }
        }
    }
}
