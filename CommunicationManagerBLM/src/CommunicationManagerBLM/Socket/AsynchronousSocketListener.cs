/*
 * Runs a TCP server that accepts clients, gathers their ASCII text until an end-of-text marker,
 * keeps a shared list of complete messages, and reports everything through events. StartListening
 * blocks its caller in a loop that posts one accept at a time and waits on onAllDone, which
 * AcceptCallback sets as soon as a connection arrives. Each accepted socket gets a
 * SocketClientSettings whose keep-alive timer raises a request-on-line. The subscriber supplies
 * the text, which is sent before a receive is posted for the reply. ReadCallback rebuilds messages
 * per socket, SendCallback empties that socket's buffer, and StopListening tears down the clients,
 * the static message list and the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace CommunicationManagerBLM.Socket
{
    using Socket = System.Net.Sockets.Socket;

    /// <summary>
    /// Per-receive state: the socket being read and the array that BeginReceive fills. Each receive
    /// chain starts with a fresh instance, and ReadCallback reuses it while a message is still
    /// incomplete.
    /// </summary>
    internal class SocketStateObject
    {
        private Socket _workSocket;
        /// <summary>
        /// Bytes read per callback; a longer message arrives over several ReadCallback calls and is
        /// joined in the per-socket StringBuilder.
        /// </summary>
        public const int BUFFER_SIZE = 1024;
        private byte[] _buffer;

        public Socket workSocket
        {
            get { return _workSocket; }
            set { _workSocket = value; }
        }

        public byte[] buffer
        {
            get { return _buffer; }
            set { _buffer = value; }
        }

        public SocketStateObject()
        {
            _workSocket = null;
            _buffer = new byte[BUFFER_SIZE];
        }
    }

    /// <summary>
    /// The callbacks below run on thread-pool threads from the asynchronous socket calls, while
    /// StartListening keeps the thread that called it.
    /// </summary>
    internal class AsynchronousSocketListener
    {
        /// <summary>
        /// OnListeningStarted - Delegate used to notify the start of socket listening.
        /// </summary>
        public delegate void OnListeningStarted(Object sender, SocketServerEventArgs e);
        public event OnListeningStarted ListeningStarted;

        /// <summary>
        /// OnListeningStopped - Delegate used to notify the stopping of socket listening.
        /// </summary>
        public delegate void OnListeningStopped(Object sender, EventArgs e);
        public event OnListeningStopped ListeningStopped;

        /// <summary>
        /// OnClientSocketAction - Delegate used to notify an action on a client socket.
        /// </summary>
        public delegate void OnClientSocketAction(Object sender, ref SocketClientConnectedEventArgs e);
        public event OnClientSocketAction ClientSocketAction;

        /// <summary>
        /// OnReceivedFromClient - Delegate used to notify the reception of data from a defined client.
        /// </summary>
        public delegate void OnReceivedFromClient(Object sender, SocketServerEventArgs e);
        public event OnReceivedFromClient ReceivedFromClient;

        /// <summary>
        /// OnSentToClient - Delegate used to notify the sending of data to a defined client.
        /// </summary>
        public delegate void OnSentToClient(Object sender, SocketServerEventArgs e);
        public event OnSentToClient SentToClient;

        /// <summary>
        /// OnUnexpectedError - Delegate used to notify an unexpected error.
        /// </summary>
        public delegate void OnUnexpectedError(Object sender, EventArgs e);
        public event OnUnexpectedError UnexpectedError;

        /// <summary>
        /// OnRequestOnLine - Delegate used to notify when a request on line must be performed.
        /// </summary>
        public delegate void OnRequestOnLine(Object sender, ref RequestOnLineEventArgs e);
        /// <summary>
        /// The arguments are passed by ref; after the handlers return, Cancel and Message are read
        /// back to decide whether to send and what to send.
        /// </summary>
        public event OnRequestOnLine RequestOnLine;

        /// <summary>
        /// OnDeviceEventsOccurred - Delegate used to notice when any device event field occurs.
        /// </summary>
        public delegate void OnDeviceEventsOccurred(Object sender, DeviceEventsOccurredEventArgs e);
        public event OnDeviceEventsOccurred DeviceEventsOccurred;

        /// <summary>
        /// Static, so every listener instance shares it. The newest complete message sits at index
        /// 0, and entries marked Used are pruned and the list held to 50 before each insert.
        /// StopListening clears it.
        /// </summary>
        private static List<ReceivedMessageDetail> _receivedMessages = new List<ReceivedMessageDetail>();

        /// <summary>
        /// Port used by the constructor that takes only the keep-alive timeout.
        /// </summary>
        internal const int DEFAULT_PORT = 11000;

        private Socket _listener = null;
        /// <summary>
        /// Most recently accepted client; only AcceptCallback writes it.
        /// </summary>
        private SocketClientSettings _tmpClient;
        private String _ipAddress;
        private int _port;
        private int _keepAliveTimeout;
        private List<SocketClientSettings> _clients;
        /// <summary>
        /// Reset before each accept in StartListening and set by AcceptCallback, so the loop posts
        /// the next accept only after the previous one completed or the wait timed out.
        /// </summary>
        internal ManualResetEvent onAllDone;
        /// <summary>
        /// Cleared by StopListening to end the accept loop; StartListening sets it back to true
        /// before looping.
        /// </summary>
        private Boolean _continueToListen;
        /// <summary>
        /// Milliseconds StartListening waits for a connection; Init sets -1, which WaitOne treats
        /// as infinite.
        /// </summary>
        private int _waitingConnectionTimeout;
        /// <summary>
        /// True from a successful bind in StartListening until StopListening or a startup failure.
        /// Send, ReceiveFromClient and the request-on-line handler do nothing while it is false.
        /// </summary>
        private Boolean _isRunning;
        /// <summary>
        /// False means one client at a time: a connection from another host is closed while any
        /// client is in the list.
        /// </summary>
        private Boolean _multiclient;
        // One receive buffer per client socket, so the data of different clients never mix. Each
        // buffer lasts as long as its socket.
        private ConditionalWeakTable<Socket, StringBuilder> _receivedMessagesBySocket;
        private TargetClients _targetClientsCommand;

        public String IpAddress
        {
            get { return _ipAddress; }
        }
        public int Port
        {
            get { return _port; }
        }
        public int KeepAliveTimeout
        {
            get { return _keepAliveTimeout; }
        }
        public int WaitingConnectionTimeout
        {
            get { return _waitingConnectionTimeout; }
            set { _waitingConnectionTimeout = value; }
        }
        public Boolean IsRunning
        {
            get { return _isRunning; }
        }
        public Boolean AtLeastOneClientConnected
        {
            // Stays true while any accepted client remains listed; entries leave on disconnect, on
            // some errors, or in StopListening.
            get { return (_clients != null && _clients.Count > 0); }
        }

        /// <summary>
        /// Returns the connected clients array.
        /// </summary>
        public SocketClientSettings[] ConnectedClients
        {
            get
            {
                // Returns a snapshot array from ToArray, so later changes to the list do not show
                // in it; returns null, not an empty array, when there are no clients.
                if (_clients != null && _clients.Count > 0)
                {
                    return _clients.ToArray();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the received messages array.
        /// </summary>
        public static List<ReceivedMessageDetail> ReceivedMessages
        {
            get { return _receivedMessages; }
        }

        /// <summary>
        /// Used to define the client or clients selection of each command.
        /// </summary>
        public TargetClients TargetClientsCommand
        {
            get { return _targetClientsCommand; }
            set { _targetClientsCommand = value; }
        }

        /// <summary>
        /// Used to indicate whether multiple and simultaneuos clients are allowed. (true allowed).
        /// </summary>
        public Boolean Multiclient
        {
            get { return _multiclient; }
            set { _multiclient = value; }
        }

        /// <summary>
        /// Default constructor. Need to inform the IP address, port and timeout to live parameters.
        /// </summary>
        /// <param name="parKeepAliveTimeout">Keep alive (Timeout to live)</param>
        public AsynchronousSocketListener(String parIpAddress, int parPort, int parKeepAliveTimeout)
        {
            Init(parIpAddress, parPort, parKeepAliveTimeout);
        }

        /// <summary>
        /// Used to initializes the listener with the port number and timeout to live parameters.
        /// </summary>
        /// <param name="parPort">Port number to listen</param>
        /// <param name="parKeepAliveTimeout">Keep alive (Timeout to live)</param>
        public AsynchronousSocketListener(int parPort, int parKeepAliveTimeout)
        {
            // An empty address makes StartListening resolve and bind to an address of the local
            // host name.
            Init("", parPort, parKeepAliveTimeout);
        }

        /// <summary>
        /// Used to initailize the listener the timeout to live parameter.
        /// </summary>
        /// <param name="parKeepAliveTimeout">Keep alive (Timeout to live)</param>
        public AsynchronousSocketListener(int parKeepAliveTimeout)
        {
            Init("", DEFAULT_PORT, parKeepAliveTimeout);
        }

        /// <summary>
        /// Raised from a client's keep-alive timer each interval while that client is not Locked;
        /// sender is that SocketClientSettings. Nothing happens unless a RequestOnLine handler is
        /// attached and the listener is running.
        /// </summary>
        private void ClientSettings_RequestOnLine(Object sender, EventArgs e)
        {
            if (this.RequestOnLine != null && _isRunning)
            {
                SocketClientSettings tmpClientSettings = (SocketClientSettings)sender;
                Socket tmpHandler = tmpClientSettings.ClientSocket;

                RequestOnLineEventArgs requestOnLineEventArg = new RequestOnLineEventArgs(tmpClientSettings);

                RequestOnLine(tmpHandler, ref requestOnLineEventArg);

                // A handler that sets Cancel skips both the send and the receive; otherwise
                // Message, empty by default, is sent as ASCII.
                if (!requestOnLineEventArg.Cancel)
                {
                    try
                    {
                        Send(tmpHandler, requestOnLineEventArg.Message);

                        // The receive is posted after the send so that the reply to this request
                        // is collected by ReadCallback into the socket's buffer.
                        SocketStateObject tmpState = new SocketStateObject();
                        tmpState.workSocket = tmpHandler;
                        tmpHandler.BeginReceive(tmpState.buffer, 0, SocketStateObject.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReadCallback), tmpState);
                    }
                    catch
                    {
                        // Any exception from Send or BeginReceive is caught here and is not raised
                        // through UnexpectedError.
                        requestOnLineEventArg.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all three constructors: puts every field in a stopped, single-client state
        /// with an empty client list, an infinite connection wait and a new per-socket buffer
        /// table.
        /// </summary>
        private void Init(String parIpAddress, int parPort, int parKeepAliveTimeout)
        {
            _listener = null;
            _ipAddress = parIpAddress;
            _port = parPort;
            _keepAliveTimeout = parKeepAliveTimeout;
            _clients = new List<SocketClientSettings>();
            onAllDone = new ManualResetEvent(false);
            _continueToListen = true;
            _multiclient = false;
            _waitingConnectionTimeout = -1;
            _isRunning = false;
            _targetClientsCommand = null;
            _receivedMessagesBySocket = new ConditionalWeakTable<Socket, StringBuilder>();
        }

        /// <summary>
        /// Completes the accept posted by StartListening. It sets onAllDone first, so the accept
        /// loop moves on even when this connection is refused or fails. After StopListening,
        /// _listener is null, so the pending accept that closing the socket completes is ignored.
        /// </summary>
        private void AcceptCallback(IAsyncResult parAR)
        {
            Socket tmpHandler = null;

            onAllDone.Set();

            Socket listener = (Socket)parAR.AsyncState;

            if (_listener != null && _isRunning)
            {
                Boolean accepted = true;

                try
                {
                    tmpHandler = listener.EndAccept(parAR);

                    // Clients are keyed by remote IP alone, the text before the first colon of the
                    // endpoint, so two connections from one host share an ID.
                    String clientIpAddress = tmpHandler.RemoteEndPoint.ToString().Split(':')[0];

                    Boolean clientAlreadyExists = false;
                    if (_clients != null && _clients.Count > 0)
                    {
                        // A new connection whose ID is already listed replaces the old entry:
                        // subscribers get Removed, the old socket and timer are closed, and the
                        // entry is dropped. Breaking right after Remove keeps the foreach off the
                        // changed list.
                        foreach (SocketClientSettings tmpClient in _clients)
                        {
                            if (tmpClient.ClientId.Equals(clientIpAddress))
                            {
                                if (ClientSocketAction != null)
                                {
                                    SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.Removed);
                                    ClientSocketAction(this, ref socketClientConnectedEventArg);
                                }

                                tmpClient.DestroySocket();
                                _clients.Remove(tmpClient);
                                break;
                            }
                        }
                    }

                    if (!clientAlreadyExists)
                    {
                        // Example with Multiclient false: host A is listed and host A reconnects,
                        // so the loop above empties the list and the new socket is added. If host
                        // B connects instead, A is still listed and B's socket is closed.
                        if (_multiclient || _clients.Count == 0)
                        {
                            _tmpClient = new SocketClientSettings(clientIpAddress, tmpHandler, _keepAliveTimeout);
                            // This subscription ties the client's keep-alive timer to
                            // ClientSettings_RequestOnLine.
                            _tmpClient.RequestOnLine += ClientSettings_RequestOnLine;
                            _clients.Add(_tmpClient);

                            if (ClientSocketAction != null)
                            {
                                SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(_tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.Added);
                                ClientSocketAction(this, ref socketClientConnectedEventArg);
                            }
                        }
                        else
                        {
                            tmpHandler.Close();
                            accepted = false;
                        }
                    }

                    // Only an accepted socket gets its first receive posted; a refused one is
                    // already closed.
                    if (accepted)
                    {
                        SocketStateObject tmpState = new SocketStateObject();
                        tmpState.workSocket = tmpHandler;
                        tmpHandler.BeginReceive(tmpState.buffer, 0, SocketStateObject.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReadCallback), tmpState);
                    }
                }
                catch (Exception ex)
                {
                    // If the failing socket belongs to a listed client, subscribers get
                    // CommunicationDropped with the exception and the entry is removed. A failure
                    // before tmpHandler is set, or on an unlisted socket, goes to UnexpectedError
                    // wrapped in a new exception.
                    Boolean errorTreated = false;

                    if (tmpHandler != null && _clients != null && _clients.Count > 0 && ClientSocketAction != null)
                    {
                        foreach (SocketClientSettings tmpClient in _clients)
                        {
                            if (tmpClient.ClientId.Equals(tmpHandler.RemoteEndPoint.ToString().Split(':')[0]))
                            {
                                SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.CommunicationDropped, ex);
                                ClientSocketAction(this, ref socketClientConnectedEventArg);

                                _clients.Remove(tmpClient);

                                errorTreated = true;
                                break;
                            }
                        }
                    }

                    if (!errorTreated && UnexpectedError != null)
                    {
                        UnexpectedError(new Exception("Failed the operation of addition of a new client!", ex), new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Completes every receive posted in this file. The chunk is decoded as ASCII and appended
        /// to the socket's own StringBuilder. Once the buffer holds Common.ETX, the message is
        /// stored and ReceivedFromClient is raised, and no further receive is posted here; the next
        /// read starts from ReceiveFromClient or the next request-on-line. Until then the same
        /// state object is re-armed.
        /// </summary>
        private void ReadCallback(IAsyncResult parAR)
        {
            Socket tmpHandler = null;

            try
            {
                if (parAR.AsyncState is SocketStateObject)
                {
                    String content = String.Empty;

                    SocketStateObject tmpState = (SocketStateObject)parAR.AsyncState;

                    // If the socket is already disconnected, the callback returns without calling
                    // EndReceive.
                    if (tmpState.workSocket.Connected)
                    {
                        tmpHandler = tmpState.workSocket;

                        int bytesRead = tmpHandler.EndReceive(parAR);

                        if (bytesRead > 0)
                        {
                            // GetOrCreateValue returns this socket's existing buffer, or attaches
                            // an empty one on first use.
                            StringBuilder receivedMessage = _receivedMessagesBySocket.GetOrCreateValue(tmpHandler);
                            String tmpStringRead = Encoding.ASCII.GetString(tmpState.buffer, 0, bytesRead);

                            // A chunk containing "NR" is handled as a device event. It is not
                            // added to the buffer, and its second ';'-separated field, trimmed,
                            // goes to DeviceEventsOccurred with the sender's IP. The ETX check
                            // below still runs on what the buffer already holds.
                            if(tmpStringRead.IndexOf("NR") != -1)
                            {
                                if (DeviceEventsOccurred != null)
                                {
                                    String[] tmpStringReadArray = tmpStringRead.Split(';');
                                    DeviceEventsOccurred(this, new DeviceEventsOccurredEventArgs(((SocketStateObject)parAR.AsyncState).workSocket.RemoteEndPoint.ToString().Split(':')[0], tmpStringReadArray[1].Trim()));
                                }
                            }
                            else
                            {
                                receivedMessage.Append(tmpStringRead);
                            }

                            content = receivedMessage.ToString();

                            // Without Common.ETX the chunk is only kept, and another receive is
                            // posted on the same state.
                            if (content.IndexOf(Common.ETX) != -1)
                            {
                                if (_receivedMessages != null && _receivedMessages.Count > 0)
                                {
                                    // Counting down keeps the indexes of the entries not yet
                                    // visited valid while RemoveAt shifts the rest.
                                    for(int count = (_receivedMessages.Count - 1); count >= 0; count--)
                                    {
                                        if (_receivedMessages[count].Used)
                                        {
                                            _receivedMessages.RemoveAt(count);
                                        }
                                    }

                                    // New messages are inserted at 0, so indexes from 50 up are
                                    // the oldest. Example: 53 unused entries lose indexes 52, 51
                                    // and 50, leaving 50, and the insert below brings the list to
                                    // 51.
                                    if (_receivedMessages.Count > 50)
                                    {
                                        for (int count = (_receivedMessages.Count - 1); count >= 50; count--)
                                        {
                                            _receivedMessages.RemoveAt(count);
                                        }
                                    }
                                }

                                // Only the text up to and including the first ETX is stored.
                                // Example: six characters of content with ETX at index 3 gives 3 <
                                // 5, so Substring(0, 4) keeps the first four; with ETX last, the
                                // whole content is stored.
                                if (content.IndexOf(Common.ETX) < (content.Length - 1))
                                {
                                    _receivedMessages.Insert(0, new ReceivedMessageDetail(tmpHandler.RemoteEndPoint.ToString(), content.Substring(0, content.IndexOf(Common.ETX) + 1)));
                                }
                                else
                                {
                                    _receivedMessages.Insert(0, new ReceivedMessageDetail(tmpHandler.RemoteEndPoint.ToString(), content));
                                }
                                
                                // Clearing the buffer also discards anything received after the
                                // ETX.
                                receivedMessage.Length = 0;

                                if (ReceivedFromClient != null)
                                {
                                    // The whole buffered text taken before the clear is passed as
                                    // sender, not only the stored part.
                                    ReceivedFromClient(content, new SocketServerEventArgs(tmpHandler));
                                }
                            }
                            else
                            {
                                tmpHandler.BeginReceive(tmpState.buffer, 0, SocketStateObject.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReadCallback), tmpState);
                            }
                        }
                        else
                        {
                            // Zero bytes read means the peer closed the connection. The matching
                            // client is announced as Removed, destroyed and dropped, and the
                            // socket is closed even when no client matched.
                            foreach (SocketClientSettings tmpClient in _clients)
                            {
                                if (tmpClient.ClientSocket == tmpHandler)
                                {
                                    if (ClientSocketAction != null)
                                    {
                                        SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.Removed);
                                        ClientSocketAction(this, ref socketClientConnectedEventArg);
                                    }

                                    tmpClient.DestroySocket();
                                    _clients.Remove(tmpClient);
                                    break;
                                }
                            }

                            tmpHandler.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on a listed client's socket raises ReceivingError and drops the entry.
                // A failure before tmpHandler is set, or on an unlisted socket, goes to
                // UnexpectedError.
                Boolean errorTreated = false;

                if (tmpHandler != null && _clients != null && _clients.Count > 0 && ClientSocketAction != null)
                {
                    foreach (SocketClientSettings tmpClient in _clients)
                    {
                        if (tmpClient.ClientId.Equals(tmpHandler.RemoteEndPoint.ToString().Split(':')[0]))
                        {
                            SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.ReceivingError, ex);
                            ClientSocketAction(this, ref socketClientConnectedEventArg);

                            _clients.Remove(tmpClient);

                            errorTreated = true;
                            break;
                        }
                    }
                }

                if (!errorTreated && UnexpectedError != null)
                {
                    UnexpectedError(ex, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Posts an asynchronous ASCII send, and does nothing while the listener is stopped. The
        /// socket is the async state, so SendCallback can reach its buffer and client.
        /// </summary>
        private void Send(Socket parHandler, String parData)
        {
            if (_isRunning)
            {
                byte[] byteData = Encoding.ASCII.GetBytes(parData);
                
                parHandler.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, new AsyncCallback(SendCallback), parHandler);
            }
        }

        private void SendCallback(IAsyncResult parAR)
        {
            Socket handler = null;

            try
            {
                handler = (Socket)parAR.AsyncState;
                
                int bytesSent = handler.EndSend(parAR);

                // After each completed send, the socket's receive buffer is emptied: partial text
                // that arrived before the send finished is discarded, and the reply starts a fresh
                // message.
                _receivedMessagesBySocket.GetOrCreateValue(handler).Length = 0;

                if (SentToClient != null)
                {
                    // SentToClient gets the byte count, boxed, as sender.
                    SentToClient(bytesSent, new SocketServerEventArgs(handler));
                }
            }
            catch (Exception ex)
            {
                // A send error raises SendingError but, unlike a receive error, leaves the client
                // in the list.
                Boolean errorTreated = false;

                if (handler != null && _clients != null && _clients.Count > 0 && ClientSocketAction != null)
                {
                    foreach (SocketClientSettings tmpClient in _clients)
                    {
                        if (tmpClient.ClientId.Equals(handler.RemoteEndPoint.ToString().Split(':')[0]))
                        {
                            SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.SendingError, ex);
                            ClientSocketAction(this, ref socketClientConnectedEventArg);

                            errorTreated = true;
                            break;
                        }
                    }
                }

                if (!errorTreated && UnexpectedError != null)
                {
                    UnexpectedError(ex, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread until StopListening clears _continueToListen; a call while
        /// already running does nothing. The host entry comes from DNS on _ipAddress, or on the
        /// local host name when the address is empty. The first IPv4 address is preferred over the
        /// first address of any family.
        /// </summary>
        public void StartListening()
        {
            try
            {
                if (!_isRunning)
                {
                    IPHostEntry ipHostInfo = null;

                    if (!_ipAddress.Trim().Equals(""))
                    {
                        ipHostInfo = Dns.GetHostEntry(_ipAddress.Trim());
                    }
                    else
                    {
                        ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
                    }
                    
                    // With an empty address list the method returns without binding, and
                    // _isRunning stays false.
                    if (ipHostInfo.AddressList != null && ipHostInfo.AddressList.Length > 0)
                    {
                        IPEndPoint localEndPoint = new IPEndPoint(ipHostInfo.AddressList.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? ipHostInfo.AddressList[0], _port);
                        
                        _listener = new Socket(localEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                        _listener.Bind(localEndPoint);
                        // Up to 100 pending connections may queue while no accept is outstanding.
                        _listener.Listen(100);

                        _isRunning = true;
                        _continueToListen = true;

                        // One accept is outstanding at a time: the event is reset, an accept is
                        // posted, and the thread waits for AcceptCallback to set onAllDone.
                        while (_continueToListen)
                        {
                            onAllDone.Reset();

                            _listener.BeginAccept(new AsyncCallback(AcceptCallback), _listener);

                            // Raised on every pass, once per posted accept, not only at startup.
                            if (ListeningStarted != null)
                            {
                                ListeningStarted(this, new SocketServerEventArgs(_listener));
                            }

                            // Waiting longer than WaitingConnectionTimeout only reports a timeout
                            // through UnexpectedError; the loop keeps going.
                            if (_isRunning && !onAllDone.WaitOne(_waitingConnectionTimeout, false))
                            {
                                if (this.UnexpectedError != null)
                                {
                                    UnexpectedError(new Exception("Timeout waiting connection from client!"), new EventArgs());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in DNS, bind, listen or the loop marks the server stopped and is
                // reported through UnexpectedError, not thrown.
                _isRunning = false;

                if (UnexpectedError != null)
                {
                    UnexpectedError(ex, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Closing the listener ends the pending accept, whose callback sees _listener null and
        /// does nothing; clearing _continueToListen ends the loop in StartListening. Every client
        /// is announced as Removed and destroyed, and the static message list, shared by all
        /// instances, is emptied.
        /// </summary>
        public void StopListening()
        {
            try
            {
                if (_listener != null)
                {
                    _listener.Close();
                    _listener = null;

                    if (_clients != null && _clients.Count > 0)
                    {
                        foreach (SocketClientSettings tmpClient in _clients)
                        {
                            if (ClientSocketAction != null)
                            {
                                SocketClientConnectedEventArgs socketClientConnectedEventArg = new SocketClientConnectedEventArgs(tmpClient, SocketClientConnectedEventArgs.ClientActionTypes.Removed);
                                ClientSocketAction(this, ref socketClientConnectedEventArg);
                            }

                            tmpClient.DestroySocket();
                        }

                        _clients.Clear();
                    }

                    if (_receivedMessages != null && _receivedMessages.Count > 0)
                    {
                        _receivedMessages.Clear();
                    }

                    if (ListeningStopped != null)
                    {
                        ListeningStopped(this, new EventArgs());
                    }
                }
                
                _continueToListen = false;
            }
            catch (Exception ex)
            {
                if (this.UnexpectedError != null)
                {
                    UnexpectedError(ex, new EventArgs());
                }
            }
            finally
            {
                // _isRunning is cleared whether or not the teardown threw.
                _isRunning = false;
            }
        }

        /// <summary>
        /// Picks the first client whose ID equals the IP part of parSocketKey, so a full
        /// address-and-port key and a bare address both match. True means a client matched; the
        /// send itself completes later in SendCallback. Sending restarts that client's keep-alive
        /// timer, so its next request-on-line comes a full interval later.
        /// </summary>
        public Boolean SendToClient(String parSocketKey, String parMessageToSend)
        {
            Boolean returnFlag = false;

            if (_clients != null && _clients.Count > 0)
            {
                foreach (SocketClientSettings tmpClient in _clients)
                {
                    if (tmpClient.ClientId.Equals(parSocketKey.Split(':')[0]))
                    {
                        Send(tmpClient.ClientSocket, parMessageToSend);
                        tmpClient.RestartTimer();

                        returnFlag = true;
                        break;
                    }
                }
            }

            return returnFlag;
        }

        /// <summary>
        /// Posts a fresh receive on the client's socket. This is needed after each complete
        /// message, because ReadCallback does not re-arm once it has found Common.ETX.
        /// </summary>
        public void ReceiveFromClient(SocketClientSettings parClient)
        {
            if (_isRunning)
            {
                SocketStateObject tmpState = new SocketStateObject();
                tmpState.workSocket = parClient.ClientSocket;
                parClient.ClientSocket.BeginReceive(tmpState.buffer, 0, SocketStateObject.BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReadCallback), tmpState);
            }
        }

        /// <summary>
        /// Used to store the received messages of each client.
        /// </summary>
        internal class ReceivedMessageDetail
        {
            private Boolean _used;
            private String _clientId;
            private String _message;

            public String ClientId
            {
                get { return _clientId; }
            }

            public String Message
            {
                get { return _message; }
            }

            /// <summary>
            /// Readers of ReceivedMessages set this; entries with Used true are removed when the
            /// next complete message arrives.
            /// </summary>
            public Boolean Used
            {
                get { return _used; }
                set { _used = value; }
            }

            /// <summary>
            /// ClientId here is the full remote endpoint text, port included, unlike the IP-only
            /// IDs in SocketClientSettings.
            /// </summary>
            public ReceivedMessageDetail(String parClientId, String parMessage)
            {
                _used = false;
                _clientId = parClientId;
                _message = parMessage;
            }
        }

        /// <summary>
        /// Used to notify any event at message received.
        /// </summary>
        internal class MessageReceivedEventArgs : EventArgs
        {
            private String _messageId;
            private String _clientId;
            private String _message;
            private Boolean _received;
            private int _readTimeout;
            private Byte _clientCount;
            
            public String MessageId
            {
                get { return _messageId; }
            }

            public String ClientId
            {
                get { return _clientId; }
            } 

            public String Message
            {
                get { return _message; }
            }

            public Boolean Received
            {
                get { return _received; }
            }

            public int ReadTimeout
            {
                get { return _readTimeout; }
            }

            public Byte ClientCount
            {
                get { return _clientCount; }
            }

            /// <summary>
            /// Stores the text and sets Received; the constructor starts with an empty message and
            /// Received false.
            /// </summary>
            public void MessageReceived(String parMessageReceived)
            {
                _message = parMessageReceived;
                _received = true;
            }

            public MessageReceivedEventArgs(String parClientId, String parMessageId, int parReadTimeout, Byte parClientCount)
            {
                _received = false;
                _clientId = parClientId;
                _messageId = parMessageId;
                _readTimeout = parReadTimeout;
                _clientCount = parClientCount;
                _message = "";
            }
        }

        /// <summary>
        /// Used to notify any event related to server socket.
        /// </summary>
        internal class SocketServerEventArgs : EventArgs
        {
            private Socket _serverSocket;

            public Socket ServerSocket
            {
                get { return _serverSocket; }
            }

            /// <summary>
            /// Holds the socket the event concerns: the listening socket for ListeningStarted, and
            /// a client socket for receive and send events.
            /// </summary>
            public SocketServerEventArgs(Socket parSocket)
            {
                _serverSocket = parSocket;
            }
        }

        /// <summary>
        /// Used to notify any event of request on line.
        /// </summary>
        internal class RequestOnLineEventArgs : CancelEventArgs
        {
            private SocketClientSettings _client;
            private String _message;
            public SocketClientSettings Client
            {
                get { return _client; }
            }

            public String Message
            {
                get { return _message; }
                set { _message = value; }
            }

            /// <summary>
            /// Cancel starts false and Message empty. RequestOnLine handlers set one or the other,
            /// and ClientSettings_RequestOnLine reads them after the handlers return.
            /// </summary>
            public RequestOnLineEventArgs(SocketClientSettings parClient)
            {
                this.Cancel = false;
                _client = parClient;
                _message = "";
            }
        }

        /// <summary>
        /// Used to indicates that some device event field has occurred.
        /// </summary>
        internal class DeviceEventsOccurredEventArgs : EventArgs
        {
            private String _clientId;
            private String _eventsDetail;

            public String ClientId
            {
                get { return _clientId; }
            }

            public String EventsDetail
            {
                get { return _eventsDetail; }
            }

            /// <summary>
            /// ClientId is the sender's IP without the port; EventsDetail is the trimmed second ';'
            /// field of the chunk that held "NR".
            /// </summary>
            public DeviceEventsOccurredEventArgs(String parClientId, String parEventsDetail)
            {
                _clientId = parClientId;
                _eventsDetail = parEventsDetail;
            }
        }
    }
}
