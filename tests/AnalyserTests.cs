using System;
using System.Diagnostics;
using System.IO;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using Xunit;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;

namespace CalleLor.Tests
{
    /// <summary>
    /// STanalyserAPI over TCP (the program's STALastEthernetConfig mode) against the analyser
    /// stand-in, started on a free port with the data file tests/AnalyserTests.txt.
    /// </summary>
    public class AnalyserTests : IDisposable
    {
        private readonly Process _standIn;
        private readonly STanalyserConnection _conn;
        private readonly STanalyserAPI _api;
        private readonly bool _connected;

        public AnalyserTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            _standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "AnalyserStandIn.exe") + "\" 0 \"" + Path.Combine(dir, "..", "AnalyserTests.txt") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            int port = Convert.ToInt32(_standIn.StandardOutput.ReadLine().Split(':')[1]);
            _conn = new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("127.0.0.1", port, false));
            _api = new STanalyserAPI(_conn);
            // The connect result is kept rather than asserted, so only the handshake test checks
            // it directly.
            _connected = _conn.Connect();
        }

        public void Dispose()
        {
            try
            {
                _conn.Disconnect();
            }
            finally
            {
                _standIn.Kill();
            }
        }

        [Fact]
        public void ConnectHandshakeReadsFirmwareAndDeviceType()
        {
            Assert.True(_connected);
            Assert.Equal(DataCollectorFirmwaresVersion.Version_1_6a, _api.FirmwareVersion);
            Assert.Equal(CallResult.Success, _api.GetKnownDeviceType(out KnownDeviceConnected device));
            Assert.Equal(KnownDevices.Delta1D, device.KnownDevice);
        }

        [Fact]
        public void DateSetOnTheDeviceIsReadBack()
        {
            DateTime date = new DateTime(2024, 3, 5, 9, 7, 3);
            Assert.Equal(CallResult.Success, _api.SetDataCollectorDateTime(date));
            Assert.Equal(CallResult.Success, _api.GetDataCollectorDateTime(out DateTime read));
            // The read-back may be up to five seconds after the value set, since the device clock
            // keeps running between the two calls.
            Assert.InRange((read - date).TotalSeconds, 0, 5);
        }

        [Fact]
        public void ResultNotInDeviceMemoryIsNoData()
        {
            // The device answers ER;IR;12 (result removed).
            Assert.Equal(CallResult.NoData, _api.GetResult(7, out DataCollectorResultDetailStructure result));
            Assert.True(result.RemovedFromDevice);
        }

        [Fact]
        public void ReplyWithWrongChecksumIsRefused()
        {
            Assert.Equal(CallResult.BadChecksum, _api.GetResult(1, out DataCollectorResultDetailStructure result));
        }

        // A short host name of four parts (no IPv4 address) in the Ethernet setting: the connection fails, as any
        // address the socket can't take.
        [Fact]
        public void FourPartHostNameFailsToConnect()
        {
            STanalyserConnection conn = new STanalyserConnection(new STanalyzerSenderSocketConnectionSettings("dc.lab.acme.net", 5000, false));
            new STanalyserAPI(conn);
            Assert.False(conn.Connect());
        }
    }
}
