// Stands in for System.Management, the WMI client, for the two classes the program asks for:
// Win32_SerialPort and Win32_PnPEntity. Both answer with this machine's serial devices: UARTs
// (/dev/ttyS*), USB serial adapters (/dev/ttyUSB*, /dev/ttyACM*) and pseudo-terminals (/dev/pts/N)
// whose master side a program holds. A device's name is what identifies it on Linux: the USB
// maker and product strings, or, for a pseudo-terminal, the command line of the program behind it.
// Win32_SerialPort's DeviceID is the device path (Windows: the COM name); Win32_PnPEntity's is an
// instance path made from it (TTY\PTS\3; Windows: USB\VID_...\...). Name and Caption end with the
// device path in parentheses in both classes.
// Queries take the form "SELECT * FROM <class> [WHERE <property> LIKE '<pattern>']".
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> _values;

        internal ManagementObject(Dictionary<string, object> values)
        {
            _values = values;
            List<PropertyData> properties = new List<PropertyData>();
            foreach (KeyValuePair<string, object> value in values)
            {
                properties.Add(new PropertyData(value.Key, value.Value));
            }
            Properties = new PropertyDataCollection(properties);
        }

        public object this[string propertyName]
        {
            get { return _values[propertyName]; }
        }

        public PropertyDataCollection Properties { get; private set; }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class PropertyDataCollection : ReadOnlyCollection<PropertyData>
    {
        internal PropertyDataCollection(IList<PropertyData> list) : base(list)
        {
        }
    }

    public class ManagementObjectCollection : ReadOnlyCollection<ManagementObject>
    {
        internal ManagementObjectCollection(IList<ManagementObject> list) : base(list)
        {
        }
    }

    /// <summary>A WMI class; its instances are the objects of that class on this machine.</summary>
    public class ManagementClass
    {
        private readonly string _className;

        public ManagementClass(string path)
        {
            _className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(SerialDevices.Instances(_className));
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string _query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            _query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match query = Regex.Match(_query.Trim(), @"^SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s+LIKE\s+'([^']*)')?$", RegexOptions.IgnoreCase);
            if (!query.Success)
            {
                throw new ArgumentException("Unsupported query: " + _query);
            }

            List<ManagementObject> found = SerialDevices.Instances(query.Groups[1].Value);
            if (query.Groups[2].Success)
            {
                // WQL LIKE: % is any run of characters, _ any one character, case ignored.
                Regex like = new Regex("^" + Regex.Escape(query.Groups[3].Value).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                found = found.FindAll(o => like.IsMatch(Convert.ToString(o[query.Groups[2].Value])));
            }
            return new ManagementObjectCollection(found);
        }
    }

    /// <summary>The serial devices of this machine, as instances of the WMI classes asked for.</summary>
    internal static class SerialDevices
    {
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr realpath(string path, IntPtr resolvedPath);

        [DllImport("libc")]
        private static extern void free(IntPtr pointer);

        internal static List<ManagementObject> Instances(string className)
        {
            if (!className.Equals("Win32_SerialPort", StringComparison.OrdinalIgnoreCase) && !className.Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid class: " + className);
            }

            List<ManagementObject> devices = new List<ManagementObject>();
            foreach (KeyValuePair<string, string> device in Find())
            {
                string name = device.Value + " (" + device.Key + ")";
                devices.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "DeviceID", className.Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) ? "TTY" + device.Key.Substring(4).Replace('/', '\\').ToUpperInvariant() : device.Key }, { "Name", name }, { "Caption", name }, { "Description", device.Value }
                }));
            }
            return devices;
        }

        /// <summary>Device path and label of each serial device.</summary>
        private static SortedDictionary<string, string> Find()
        {
            SortedDictionary<string, string> devices = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (string tty in Directory.Exists("/sys/class/tty") ? Directory.GetDirectories("/sys/class/tty") : new string[0])
            {
                string ttyName = Path.GetFileName(tty);
                if (ttyName.StartsWith("ttyS") && ReadText(Path.Combine(tty, "type")) != "0")
                {
                    devices["/dev/" + ttyName] = "Communications Port";
                }
                else if (ttyName.StartsWith("ttyUSB") || ttyName.StartsWith("ttyACM"))
                {
                    devices["/dev/" + ttyName] = UsbLabel(Path.Combine(tty, "device"));
                }
            }

            foreach (KeyValuePair<int, string> pty in PseudoTerminals())
            {
                devices["/dev/pts/" + pty.Key] = pty.Value;
            }
            return devices;
        }

        /// <summary>The maker and product strings of the USB device above the serial interface.</summary>
        private static string UsbLabel(string devicePath)
        {
            IntPtr resolved = realpath(devicePath, IntPtr.Zero);
            string directory = Marshal.PtrToStringAnsi(resolved);
            free(resolved);
            for (; !string.IsNullOrEmpty(directory) && directory != "/sys"; directory = Path.GetDirectoryName(directory))
            {
                string product = ReadText(Path.Combine(directory, "product"));
                if (product.Length > 0)
                {
                    return (ReadText(Path.Combine(directory, "manufacturer")) + " " + product).Trim();
                }
            }
            return "USB Serial Device";
        }

        /// <summary>
        /// Each pseudo-terminal whose master side a process holds open (the fd info of /dev/ptmx
        /// tells the terminal's number), with that process's command line.
        /// </summary>
        private static SortedDictionary<int, string> PseudoTerminals()
        {
            SortedDictionary<int, string> terminals = new SortedDictionary<int, string>();
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(process), out pid))
                {
                    continue;
                }
                try
                {
                    foreach (string fdInfo in Directory.GetFiles(Path.Combine(process, "fdinfo")))
                    {
                        Match index = Regex.Match(ReadText(fdInfo), @"^tty-index:\s*(\d+)", RegexOptions.Multiline);
                        int number = index.Success ? int.Parse(index.Groups[1].Value) : -1;
                        if (number >= 0 && !terminals.ContainsKey(number) && File.Exists("/dev/pts/" + number))
                        {
                            terminals.Add(number, ReadText(Path.Combine(process, "cmdline")).Replace('\0', ' ').Trim());
                        }
                    }
                }
                catch (Exception)
                {
                    // A process that ended or is not ours to read holds nothing we can name.
                }
            }
            return terminals;
        }

        private static string ReadText(string path)
        {
            try
            {
                return File.ReadAllText(path, Encoding.UTF8).Trim();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
