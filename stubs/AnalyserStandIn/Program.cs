// Stands in for the torque analyser (the data collector: Delta, DWT, QShield, ALPHA, WRT) that
// CommunicationManagerBLM drives in its TCP client mode (registry STALastEthernetConfig =
// 127.0.0.1:<port>). It listens on 127.0.0.1 and answers the framed protocol of STanalyserProtocol:
// STX MID;DATA;CCCC ETX, CCCC being the four upper-case hex digits of the sum of the character codes
// from the MID through the last ';'. A frame with a wrong checksum is refused (no answer).
// What the program sends (name, date, language, psets, tools, transducers) is kept in memory and the
// reads answer from it; the handshake answers, the results and the curves come from the data file.
//
// Usage: AnalyserStandIn.exe <port> [data file]   (port 0: a free port; the first line printed
// is "listening on 127.0.0.1:<port>").
//        AnalyserStandIn.exe pty [data file]      (the serial line: a pseudo-terminal pair, the device on
// its master side; the first line printed is "port /dev/pts/N", the port the PC opens. The
// System.Management stand-in names it after this program's command line.)
//
// Data file: one reply a line, as the device sends it between STX and ETX; '#' starts a comment.
//   A line ending in ';' gets its checksum added; a line with a checksum after its last ';' is sent
//   exactly as written (a captured frame, right or wrong).
//   ON  the answer to OR (battery;firmware;type;feature mask;software SN;SN)
//   VE  the compatible firmware;  DT  the device type (hex);info length;[info]
//   NG  the name and GL the language the device starts with (NS and SL replace them)
//   any other setting read with no id (RA, TA, BO, AD, IC, ur, BI, BR, GO, GS, TG, RT, sc, cl, ws, sp,
//       KQ, BC, CG, GW, lr): the value the device starts with; its setter (see _settings)
//       replaces it with the data it is sent. A setting with no line is a command the device
//       lacks (ER 16) until it is set. HT (threshold of counter <id>) is set by TH and starts at 0.
//   RB, VB, EL, RI, FW, TD...  the device's own information, read as written
//   CE  the EAP-TLS certificate and key the device starts with (FF and FB upload new ones)
//   II  the self-test runs, read by index 1, 2... in file order; DL is the last; CD erases them
//   IR  the results, read by position 1, 2... in file order; LR and RR are made from them
//   BS  the Fenrivio box flag (0/1) the device starts with; SB sets it
//   SR  a Fenrivio route the device holds (id;name;batch size;forced;first pset;pset count;status;
//       completed runs;executions;results deleted by the user), read by its id; RS sends a new one
//       (status 0, counters 0), RD deletes it
//   GR  the Fenrivio route results, read by position 1, 2... in file order; on a device with no IR
//       results, RR maps them; DD removes those of a route run, leaving their positions empty
//   CP  curve parameters and GC curve data, read by curve number 1, 2... in file order; CL counts them
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace AnalyserStandIn
{
    internal static class Program
    {
        private const char STX = '\x02';
        private const char ETX = '\x03';
        // Device error codes sent in "ER;<MID>;<code>": 12 = not in memory, 16 = unknown command.
        private const int ERR_NOT_IN_MEMORY = 12;
        private const int ERR_UNKNOWN_COMMAND = 16;
        // Field index of the pset number in the data of PS (DataCollectorPsetFieldsArray.PsetNumber - 1).
        private const int PSET_NUMBER_FIELD = 13;

        private static readonly object _lock = new object();
        private static readonly Encoding _latin1 = Encoding.GetEncoding(28591);
        private static readonly Dictionary<string, List<string>> _replies = new Dictionary<string, List<string>>();
        private static readonly SortedDictionary<int, string> _psets = new SortedDictionary<int, string>();
        private static readonly SortedDictionary<int, string> _tools = new SortedDictionary<int, string>();
        private static readonly SortedDictionary<int, string> _transducers = new SortedDictionary<int, string>();
        private static TimeSpan _clockOffset = TimeSpan.Zero;
        // The EAP-TLS file being uploaded (hex blocks of FB), between the start and the stop of FF.
        private static readonly StringBuilder _tlsFile = new StringBuilder();
        // Setting commands: the data a setter is sent becomes the reply of its getter (setter MID ->
        // getter MID). WT (tag id), AT (curve confirmation) and SS (source type) share their MID with
        // other commands and arrive here only in their setting shape.
        private static readonly Dictionary<string, string> _settings = new Dictionary<string, string>
        {
            { "AR", "RA" }, { "AT", "TA" }, { "OB", "BO" }, { "DA", "AD" }, { "CI", "IC" }, { "ru", "ur" }, { "IB", "BI" },
            { "BG", "BR" }, { "SO", "GO" }, { "SS", "GS" }, { "TS", "TG" }, { "WT", "RT" }, { "cs", "sc" }, { "lc", "cl" },
            { "sw", "ws" }, { "ps", "sp" }, { "QK", "KQ" }, { "CB", "BC" }, { "CS", "CG" }, { "SW", "GW" },
            { "rl", "lr" }
        };

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AnalyserStandIn.exe <port | pty> [data file]");
                return 1;
            }
            if (args.Length > 1)
            {
                foreach (string line in File.ReadAllLines(args[1]).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
                {
                    string mid = line.Split(';')[0];
                    if (!_replies.ContainsKey(mid))
                        _replies[mid] = new List<string>();
                    _replies[mid].Add(line);
                }
            }
            if (args[0] == "pty")
                return ServeSerialLine();
            TcpListener listener = new TcpListener(IPAddress.Loopback, Convert.ToInt32(args[0]));
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => { using (client) Serve(client.GetStream()); }) { IsBackground = true }.Start();
            }
        }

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
        private static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);

        [DllImport("libc", SetLastError = true)]
        private static extern int tcsetattr(int fd, int optionalActions, byte[] termios);

        /// <summary>
        /// The serial line: opens a pseudo-terminal pair and serves its master side. The slave stays
        /// open here too, in raw mode (no echo, no line editing, no character translation), so the
        /// master reads on while the PC closes and reopens the port.
        /// </summary>
        private static int ServeSerialLine()
        {
            const int O_RDWR = 2, O_NOCTTY = 0x100;
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            int slave = master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 ? -1 : open(Marshal.PtrToStringAnsi(ptsname(master)), O_RDWR | O_NOCTTY);
            if (slave < 0 || tcgetattr(slave, termios) != 0)
            {
                Console.Error.WriteLine("cannot open a pseudo-terminal (errno " + Marshal.GetLastWin32Error() + ")");
                return 1;
            }
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            Console.WriteLine("port " + Marshal.PtrToStringAnsi(ptsname(master)));
            Serve(new TerminalStream(master));
            return 0;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        /// <summary>The master side of the pseudo-terminal, read and written through libc.</summary>
        private class TerminalStream : Stream
        {
            private const int EINTR = 4;
            private readonly int _fd;

            internal TerminalStream(int fd)
            {
                _fd = fd;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return true; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

            public override int Read(byte[] buffer, int offset, int count)
            {
                byte[] bytes = new byte[count];
                long read;
                while ((read = (long)Program.read(_fd, bytes, (IntPtr)count)) < 0 && Marshal.GetLastWin32Error() == EINTR)
                    continue;
                if (read <= 0)
                    return 0;
                Array.Copy(bytes, 0, buffer, offset, read);
                return (int)read;
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                Program.write(_fd, buffer.Skip(offset).Take(count).ToArray(), (IntPtr)count);
            }

            public override void Flush()
            {
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotSupportedException();
            }

            public override void SetLength(long value)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Reads frames byte by byte (STX starts one, ETX ends it; bytes outside a frame, such as the
        /// second ETX of serial padding, are skipped) and writes one reply frame per request.
        /// </summary>
        private static void Serve(Stream stream)
        {
            StringBuilder frame = null;
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b == STX)
                    frame = new StringBuilder();
                else if (b == ETX && frame != null)
                {
                    string reply = Answer(frame.ToString());
                    frame = null;
                    if (reply != null)
                    {
                        byte[] bytes = _latin1.GetBytes(STX + Seal(reply) + ETX);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                else if (frame != null)
                    frame.Append((char)b);
            }
        }

        private static string Checksum(string text)
        {
            int sum = 0;
            foreach (char c in text)
                sum += c;
            return (sum & 0xFFFF).ToString("X4");
        }

        /// <summary>A reply ending in ';' gets its checksum; any other is already complete.</summary>
        private static string Seal(string reply)
        {
            return reply.EndsWith(";") ? reply + Checksum(reply) : reply;
        }

        private static string Answer(string body)
        {
            if (body.Length < 4 || Checksum(body.Substring(0, body.Length - 4)) != body.Substring(body.Length - 4))
            {
                Console.WriteLine("refused, bad checksum: " + body);
                return null;
            }
            string[] fields = body.Split(';');
            string mid = fields[0];
            // The request data: the fields between the MID and the checksum.
            string[] data = fields.Skip(1).Take(fields.Length - 2).ToArray();
            string id = data.Length > 0 ? data[0].Trim() : "";
            lock (_lock)
            {
                try
                {
                    switch (mid)
                    {
                        case "OR": return Stored("ON", 1, mid);
                        case "VE":
                        case "DT":
                        case "NG":
                        case "GL": return Stored(mid, 1, mid);
                        case "NS": return Replace("NG", "NG;" + data[0] + ";");
                        case "SL": return Replace("GL", "GL;" + id + ";");
                        case "SD":
                            _clockOffset = DateTime.ParseExact(id, "HH:mm:ss:dd:MM:yyyy", CultureInfo.InvariantCulture) - DateTime.Now;
                            return "OK;";
                        case "GD": return "GD;" + Clock() + ";";
                        case "PS": _psets[Convert.ToInt32(data[PSET_NUMBER_FIELD], 16)] = string.Join(";", data); return "OK;";
                        case "PG": return Read(_psets, mid, id);
                        case "PC": _psets.Remove(Convert.ToInt32(id)); return "OK;";
                        case "AP": return mid + ";" + Presence(_psets, 2) + ";";
                        case "WT":
                            if (data.Length < 15)
                                break;
                            _tools[Convert.ToInt32(id)] = string.Join(";", data);
                            return "OK;";
                        case "AT":
                            if (data.Length != 1)
                                break;
                            return Read(_tools, mid, id);
                        case "ET": _tools.Remove(Convert.ToInt32(id)); return "OK;";
                        case "TE": return mid + ";" + Presence(_tools, 1) + ";";
                        case "SR":
                            if (data.Length == 1)
                                return RouteIndex(id) >= 0 ? _replies["SR"][RouteIndex(id)] : Error(mid, ERR_NOT_IN_MEMORY);
                            if (data.Length != 5 && data.Length != 12)
                                break;
                            _transducers[Convert.ToInt32(id)] = string.Join(";", data);
                            return "OK;";
                        case "RT":
                            if (data.Length != 1 || id.Length == 0)
                                break;
                            return Read(_transducers, mid, id);
                        case "CT": _transducers.Remove(Convert.ToInt32(id)); return "OK;";
                        case "TP": return mid + ";" + Presence(_transducers, 1) + ";";
                        case "RS":
                            if (RouteIndex(id) >= 0)
                                _replies["SR"].RemoveAt(RouteIndex(id));
                            Add("SR", "SR;" + string.Join(";", data) + ";0;0;0;0;");
                            return "OK;";
                        case "RD":
                            if (RouteIndex(id) < 0)
                                return Error(mid, ERR_NOT_IN_MEMORY);
                            _replies["SR"].RemoveAt(RouteIndex(id));
                            return "RD;" + id + ";";
                        case "RP": _replies["RP;" + Convert.ToInt32(data[13], 16)] = new List<string> { string.Join(";", data) }; return "OK;";
                        case "OL": _replies["OL"] = new List<string> { "OL;" + string.Join(";", data) + ";" }; return "OK;";
                        case "SB": _replies["BS"] = new List<string> { "BS;" + id + ";" }; return "SB;" + id + ";";
                        case "GR": return Stored(mid, Convert.ToInt32(id), mid) ?? Error(mid, ERR_NOT_IN_MEMORY);
                        case "DD":
                            for (int n = 0; n < Count("GR"); n++)
                                if (_replies["GR"][n] != null && _replies["GR"][n].Split(';')[13] == id && _replies["GR"][n].Split(';')[14] == data[1])
                                    _replies["GR"][n] = null;
                            return "OK;";
                        case "LR": return LastResult();
                        case "RR": return ResultsStatus();
                        case "IR":
                        case "CP":
                        case "GC": return Stored(mid, Convert.ToInt32(id), mid);
                        case "CL": return "CL;" + Count("CP") + ";";
                        case "TH": _replies["HT;" + id] = new List<string> { "HT;" + data[1] + ";" }; return "OK;";
                        case "HT": return Count("HT;" + id) > 0 ? _replies["HT;" + id][0] : "HT;0;";
                        case "II": return Stored(mid, Convert.ToInt32(id), mid);
                        case "DL": return Count("II") > 0 ? "DL" + _replies["II"][Count("II") - 1].Substring(2) : Error(mid, ERR_NOT_IN_MEMORY);
                        case "CD": _replies.Remove("II"); return "OK;";
                        case "XX": return Erase(Convert.ToInt32(id));
                        case "FF": return TlsFile(data);
                        case "FB": _tlsFile.Append(id); return "OK;";
                    }
                    if (_settings.ContainsKey(mid))
                        return Replace(_settings[mid], _settings[mid] + ";" + string.Join(";", data) + ";");
                    // Any other request without an id reads what the device holds under its MID.
                    if (id.Length == 0 && Count(mid) > 0)
                        return _replies[mid][0];
                }
                catch (Exception e)
                {
                    Console.WriteLine("not understood: " + body + " (" + e.Message + ")");
                }
                return Error(mid, ERR_UNKNOWN_COMMAND);
            }
        }

        /// <summary>The position among the SR lines of the Fenrivio route with this id; -1 when there is none.</summary>
        private static int RouteIndex(string id)
        {
            return Count("SR") > 0 ? _replies["SR"].FindIndex(route => route.Split(';')[1].Trim() == id) : -1;
        }

        private static void Add(string mid, string reply)
        {
            if (!_replies.ContainsKey(mid))
                _replies[mid] = new List<string>();
            _replies[mid].Add(reply);
        }

        private static string Error(string mid, int code)
        {
            return "ER;" + mid + ";" + code + ";";
        }

        private static int Count(string mid)
        {
            return _replies.ContainsKey(mid) ? _replies[mid].Count : 0;
        }

        /// <summary>The n-th (1-based) data-file reply of a MID; "not in memory" when there is none.</summary>
        private static string Stored(string mid, int n, string requestMid)
        {
            return n >= 1 && n <= Count(mid) ? _replies[mid][n - 1] : Error(requestMid, ERR_NOT_IN_MEMORY);
        }

        /// <summary>
        /// XX: erases one kind of object (CommunicationManagerBLM's DataCollectorMemoryResetAction: 0 results, 1 psets,
        /// 2 tools, 3 transducers, 4 curves, 5 routes, which this device does not keep).
        /// </summary>
        private static string Erase(int action)
        {
            switch (action)
            {
                case 0: _replies.Remove("IR"); break;
                case 1: _psets.Clear(); break;
                case 2: _tools.Clear(); break;
                case 3: _transducers.Clear(); break;
                case 4: _replies.Remove("CP"); _replies.Remove("GC"); break;
            }
            return "OK;";
        }

        /// <summary>
        /// FF: starts (0;type;name;size) or ends (1;type;name;size) the upload of the certificate
        /// (type 0) or the client key (type 1) FB sends; once the whole file has come, CE tells its
        /// name and size (certificate: fields 1-2, key: fields 4-5; field 3, the expiry, is kept).
        /// </summary>
        private static string TlsFile(string[] data)
        {
            if (data[0] == "0")
            {
                _tlsFile.Clear();
                return "OK;";
            }
            if (_tlsFile.Length / 2 < Convert.ToInt32(data[3]))
                return Error("FF", ERR_NOT_IN_MEMORY);
            string[] info = (Count("CE") > 0 ? _replies["CE"][0] : "CE;;0;;;0;").Split(';');
            int type = Convert.ToInt32(data[1]);
            info[1 + 3 * type] = data[2].Trim();
            info[2 + 3 * type] = data[3].Trim();
            return Replace("CE", string.Join(";", info.Take(6)) + ";");
        }

        private static string Replace(string mid, string reply)
        {
            _replies[mid] = new List<string> { reply };
            return "OK;";
        }

        private static string Read(SortedDictionary<int, string> store, string mid, string id)
        {
            int key = Convert.ToInt32(id);
            return store.ContainsKey(key) ? mid + ";" + store[key] + ";" : Error(mid, ERR_NOT_IN_MEMORY);
        }

        private static string Clock()
        {
            return (DateTime.Now + _clockOffset).ToString("HH:mm:ss dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The presence map of AP (2 bits an object, "00" = present, "11" = absent) or TE/TP (1 bit,
        /// 0 = present): hex bytes, object 1 in the least significant bits of the first byte.
        /// </summary>
        private static string Presence(SortedDictionary<int, string> store, int bits)
        {
            int perByte = 8 / bits;
            int count = store.Count > 0 ? store.Keys.Max() : 1;
            StringBuilder hex = new StringBuilder();
            for (int first = 1; first <= count; first += perByte)
            {
                int value = 0;
                for (int i = 0; i < perByte; i++)
                    if (!store.ContainsKey(first + i))
                        value |= ((1 << bits) - 1) << (i * bits);
                hex.Append(value.ToString("X2"));
            }
            return hex.ToString();
        }

        /// <summary>LR: [1] result count, [2] id of the last result, [8] its date (the clock when none).</summary>
        private static string LastResult()
        {
            string[] last = Count("IR") > 0 ? _replies["IR"][Count("IR") - 1].Split(';') : null;
            return "LR;" + Count("IR") + ";" + (last != null ? last[2] : "0") + ";0;0;0;0;0;" + (last != null ? last[8] : Clock()) + ";";
        }

        /// <summary>
        /// RR: the map of the results in memory (hex bytes, result 1 in the most significant bit of
        /// the first byte), then the date of each result present, DDMMYYYYhhmmss.
        /// </summary>
        private static string ResultsStatus()
        {
            string kind = Count("IR") > 0 ? "IR" : "GR";
            string bits = string.Concat(Enumerable.Range(0, Count(kind)).Select(n => _replies[kind][n] != null ? '1' : '0'));
            bits = bits.PadRight(Math.Max(8, (bits.Length + 7) / 8 * 8), '0');
            StringBuilder reply = new StringBuilder("RR;");
            for (int i = 0; i < bits.Length; i += 8)
                reply.Append(Convert.ToInt32(bits.Substring(i, 8), 2).ToString("X2"));
            reply.Append(";");
            foreach (string result in Count(kind) > 0 ? _replies[kind].Where(r => r != null) : Enumerable.Empty<string>())
                reply.Append(DateTime.ParseExact(result.Split(';')[kind == "IR" ? 8 : 9], "HH:mm:ss dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("ddMMyyyyHHmmss")).Append(";");
            return reply.ToString();
        }
    }
}
