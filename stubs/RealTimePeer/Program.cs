// Stands in for the real-time controller (the tightening tool's controller) that STanalyser's real-time
// monitor (RealTimeContainer -> RealTimeCurve, OpenProtocol, TCPClient) connects to: the PC is the
// TCP client, this program the server on 127.0.0.1. Written from that PC-side code only.
// Every frame is ASCII ending in NUL: a 20-character header (frame length without the NUL (4), MID
// (4), revision (3), then the no-ack flag or spaces) and the data, each field preceded by its
// two-digit number, at the offsets OpenProtocol reads. One connection is served per client.
//
// Usage: RealTimePeer.exe [<loopback address>:]<port> <data file> [pause before each tightening, ms (default 2000)]
//   (port 0: a free port; the first line printed is "listening on <address>:<port>").
//
// Answers: 0001 -> 0002 (name, software, serial number), again -> 0004 error 96;  7424 -> 7425
//   (battery %);  0014 -> 0005 and 0015 (the selected pset), again -> 0004 error 13;  0060 -> 0005,
//   again -> 0004 error 9;  7500 -> 0005, again -> 0004 error 71;  0017, 0063, 7503 -> 0005 (0004
//   error 14, 10, 72 when not subscribed);  9999 -> 9999;  0003 closes the connection;  the acks
//   0016, 0062, 7502 are awaited, not answered;  any other MID -> 0004 error 99.
// Tightenings: once curves are subscribed (7500: no-ack flag at 11, working mode at 22 (0 end of
//   tightening, 1 real time), rate at 25 (0..3 = 100, 250, 500, 1000 Hz)), each tightening of the
//   data file is sent once, in order: its pset as 0015 when it is not the selected one, its curve as
//   7501 packets of up to 50 samples (packet id 0000 opens a tightening), then its result as 0061.
//   At end of tightening every 7501 waits for its 7502; in real time the packets are spaced by the
//   time their samples cover at the subscribed rate. Every 0061 waits for its 0062.
//   A 7501 sample is an int16 torque (torque / the packet's coefficient) and an int32 angle in
//   hundredths of a degree, big-endian; every byte goes plus one, so none is NUL, and a byte 0xFE or
//   0xFF goes as FF FE or FF FF.
//   The result holds the tightening's torque and angle; the controller adds the tightening id (1, 2...
//   from start), the torque and angle status against the pset (0 low, 1 OK, 2 high; angle OK when
//   the pset has no angle max), the tightening status (1 when both are OK), the batch count and the
//   batch status (2 until the batch size is reached, then 1 when all were OK, else 0), the time.
//
// Data file: one item a line, fields split by ';', '#' starts a comment, decimals with '.'.
//   CONTROLLER;<name>;<software version>;<serial number>;<tool serial number>
//   BATTERY;<charge %>
//   PSET;<id>;<name>;<rotation>;<batch size>;<torque min>;<torque max>;<torque target>;<angle min>;<angle max>;<angle target>;<angle threshold>
//   TIGHTENING;<pset id>;<strategy>;<strategy options>;<torque>;<angle>;<unit>[;<prevailing min>;<prevailing max>;<prevailing>]
//   SAMPLE;<torque>;<angle>   (the curve of the TIGHTENING above, in order)
//   Torques in the unit given (1 Nm, 2 lbf.ft, 3 lbf.in, 4 kpm, 5 kgf.cm), angles in degrees; the
//   first PSET is the one selected at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RealTimePeer
{
    internal class Pset
    {
        public int Id, Rotation, BatchSize;
        public string Name;
        public double TorqueMin, TorqueMax, TorqueTarget, AngleMin, AngleMax, AngleTarget, AngleThreshold;
    }

    internal class Tightening
    {
        public int PsetId, Strategy, StrategyOptions, Unit;
        public double Torque, Angle, PrevailingMin, PrevailingMax, Prevailing;
        public List<double[]> Samples = new List<double[]>();
    }

    internal static class Program
    {
        private static readonly object _lock = new object();
        private static readonly CultureInfo _invariant = CultureInfo.InvariantCulture;
        internal static readonly List<Pset> Psets = new List<Pset>();
        internal static readonly List<Tightening> Tightenings = new List<Tightening>();
        internal static string ControllerName = "", Software = "", SerialNumber = "", ToolSerialNumber = "";
        internal static int Battery = 100;
        internal static int Pause = 2000;
        internal static string LastChange = DateTime.Now.ToString("yyyy-MM-dd:HH:mm:ss", _invariant);
        private static Pset _selected;
        private static int _lastTighteningId;
        private static int _batchCount;
        private static bool _batchOk = true;

        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: RealTimePeer.exe [<loopback address>:]<port> <data file> [pause before each tightening, ms]");
                return 1;
            }
            if (args.Length > 2)
                Pause = Convert.ToInt32(args[2]);
            Load(args[1]);
            _selected = Psets.FirstOrDefault();

            // "127.0.0.2:5251" listens on another loopback address: the monitor wants a distinct address per device.
            string[] at = args[0].Split(':');
            TcpListener listener = new TcpListener(at.Length == 2 ? IPAddress.Parse(at[0]) : IPAddress.Loopback, Convert.ToInt32(at[at.Length - 1]));
            listener.Start();
            Console.WriteLine("listening on " + listener.LocalEndpoint);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(new Session(client).Serve) { IsBackground = true }.Start();
            }
        }

        private static void Load(string path)
        {
            foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] f = line.Split(';');
                switch (f[0])
                {
                    case "CONTROLLER":
                        ControllerName = f[1];
                        Software = f[2];
                        SerialNumber = f[3];
                        ToolSerialNumber = f[4];
                        break;
                    case "BATTERY":
                        Battery = Convert.ToInt32(f[1]);
                        break;
                    case "PSET":
                        Psets.Add(new Pset
                        {
                            Id = Convert.ToInt32(f[1]), Name = f[2], Rotation = Convert.ToInt32(f[3]), BatchSize = Convert.ToInt32(f[4]),
                            TorqueMin = Number(f[5]), TorqueMax = Number(f[6]), TorqueTarget = Number(f[7]),
                            AngleMin = Number(f[8]), AngleMax = Number(f[9]), AngleTarget = Number(f[10]), AngleThreshold = Number(f[11])
                        });
                        break;
                    case "TIGHTENING":
                        Tightenings.Add(new Tightening
                        {
                            PsetId = Convert.ToInt32(f[1]), Strategy = Convert.ToInt32(f[2]), StrategyOptions = Convert.ToInt32(f[3]),
                            Torque = Number(f[4]), Angle = Number(f[5]), Unit = Convert.ToInt32(f[6]),
                            PrevailingMin = f.Length > 9 ? Number(f[7]) : 0, PrevailingMax = f.Length > 9 ? Number(f[8]) : 0, Prevailing = f.Length > 9 ? Number(f[9]) : 0
                        });
                        break;
                    case "SAMPLE":
                        Tightenings.Last().Samples.Add(new double[] { Number(f[1]), Number(f[2]) });
                        break;
                    default:
                        throw new InvalidDataException("unknown line in " + path + ": " + line);
                }
            }
        }

        private static double Number(string text)
        {
            return double.Parse(text, _invariant);
        }

        internal static Pset SelectedPset
        {
            get { lock (_lock) return _selected; }
        }

        /// <summary>
        /// Makes the tightening's pset the selected one (a new pset starts a new batch) and gives the
        /// tightening its id. Returns true when the pset changed.
        /// </summary>
        internal static bool Start(Tightening tightening, out Pset pset, out int tighteningId)
        {
            lock (_lock)
            {
                bool changed = _selected == null || _selected.Id != tightening.PsetId;
                if (changed)
                {
                    _selected = Psets.First(p => p.Id == tightening.PsetId);
                    _batchCount = 0;
                    _batchOk = true;
                }
                pset = _selected;
                tighteningId = ++_lastTighteningId;
                return changed;
            }
        }

        /// <summary>The data of MID 0061 for a tightening of the selected pset.</summary>
        internal static string Result(Tightening t, Pset p, int tighteningId)
        {
            int torqueStatus = Status(t.Torque, p.TorqueMin, p.TorqueMax);
            int angleStatus = p.AngleMax > 0 ? Status(t.Angle, p.AngleMin, p.AngleMax) : 1;
            int tighteningStatus = torqueStatus == 1 && angleStatus == 1 ? 1 : 0;
            int batchCount, batchStatus = 2;
            lock (_lock)
            {
                batchCount = ++_batchCount;
                _batchOk &= tighteningStatus == 1;
                if (p.BatchSize > 0 && _batchCount >= p.BatchSize)
                {
                    batchStatus = _batchOk ? 1 : 0;
                    _batchCount = 0;
                    _batchOk = true;
                }
            }
            return Fields("0000", "01", Text(ControllerName, 25), Text("", 25), "0000", Num(p.Id, 3), Num(t.Strategy, 2),
                Num(t.StrategyOptions, 5), Num(p.BatchSize, 4), Num(batchCount, 4), Num(tighteningStatus, 1), Num(batchStatus, 1),
                Num(torqueStatus, 1), Num(angleStatus, 1), "0", "0", "0", "0", "0", Num(0, 10),
                Hundredths(p.TorqueMin, 6), Hundredths(p.TorqueMax, 6), Hundredths(p.TorqueTarget, 6), Hundredths(t.Torque, 6),
                Degrees(p.AngleMin), Degrees(p.AngleMax), Degrees(p.AngleTarget), Degrees(t.Angle),
                // 29-31 are read as the delayed, lost and transmitted sample counters.
                Num(0, 5), Num(0, 5), Num(t.Samples.Count, 5), Num(0, 3), Num(0, 3), Num(0, 3), Num(0, 6), Num(0, 6), Num(0, 6),
                Hundredths(t.PrevailingMin, 6), Hundredths(t.PrevailingMax, 6), Hundredths(t.Prevailing, 6), Num(tighteningId, 10),
                Num(0, 5), Num(0, 5), Text(ToolSerialNumber, 14), DateTime.Now.ToString("yyyy-MM-dd:HH:mm:ss", _invariant),
                LastChange, Text(p.Name, 25), Num(t.Unit, 1), "01");
        }

        /// <summary>The data of MID 0015 for a pset.</summary>
        internal static string PsetData(Pset p)
        {
            return Fields(Num(p.Id, 3), Text(p.Name, 25), LastChange, Num(p.Rotation, 1), Num(p.BatchSize, 2),
                Hundredths(p.TorqueMin, 6), Hundredths(p.TorqueMax, 6), Hundredths(p.TorqueTarget, 6),
                Degrees(p.AngleMin), Degrees(p.AngleMax), Degrees(p.AngleTarget), Num(0, 6), Hundredths(p.AngleThreshold, 6));
        }

        private static int Status(double value, double min, double max)
        {
            return value < min ? 0 : value > max ? 2 : 1;
        }

        /// <summary>The values, each after its two-digit field number (01, 02...).</summary>
        internal static string Fields(params string[] values)
        {
            StringBuilder data = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
                data.Append((i + 1).ToString("D2")).Append(values[i]);
            return data.ToString();
        }

        internal static string Text(string value, int width)
        {
            return value.PadRight(width).Substring(0, width);
        }

        internal static string Num(long value, int width)
        {
            return value.ToString("D" + width, _invariant);
        }

        private static string Hundredths(double value, int width)
        {
            return Num((long)Math.Round(value * 100), width);
        }

        private static string Degrees(double value)
        {
            return Num((long)Math.Round(value), 5);
        }
    }

    /// <summary>One connection of the PC: its subscriptions and the tightenings sent to it.</summary>
    internal class Session
    {
        private const int SAMPLES_PER_PACKET = 50;
        private const int ACK_TIMEOUT = 5000;
        private static readonly int[] RATES = { 100, 250, 500, 1000 };

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly AutoResetEvent _resultAck = new AutoResetEvent(false);
        private readonly AutoResetEvent _curveAck = new AutoResetEvent(false);
        private volatile bool _closed, _started, _psetSubscribed, _resultSubscribed, _curveSubscribed;
        private bool _curveAckWanted, _realTime;
        private int _rate = 250;
        private Thread _sender;

        public Session(TcpClient client)
        {
            _client = client;
            _stream = client.GetStream();
        }

        public void Serve()
        {
            Console.WriteLine("connected");
            try
            {
                byte[] buffer = new byte[4096];
                List<byte> frame = new List<byte>();
                int count;
                while (!_closed && (count = _stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count && !_closed; i++)
                    {
                        if (buffer[i] != 0)
                        {
                            frame.Add(buffer[i]);
                            continue;
                        }
                        Answer(Encoding.ASCII.GetString(frame.ToArray()));
                        frame.Clear();
                    }
                }
            }
            catch (IOException)
            {
            }
            _closed = true;
            _client.Close();
            Console.WriteLine("disconnected");
        }

        private void Answer(string frame)
        {
            if (frame.Length < 20)
            {
                Console.WriteLine("<- too short: " + frame);
                return;
            }
            string mid = frame.Substring(4, 4);
            Console.WriteLine("<- " + mid);
            switch (mid)
            {
                case "0001":
                    if (_started)
                        Error(mid, 96);
                    else
                    {
                        _started = true;
                        Send("0002", "005", Program.Fields("0001", "01", Program.Text(Program.ControllerName, 25), Program.Text("", 3),
                            Program.Text("", 19), Program.Text(Program.Software, 19), Program.Text("", 19), Program.Text("", 24),
                            Program.Text(Program.SerialNumber, 10), "000", "000"));
                    }
                    break;
                case "0003":
                    _closed = true;
                    break;
                case "7424":
                    Send("7425", "001", "01002" + "02" + Program.Num(Program.Battery, 14));
                    break;
                case "0014":
                    if (_psetSubscribed)
                        Error(mid, 13);
                    else
                    {
                        _psetSubscribed = true;
                        Accepted(mid);
                        if (Program.SelectedPset != null)
                            Send("0015", "0020", Program.PsetData(Program.SelectedPset));
                    }
                    break;
                case "0017":
                    Unsubscribe(_psetSubscribed, mid, 14);
                    _psetSubscribed = false;
                    break;
                case "0060":
                    if (_resultSubscribed)
                        Error(mid, 9);
                    else
                    {
                        _resultSubscribed = true;
                        Accepted(mid);
                    }
                    break;
                case "0063":
                    Unsubscribe(_resultSubscribed, mid, 10);
                    _resultSubscribed = false;
                    break;
                case "7500":
                    if (_curveSubscribed)
                        Error(mid, 71);
                    else if (frame.Length < 26)
                        Error(mid, 1);
                    else
                    {
                        _curveAckWanted = frame[11] == '0';
                        _realTime = frame[22] == '1';
                        _rate = RATES[Math.Max(0, Math.Min(frame[25] - '0', RATES.Length - 1))];
                        _curveSubscribed = true;
                        Accepted(mid);
                        if (_sender == null)
                        {
                            _sender = new Thread(SendTightenings) { IsBackground = true };
                            _sender.Start();
                        }
                    }
                    break;
                case "7503":
                    Unsubscribe(_curveSubscribed, mid, 72);
                    _curveSubscribed = false;
                    break;
                case "0062":
                    _resultAck.Set();
                    break;
                case "7502":
                    _curveAck.Set();
                    break;
                case "0016":
                    break;
                case "9999":
                    Send("9999", "001", "");
                    break;
                default:
                    Error(mid, 99);
                    break;
            }
        }

        private void Unsubscribe(bool subscribed, string mid, int notSubscribedError)
        {
            if (subscribed)
                Accepted(mid);
            else
                Error(mid, notSubscribedError);
        }

        private void Accepted(string mid)
        {
            Send("0005", "001", mid);
        }

        private void Error(string mid, int code)
        {
            Send("0004", "001", mid + Program.Num(code, 2));
        }

        /// <summary>An ASCII frame: the header (length, MID, revision padded to 20) and the data, then NUL.</summary>
        private void Send(string mid, string revision, string data)
        {
            string text = Program.Num(20 + data.Length, 4) + mid + revision.PadRight(12) + data;
            Write(Encoding.ASCII.GetBytes(text + "\0"), mid);
        }

        private void Write(byte[] frame, string mid)
        {
            lock (_stream)
            {
                if (_closed)
                    return;
                try
                {
                    _stream.Write(frame, 0, frame.Length);
                    Console.WriteLine("-> " + mid);
                }
                catch (IOException)
                {
                    _closed = true;
                }
            }
        }

        private void SendTightenings()
        {
            foreach (Tightening tightening in Program.Tightenings)
            {
                Thread.Sleep(Program.Pause);
                if (_closed || !_curveSubscribed)
                    return;
                Pset pset;
                int tighteningId;
                if (Program.Start(tightening, out pset, out tighteningId) && _psetSubscribed)
                    Send("0015", "0020", Program.PsetData(pset));
                SendCurve(tightening, pset, tighteningId);
                if (_resultSubscribed && !_closed)
                {
                    _resultAck.Reset();
                    Send("0061", "0030", Program.Result(tightening, pset, tighteningId));
                    if (!_resultAck.WaitOne(ACK_TIMEOUT))
                        Console.WriteLine("no 0062 for tightening " + tighteningId);
                }
            }
            Console.WriteLine("all tightenings sent");
        }

        private void SendCurve(Tightening tightening, Pset pset, int tighteningId)
        {
            double coefficient = 0.01;
            double peak = tightening.Samples.Count > 0 ? tightening.Samples.Max(s => Math.Abs(s[0])) : 0;
            while (peak / coefficient > short.MaxValue)
                coefficient *= 10;

            for (int packet = 0; packet * SAMPLES_PER_PACKET < Math.Max(tightening.Samples.Count, 1); packet++)
            {
                if (_closed || !_curveSubscribed)
                    return;
                List<double[]> samples = tightening.Samples.Skip(packet * SAMPLES_PER_PACKET).Take(SAMPLES_PER_PACKET).ToList();
                List<byte> binary = new List<byte>();
                foreach (double[] sample in samples)
                {
                    short torque = (short)Math.Round(sample[0] / coefficient);
                    int angle = (int)Math.Round(sample[1] * 100);
                    foreach (byte b in new byte[] { (byte)(torque >> 8), (byte)torque, (byte)(angle >> 24), (byte)(angle >> 16), (byte)(angle >> 8), (byte)angle })
                    {
                        if (b >= 0xFE)
                            binary.Add(0xFF);
                        binary.Add(b >= 0xFE ? b : (byte)(b + 1));
                    }
                }
                string text = Program.Num(66 + binary.Count, 4) + "7501" + "001" + (_curveAckWanted ? "0" : "1") + new string(' ', 8) +
                    Program.Fields(Program.Num(packet, 4), Program.Num(pset.Id, 3), Program.Num(tighteningId, 10),
                    Program.Text(coefficient.ToString("R", CultureInfo.InvariantCulture), 14), Program.Num(samples.Count, 3), "");
                _curveAck.Reset();
                Write(Encoding.ASCII.GetBytes(text).Concat(binary).Concat(new byte[] { 0 }).ToArray(), "7501 packet " + packet);
                if (_realTime)
                    Thread.Sleep(samples.Count * 1000 / _rate);
                else if (_curveAckWanted && !_curveAck.WaitOne(ACK_TIMEOUT))
                    Console.WriteLine("no 7502 for packet " + packet);
            }
        }
    }
}
