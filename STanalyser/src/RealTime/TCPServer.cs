/*
 * Runs a TCP listener that accepts a bounded number of clients, files each under a small integer
 * id, and moves received bytes and ASCII text between the program and those clients. The expected
 * order is InitializeServer, then StartServer, then polling ClientPending and calling
 * AcceptClient; the id returned is then passed to DataRx, DataTx, GetClientIpAddress and
 * ClientConnected. StopServer closes the listener and the stored clients. The _clientList
 * dictionary is the shared state: AcceptClient adds entries, ClientConnected drops clients whose
 * send fails, and ReleaseClients empties it. Each public method apart from the constructor catches
 * exceptions and returns a TCPErrorCode instead.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class TCPServer
    /// </summary>
    public class TCPServer
    {
        /// <summary>
        /// Size of the scratch buffer for one Read. DataRx loops until no data is waiting, so more
        /// than 4096 waiting bytes are collected over several reads.
        /// </summary>
        private const int DATA_RX_LENGTH = 4096;
        private const int DATA_RX_TIMEOUT = 250;
        private const int DATA_TX_TIMEOUT = 250;

        private int _portNumber;
        /// <summary>
        /// Ids run from 1 to this value. The constructor does not check it, and with 0 or a
        /// negative value GetClientId finds no id, so AcceptClient always returns
        /// CLIENT_MAX_NUMBER_REACHED.
        /// </summary>
        private int _clientMaxNumber;
        private TcpListener _tcpListener;
        private IPAddress _localIpAddress;
        private TCPUtility _tcpUtility;

        /// <summary>
        /// Maps each client id to its accepted TcpClient; an id counts as in use exactly while it
        /// is a key here.
        /// </summary>
        private Dictionary<int, TcpClient> _clientList;

        private bool _serverStarted;
        public bool ServerStarted
        {
            get { return _serverStarted; }
        }

        /// <summary>
        /// Initialize TCP server params
        /// </summary>
        /// <param name="clientMaxNumber">Client max number (not zero, a least 1)</param> 
        public TCPServer(int clientMaxNumber)
        {
            _portNumber = 0;
            _tcpListener = null;
            _localIpAddress = null;
            _serverStarted = false;
            _clientMaxNumber = clientMaxNumber;

            _tcpUtility = new TCPUtility();
            _clientList = new Dictionary<int, TcpClient>();
        }

        /// <summary>
        /// Initialize the TCP server params
        /// <param name="portNumber">Port number</param> 
        /// <param name="ipAddress">IP address</param> 
        /// </summary>
        public TCPErrorCode InitializeServer(int portNumber, string ipAddress = "")
        {
            // Clearing the listener first means a failed re-initialization leaves none, so
            // StartServer and the other listener-checking methods report SERVER_NOT_INITIALIZED.
            _tcpListener = null;
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            try
            {
                // Step 1: check port number
                if (_tcpUtility.IsValidPortNumber(portNumber))
                {
                    // Step 2: check ip address
                    if ((string.IsNullOrEmpty(ipAddress)) || (_tcpUtility.IsValidIpAddress(ipAddress, out _localIpAddress)))
                    {
                        // A null or empty address skips parsing. Otherwise IsValidIpAddress has
                        // already written the parsed address into _localIpAddress through its out
                        // parameter.
                        _portNumber = portNumber;

                        // any IP address
                        if (string.IsNullOrEmpty(ipAddress))
                        {
                            _localIpAddress = IPAddress.Any;
                        }

                        // Step 3: create tcp listener
                        _tcpListener = new TcpListener(_localIpAddress, _portNumber);
                    }
                    else
                    {
                        errorCode = TCPErrorCode.INVALID_IP_ADDRESS;
                    }
                }
                else
                {
                    errorCode = TCPErrorCode.INVALID_PORT_NUMBER;
                }
            }
            catch
            {
                // Any exception while validating or building the listener ends here with
                // _tcpListener still null, because the assignment is the last step.
                errorCode = TCPErrorCode.SERVER_NOT_INITIALIZED;
            }

            return errorCode;
        }

        /// <summary>
        /// Start the TCP server
        /// </summary>
        public TCPErrorCode StartServer()
        {
            TCPErrorCode errorCode = TCPErrorCode.SERVER_NOT_INITIALIZED;

            try
            {
                if (_tcpListener != null)
                {
                    // Start throws if the port cannot be bound, for example when another socket
                    // holds it. The catch then reports SOCKET_EXCEPTION, and _serverStarted keeps
                    // its old value.
                    _tcpListener.Start();
                    _serverStarted = true;
                    errorCode = TCPErrorCode.NONE;
                }
            }
            catch
            {
                errorCode = TCPErrorCode.SOCKET_EXCEPTION;
            }

            return errorCode;
        }

        /// <summary>
        /// Stop the TCP server
        /// </summary>
        public TCPErrorCode StopServer()
        {
            TCPErrorCode errorCode = TCPErrorCode.SERVER_NOT_INITIALIZED;

            try
            {
                if (_tcpListener != null)
                {
                    // The listener reference is kept after Stop, so StartServer still finds it
                    // non-null without another InitializeServer call.
                    _tcpListener.Stop();
                    _serverStarted = false;
                    ReleaseClients();

                    errorCode = TCPErrorCode.NONE;
                }
            }
            catch
            {
                errorCode = TCPErrorCode.SOCKET_EXCEPTION;
            }

            return errorCode;
        }

        /// <summary>
        /// Get client connection state
        /// </summary>
        /// <param name="pending">true = client connection pending, false = no client waiting</param> 
        public TCPErrorCode ClientPending(out bool pending)
        {
            pending = false;
            TCPErrorCode errorCode = TCPErrorCode.SERVER_NOT_INITIALIZED;

            try
            {
                if (_tcpListener != null)
                {
                    // Pending does not block, while AcceptTcpClient blocks until a connection
                    // arrives, so callers check this first. On a listener that was never started,
                    // Pending throws, which is reported as SOCKET_EXCEPTION.
                    pending = _tcpListener.Pending();
                    errorCode = TCPErrorCode.NONE;
                }
            }
            catch
            {
                errorCode = TCPErrorCode.SOCKET_EXCEPTION;
            }

            return errorCode;
        }

        /// <summary>
        /// Get new client identifier
        /// </summary>
        /// <param name="clientId">Connecting client identifier</param> 
        public TCPErrorCode AcceptClient(out int clientId)
        {
            clientId = 0;
            TCPErrorCode errorCode = TCPErrorCode.SERVER_NOT_INITIALIZED;

            try
            {
                if (_tcpListener != null)
                {
                    // The id is chosen before accepting. When none is free, no accept happens and
                    // the waiting connection stays queued on the listener.
                    clientId = GetClientId();
                    if (clientId > 0)
                    {
                        // AcceptTcpClient blocks until a client connects. If it throws, nothing is
                        // added, but clientId still holds the chosen id while the result is
                        // SOCKET_EXCEPTION.
                        _clientList.Add(clientId, _tcpListener.AcceptTcpClient());
                        errorCode = TCPErrorCode.NONE;
                    }
                    else
                    {
                        errorCode = TCPErrorCode.CLIENT_MAX_NUMBER_REACHED;
                    }
                }
            }
            catch
            {
                errorCode = TCPErrorCode.SOCKET_EXCEPTION;
            }

            return errorCode;
        }

        /// <summary>
        /// Get client IP address
        /// </summary>
        /// <param name="clientId">client identifier</param> 
        /// <param name="ipAddress">IP address, empty means disconnected client</param> 
        /// <returns>TCPErrorCode (NONE means no error)</returns>
        public TCPErrorCode GetClientIpAddress(int clientId, out string ipAddress)
        {
            ipAddress = string.Empty;
            TcpClient client = null;
            TCPErrorCode errorCode = TCPErrorCode.SERVER_NOT_INITIALIZED;

            try
            {
                if (_tcpListener != null)
                {
                    if (_clientList.TryGetValue(clientId, out client))
                    {
                        // The remote end point of an accepted client is an IPEndPoint, so the cast
                        // gives its address text. A client that has been closed makes this access
                        // throw, which is reported as SOCKET_EXCEPTION with ipAddress left empty.
                        ipAddress = ((System.Net.IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                        errorCode = TCPErrorCode.NONE;
                    }
                    else
                    {
                        errorCode = TCPErrorCode.CLIENT_INVALID_ID;
                    }
                }
            }
            catch
            {
                errorCode = TCPErrorCode.SOCKET_EXCEPTION;
            }

            return errorCode;
        }

        /// <summary>
        /// Get data available in the stream from client
        /// </summary>
        /// <param name="clientId">client identifier</param> 
        /// <param name="byteList">data available in the stream</param> 
        public TCPErrorCode DataRx(int clientId, out List<byte> byteList)
        {
            int j = 0;
            int readByteNb = 0;

            TcpClient client = null;
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            byte[] data = new byte[DATA_RX_LENGTH];
            byteList = new List<byte>();

            try
            {
                // check client is connected
                if (_clientList.TryGetValue(clientId, out client))
                {
                    // read data from client
                    NetworkStream stream = client.GetStream();
                    // Only bytes already received are read and the loop does not wait. A message
                    // arriving in pieces can therefore be split across calls, and an idle client
                    // yields an empty list with NONE.
                    while (stream.DataAvailable)
                    {
                        // Only the first readByteNb bytes are copied because the buffer is reused.
                        // For example, 5000 waiting bytes may come as reads of 4096 and 904, and
                        // after the second read, bytes 904 onward still hold data from the first.
                        readByteNb = stream.Read(data, 0, data.Length);
                        for (j = 0; j < readByteNb; ++j)
                        {
                            byteList.Add(data[j]);
                        }
                    }
                }
                else
                {
                    errorCode = TCPErrorCode.CLIENT_INVALID_ID;
                }
            }
            catch
            {
                // Bytes added before an exception stay in byteList, so on READ_FAILURE the list
                // may hold part of the data.
                errorCode = TCPErrorCode.READ_FAILURE;
            }

            return errorCode;
        }

        /// <summary>
        /// Send data string to client
        /// </summary>
        /// <param name="clientId">client identifier</param> 
        /// <param name="dataTx">data to send</param> 
        public TCPErrorCode DataTx(int clientId, string dataTx)
        {
            TcpClient client = null;
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            try
            {
                // check client is connected
                if (_clientList.TryGetValue(clientId, out client))
                {
                    // write data to client
                    NetworkStream stream = client.GetStream();
                    stream.WriteTimeout = DATA_TX_TIMEOUT;
                    // ASCII encoding yields one byte per character, so dataTx.Length equals the
                    // byte count. Characters outside ASCII are sent as '?', and a null dataTx
                    // throws and becomes WRITE_FAILURE.
                    stream.Write(Encoding.ASCII.GetBytes(dataTx), 0, dataTx.Length);
                }
                else
                {
                    errorCode = TCPErrorCode.CLIENT_INVALID_ID;
                }
            }
            catch
            {
                errorCode = TCPErrorCode.WRITE_FAILURE;
            }

            return errorCode;
        }

        /// <summary>
        /// Check server connection to target device
        /// </summary>
        public TCPErrorCode ClientConnected(int clientId, out bool connected)
        {
            connected = false;
            TcpClient client = null;
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            try
            {
                // The check is a real send of the four ASCII bytes PING, which the client receives
                // as data. An unknown id also makes DataTx fail, so connected is false for it.
                connected = DataTx(clientId, "PING") == TCPErrorCode.NONE;
                if(!connected)
                {
                    // A client whose send failed is closed and removed, which frees its id for
                    // GetClientId; Remove on a missing key does nothing. The method still returns
                    // NONE, so callers must read connected.
                    if (_clientList.TryGetValue(clientId, out client))
                    {
                        client.Close();
                    }
                    _clientList.Remove(clientId);
                }
            }
            catch
            {
                errorCode = TCPErrorCode.SOCKET_EXCEPTION;
            }

            return errorCode;
        }

        /// <summary>
        /// Get an available client identifier
        /// </summary>
        private int GetClientId()
        {
            int clientId = 0;
            int availId = 0;

            // Scans ids upward from 1 and returns the lowest free one, or 0 when all are taken;
            // for example, with a maximum of 3 and ids 1 and 3 in use, it returns 2.
            clientId = 1;
            while (clientId <= _clientMaxNumber)
            {
                if (_clientList.ContainsKey(clientId) == false)
                {
                    availId = clientId;
                    break;
                }

                ++clientId;
            }

            return availId;
        }

        /// <summary>
        /// Close the client and remove client from the list
        /// </summary>
        private void ReleaseClients()
        {
            TcpClient client = null;

            // AcceptClient only adds keys from GetClientId, which stay within 1 to
            // _clientMaxNumber, so this loop reaches every stored client before Clear empties the
            // dictionary.
            for (int i = 1; i <= _clientMaxNumber; ++i)
            {
                if (_clientList.TryGetValue(i, out client))
                {
                    client.Close();
                }
            }

            _clientList.Clear();
        }
    }
}
