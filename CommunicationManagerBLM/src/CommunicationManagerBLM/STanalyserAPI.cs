using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CommunicationManagerBLM.Socket;
using CommunicationManagerBLM.STanalyser.NET;

namespace CommunicationManagerBLM
{
    #region Settings Classes

    /// <summary>
    /// This class defines all used settings for the serial port connection to the STanalyzer.
    /// </summary>
    [ComVisible(false)]
    public class STanalyzerSerialPortConnectionSettings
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

        private int _maxTransducerCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Transducer managed.
        /// </summary>
        public int MaxTransducerCount
        {
            get
            {
                return _maxTransducerCount;
            }
        }

        private int _maxToolCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Tool managed.
        /// </summary>
        public int MaxToolCount
        {
            get
            {
                return _maxToolCount;
            }
        }

        // Private method that initializes all the settings
        private void Init(string parDefaultCOMPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            _defaultCOMPort = parDefaultCOMPort;
            _logEnabled = parLogEnabled;
            _maxPsetCount = parMaxPsetCount;
            _maxTransducerCount = parMaxTransducerCount;
            _maxToolCount = parMaxToolCount;
        }
        
        /// <summary>
        /// Constructor for serial port connection settings 
        /// </summary>
        /// <param name="parDefaultCOMPort">Default COM port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Maximum number of Pset managed</param>
        /// <param name="parMaxTransducerCount">Maximum number of Transducer managed</param>
        /// <param name="parMaxToolCount">Maximum number of Tool managed</param>
        public STanalyzerSerialPortConnectionSettings(string parDefaultCOMPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            Init(parDefaultCOMPort, parLogEnabled, parMaxPsetCount, parMaxTransducerCount, parMaxToolCount);
        }
        /// <summary>
        /// Constructor for serial port connection settings. The default values are used for its managed elements
        /// </summary>
        /// <param name="parDefaultCOMPort">Default COM port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public STanalyzerSerialPortConnectionSettings(string parDefaultCOMPort, bool parLogEnabled)
        {
            // A null or empty port name is replaced by "COM0" here only; the other constructors
            // store the given name unchanged, so a null passed to them stays null.
            if (string.IsNullOrEmpty(parDefaultCOMPort))
            {
                parDefaultCOMPort = "COM0";
            }
            
            // Defaults are 1000 Psets, 20 transducers and 1000 tools. STanalyserConnection ignores
            // these counts and sets its own limits of 1000 Psets, 100 transducers and 1000 tools.
            Init(parDefaultCOMPort, parLogEnabled, 1000, 20, 1000);
        }

