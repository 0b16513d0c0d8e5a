using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CommunicationManagerBLM
{
    /// <summary>
    /// This class defines all used settings for the serial port connection to the MCTRL600 driver.
    /// </summary>
    [ComVisible(false)]
    public class SerialPortConnectionSettings
    {
        private string _defaultCOMPort;
        /// <summary>
        /// Gets the string representing the default COM port.
        /// </summary>
        public string DefaultCOMPort
        {
            get
            {
                return _defaultCOMPort;
            }
        }

        private bool _logEnabled;
        /// <summary>
        /// Gets the boolean indicating if the log is enabled.
        /// </summary>
        public bool LogEnabled
        {
            get
            {
                return _logEnabled;
            }
        }

        private int _maxPsetCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Pset managed.
        /// </summary>
        public int MaxPsetCount
        {
            get
            {
                return _maxPsetCount;
            }
        }

        private int _maxMultistageCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Multistage managed.
        /// </summary>
        public int MaxMultistageCount
        {
            get
            {
                return _maxMultistageCount;
            }
        }

        private int _maxJobCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Job managed.
        /// </summary>
        public int MaxJobCount
        {
            get
            {
                return _maxJobCount;
            }
        }

        // Private method that initializes all the settings
        private void Init(string parDefaultCOMPort, bool parLogEnabled, int parMaxPsetCount, int parMaxMultistageCount, int parMaxJobCount)
        {
            _defaultCOMPort = parDefaultCOMPort;
            _logEnabled = parLogEnabled;
            _maxPsetCount = parMaxPsetCount;
            _maxMultistageCount = parMaxMultistageCount;
            _maxJobCount = parMaxJobCount;
        }
        
        /// <summary>
        /// Constructor for serial port connection settings 
        /// </summary>
        /// <param name="parDefaultCOMPort">Default COM port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Maximum number of Pset managed</param>
        /// <param name="parMaxMultistageCount">Maximum number of Multistage managed</param>
        /// <param name="parMaxJobCount">Maximum number of Job managed</param>
        public SerialPortConnectionSettings(string parDefaultCOMPort, bool parLogEnabled, int parMaxPsetCount, int parMaxMultistageCount, int parMaxJobCount)
        {
            Init(parDefaultCOMPort, parLogEnabled, parMaxPsetCount, parMaxMultistageCount, parMaxJobCount);
        }
        /// <summary>
        /// Constructor for serial port connection settings. The default values are used for its managed elements
        /// </summary>
        /// <param name="parDefaultCOMPort">Default COM port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public SerialPortConnectionSettings(string parDefaultCOMPort, bool parLogEnabled)
        {
            // Defaults for this driver are 200 Psets, 100 multistages and 100 jobs, unlike the
            // analyser settings.
            Init(parDefaultCOMPort, parLogEnabled, 200, 100, 100);
        }

        /// <summary>
        /// Constructor for serial port connection settings. 
        /// The default values are used for its managed elements and the log is disabled
        /// </summary>
        /// <param name="parDefaultCOMPort">Default COM port</param>
        public SerialPortConnectionSettings(string parDefaultCOMPort)
        {
            // No check for a null or empty port name here; the value is stored as given.
            Init(parDefaultCOMPort, false, 200, 100, 100);
        }
        /// <summary>
        /// Constructor for serial port connection settings.
        /// The default values are used for its managed elements and the serial port sets is COM1
        /// </summary>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public SerialPortConnectionSettings(bool parLogEnabled)
        {
            Init("COM1", parLogEnabled, 200, 100, 100);
        }
        /// <summary>
        /// Constructor for serial port connection settings.
        /// The default values are used for its managed elements and the serial port sets is COM1 and the log is disabled
        /// </summary>
        public SerialPortConnectionSettings()
        {
            // Without a port name the settings use "COM1" with logging off.
            Init("COM1", false, 200, 100, 100);
        }
    }

    /// <summary>
    /// This class defines all used settings for the socket connection to the MCTRL600 driver.
    /// </summary>
    [ComVisible(false)]
    public class SocketConnectionSettings
    {
        private string _ipAddress;
        /// <summary>
        /// Gets the string representing the local IP Address
        /// </summary>
        public string IpAddress
        {
            get
            {
                return _ipAddress;
            }
        }

        private int _port;
        /// <summary>
        /// Gets the integer representing the socket port
        /// </summary>
        public int Port
        {
            get
            {
                return _port;
            }
        }

        private bool _logEnabled;
        /// <summary>
        /// Gets the boolean indicating if the log is enabled
        /// </summary>
        public bool LogEnabled
        {
            get
            {
                return _logEnabled;
            }
        }

        private int _maxPsetCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Pset managed
        /// </summary>
        public int MaxPsetCount
        {
            get
            {
                return _maxPsetCount;
            }
        }

        private int _maxMultistageCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Multistage managed
        /// </summary>
        public int MaxMultistageCount
        {
            get
            {
                return _maxMultistageCount;
            }
        }

        private int _maxJobCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Job managed
        /// </summary>
        public int MaxJobCount
        {
            get
            {
                return _maxJobCount;
            }
        }

        private byte _maxAttemptsConnection;
        /// <summary>
        /// Gets/Sets the byte representing the maximum attempts to establish a connection
        /// </summary>
        public byte MaxAttemptsConnection
        {
            get
            {
                return _maxAttemptsConnection;
            }
            set
            {
                _maxAttemptsConnection = value;
            }
        }

        private int _keepAliveTimeout;
        /// <summary>
        /// Gets/Sets the integer representing the timeout in sending the keep alive command
        /// </summary>
        public int KeepAliveTimeout
        {
            get
            {
                return _keepAliveTimeout;
            }
            set
            {
                _keepAliveTimeout = value;
            }
        }

        private int _readTimeout;
        /// <summary>
        /// Gets/Sets the integer representing the timeout while reading on the socket
        /// </summary>
        public int ReadTimeout
        {
            get
            {
                return _readTimeout;
            }
            set
            {
                _readTimeout = value;
            }
        }

        private bool _multiclient;
        /// <summary>
        /// Gets/Sets the boolean indicating if there are more coonections from other clients allowed
        /// </summary>
        public bool Multiclient
        {
            get
            {
                return _multiclient;
            }
            set
            {
                _multiclient = value;
            }
        }
        
        // Private method to initialize all the connection settings
        private void Init(string parIpAddress, int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxMultistageCount, int parMaxJobCount)
        {
            _ipAddress = parIpAddress;
            _port = parPort;
            _logEnabled = parLogEnabled;
            _maxPsetCount = parMaxPsetCount;
            _maxMultistageCount = parMaxMultistageCount;
            _maxJobCount = parMaxJobCount;
            // Fixed by every constructor: 5 attempts, 4000 keep-alive, 3000 read timeout, single
            // client; only the setters change them.
            _maxAttemptsConnection = 5;
            _keepAliveTimeout = 4000;
            _readTimeout = 3000;
            _multiclient = false;
        }

        /// <summary>
        /// Constructor for socket connection settings.
        /// </summary>
        /// <param name="parIpAddress">String representing the local IP Address</param>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Integer representing the maximum number of Pset managed</param>
        /// <param name="parMaxMultistageCount">Integer representing the maximum number of Multistage managed</param>
        /// <param name="parMaxJobCount">Integer representing the maximum number of Job managed</param>
        public SocketConnectionSettings(string parIpAddress, int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxMultistageCount, int parMaxJobCount)
        {
            Init(parIpAddress, parPort, parLogEnabled, parMaxPsetCount, parMaxMultistageCount, parMaxJobCount);
        }

        /// <summary>
        /// Constructor for socket connection settings.
        /// </summary>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Integer representing the maximum number of Pset managed</param>
        /// <param name="parMaxMultistageCount">Integer representing the maximum number of Multistage managed</param>
        /// <param name="parMaxJobCount">Integer representing the maximum number of Job managed</param>
        public SocketConnectionSettings(int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxMultistageCount, int parMaxJobCount)
        {
            // An empty IP address is stored when none is given.
            Init("", parPort, parLogEnabled, parMaxPsetCount, parMaxMultistageCount, parMaxJobCount);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public SocketConnectionSettings(int parPort, bool parLogEnabled)
        {
            Init("", parPort, parLogEnabled, 200, 100, 100);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public SocketConnectionSettings(bool parLogEnabled)
        {
            // Port 0 is stored as given and is not checked here.
            Init("", 0, parLogEnabled, 200, 100, 100);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>        
        public SocketConnectionSettings()
        {
            Init("", 0, false, 200, 100, 100);            
        }
    }
}
