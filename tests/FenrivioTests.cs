using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using SQLiteManager;
using STanalyser;
using STanalyser.Fenrivio;
using Xunit;

namespace CalleLor.Tests
{
    // The Fenrivio windows as the main window's menu makes them (the menu itself sits behind the licence the
    // stand-in refuses), against the analyser stand-in with tests/FenrivioTests.txt: a Delta 6D with the Fenrivio
    // box on, two routes and the results of the first. The Fenrivio database (Jet/OleDb) is not had here, so
    // device -> XLS is run from its device part, after its database check.
    public class FenrivioTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        // The admin password's key, and the program's settings key (where the device link is read from).
        private readonly RegistryKey _fenrivio = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Dorsania\CalleLor\FENRIVIO");
        private readonly RegistryKey _settings;
        private readonly string _db = Path.Combine(Application.StartupPath, "CalleLor.db");
        private readonly bool _dbAdded = !File.Exists(Path.Combine(Application.StartupPath, "CalleLor.db"));
        // The folder the Fenrivio database tools make beside the program.
        private readonly string _folder = Path.Combine(Application.StartupPath, "Fenrivio");
        private readonly bool _folderAdded = !Directory.Exists(Path.Combine(Application.StartupPath, "Fenrivio"));
        private readonly object[] _saved;
        private readonly Process _standIn;
        private readonly MainFrame _main;