        /// <summary>
        /// Constructor for serial port connection settings. 
        /// The default values are used for its managed elements and the log is disabled
        /// </summary>
        /// <param name="parDefaultCOMPort">Default COM port</param>
        public STanalyzerSerialPortConnectionSettings(string parDefaultCOMPort)
        {
            // No empty-name check here, unlike the two-argument constructor, so null or "" is kept
            // as given.
            Init(parDefaultCOMPort, false, 1000, 20, 1000);
        }
        /// <summary>
        /// Constructor for serial port connection settings.
        /// The default values are used for its managed elements and the serial port sets is COM1
        /// </summary>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public STanalyzerSerialPortConnectionSettings(bool parLogEnabled)
        {
            // Without a port name the settings fall back to "COM1", not the "COM0" used for an
            // empty name.
            Init("COM1", parLogEnabled, 1000, 20, 1000);
        }
        /// <summary>
        /// Constructor for serial port connection settings.
        /// The default values are used for its managed elements and the serial port sets is COM1 and the log is disabled
        /// </summary>
        public STanalyzerSerialPortConnectionSettings()
        {
            Init("COM1", false, 1000, 20, 1000);
        }
    }

    /// <summary>
    /// This class defines all used settings for the socket connection to the STanalyzer.
    /// </summary>
    [ComVisible(false)]
    public class STanalyzerListenerSocketConnectionSettings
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

        private int _maxTransducerCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Transducer managed
        /// </summary>
        public int MaxTransducerCount
        {
            get
            {
                return _maxTransducerCount;
            }
        }

        private int _maxToolCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Tool managed
        /// </summary>
        public int MaxToolCount
        {
            get
            {
                return _maxToolCount;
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
        private void Init(string parIpAddress, int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            _ipAddress = parIpAddress;
            _port = parPort;
            _logEnabled = parLogEnabled;
            _maxPsetCount = parMaxPsetCount;
            _maxTransducerCount = parMaxTransducerCount;
            _maxToolCount = parMaxToolCount;
            // These four values are fixed by every constructor and can only be changed afterwards
            // through the setters: 5 attempts, 4000 keep-alive, 3000 read timeout, single client.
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
        /// <param name="parMaxTransducerCount">Integer representing the maximum number of Transducer managed</param>
        /// <param name="parMaxToolCount">Integer representing the maximum number of Tool managed</param>
        public STanalyzerListenerSocketConnectionSettings(string parIpAddress, int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            Init(parIpAddress, parPort, parLogEnabled, parMaxPsetCount, parMaxTransducerCount, parMaxToolCount);
        }
        
        /// <summary>
        /// Constructor for socket connection settings.
        /// </summary>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Integer representing the maximum number of Pset managed</param>
        /// <param name="parMaxTransducerCount">Integer representing the maximum number of Transducer managed</param>
        /// <param name="parMaxToolCount">Integer representing the maximum number of Tool managed</param>
        public STanalyzerListenerSocketConnectionSettings(int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            // An empty IP address marks that no local address was given; what the listener does
            // with it is decided where the address is used.
            Init("", parPort, parLogEnabled, parMaxPsetCount, parMaxTransducerCount, parMaxToolCount);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public STanalyzerListenerSocketConnectionSettings(int parPort, bool parLogEnabled)
        {
            Init("", parPort, parLogEnabled, 1000, 20, 1000);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public STanalyzerListenerSocketConnectionSettings(bool parLogEnabled)
        {
            // Port 0 is stored as given; nothing here checks that a real port is set before
            // connecting.
            Init("", 0, parLogEnabled, 1000, 20, 1000);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>        
        public STanalyzerListenerSocketConnectionSettings()
        {
            Init("", 0, false, 1000, 20, 1000);            
        }
    }

    /// <summary>
    /// This class defines all used settings for the socket connection to the STanalyzer.
    /// </summary>
    [ComVisible(false)]
    public class STanalyzerSenderSocketConnectionSettings
    {
        /// <summary>
        /// The property below is spelled IsHdcp but returns this DHCP flag; keep the name as it is
        /// for existing callers.
        /// </summary>
        private bool _isDhcp;
        /// <summary>
        /// Gets the boolean indicating if DHCP is used for the connection
        /// </summary>
        public bool IsHdcp
        {
            get
            {
                return _isDhcp;
            }
        }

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

        private int _maxTransducerCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Transducer managed
        /// </summary>
        public int MaxTransducerCount
        {
            get
            {
                return _maxTransducerCount;
            }
        }

        private int _maxToolCount;
        /// <summary>
        /// Gets the integer representing the maximum number of Tool managed
        /// </summary>
        public int MaxToolCount
        {
            get
            {
                return _maxToolCount;
            }
        }

        private int _timeout;
        /// <summary>
        /// Gets/Sets the integer representing the timeout while sending a command
        /// </summary>
        public int Timeout
        {
            get
            {
                return _timeout;
            }

            set
            {
                _timeout = value;
            }
        }

        // Private method to initialize all the connection settings
        private void Init(bool parIsHdcp, string parIpAddress, int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            _isDhcp = parIsHdcp;
            _ipAddress = parIpAddress;
            _port = parPort;
            _logEnabled = parLogEnabled;
            _maxPsetCount = parMaxPsetCount;
            _maxTransducerCount = parMaxTransducerCount;
            _maxToolCount = parMaxToolCount;
            // Only the timeout is fixed by Init; it can be changed later through the Timeout
            // setter.
            _timeout = 3000;
        }

        /// <summary>
        /// Constructor for socket connection settings.
        /// </summary>
        /// <param name="parIpAddress">String representing the local IP Address</param>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Integer representing the maximum number of Pset managed</param>
        /// <param name="parMaxTransducerCount">Integer representing the maximum number of Transducer managed</param>
        /// <param name="parMaxToolCount">Integer representing the maximum number of Tool managed</param>
        public STanalyzerSenderSocketConnectionSettings(string parIpAddress, int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            // Giving an explicit IP address turns DHCP off.
            Init(false, parIpAddress, parPort, parLogEnabled, parMaxPsetCount, parMaxTransducerCount, parMaxToolCount);
        }

        /// <summary>
        /// Constructor for socket connection settings.
        /// </summary>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxPsetCount">Integer representing the maximum number of Pset managed</param>
        /// <param name="parMaxTransducerCount">Integer representing the maximum number of Transducer managed</param>
        /// <param name="parMaxToolCount">Integer representing the maximum number of Tool managed</param>
        public STanalyzerSenderSocketConnectionSettings(int parPort, bool parLogEnabled, int parMaxPsetCount, int parMaxTransducerCount, int parMaxToolCount)
        {
            // Constructors without an IP address turn DHCP on and store an empty address.
            Init(true, "", parPort, parLogEnabled, parMaxPsetCount, parMaxTransducerCount, parMaxToolCount);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>
        /// <param name="parIpAddress">String representing the local IP Address</param>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public STanalyzerSenderSocketConnectionSettings(string parIpAddress, int parPort, bool parLogEnabled)
        {
            Init(false, parIpAddress, parPort, parLogEnabled, 1000, 20, 1000);
        }

        /// <summary>
        /// Constructor for socket connection settings. The default values are used for its managed items
        /// </summary>
        /// <param name="parPort">Integer representing the socket port</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        public STanalyzerSenderSocketConnectionSettings(int parPort, bool parLogEnabled)
        {
            Init(true, "", parPort, parLogEnabled, 1000, 20, 1000);
        }
    }
    #endregion

    /// <summary>
    /// This class manages the connection to the STanalyzer
    /// </summary>
    [ComVisible(false)]
    public class STanalyserConnection
    {
        #region Events, Delegates

        /// <summary>
        /// Delegate raised when the connection to the STanalyzer is established
        /// </summary>
        /// <param name="sender">STanalyserConnection object raising the event</param>
        /// <param name="e">Providing information on how the connection is made</param>
        /// <returns>Void</returns>
        public delegate void OnConnected(object sender, EventArgs e);

        /// <summary>
        /// Raised for both a serial-port connection and a listener-socket client connection; for
        /// sockets the arguments are SocketClientConnectedEventArgs.
        /// </summary>
        public event OnConnected Connected;

        /// <summary>
        /// Delegate raised when the connection to the STanalyzer fails
        /// </summary>
        /// <param name="sender">STanalyserConnection object raising the event</param>
        /// <param name="e">Providing information on the error during the connection</param>
        /// <returns>Void</returns>
        public delegate void OnConnectionFailed(object sender, EventArgs e);

        public event OnConnectionFailed ConnectionFailed;
        /// <summary>
        /// Delegate raised when the connection to the STanalyzer is closed
        /// </summary>
        /// <param name="sender">STanalyserConnection object raising the event</param>
        /// <param name="e">Providing information on the closure</param>
        /// <returns>Void</returns>
        public delegate void OnConnectionClosed(object sender, EventArgs e);

        public event OnConnectionClosed ConnectionClosed;

        /// <summary>
        /// Handlers may set Cancel on the CancelEventArgs; this class only passes the same object
        /// on, so any cancel reaches the device library.
        /// </summary>
        public delegate void OnConnecting(object sender, CancelEventArgs e);

        public event OnConnecting Connecting;

        public delegate void OnSocketClientCommunication(object sender, SocketClientConnectedEventArgs e);

        /// <summary>
        /// Only wired in Socket Listener modality, so it never fires for serial or sender
        /// connections.
        /// </summary>
        public event OnSocketClientCommunication SocketClientCommunication;
        #endregion

        #region Supported Connection Setting Fields

        /// <summary>
        /// Set last in each Initialize method and read by the ApiLib setter to decide which
        /// modality-specific events to subscribe.
        /// </summary>
        private Common.ConnectionModalities _connectionModality;

        private string _portCOM;
        private string _ipAddress;
        private int _portSocket;
        private byte _maxAttemptsConnection;
        private int _keepAliveTimeout;
        private int _readTimeout;
        
        
        private bool _enableLog;

        private STanalyser.NET.STanalyserAPI _apiLib;
        
        private bool _multiclient;  // Used only for the Socket connection        
        
        /// <summary>
        /// Stored as short, so limits above 32767 cannot be held; the int counts in the settings
        /// classes are not copied here.
        /// </summary>
        private short _maxTransducerManageable;
        private short _maxPsetManageable;
        private short _maxToolManageable;

        #endregion

        #region Connection Settings Getter/Setter

        /// <summary>
        /// Gets the byte representing the maximum number of attempts to establish the connection only in Socket Listener mode 
        /// </summary>
        internal byte MaxAttemptsConnection
        {
            get
            {
                return _maxAttemptsConnection;
            }
        }

        /// <summary>
        /// Gets the integer representing the keep alive timeout only in Socket Listener mode 
        /// </summary>
        internal int KeepAliveTimeout
        {
            get
            {
                return _keepAliveTimeout;
            }
        }

        /// <summary>
        /// Gets/Sets integer representing the ReadTimeout in sending a command
        /// </summary>
        internal int ReadTimeout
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

        /// <summary>
        /// Gets/Sets the integer representing the maximum number of Transducer managed
        /// </summary>
        public short MaxTransducerManageable
        {
            get { return _maxTransducerManageable; }
            set { _maxTransducerManageable = value; }
        }

        /// <summary>
        /// Gets/Sets the integer representing the maximum number of Pset managed
        /// </summary>
        public short MaxPsetManageable
        {
            get { return _maxPsetManageable; }
            set { _maxPsetManageable = value; }
        }

        /// <summary>
        /// Gets/Sets the integer representing the maximum number of Tool managed
        /// </summary>
        public short MaxToolManageable
        {
            get { return _maxToolManageable; }
            set { _maxToolManageable = value; }
        }

        /// <summary>
        /// Gets the boolean indicating if the log is enabled
        /// </summary>
        public bool LogEnabled
        {
            get
            {
                return _enableLog;
            }
        }

        /// <summary>
        /// Gets the ConnectionModalities enumerate indicating the STanalyzer API modality
        /// </summary>
        public Common.ConnectionModalities ConnectionModality
        {
            get
            {
                return _connectionModality;
            }
        }

        /// <summary>
        /// Gets the string representing the COM port name used in Serial Port modality
        /// </summary>
        internal string PortCOM
        {
            get
            {
                return _portCOM;
            }
        }

        /// <summary>
        /// Gets the string representing the IP Address used in Sender Socket and Socket Listener modality
        /// </summary>
        public string IpAddress
        {
            get
            {
                return _ipAddress;
            }
        }

        /// <summary>
        /// Gets the integer representing the port address used in Sender Socket and Socket Listener modality
        /// </summary>
        public int PortSocket
        {
            get
            {
                return _portSocket;
            }
        }

        /// <summary>
        /// Gets the boolean indicating if more clients can be connected using Socket Listener modality
        /// </summary>
        public bool Multiclient
        {
            get
            {
                return _multiclient;
            }
        }

        /// <summary>
        /// Gets/Sets the reference to the API object
        /// </summary>
        internal STanalyser.NET.STanalyserAPI ApiLib  
        {
            get 
            {
                return _apiLib; 
            }

            set 
            { 
                // Assigning null throws on the next line, because the subscriptions dereference
                // the new value. Each assignment adds handlers without removing those on the
                // previous object, so assigning the same object twice makes every event fire
                // twice.
                _apiLib = value;

                // Create event handlers in the STanalyzerAPI class.
                _apiLib.Connecting += new STanalyserAPI.OnConnecting(ApiLib_Connecting);
                _apiLib.ConnectionFailed += new STanalyserAPI.OnConnectionFailed(ApiLib_ConnectionFailed);

                // Depends on _connectionModality, so an Initialize method must run before this
                // setter. SocketSender gets no connected event subscribed, so Connected is never
                // raised in that modality.
                if (_connectionModality == Common.ConnectionModalities.SerialPort)
                    _apiLib.SerialPortConnected += new STanalyserAPI.OnSerialPortConnected(ApiLib_SerialPortConnected);
                else if (_connectionModality == Common.ConnectionModalities.SocketListener)
                {
                    _apiLib.SocketConnected += new STanalyserAPI.OnSocketConnected(ApiLib_SocketConnected);
                    _apiLib.SocketCommunication += new STanalyserAPI.OnSocketCommunication(ApiLib_SocketCommunication);
                }

                _apiLib.ConnectionClosed += new STanalyserAPI.OnConnectionClosed(ApiLib_ConnectionClosed);                  
            }
        }
        #endregion

        #region Initialize

        /// <summary>
        /// Initializes the connection to the STanalyzer in Serial Port modality
        /// </summary>
        /// <param name="parDefaultCOMPort">COM Port to use</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        internal void InitializeSerialPort(string parDefaultCOMPort, bool parLogEnabled)
        {
            // These limits are fixed here and differ from the settings class defaults of 20
            // transducers; callers change them through the public setters.
            _maxTransducerManageable = 100;
            _maxPsetManageable = 1000;
            _maxToolManageable = 1000;

            // No STanalyserAPI object used.
            _apiLib = null;

            // Initialize all the other modalities parameters to a safe value.
            _ipAddress = "";
            // One attempt and zero port keep the unused socket fields at known values in serial
            // modality.
            _maxAttemptsConnection = 1;
            _keepAliveTimeout = 3000;
            _readTimeout = 3000;
            _portSocket = 0;
            _multiclient = false;

            // Initialize all the serial port settings
            _portCOM = parDefaultCOMPort;
            _enableLog = parLogEnabled;

            _connectionModality = Common.ConnectionModalities.SerialPort;
        }

        /// <summary>
        /// Initializes the connection to the STanalyzer in Socket Listener modality
        /// </summary>
        /// <param name="parIpAddress">IP Address base of the server</param>
        /// <param name="parDefaultSocketPort">Port address of the server</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="parMaxAttemptsConnection">Byte representing the maximum number of attempts to listen for an incoming client request</param>
        /// <param name="parKeepAliveTimeout">Timeout in sending the keep alive command</param>
        /// <param name="parReadTimeout">Timeout while reading from the socket</param>
        /// <param name="parMulticlient">Flag to indicate if it is possible to accept connections from more clients</param>
        internal void InitializeListenerSocket(string parIpAddress, int parDefaultSocketPort, bool parLogEnabled, byte parMaxAttemptsConnection, int parKeepAliveTimeout, int parReadTimeout, bool parMulticlient)
        {
            _maxTransducerManageable = 100;
            _maxPsetManageable = 1000;
            _maxToolManageable = 1000;

            // No STanalyserAPI object used.
            _apiLib = null;

            // Initialize all the other modalities parameters to a safe value.
            _portCOM = "";

            // Initialize all the socket port settings
            _maxAttemptsConnection = parMaxAttemptsConnection;
            _keepAliveTimeout = parKeepAliveTimeout;
            _readTimeout = parReadTimeout;
            _ipAddress = parIpAddress;
            _portSocket = parDefaultSocketPort;
            _multiclient = parMulticlient;
            _enableLog = parLogEnabled;


            // Modality is set last; the ApiLib setter reads it to choose socket event
            // subscriptions.
            _connectionModality = Common.ConnectionModalities.SocketListener;
        }

        /// <summary>
        /// Initializes the connection to the STanalyzer in Sender Socket modality
        /// </summary>
        /// <param name="parIsDhcp">Flag to indicate if DHCP is used</param>
        /// <param name="parIpAddress">IP Address base of the server</param>
        /// <param name="parDefaultSocketPort">Port address of the server</param>
        /// <param name="parLogEnabled">Flag to indicate if the log is enabled</param>
        /// <param name="timeout">Integer representing the timeout while sending a command</param>
        internal void InitializeSenderSocket(bool parIsDhcp, string parIpAddress, int parDefaultSocketPort, bool parLogEnabled, int timeout)
        {
            _maxTransducerManageable = 100;
            _maxPsetManageable = 1000;
            _maxToolManageable = 1000;

            // Initialize all the other modalities parameters to a safe value.
            _portCOM = "";
            // Sender mode has no attempt count or read timeout, so both are zeroed.
            _maxAttemptsConnection = 0;
            _readTimeout = 0;

            _apiLib = null;

             // Initialize all the socket port settings
            _portSocket = parDefaultSocketPort;
            _ipAddress = parIpAddress;
            // The sender's command timeout is stored in the keep-alive field, so KeepAliveTimeout
            // carries a different meaning in this modality.
            _keepAliveTimeout = timeout;
            // The DHCP flag is accepted but not stored in this class, so it does not reach the
            // connection.
            _multiclient = false;
            _enableLog = parLogEnabled;
            _connectionModality = Common.ConnectionModalities.SocketSender;
        }
        #endregion

        #region Connection

        /// <summary>
        /// Connects to the STanalyzer
        /// </summary>
        /// <returns>Boolean indicating if the connection is established</returns>
        [ComVisible(false)]
        public bool Connect()
        {
            // Check to see if the _apiLib object is instantiated
            if (_apiLib == null)
                return false;
            else                // Open the connection to the STanalyzer
                return _apiLib.Connect();
        }
        /// <summary>
        /// Checks if the connection is successfully established
        /// </summary>
        /// <returns>True if the connection is established</returns>
        [ComVisible(false)]
        public bool IsConnected()
        {
            // Check to see if the _apiLib object is instantiated
            if (_apiLib == null)
                return false;
            else                // Check the connection state of the STanalyzer
                return _apiLib.IsConnected();
        }

        /// <summary>
        /// Disconnects from the STanalyzer
        /// </summary>
        [ComVisible(false)]
        public void Disconnect()
        {
            // Check to see if the _apiLib object is instantiated
            if (_apiLib != null)
                _apiLib.Disconnect();           
        }

        /// <summary>
        /// Closes the connection to the STanalyzer
        /// </summary>
        /// <returns>Boolean indicating if the communication is closed</returns>
        [ComVisible(false)]
        public bool Close()
        {
            // Check to see if the _apiLib object is instantiated
            if (_apiLib == null)
                return false;
            else                // Close the connection to the STanalyzer
                return _apiLib.Close();           
        }

        #endregion

        #region Constructors for socket connections

        /// <summary>
        /// Initializes the connection to the STanalyzer in Sender Socket modality
        /// </summary>
        /// <param name="parConnSettings">The connection settings used for the Sender Socket connection modality</param>
        public STanalyserConnection(STanalyzerSenderSocketConnectionSettings parConnSettings)
        {
            // A null settings object throws NullReferenceException here.
            InitializeSenderSocket(parConnSettings.IsHdcp, parConnSettings.IpAddress, parConnSettings.Port, parConnSettings.LogEnabled, parConnSettings.Timeout);
        }

        /// <summary>
        /// Initializes the connection to the STanalyzer in Socket Listener modality
        /// </summary>
        /// <param name="parConnSettings">The connection settings used for the Socket Listener connection modality</param>
        public STanalyserConnection(STanalyzerListenerSocketConnectionSettings parConnSettings)
        {
            // The settings' Pset, transducer and tool counts are not passed on; the connection
            // uses its own fixed limits.
            InitializeListenerSocket(parConnSettings.IpAddress, parConnSettings.Port, parConnSettings.LogEnabled, parConnSettings.MaxAttemptsConnection, parConnSettings.KeepAliveTimeout, parConnSettings.ReadTimeout, parConnSettings.Multiclient);
        }
        #endregion

        #region Constructors for Serial Port Connection
        /// <summary>
        /// Initializes the connection to the STanalyzer in Serial Port modality
        /// </summary>
        /// <param name="parConnSettings">The connection settings used for the Serial Port connection modality</param>
        public STanalyserConnection(STanalyzerSerialPortConnectionSettings parConnSettings)
        {
            // Only the port name and log flag are used; the capacity counts in the settings are
            // ignored.
            InitializeSerialPort(parConnSettings.DefaultCOMPort, parConnSettings.LogEnabled);
        }
        #endregion

        #region Constructor using Default Serial Port Connection

        /// <summary>
        /// Initializes a default connection
        /// </summary>
        public STanalyserConnection()
        {
            // Gives "COM1" with logging off.
            STanalyzerSerialPortConnectionSettings defaultSerialPort = new STanalyzerSerialPortConnectionSettings();

            InitializeSerialPort(defaultSerialPort.DefaultCOMPort, defaultSerialPort.LogEnabled);
        }
        #endregion

        // call event from apilib
        void ApiLib_SocketConnected(object sender, SocketClientConnectedEventArgs e)
        {
            // The sender passed on is the library object, not this connection.
            if (Connected != null)
                Connected(sender, e);
        }

        void ApiLib_SocketCommunication(object sender, SocketClientConnectedEventArgs e)
        {
            if (SocketClientCommunication != null)
                SocketClientCommunication(sender, e);
        }

        /// <summary>
        /// Private method raised when connected successfully to the STanalyzer in Serial Port modality
        /// </summary>
        /// <param name="sender">STanalyserAPI object raising the event</param>
        /// <param name="e">Empty argument</param>
        void ApiLib_SerialPortConnected(object sender, EventArgs e)
        {
            if (Connected != null)
                Connected(sender, e);
        }

        /// <summary>
        /// Private method raised when connection fails to the STanalyzer
        /// </summary>
        /// <param name="sender">STanalyserAPI object raising the event</param>
        /// <param name="e">Empty argument</param>
        void ApiLib_ConnectionFailed(object sender, EventArgs e)
        {
            if (ConnectionFailed != null)
                ConnectionFailed(sender, e);
        }

        /// <summary>
        /// Private method raised connecting to the STanalyzer
        /// </summary>
        /// <param name="sender">STanalyserAPI object raising the event</param>
        /// <param name="e">Cancel event argument, used to cancel the connection process</param>
        void ApiLib_Connecting(object sender, CancelEventArgs e)
        {
            if (Connecting != null)
                Connecting(sender, e);
        }

        /// <summary>
        ///  Private method raised when the connection to the STanalyzer is closed.
        /// </summary>
        /// <param name="sender">STanalyserAPI object raising the event</param>
        /// <param name="e">Empty argument</param>
        void ApiLib_ConnectionClosed(object sender, EventArgs e)
        {
            if (ConnectionClosed != null)
                ConnectionClosed(sender, e);
        }      
    }
}
