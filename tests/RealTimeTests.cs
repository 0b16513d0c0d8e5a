using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using STanalyser.RealTime;
using Xunit;
using Utilities = BaseObjectsUIBLM.Utilities;

namespace CalleLor.Tests
{
    /// <summary>
    /// The real-time monitor's curve against the controller stand-in (stubs/RealTimePeer and its sample data),
    /// and the WRT measure against the WRT stand-in (stubs/WrtDevice), found through the System.Management stand-in.
    /// </summary>
    public class RealTimeTests
    {
        private static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..");

        private static Process StandIn(string exe, string args)
        {
            return Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "bin", exe) + "\" " + args)
                { UseShellExecute = false, RedirectStandardOutput = true });
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        // Pumps the form's messages until the check holds (at most 20 s).
        private static void Until(Func<bool> check)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!check())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // One curve control connected to the peer (sample data, the given pause before each tightening) until the check holds.
        private static void Monitor(OPWorkingMode mode, int pause, Func<RealTimeCurve, bool> check)
        {
            using (Process peer = StandIn("RealTimePeer.exe", "0 \"" + Path.Combine(Root, "stubs", "RealTimePeer", "sample.txt") + "\" " + pause))
            using (Form form = new Form())
            {
                RealTimeCurve curve = new RealTimeCurve(new DeviceConfiguration { Enabled = true, DeviceId = 1, IpAddress = "127.0.0.1",
                    PortNumber = Convert.ToInt32(peer.StandardOutput.ReadLine().Split(':')[1]), WorkingMode = mode });
                form.Controls.Add(curve);
                form.Show();
                try
                {
                    curve.Start();
                    Until(() => check(curve));
                }
                finally
                {
                    curve.Stop();
                    Until(() => !curve.IsBusy);
                    peer.Kill();
                }
            }
        }

        [Fact]
        public void RealTimeCurvePlotsTheTorqueAnglePointsThePeerSends()
        {
            DataPoint[] points = null;
            // The first tightening of the sample: 27 samples, 2.54 and 2.55 Nm going as the escaped bytes FE and FF.
            Monitor(OPWorkingMode.RealTime, 3000, curve =>
                (points = Field<Chart>(curve, "chartCurve").Series["seriesTorqueAngle"].Points.ToArray()).Length == 27);
            Assert.Equal(new[] { 0, 13.6, 13.8, 62.0 }, new[] { 0, 6, 7, 26 }.Select(i => Math.Round(points[i].XValue, 2)));
            Assert.Equal(new[] { 0, 2.54, 2.55, 51.2 }, new[] { 0, 6, 7, 26 }.Select(i => Math.Round(points[i].YValues[0], 2)));
        }

        [Fact]
        public void ResultFrameFillsTheResultRow()
        {
            DeviceInfo info = null;
            RealTimeCurve shown = null;
            // The second tightening of the sample is low on torque and ends the batch of two (not OK).
            Monitor(OPWorkingMode.EndOfTightening, 3000, curve => (info = Field<DeviceInfo>(shown = curve, "_deviceInfo")).ResultId == "2");
            Assert.Equal(38.5.ToString("F2"), info.TorqueResult);
            Assert.Equal(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW"), info.TorqueStatus);
            Assert.Equal(45.0.ToString("F1"), info.AngleResult);
            Assert.Equal(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK"), info.AngleStatus);
            Assert.Equal(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOK"), info.BatchStatus);
            Assert.Equal(Color.Yellow, shown.labelTorqueValue.BackColor);
        }

        [Fact]
        public void WrtMeasureReadsAResultFromTheDevice()
        {
            // Mono's SerialPort sets the modem lines a pseudo-terminal lacks; tests/run maps that call away (stubs/WrtDevice/mono.config).
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "config");
            Assert.True(File.Exists(config) && File.ReadAllText(config).Contains("set_signal"), "~/.mono/config lacks stubs/WrtDevice/mono.config");
            using (Process device = StandIn("Dorsania_WrtDevice.exe", "\"" + Path.Combine(Root, "stubs", "WrtDevice", "sample.txt") + "\" 1500"))
            using (WRT_Measure form = new WRT_Measure())
            {
                device.StandardOutput.ReadLine();
                Label torque = Field<Label>(form, "labelTorqueResult"), angle = Field<Label>(form, "labelAngleResult");
                string before = torque.Text;
                form.Show();
                try
                {
                    Field<Button>(form, "buttonStart").PerformClick();
                    Until(() => torque.Text != before);
                    // One of the sample's measures; against the dialog's default limits (0.01 Nm, 0°) both are high.
                    Assert.Contains(torque.Text + angle.Text, new[] { 25.4f, 31.1f, 18.75f, 52.3f }.Zip(new[] { 32.5f, 45f, 12f, 88.5f },
                        (t, a) => "Torque\r\n" + t.ToString("F2") + "Angle\r\n" + a.ToString("F1")));
                    Assert.Equal(Color.Red, torque.BackColor);
                }
                finally
                {
                    form.Close();
                    device.Kill();
                }
            }
        }

        // A device whose name holds "serial" is listed by the PnP query too: that entry also names its port, not its PnP instance path.
        [Fact]
        public void WrtScanListsThePnPQueryDeviceUnderItsPort()
        {
            string data = Path.Combine(Path.GetTempPath(), "WrtSerial" + Guid.NewGuid().ToString("N") + ".txt");
            File.Copy(Path.Combine(Root, "stubs", "WrtDevice", "sample.txt"), data);
            using (Process device = StandIn("Dorsania_WrtDevice.exe", "\"" + data + "\""))
            using (WRT_Measure form = new WRT_Measure())
            {
                try
                {
                    string port = device.StandardOutput.ReadLine().Split(' ')[1];
                    typeof(WRT_Measure).GetMethod("ScanPorts", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    Assert.Equal(new[] { port, port }, Field<System.Collections.IEnumerable>(form, "_comInfoList").Cast<object>()
                        .Where(c => ((string)c.GetType().GetProperty("Name").GetValue(c)).EndsWith("(" + port + ")"))
                        .Select(c => c.GetType().GetProperty("DeviceId").GetValue(c)));
                }
                finally
                {
                    device.Kill();
                    File.Delete(data);
                }
            }
        }

        // A frame too short for its fields, then a whole one, in the same read: the short one is dropped and the
        // whole one still arrives, not lost with the rest of the read nor prefixed by what was left of the first.
        [Fact]
        public void ShortFrameIsDroppedAndTheNextFrameStillArrives()
        {
            OpenProtocol protocol = new OpenProtocol();
            List<string> received = new List<string>();
            protocol.CommandReceivedEvent += (command, code) => received.Add(((CommandAccepted)command).Data);
            byte[] read = Encoding.ASCII.GetBytes("00240005001         00\0" + "00240005001         0018\0");
            protocol.EnqueueInputCommand(read, read.Length);
            read = Encoding.ASCII.GetBytes("00240005001         0060\0");
            protocol.EnqueueInputCommand(read, read.Length);
            Assert.Equal(new[] { "0018", "0060" }, received);
        }

        // A result frame cut short, as a partial read gives it, is passed over: no error, and the result shown stays.
        [Fact]
        public void ShortWrtResultFrameIsPassedOver()
        {
            using (WRT_Measure form = new WRT_Measure())
            {
                Label torque = Field<Label>(form, "labelTorqueResult");
                string before = torque.Text;
                FieldInfo lastCommand = typeof(WRT_Measure).GetField("_lastCmd", BindingFlags.Instance | BindingFlags.NonPublic);
                lastCommand.SetValue(form, Enum.Parse(lastCommand.FieldType, "LastResult"));
                typeof(WRT_Measure).GetField("_rxBuffer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "\u0002LR;1;2;25.40;\u0003\r\n");
                typeof(WRT_Measure).GetMethod("ReadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal(before, torque.Text);
            }
        }
    }
}