        public FenrivioTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (_dbAdded)
                File.Copy(Path.Combine(dir, "..", "..", "bin", "CalleLor.db.new"), _db);
            _main = (MainFrame)new StartSTanalyserManagement("CalleLor", "4.5.18").OpenDeviceManagement(CultureInfo.GetCultureInfo("en-GB"));
            _settings = Get<RegistryKey>(StartSTanalyserManagement.RegistryManagement, "m_oKey");
            _saved = new[] { _fenrivio.GetValue("Password"), _settings.GetValue("STALastConnMode"), _settings.GetValue("STALastEthernetConfig") };
            _standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "AnalyserStandIn.exe") + "\" 0 \"" + Path.Combine(dir, "..", "FenrivioTests.txt") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            Set(_settings, "STALastConnMode", "E");
            Set(_settings, "STALastEthernetConfig", "127.0.0.1:" + _standIn.StandardOutput.ReadLine().Split(':')[1]);
        }

        public void Dispose()
        {
            _main.Dispose();
            StartSTanalyserManagement.STAConn?.Disconnect();
            DatabaseManager.Instance.CloseConnection();
            _standIn.Kill();
            Set(_fenrivio, "Password", _saved[0]);
            Set(_settings, "STALastConnMode", _saved[1]);
            Set(_settings, "STALastEthernetConfig", _saved[2]);
            _fenrivio.Close();
            if (_dbAdded)
                File.Delete(_db);
            if (_folderAdded && Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        // Writes a value, or removes it when null.
        private static void Set(RegistryKey key, string name, object value)
        {
            if (value != null)
                key.SetValue(name, value);
            else
                key.DeleteValue(name, false);
        }

        private static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        private static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);

        private static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        // Runs a call, answering Yes to each message box it shows (the code reads no other answer).
        private static void Answered(Action call)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        box.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                call();
            }
        }

        // A password as the registry kept it before salting: its MD5, in lower-case hex.
        private static string Md5(string password) =>
            string.Concat(MD5.Create().ComputeHash(Encoding.Default.GetBytes(password)).Select(b => b.ToString("x2")));

        // A new login window (it reads the stored password when loaded) tried with this password.
        private bool LoginWith(string password)
        {
            _main.FenrivioAdminLogin = false;
            using (FenrivioUserManagement window = new FenrivioUserManagement(_main))
            {
                window.Show();
                Get<TextBox>(window, "textBoxPassword").Text = password;
                Answered(() => Click(window, "buttonLogin_Click"));
            }
            return _main.FenrivioAdminLogin;
        }

        [Fact]
        public void AdminLoginAcceptsTheDefaultPasswordThenTheChangedOne()
        {
            Set(_fenrivio, "Password", null);
            string defaultPassword = (string)typeof(FenrivioUserManagement).GetField("DEFAULT_PASSWORD", Any).GetValue(null);
            Assert.False(LoginWith("wrong"));
            Assert.True(LoginWith(defaultPassword));

            using (FenrivioUserManagement window = new FenrivioUserManagement(_main))
            {
                window.Show();
                Get<TextBox>(window, "textBoxOldPassword").Text = defaultPassword;
                Get<TextBox>(window, "textBoxNewPassword").Text = "Changed-1";
                Get<TextBox>(window, "textBoxConfirmNewPassword").Text = "Changed-1";
                Answered(() => Click(window, "buttonSave_Click"));
            }
            Assert.False(LoginWith(defaultPassword));
            Assert.True(LoginWith("Changed-1"));

            // The changed password is stored salted, not as its plain MD5; one stored as MD5 before still logs in.
            Assert.NotEqual(Md5("Changed-1"), _fenrivio.GetValue("Password"));
            Set(_fenrivio, "Password", Md5("Stored-1"));
            Assert.True(LoginWith("Stored-1"));
        }

        [Fact]
        public void DeviceModeIsSetThenReadBackFromTheDevice()
        {
            _main.FenrivioAdminLogin = true;
            using (FenrivioDeviceModeWnd window = new FenrivioDeviceModeWnd(_main, _main._documentWnd))
            {
                window.Show();
                RadioButton standard = Get<RadioButton>(window, "radioButtonStandardMode"), fenrivio = Get<RadioButton>(window, "radioButtonFenrivioMode");
                Answered(() => Click(window, "buttonVerify_Click"));
                Assert.True(fenrivio.Checked && !fenrivio.Enabled);

                standard.Checked = true;
                Answered(() => Click(window, "buttonApply_Click"));
                Assert.True(standard.Checked && !standard.Enabled && fenrivio.Enabled);
            }
        }

        [Fact]
        public void DeviceToXlsListsTheRouteRunsByTheResultsTheDeviceHolds()
        {
            using (SynchronizationDeviceFenrivioWnd window = new SynchronizationDeviceFenrivioWnd(_main, _main._documentWnd))
            {
                Answered(() => Call(window, "LoadRouteList"));
                Call(window, "LoadRouteDeletionList");
                DataGridView grid = Get<DataGridView>(window, "dataGridViewRoutes");
                // Route 1 ran once and runs again, both runs with results; route 2 is new; only route 2 has no results left.
                Assert.Equal(new[] { "1 Wheels 1", "1 Wheels 2", "2 Doors 0" },
                    grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value + " " + row.Cells[2].Value + " " + Convert.ToInt32(row.Cells[3].Tag)));
                Assert.Equal(new[] { false, false, true }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].ReadOnly));
                Assert.Equal(new[] { "", "Doors" }, Get<ComboBox>(window, "comboBoxRouteName").Items.Cast<string>());
            }
        }

        // The results' times, which the device sends as HH:mm:ss dd/MM/yyyy, read the same on a machine set to US dates.
        [Fact]
        public void DeviceResultTimesReadTheSameUnderUsDates()
        {
            CultureInfo saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (SynchronizationDeviceFenrivioWnd window = new SynchronizationDeviceFenrivioWnd(_main, _main._documentWnd))
                {
                    Answered(() => Call(window, "LoadRouteList"));
                    Assert.Equal(new[] { new DateTime(2024, 3, 5, 9, 15, 0), new DateTime(2024, 3, 5, 9, 16, 0), new DateTime(2024, 3, 5, 10, 2, 0) },
                        Get<System.Collections.Generic.List<CommunicationManagerBLM.CommonExchangingClasses.FenrivioResultStructure>>(window, "_fenrivioResultList").Select(r => r.MeasureTime));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
