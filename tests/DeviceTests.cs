using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using Microsoft.Win32;
using SQLiteManager;
using STanalyser;
using STanalyser.General;
using Utilities = STanalyser.Utilities;
using Xunit;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;

namespace CalleLor.Tests
{
    /// <summary>
    /// The main window reaches the analyser stand-in (started with
    /// tests/DeviceTests.txt) through its registry's STALastConnMode E and STALastEthernetConfig; its
    /// database is a fresh CalleLor.db.new put where MainFrame looks for it, beside the running program.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        private static readonly string[] Settings = { "STALastConnMode", "STALastEthernetConfig", "CommPort", Utilities.AVAILABLE_DEVICES_LIST };
        private readonly CustomRegistry _registry = new CustomRegistry();
        private readonly string _database = Path.Combine(Application.StartupPath, "CalleLor.db");
        private readonly object[] _savedSettings;
        private readonly Process _standIn;
        private readonly int _port;
        private readonly MainFrame _mainFrame;
        private readonly DocumentLTAWnd _document;

        public DeviceTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            _standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "AnalyserStandIn.exe") + "\" 0 \"" + Path.Combine(dir, "..", "DeviceTests.txt") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            _port = Convert.ToInt32(_standIn.StandardOutput.ReadLine().Split(':')[1]);
            _savedSettings = Settings.Select(name => _registry.GetRegistryValue(name, null)).ToArray();
            _registry.SetRegistryValue(Settings[0], "E");
            _registry.SetRegistryValue(Settings[1], "127.0.0.1:" + _port);
            File.Copy(Path.Combine(dir, "..", "..", "bin", "CalleLor.db.new"), _database, true);
            _mainFrame = (MainFrame)new StartSTanalyserManagement("CalleLor", "1.0").OpenDeviceManagement(CultureInfo.GetCultureInfo("en-GB"));
            _mainFrame.Show();
            _document = (DocumentLTAWnd)_mainFrame._documentWnd;
        }

        public void Dispose()
        {
            _mainFrame.Dispose();
            StartSTanalyserManagement.STAConn?.Disconnect();
            _standIn.Kill();
            RegistryKey key = (RegistryKey)typeof(CustomRegistry).GetField("m_oKey", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_registry);
            for (int i = 0; i < Settings.Length; i++)
            {
                if (_savedSettings[i] == null)
                    key.DeleteValue(Settings[i], false);
                else
                    key.SetValue(Settings[i], _savedSettings[i]);
            }
            DatabaseManager.Instance.CloseConnection();
            File.Delete(_database);
        }

        // A pset put on the device as the PC does, over a second connection.
        private void SendPset(string name)
        {
            STanalyserConnection connection = new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("127.0.0.1", _port, false));
            STanalyserAPI api = new STanalyserAPI(connection);
            Assert.True(connection.Connect());
            Assert.Equal(CallResult.Success, api.SetPset(new DataCollectorPsetStructure { PsetNumber = 1, PsetName = name, StrategyId = 1, TargetTorque = 10, GenericParams = "" }, false, out string buffer));
            connection.Disconnect();
        }

        // Opens the device as the user's confirmed switch from the database does; its status then reaches the
        // main window by Invoke, which puts the window online.
        private void Connect()
        {
            RBUSTanalyzerManagement.ResetRBUSettings();
            Assert.True(_document.ManDocUI.LTA_OpenUSB(false));
            for (int i = 0; i < 300 && RBUSTanalyzerManagement.RBUAppMode != RBUSTanalyzerManagement.RBUApplicationModes.RBUAppMode_Online; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Types the keys one by one as the keyboard sends them (WM_CHAR).
        private static void TypeKeys(Control field, string keys)
        {
            foreach (char key in keys)
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { Message.Create(field.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
        }

        // A device window opened as the device menu opens it: its opener and protocol set, then shown.
        // A timer's tick: the message box on top is answered Yes, or closed where it asks nothing.
        private static void AnswerYes(object sender, EventArgs e)
        {
            Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
            Button yes = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
            if (yes != null)
                yes.PerformClick();
            else
                box?.Close();
        }

        private T Open<T>() where T : BaseWnd, new()
        {
            T window = new T { ObjOpener = _document };
            typeof(T).GetMethod("InitWnd", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { StartSTanalyserManagement.STAProtocol });
            window.Show();
            Application.DoEvents();
            return window;
        }

        [Fact]
        public void ConnectingReadsTheDeviceTypeAndFillsTheDeviceTree()
        {
            SendPset("Wheel nut");
            Connect();
            Assert.Equal((short)KnownDevices.Delta7D, RBUSTanalyzerManagement.DeviceType);
            Assert.NotEmpty(_document.oDocTree.Nodes[Utilities.USB_OBJECT].Nodes.Find("Wheel nut", true));
        }

        // The connect button with a stored address whose port is not a number, the switch from the database
        // answered Yes: the connect fails, the button stays on for a retry, the database is shown, the cursor is back.
        [Fact]
        public void ConnectWithAStoredPortThatIsNoNumberFailsBackToTheDatabase()
        {
            _registry.SetRegistryValue(Settings[1], "127.0.0.1:");
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += AnswerYes;
                timer.Start();
                _mainFrame.oConnectMultipleLTABtn.PerformButtonClick();
            }
            Assert.True(_mainFrame.oConnectMultipleLTABtn.Enabled);
            Assert.Equal(DataSourceManager.SourceTypes.File, DataSourceManager.LastSourceType);
            Assert.Equal(Cursors.Default, _document.Cursor);
        }

        // The licence stand-in refuses (licence type 0): connected, the copy gets no traces and no transfer from the device.
        [Fact]
        public void RefusedLicenceKeepsTracesAndDeviceTransferOffOnline()
        {
            Connect();
            Assert.All(new[] { "oTracesLTABtn", "transferDeviceToolStripMenuItem" },
                name => Assert.False(((ToolStripItem)typeof(MainFrame).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainFrame)).Enabled, name));
        }

        [Fact]
        public void NameWrittenInGeneralSettingsIsReadBackFromTheDevice()
        {
            Connect();
            GeneralSettingWnd settings = Open<GeneralSettingWnd>();
            Find<TextBox>(settings, "textBoxName").Text = "Line 4";
            Find<Button>(settings, "buttonDeviceName").PerformClick();
            settings.Dispose();
            settings = Open<GeneralSettingWnd>();
            Assert.Equal("Line 4", Find<TextBox>(settings, "textBoxName").Text);
            settings.Dispose();
        }

        // The device starts with rules 1 and 3 (list items 0 and 2); the seven items go out as one flag byte.
        [Fact]
        public void SpcRulesWrittenInGeneralSettingsAreReadBack()
        {
            Connect();
            GeneralSettingWnd settings = Open<GeneralSettingWnd>();
            Find<CheckedListBox>(settings, "checkedListBoxStatistics").SetItemChecked(1, true);
            Find<Button>(settings, "buttonSPCRules").PerformClick();
            settings.Dispose();
            settings = Open<GeneralSettingWnd>();
            Assert.Equal(new[] { 0, 1, 2 }, Find<CheckedListBox>(settings, "checkedListBoxStatistics").CheckedIndices.Cast<int>());
            settings.Dispose();
        }

        // The address boxes show their status bar text on focus (a missing one threw and ended the program).
        [Fact]
        public void IpAddressBoxHasItsStatusBarText()
        {
            using (IPConfigWnd ip = new IPConfigWnd())
                Assert.Equal("IP address", ((ToolsTalkTellenorMaskedEditBox)ip.Controls.Find("oIpAddress", true)[0]).GetFormattedStatusBarMessage());
        }

        [Fact]
        public void PsetOnTheDeviceIsSavedInTheDatabase()
        {
            SendPset("Door hinge");
            Connect();
            SynchronizationWnd synchronization = new SynchronizationWnd(_mainFrame, _document, false);
            synchronization.Show();
            Find<Button>(synchronization, "oButtonSave").PerformClick();
            synchronization.Dispose();
            Assert.True(DatabaseManager.Instance.DataSet.DT_Pset_Select("Door hinge", out short family, out byte calibration, out short date, out short strategy) > 0);
        }

        // The device has no radio module: it refuses the radio information, and the Wi-Fi window says so and closes.
        [Fact]
        public void RefusedRadioInformationShowsItsError()
        {
            string shown = null;
            Connect();
            WiFiSettingWnd wifi = new WiFiSettingWnd(_mainFrame, _document, (int)Utilities.WirelessConnectionType.WLAN);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                wifi.Show();
            }
            Assert.Equal(Utilities.GetLocalizedStringResource("IDS_WIFI_RADIO_INFO_READ_ERROR"), shown);
            Assert.True(wifi.IsDisposed);
        }

        // A .p12 bundle (tests/DeviceTests.p12, password "bench") browsed in the EAP-TLS window, opened as the Wi-Fi
        // settings open it, is converted to the certificate and the key file sent to the device, in the program's
        // Certificates folder; the unencrypted key file is gone once the window is closed.
        [Fact]
        public void BundleBrowsedInTheEapTlsWindowIsConverted()
        {
            string bundle = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "DeviceTests.p12");
            string folder = Path.Combine(Application.StartupPath, "Certificates");
            bool folderAdded = !Directory.Exists(folder), keyMade = false;
            string key = null;
            Connect();
            WiFiEapTlsWnd eapTls = new WiFiEapTlsWnd(Application.StartupPath, 0);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (top.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(top) is FileDialog)
                        ObjectTests.FileName(bundle)(top);
                    else if (top.Name == "PasswordWnd")
                    {
                        Find<TextBox>(top, "textBoxPassword").Text = "bench";
                        Find<Button>(top, "buttonOK").PerformClick();
                    }
                    else if (top.GetType().Name == "MessageBoxForm")
                        top.Close();
                    else if (top == eapTls && key == null)
                    {
                        // Clicked from the window's own messages, so this timer still answers its dialogs.
                        key = string.Empty;
                        eapTls.BeginInvoke((Action)(() =>
                        {
                            Find<Button>(eapTls, "buttonBrowseCertificate").PerformClick();
                            key = Find<TextBox>(eapTls, "textBoxKey").Text;
                            keyMade = File.Exists(key);
                            Find<Button>(eapTls, "buttonCancel").PerformClick();
                        }));
                    }
                };
                timer.Start();
                eapTls.ShowDialog(_mainFrame);
            }
            bool keyLeft = File.Exists(key);
            if (folderAdded && Directory.Exists(folder))
                Directory.Delete(folder, true);
            Assert.Equal(Path.Combine(folder, "DeviceTests.key.der"), key);
            Assert.True(keyMade);
            Assert.False(keyLeft);
        }

        // A new favourite, its dialog opened as New item opens it, its addresses typed key by key (WM_CHAR, as the
        // keyboard sends them): the boxes' mask puts the dots, and OK adds the favourite with them.
        [Fact]
        public void FavouriteTypedIntoItsDialogIsSavedWithItsAddress()
        {
            DataSet favourites = new DataSet();
            DataTable devices = favourites.Tables.Add("Devices");
            foreach (string column in new[] { "DeviceName", "IPAddress", "SubnetMask", "DefaultGateway" })
                devices.Columns.Add(column);
            devices.Columns.Add("Port", typeof(int));
            using (FavoriteDetailWnd detail = new FavoriteDetailWnd(favourites, -1))
            {
                detail.Show();
                Find<TextBox>(detail, "oDeviceName").Text = "Bench";
                foreach (string[] box in new[] { new[] { "oIpAddress", "127000000001" }, new[] { "oSubnetMask", "255255255000" }, new[] { "oDefaultGateway", "127000000254" } })
                    TypeKeys(Find<MaskedTextBox>(detail, box[0]), box[1]);
                Find<Button>(detail, "oOkBtn").PerformClick();
            }
            Assert.Equal(new object[] { "Bench", "127.000.000.001", "255.255.255.000", "127.000.000.254" }, devices.Rows[0].ItemArray.Take(4));
        }

        // The device has no address yet (its read error is closed as the user closes it); one typed key by key into
        // the address box's mask and stored is read from the device when the window opens again.
        [Fact]
        public void AddressTypedIntoIpConfigurationIsStoredOnTheDevice()
        {
            Connect();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
                timer.Start();
                using (IPConfigWnd ip = Open<IPConfigWnd>())
                {
                    TypeKeys(Find<MaskedTextBox>(ip, "oIpAddress"), "192168001050");
                    Find<Button>(ip, "oStoreBtn").PerformClick();
                }
                using (IPConfigWnd ip = Open<IPConfigWnd>())
                    Assert.Equal("192.168.001.050", Find<MaskedTextBox>(ip, "oIpAddress").Text);
            }
        }

        // A cleared port: Store and Add To Favorite stop at the check with nothing sent or added, and closing with Yes to
        // saving keeps the window open, as the save it asked for cannot be made.
        [Fact]
        public void IpConfigurationWithAClearedPortIsNotStored()
        {
            Connect();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += AnswerYes;
                timer.Start();
                using (IPConfigWnd ip = Open<IPConfigWnd>())
                {
                    TypeKeys(Find<MaskedTextBox>(ip, "oIpAddress"), "192168001050");
                    Find<TextBox>(ip, "oPort").Text = "";
                    Find<Button>(ip, "oStoreBtn").PerformClick();
                    Find<Button>(ip, "oAddToFavorite").PerformClick();
                    ip.Close();
                    Assert.True(ip.Visible);
                }
            }
            Assert.NotEqual(CallResult.Success, ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetIPConfiguration(out DataCollectorIPConfiguration stored));
        }

        // No favourites file yet: the item buttons are off until New file (its file dialog given a name) makes one.
        [Fact]
        public void NewItemIsOffUntilNewFileMakesTheFavouritesFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (ListFavoriteWnd list = new ListFavoriteWnd(""))
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                list.Show();
                ToolStripItemCollection items = Find<ToolStrip>(list, "oToolStrip").Items;
                Assert.All(new[] { "oToolStripButtonNewItem", "oToolStripButtonOpenItem", "oToolStripButtonDeleteItem" }, name => Assert.False(items[name].Enabled, name));
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (top.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(top) is FileDialog)
                        ObjectTests.FileName(file)(top);
                };
                timer.Start();
                items["oToolStripButtonNewFile"].PerformClick();
                Assert.True(items["oToolStripButtonNewItem"].Enabled);
            }
        }

        // Add to favourites in IP configuration when the registered favourites file can't be read whole (cut short
        // after its first favourite, or empty): the read error is shown and the file is left as it was.
        [Fact]
        public void FavouriteAddedToAFileThatCannotBeReadLeavesTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            DataSet favourites = new DataSet();
            DataTable devices = favourites.Tables.Add("Devices");
            foreach (string column in new[] { "DeviceName", "IPAddress", "SubnetMask", "DefaultGateway" })
                devices.Columns.Add(column);
            devices.Columns.Add("Port", typeof(int));
            devices.Rows.Add("Bench", "127.000.000.001", "", "", 5000);
            devices.Rows.Add("Line 2", "127.000.000.002", "", "", 5000);
            favourites.WriteXml(file, XmlWriteMode.WriteSchema);
            string whole = File.ReadAllText(file);
            _registry.SetRegistryValue(Utilities.AVAILABLE_DEVICES_LIST, file);
            Connect();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
                timer.Start();
                foreach (string text in new[] { whole.Substring(0, whole.IndexOf("Line 2")), "" })
                {
                    File.WriteAllText(file, text);
                    using (IPConfigWnd ip = Open<IPConfigWnd>())
                    {
                        TypeKeys(Find<MaskedTextBox>(ip, "oIpAddress"), "192168001050");
                        Find<Button>(ip, "oAddToFavorite").PerformClick();
                    }
                    Assert.Equal(text, File.ReadAllText(file));
                }
            }
            File.Delete(file);
        }

        // The serial line: the stand-in on a pseudo-terminal, its port stored as CommPortsWnd stores the one chosen.
        [Fact]
        public void ConnectingOverSerialReadsTheDeviceType()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Process line = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "AnalyserStandIn.exe") + "\" pty \"" + Path.Combine(dir, "..", "DeviceTests.txt") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                _registry.SetRegistryValue(Settings[0], "S");
                _registry.SetRegistryValue(Settings[2], line.StandardOutput.ReadLine().Split(' ')[1]);
                Connect();
                Assert.Equal((short)KnownDevices.Delta7D, RBUSTanalyzerManagement.DeviceType);
            }
            finally
            {
                StartSTanalyserManagement.STAConn?.Disconnect();
                line.Kill();
            }
        }

        // The analyser refuses the erase of its memory: XX answered with ER, which the protocol gives as WriteFail.
        private class RefusingErase : STanalyserAPI
        {
            public RefusingErase(STanalyserConnection connection) : base(connection) { }

            public override CallResult DeleteAllObjects(DataCollectorMemoryResetAction resetActionType)
            {
                return CallResult.WriteFail;
            }
        }

        // Reset memory, each erase confirmed, refused by the analyser: its psets, tools, their links and its
        // transducers stay listed, as the analyser still holds them.
        [Fact]
        public void PsetsToolsAndTransducersTheAnalyserRefusesToEraseStayListed()
        {
            SendPset("Wheel nut");
            STanalyserConnection connection = new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("127.0.0.1", _port, false));
            STanalyserAPI api = new STanalyserAPI(connection);
            Assert.True(connection.Connect());
            Assert.Equal(CallResult.Success, api.SetTool(new DataCollectorToolStructure { ToolNumber = 1, Description = "Wrench", SerialNumber = "SN7", IdPset1 = 1 }));
            Assert.Equal(CallResult.Success, api.SetTransducer(new DataCollectorTransducerStructure { TransducerNumber = 1, Description = "Bench", SerialNumber = "TR1" }, false));
            connection.Disconnect();
            Connect();
            DocumentDataCollector data = DataSourceManager.GetCurrentDataSource;
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { data.DT_Pset.Count, data.DT_Tool.Count, data.DT_PsetTool.Count, data.DT_Transducer.Count });
            STanalyserAPI protocol = StartSTanalyserManagement.STAProtocol;
            StartSTanalyserManagement.STAProtocol = new RefusingErase(new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("127.0.0.1", _port, false)));
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (MemorySettingWnd memory = Open<MemorySettingWnd>())
            {
                StartSTanalyserManagement.STAProtocol = protocol;
                // Both confirmations answered Yes; the error closed.
                timer.Tick += AnswerYes;
                timer.Start();
                foreach (string erase in new[] { "oBtnDelPset", "oBtnDelTool", "oBtnDelTransducer" })
                    Find<Button>(memory, erase).PerformClick();
            }
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { data.DT_Pset.Count, data.DT_Tool.Count, data.DT_PsetTool.Count, data.DT_Transducer.Count });
        }

        // Transfer -> Transfer Device -> Transfer Device Copy, Start, Close: the window is disposed as it closes, so a
        // forced collection leaves nothing of it to Mono's finalizer thread, where an error would end this run.
        [Fact]
        public void DeviceCopyWindowClosedSurvivesACollection()
        {
            DeviceTransferWnd shown = null;
            Connect();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    DeviceTransferWnd copy = Application.OpenForms.OfType<DeviceTransferWnd>().FirstOrDefault();
                    if (copy == null)
                        return;
                    Find<Button>(copy, shown == null ? "buttonStartTransfer" : "buttonClose").PerformClick();
                    shown = shown ?? copy;
                };
                timer.Start();
                ((ToolStripMenuItem)typeof(MainFrame).GetField("transferMenuItemDeviceCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainFrame)).PerformClick();
            }
            Assert.True(shown.IsDisposed);
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // Transfer to a database device: its first tool names a pset the transfer did not send, so that tool is left
        // out and listed; the tool after it still goes to the device.
        [Fact]
        public void ToolAfterOneNamingAnUntransferredPsetStillGoesToTheDevice()
        {
            DocumentDataCollector data = DataSourceManager.GetCurrentDataSource;
            DocumentDataCollector.DT_ToolRow[] tools = new short[] { 41, 42 }.Select(id =>
            {
                DocumentDataCollector.DT_ToolRow tool = data.DT_Tool.NewDT_ToolRow();
                tool.DF_ToolId = id;
                tool.DF_SerialNumber = "SN" + id;
                data.DT_Tool.AddDT_ToolRow(tool);
                return tool;
            }).ToArray();
            DataRow[] links = { data.DT_PsetTool.AddDT_PsetToolRow(tools[0], 7, 1), data.DT_ToolDevice.AddDT_ToolDeviceRow(41, 41), data.DT_ToolDevice.AddDT_ToolDeviceRow(41, 42) };
            STanalyserConnection connection = new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("127.0.0.1", _port, false));
            using (DeviceTransferWnd transfer = new DeviceTransferWnd(41, (byte)KnownDevices.Delta7D, _mainFrame, _document))
            {
                try
                {
                    STanalyserAPI api = new STanalyserAPI(connection);
                    Assert.True(connection.Connect());
                    typeof(DeviceTransferWnd).GetMethod("TransferTools", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(transfer, new object[] { api });
                    Assert.Equal(new short[] { 41 }, ((Dictionary<short, string>)typeof(DeviceTransferWnd).GetField("_notTransferredToolMap", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(transfer)).Keys);
                    Assert.Equal(CallResult.Success, api.GetTool(2, out DataCollectorToolStructure sent));
                    Assert.Equal("SN42", sent.SerialNumber.Trim());
                }
                finally
                {
                    connection.Disconnect();
                    foreach (DataRow row in links.Concat<DataRow>(tools))
                        row.Table.Rows.Remove(row);
                }
            }
        }
    }
}
