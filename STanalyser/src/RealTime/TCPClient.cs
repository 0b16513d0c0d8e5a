using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class TCPClient
    /// </summary>
    public class TCPClient
    {
        /// <summary>
        /// The client reads up to 8192 bytes per Read, twice the server's chunk.
        /// </summary>
        private const int DATA_RX_LENGTH = 8192;
        private const int DATA_RX_TIMEOUT = 250;
        private const int DATA_TX_TIMEOUT = 250;

        private int _portNumber;
        private TcpClient _tcpClient;
        private IPAddress _remoteIpAddress;

        private TCPUtility _tcpUtility;

        /// <summary>
        /// Initialize TCP client params
        /// </summary>
        public TCPClient()
        {
            _portNumber = 0;
            _tcpClient = null;
            _remoteIpAddress = null;
            _tcpUtility = new TCPUtility();
        }

        /// <summary>
        /// Initialize the TCP client params
        /// <param name="portNumber">Port number</param> 
        /// <param name="ipAddress">IP address</param> 
        /// </summary>
        public TCPErrorCode InitializeClient(int portNumber, string ipAddress)
        {
            // A failed call leaves _tcpClient null, and ConnectClient then returns
            // CLIENT_NOT_INITIALIZED.
            _tcpClient = null;
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            // Step 1: check port number
            if (_tcpUtility.IsValidPortNumber(portNumber))
            {
                // The address is trimmed before the check; a null address throws here because
                // there is no try block.
                if (string.IsNullOrEmpty(ipAddress.Trim()) || !_tcpUtility.IsValidIpAddress(ipAddress.Trim(), out _remoteIpAddress))
                {
                    errorCode = TCPErrorCode.INVALID_IP_ADDRESS;
                }
                else
                {
                    _portNumber = portNumber;
                    // A new TcpClient is made for each initialisation, because a closed one cannot
                    // connect again.
                    _tcpClient = new TcpClient();
                }
            }
            else
            {
                errorCode = TCPErrorCode.INVALID_PORT_NUMBER;
            }

            return errorCode;
        }

        /// <summary>
        /// Connect the tpc server
        /// If the connection is not correctly established, 10-second time out
        /// If the IP is not correct, TCP thinks the IP belongs to local subnet in some cases. 
        /// So check firstly by ping method
        /// For example, IP address is 192.168.0.20 
        /// or it is given a wrong address  192.168.1.243(TCP error: 10060, but Ping call succeed)
        /// </summary>
        /// <return>true = client connected to server</return>
        public TCPErrorCode ConnectClient()
        {
            string reply = string.Empty;
            TCPErrorCode errorCode = TCPErrorCode.CLIENT_NOT_INITIALIZED;

            if (_tcpClient != null)
            {
                try
                {
                    // Connect runs only when the ping succeeds, so a host that does not answer
                    // fails at once instead of waiting for the connect timeout.
                    if (_tcpUtility.Ping(_remoteIpAddress, out reply))
                    {
                        _tcpClient.Connect(_remoteIpAddress, _portNumber);
                    }

                    // If the ping failed, Connected stays false and the result is
                    // CLIENT_NOT_CONNECTED.
                    if (_tcpClient.Connected)
                    {
                        errorCode = TCPErrorCode.NONE;
                    }
                    else
                    {
                        errorCode = TCPErrorCode.CLIENT_NOT_CONNECTED;
                    }
                }
                catch
                {
                    errorCode = TCPErrorCode.CLIENT_NOT_CONNECTED;
                }
            }

            return errorCode;
        }

        /// <summary>
        /// Release the client
        /// </summary>
        public TCPErrorCode ReleaseClient()
        {
            TCPErrorCode errorCode = TCPErrorCode.CLIENT_NOT_INITIALIZED;

            if (_tcpClient != null)
            {
                // After Close, the client must be initialised again before it can reconnect.
                _tcpClient.Close();
                errorCode = TCPErrorCode.NONE;
            }

            return errorCode;
        }

        /// <summary>
        /// Get client connection state
        /// </summary>
        /// <param name="connected">Client connection pending</param> 
        public TCPErrorCode ClientConnected(out bool connected)
        {
            connected = false;
            TCPErrorCode errorCode = TCPErrorCode.CLIENT_NOT_INITIALIZED;

            if (_tcpClient != null)
            {
                // Connected reflects the last socket operation, not a fresh check of the link.
                connected = _tcpClient.Connected;
                errorCode = TCPErrorCode.NONE;
            }

            return errorCode;
        }

        /// <summary>
        /// Get data available in the stream
        /// </summary>
        /// <param name="byteList">data available in the stream</param> 
        public TCPErrorCode DataRx(out List<byte> byteList)
        {
            int j = 0;
            int readByteNb = 0;

            byte[] data = new byte[DATA_RX_LENGTH];
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            byteList = new List<byte>();

            try
            {
                // read data from server
                NetworkStream stream = _tcpClient.GetStream();
                // Returns only the data already received, without waiting.
                while (stream.DataAvailable)
                {
                    readByteNb = stream.Read(data, 0, data.Length);
                    for (j = 0; j < readByteNb; ++j)
                    {
                        byteList.Add(data[j]);
                    }
                }
            }
            catch
            {
                errorCode = TCPErrorCode.READ_FAILURE;
            }

            return errorCode;
        }

        /// <summary>
        /// Send data string to server
        /// </summary>
        /// <param name="dataTx">data to send</param> 
        public TCPErrorCode DataTx(string dataTx)
        {
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            try
            {
                // write data to server
                NetworkStream stream = _tcpClient.GetStream();
                stream.WriteTimeout = DATA_TX_TIMEOUT;
                stream.Write(Encoding.ASCII.GetBytes(dataTx), 0, dataTx.Length);
            }
            catch
            {
                errorCode = TCPErrorCode.WRITE_FAILURE;
            }

            return errorCode;
        }
    }
}
