// Stands in for the WRT wrench (device type 0x0E) that STanalyser's WRT_Measure drives over a serial line
// (115200 8N1). It opens a pseudo-terminal pair and plays the device on the master side; the PC opens
// the slave (/dev/pts/N), which the System.Management stand-in lists under this program's command
// line, so under a name holding the "Dorsania" WRT_Measure looks for.
// Frames both ways as CommunicationManagerBLM's STanalyserProtocol: STX MID;DATA;CCCC ETX, CCCC being the four upper-case
// hex digits of the sum of the characters from the MID through the last ';'. A frame with a wrong
// checksum gets no answer. Each reply is written in one piece.
//   OR;;  -> the data file's ON line (battery;firmware;type;feature mask;software SN;SN)
//   DT;;  -> the data file's DT line (device type in hex;info length;info)
//   BP;<strategy>;<cycle start>;<start final angle>;<torque min>;<torque max>;<angle min>;<angle max>;... -> OK;
//         and the measure starts
//   EP;;  -> OK; and the measure stops
//   any other MID -> ER;<MID>;16;
// While measuring it sends one result every <pause> ms, the data file's measures in order until they
// run out: LR;<results count>;<result id>;<overall status>;<torque status>;<torque>;<angle status>;<angle>;<date>;
// The statuses are CommunicationManagerBLM's DataCollectorStatus (0 OK, 1 NOK, 2 low, 3 high, 4 not used), worked out
// against the BP limits: torque for every strategy but free angle (17), angle for nutrunner (12), peak
// (13) and free angle.
//
// Usage: mono Dorsania_WrtDevice.exe <data file> [pause between results, ms (default 3000)]
//   The first line printed is "port /dev/pts/N". It runs until it is stopped.
// Data file: one item a line, '#' starts a comment, decimals with '.'.
//   ON;...; and DT;...;  the replies to OR and DT as sent between STX and ETX, without the checksum
//   MEASURE;<torque>;<angle>  one tightening
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Dorsania_WrtDevice
{
    internal static class Program
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int EINTR = 4;
        private const int ERR_UNKNOWN_COMMAND = 16;
        // BP strategy codes that measure an angle.
        private const int STRATEGY_NUTRUNNER = 12;
        private const int STRATEGY_PEAK = 13;
        private const int STRATEGY_FREE_ANGLE = 17;
        // CommunicationManagerBLM's DataCollectorStatus.
        private const int STATUS_OK = 0;
        private const int STATUS_NOK = 1;
        private const int STATUS_LOW = 2;
        private const int STATUS_HIGH = 3;
        private const int STATUS_NOT_USED = 4;

        private static readonly object _lock = new object();
        private static readonly Encoding _latin1 = Encoding.GetEncoding(28591);
        private static readonly Dictionary<string, string> _replies = new Dictionary<string, string>();
        private static readonly List<double[]> _measures = new List<double[]>();
        private static int _master;
        private static int _pause = 3000;
        // The BP fields while measuring, null otherwise.
        private static string[] _limits;
        private static int _resultsSent;

        [DllImport("libc", SetLastError = true)]
        private static extern int posix_openpt(int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int grantpt(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int unlockpt(int fd);

        [DllImport("libc")]
        private static extern IntPtr ptsname(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcsetattr(int fd, int optionalActions, byte[] termios);

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono Dorsania_WrtDevice.exe <data file> [pause between results, ms]");
                return 1;
            }
            if (args.Length > 1)
                _pause = Convert.ToInt32(args[1]);
            foreach (string line in File.ReadAllLines(args[0]).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] fields = line.Split(';');
                if (fields[0] == "MEASURE")
                    _measures.Add(new double[] { double.Parse(fields[1], CultureInfo.InvariantCulture), double.Parse(fields[2], CultureInfo.InvariantCulture) });
                else
                    _replies[fields[0]] = line;
            }

            _master = posix_openpt(O_RDWR | O_NOCTTY);
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0)
            {
                Console.Error.WriteLine("cannot open a pseudo-terminal (errno " + Marshal.GetLastWin32Error() + ")");
                return 1;
            }
            string slave = Marshal.PtrToStringAnsi(ptsname(_master));
            // The slave stays open here too: the line is raw from the start (no echo, no line editing,
            // no character translation) and the master reads on when the PC closes the port.
            int slaveFd = open(slave, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            if (slaveFd < 0 || tcgetattr(slaveFd, termios) != 0)
            {
                Console.Error.WriteLine("cannot open " + slave + " (errno " + Marshal.GetLastWin32Error() + ")");
                return 1;
            }
            cfmakeraw(termios);
            tcsetattr(slaveFd, 0, termios);
            Console.WriteLine("port " + slave);

            new Thread(Measure) { IsBackground = true }.Start();
            Serve();
            return 0;
        }

        /// <summary>
        /// Reads frames byte by byte (STX starts one, ETX ends it; bytes outside a frame are skipped)
        /// and writes one reply per request.
        /// </summary>
        private static void Serve()
        {
            byte[] buffer = new byte[1024];
            StringBuilder frame = null;
            while (true)
            {
                long count = (long)read(_master, buffer, (IntPtr)buffer.Length);
                if (count < 0 && Marshal.GetLastWin32Error() == EINTR)
                    continue;
                if (count <= 0)
                    return;
                for (int i = 0; i < count; i++)
                {
                    if (buffer[i] == STX)
                        frame = new StringBuilder();
                    else if (buffer[i] == ETX && frame != null)
                    {
                        string reply = Answer(frame.ToString());
                        frame = null;
                        if (reply != null)
                            Send(reply);
                    }
                    else if (frame != null)
                        frame.Append((char)buffer[i]);
                }
            }
        }

        private static string Checksum(string text)
        {
            int sum = 0;
            foreach (char c in text)
                sum += c;
            return (sum & 0xFFFF).ToString("X4");
        }

        private static void Send(string reply)
        {
            byte[] bytes = _latin1.GetBytes((char)STX + reply + Checksum(reply) + (char)ETX);
            lock (_lock)
            {
                write(_master, bytes, (IntPtr)bytes.Length);
            }
            Console.WriteLine("-> " + reply);
        }

        private static string Answer(string body)
        {
            if (body.Length < 4 || Checksum(body.Substring(0, body.Length - 4)) != body.Substring(body.Length - 4))
            {
                Console.WriteLine("refused, bad checksum: " + body);
                return null;
            }
            Console.WriteLine("<- " + body);
            string[] fields = body.Split(';');
            string mid = fields[0];
            lock (_lock)
            {
                switch (mid)
                {
                    case "OR":
                        if (_replies.ContainsKey("ON"))
                            return _replies["ON"];
                        break;
                    case "DT":
                        if (_replies.ContainsKey("DT"))
                            return _replies["DT"];
                        break;
                    case "BP":
                        try
                        {
                            // The strategy and the torque and angle limits must read as numbers.
                            Convert.ToInt32(fields[1]);
                            foreach (int limit in new int[] { 4, 5, 6, 7 })
                                double.Parse(fields[limit], CultureInfo.InvariantCulture);
                            _limits = fields;
                            return "OK;";
                        }
                        catch (Exception)
                        {
                            break;
                        }
                    case "EP":
                        _limits = null;
                        return "OK;";
                }
            }
            return "ER;" + mid + ";" + ERR_UNKNOWN_COMMAND + ";";
        }

        /// <summary>Sends the next measure every pause while a BP is in force, until the measures run out.</summary>
        private static void Measure()
        {
            while (true)
            {
                Thread.Sleep(_pause);
                string result = null;
                lock (_lock)
                {
                    if (_limits != null && _resultsSent < _measures.Count)
                        result = Result(_measures[_resultsSent], ++_resultsSent);
                }
                if (result != null)
                    Send(result);
            }
        }

        private static string Result(double[] measure, int id)
        {
            int strategy = Convert.ToInt32(_limits[1]);
            int torqueStatus = strategy == STRATEGY_FREE_ANGLE ? STATUS_NOT_USED : Status(measure[0], _limits[4], _limits[5]);
            int angleStatus = strategy == STRATEGY_NUTRUNNER || strategy == STRATEGY_PEAK || strategy == STRATEGY_FREE_ANGLE ? Status(measure[1], _limits[6], _limits[7]) : STATUS_NOT_USED;
            int overall = torqueStatus == STATUS_LOW || torqueStatus == STATUS_HIGH || angleStatus == STATUS_LOW || angleStatus == STATUS_HIGH ? STATUS_NOK : STATUS_OK;
            return "LR;" + id + ";" + id + ";" + overall + ";" + torqueStatus + ";" + measure[0].ToString("F6", CultureInfo.InvariantCulture) + ";" +
                angleStatus + ";" + measure[1].ToString("F6", CultureInfo.InvariantCulture) + ";" +
                DateTime.Now.ToString("HH:mm:ss dd/MM/yyyy", CultureInfo.InvariantCulture) + ";";
        }

        private static int Status(double value, string min, string max)
        {
            return value < double.Parse(min, CultureInfo.InvariantCulture) ? STATUS_LOW : value > double.Parse(max, CultureInfo.InvariantCulture) ? STATUS_HIGH : STATUS_OK;
        }
    }
}
