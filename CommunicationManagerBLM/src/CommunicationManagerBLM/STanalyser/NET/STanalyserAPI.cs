/*
 * Wraps an STanalyserAsyncProtocol built from an STanalyserConnection and re-raises the protocol's
 * events to its own subscribers. Connect subscribes to protocol events according to the connection
 * modality, then opens the protocol. For serial and socket-sender links it checks the reported
 * device against a compatible firmware version. A compatible device gets the message events wired
 * and InitializeDataCollectorCalls run; otherwise UnknownFirmwareVersion is raised and the link is
 * disconnected. In socket-listener mode the firmware check runs each time a client is added.
 * Replies are found by polling the shared static AsynchronousSocketListener.ReceivedMessages list.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CommonSignatureEventsBLM.CommonEventsSignatureLogMessages;
using CommunicationManagerBLM.Socket;

namespace CommunicationManagerBLM.STanalyser.NET
{

    /// <summary>
    /// Marked ComVisible(false), so COM clients cannot see this type. The data-collector calls it
    /// inherits are activated through InitializeDataCollectorCalls once a compatible device is
    /// confirmed.
    /// </summary>
    [ComVisible(false)]
    public class STanalyserAPI : STanalyserCommonCalls
    {
        #region Members
        /// <summary>
        /// The connection passed to the constructor; InitializeAPI gives it a back-reference to
        /// this object through ApiLib.
        /// </summary>
        private STanalyserConnection _DCollConn;
        /// <summary>
        /// Created once in InitializeAPI from the same connection. Every forwarding handler and the
        /// public call path depend on it.
        /// </summary>
        private STanalyserAsyncProtocol _oDCollAsyncProt;
        /// <summary>
        /// Starts as Undefined. It is updated in Connect for serial and socket-sender links, and in
        /// oDCollAsyncProt_ClientSocketConnected when a listener client is added.
        /// </summary>
        private Common.DataCollectorFirmwaresVersion _firmwareVersion;
        #endregion

        #region Properties
        public Common.DataCollectorFirmwaresVersion FirmwareVersion
        {
            get { return _firmwareVersion; }
        }
        /// <summary>
        /// Reads and writes fall back to an empty string or no action when the protocol object is
        /// null.
        /// </summary>
        public string PortName
        {
            get
            {
                if (_oDCollAsyncProt != null)
                {
                    return _oDCollAsyncProt.PortName;
                }
                return "";
            }
            set
            {
                if (_oDCollAsyncProt != null)
                    _oDCollAsyncProt.PortName = value;
            }
        }
        /// <summary>
        /// Reads the protocol's value directly, with no null check.
        /// oDCollAsyncProt_ReceivedMessageFromSocket can move this status from ReadingRBUFlag to
        /// OnlyObriTia.
        /// </summary>
        public Common.RBUCheckModalities RBUCheckStatus
        {
            get { return _oDCollAsyncProt.RBUCheckStatus; }
        }
        /// <summary>
        /// Version of the assembly that contains this class, taken from its assembly name.
        /// </summary>
        public string Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        /// <summary>
        /// Reads and writes pass straight through to the protocol's SocketListenerDColl without
        /// null checks.
        /// </summary>
        public TargetClients TargetClientsCommand
        {
            get
            {
                return _oDCollAsyncProt.SocketListenerDColl.TargetClientsCommand;
            }
            set
            {
                _oDCollAsyncProt.SocketListenerDColl.TargetClientsCommand = value;
            }
        }
        /// <summary>
        /// Internal accessor that the socket reply handler uses to reach the protocol's firmware
        /// and RBU status.
        /// </summary>
        internal STanalyserAsyncProtocol oDCollAsyncProt
        {
            get { return _oDCollAsyncProt; }
        }
        #endregion
        #region Events
        #region DataCollector STEventsDefinition
        /// <summary>
        /// It represents delegate of DataCollector IncompatibleRBUSetting.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for DataCollectorEvent.</param>
        public delegate void OnIncompatibleRBUSetting(object sender, EventArgs e);
        /// <summary>
        /// It represents the Event for notify IncompatibleRBUSetting
        /// </summary>
        public event OnIncompatibleRBUSetting IncompatibleRBUSetting;

        /// <summary>
        /// It represents delegate of DataCollector IncompatibleDeviceConnected.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for DataCollectorEvent.</param>
        public delegate void OnIncompatibleDeviceConnected(object sender, EventArgs e);
        /// <summary>
        /// It represents the Event for notify IncompatibleDeviceConnected
        /// </summary>
        public event OnIncompatibleDeviceConnected IncompatibleDeviceConnected;

        /// <summary>
        /// It represents delegate of DataCollector UnexpectedException occurred.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for event.</param>
        public delegate void OnDataCollectorUnexpectedException(object sender, DataCollectorUnexpectedExceptionEventArgs e);
        /// <summary>
        /// It represents the EventHandler for notify UnexpectedException occurred.
        /// </summary>
        public event OnDataCollectorUnexpectedException DataCollectorUnexpectedException;

        /// <summary>
        /// It represents delegate of DataCollector Unknown Firmware Version detected.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for event.</param>
        public delegate void OnUnknownFirmwareVersion(object sender, UnknownFirmwareVersionEventArgs e);
        /// <summary>
        /// It represents the EventHandler for notify UnknownFirmwareVersion.
        /// </summary>
        public event OnUnknownFirmwareVersion UnknownFirmwareVersion;

        /// <summary>
        /// It represents delegate of DataCollector ConnectionStatus updated.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for event.</param>
        public delegate void OnDataCollectorConnectionStatusUpdated(object sender, DataCollectorConnectionStatusEventArgs e);
        /// <summary>
        /// It represents the EventHandler for notify ConnectionStatusUpdated.
        /// </summary>
        public event OnDataCollectorConnectionStatusUpdated DataCollectorConnectionStatusUpdated;

        /// <summary>
        /// It represents delegate of DataCollector Success Message sent.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for event.</param>
        public delegate void OnDataCollectorSuccessMessageSent(object sender, DataCollectorSuccessMessageEventArgs e);
        /// <summary>
        /// It represents the EventHandler for notify Success Message sent.
        /// </summary>
        public event OnDataCollectorSuccessMessageSent DataCollectorSuccessMessageSent;

        /// <summary>
        /// It represents delegate of DataCollector Log Message sent.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for event.</param>
        public delegate void OnDataCollectorLogMessageSent(object sender, DataCollectorLogMessageEventArgs e);
        /// <summary>
        /// It represents the EventHandler for notify Log Message sent.
        /// </summary>
        public event OnDataCollectorLogMessageSent DataCollectorLogMessageSent;

        /// <summary>
        /// It represents delegate of DataCollector Error Message sent.
        /// </summary>
        /// <param name="sender">It is the DataCollector object where event has been occurred.</param>
        /// <param name="e">It represents all information for event.</param>
        public delegate void OnDataCollectorErrorMessageSent(object sender, DataCollectorErrorMessageEventArgs e);
        /// <summary>
        /// It represents the EventHandler for notify Error Message sent.
        /// </summary>
        public event OnDataCollectorErrorMessageSent DataCollectorErrorMessageSent;

        public delegate void OnShowConnectionStatus(bool BIsConnected);
        #endregion

        #region Transducer STEventsDefinition
        /// <summary>
        /// The internal events below are raised by the matching oDCollAsyncProt_ handlers. Those
        /// handlers pass the protocol's sender and event args through unchanged.
        /// </summary>
        internal delegate void OnConnecting(object sender, CancelEventArgs e);
        internal event OnConnecting Connecting;

        internal delegate void OnSocketConnected(object sender, SocketClientConnectedEventArgs e);
        internal event OnSocketConnected SocketConnected;

        internal delegate void OnSerialPortConnected(object sender, EventArgs e);
        internal event OnSerialPortConnected SerialPortConnected;

        internal delegate void OnSocketCommunication(object sender, SocketClientConnectedEventArgs e);
        internal event OnSocketCommunication SocketCommunication;

        internal delegate void OnConnectionFailed(object sender, EventArgs e);
        internal event OnConnectionFailed ConnectionFailed;

        internal delegate void OnConnectionClosed(object sender, EventArgs e);
        internal event OnConnectionClosed ConnectionClosed;
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Order matters here: the protocol is built from the connection before the connection's
        /// ApiLib is pointed at this instance. Firmware stays Undefined until a device reports one.
        /// </summary>
        private void InitializeAPI(STanalyserConnection parDCollConn)
        {
            _firmwareVersion = Common.DataCollectorFirmwaresVersion.Undefined;
            _DCollConn = parDCollConn;
            _oDCollAsyncProt = new STanalyserAsyncProtocol(parDCollConn);
            _DCollConn.ApiLib = this;
        }
        #endregion

        #region Methods Internal
        internal bool IsConnected()
        {
            return _oDCollAsyncProt.IsConnected();
        }
        /// <summary>
        /// Each call adds these handlers again with +=. Calling Connect more than once on one
        /// instance makes each forwarded event fire once per call.
        /// </summary>
        internal bool Connect()
        {
            _oDCollAsyncProt.IncompatibleDeviceConnected += new STanalyserAsyncProtocol.OnIncompatibleDeviceConnected(oDCollAsyncProt_IncompatibleDeviceConnected);
            _oDCollAsyncProt.Connecting += new STanalyserAsyncProtocol.OnConnecting(oDCollAsyncProt_Connecting);
            _oDCollAsyncProt.ConnectionFailed += new STanalyserAsyncProtocol.OnConnectionFailed(oDCollAsyncProt_ConnectionFailed);
            _oDCollAsyncProt.ConnectionClosed += new STanalyserAsyncProtocol.OnConnectionClosed(oDCollAsyncProt_ConnectionClosed);

            // Only listener mode hooks socket reply matching and client connect events, and only
            // serial mode hooks SerialPortConnected. SocketSender gets neither of these.
            if (_DCollConn.ConnectionModality == Common.ConnectionModalities.SocketListener)
            {
                _oDCollAsyncProt.ReceivedMessageFromSocket += new STanalyserProtocol.OnReceivedMessageFromSocket(oDCollAsyncProt_ReceivedMessageFromSocket);
                _oDCollAsyncProt.SocketConnected += new STanalyserAsyncProtocol.OnSocketConnected(oDCollAsyncProt_ClientSocketConnected);
                _oDCollAsyncProt.SocketCommunication += new STanalyserAsyncProtocol.OnSocketCommunication(oDCollAsyncProt_SocketCommunication);
            }
            else if (_DCollConn.ConnectionModality == Common.ConnectionModalities.SerialPort)
            {
                _oDCollAsyncProt.SerialPortConnected += new STanalyserAsyncProtocol.OnSerialPortConnected(oDCollAsyncProt_SerialPortConnected);

            }
            bool bCompatibleDevice = false;
            CommonExchangingClasses.RBUStructure rbuStructure = null;
            CommonExchangingClasses.KnownDeviceConnected knownDeviceConnected = null;
            // The protocol fills rbuStructure and knownDeviceConnected as out parameters. Either
            // one may come back null, and the compatibility check below allows for that.
            bool retVal = _oDCollAsyncProt.Connect(out rbuStructure, out knownDeviceConnected);
            if (retVal)
            {
                // The compatibility check runs only for SerialPort and SocketSender. In listener
                // mode Connect returns the protocol result directly and the check happens per
                // client in oDCollAsyncProt_ClientSocketConnected.
                if (oDCollAsyncProt.ConnDColl.ConnectionModality == Common.ConnectionModalities.SerialPort || oDCollAsyncProt.ConnDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
                {
                    // The protocol's firmware value is kept unless an RBU structure arrived. In
                    // that case both versions are parsed from its strings, and a string with no
                    // '.' throws from the parser.
                    _firmwareVersion = _oDCollAsyncProt.FirmwareVersion;
                    Common.DataCollectorFirmwaresVersion compatibleFirmwareVersion = Common.DataCollectorFirmwaresVersion.Undefined;
                    if (rbuStructure != null)
                    {
                        _firmwareVersion = Utilities.GetDataCollectorFirmwareVersion(rbuStructure.FirmwareVersion);
                        compatibleFirmwareVersion = Utilities.GetDataCollectorFirmwareVersion(rbuStructure.CompatibleFirmwareVersion);
                    }
                    // Compatibility requires both out values. Delta1D, Delta6D and Delta7D need
                    // compatible firmware Version_1_6a. DeltaWrenchT, DeltaWrenchTA, QShield_C,
                    // QShield_S and ALPHA need Version_1_2a. WRT is accepted with any version.
                    // Only CompatibleFirmwareVersion is compared, not FirmwareVersion.
                    if (rbuStructure != null && knownDeviceConnected != null)
                    {
                        if ((knownDeviceConnected.KnownDevice == Common.KnownDevices.Delta1D || knownDeviceConnected.KnownDevice == Common.KnownDevices.Delta6D || knownDeviceConnected.KnownDevice == Common.KnownDevices.Delta7D)
                            && compatibleFirmwareVersion == Common.DataCollectorFirmwaresVersion.Version_1_6a)
                            bCompatibleDevice = true;
                        else if ((knownDeviceConnected.KnownDevice == Common.KnownDevices.DeltaWrenchT || knownDeviceConnected.KnownDevice == Common.KnownDevices.DeltaWrenchTA || knownDeviceConnected.KnownDevice == Common.KnownDevices.QShield_C || knownDeviceConnected.KnownDevice == Common.KnownDevices.QShield_S)
                            && compatibleFirmwareVersion == Common.DataCollectorFirmwaresVersion.Version_1_2a)
                            bCompatibleDevice = true;
                        else if (knownDeviceConnected.KnownDevice == Common.KnownDevices.ALPHA && compatibleFirmwareVersion == Common.DataCollectorFirmwaresVersion.Version_1_2a)
                            bCompatibleDevice = true;
                        else if (knownDeviceConnected.KnownDevice == Common.KnownDevices.WRT)
                            bCompatibleDevice = true;
                    }
                    // Message and status events are forwarded only after the device passes the
                    // check. InitializeDataCollectorCalls then gives the inherited calls the
                    // protocol to send through.
                    if (bCompatibleDevice)
                    {
                        _oDCollAsyncProt.ConnectionStatusUpdated += new STanalyserAsyncProtocol.OnConnectionStatusUpdated(oDCollAsyncProt_ConnectionStatusUpdated);
                        _oDCollAsyncProt.DataCollectorUnexpectedException += new STanalyserProtocol.OnDataCollectorUnexpectedException(oDCollAsyncProt_DataCollectorUnexpectedException);
                        _oDCollAsyncProt.DataCollectorErrorMessageSent += new STanalyserProtocol.OnDataCollectorErrorMessageSent(oDCollAsyncProt_DataCollectorErrorMessageSent);
                        _oDCollAsyncProt.DataCollectorLogMessageSent += new STanalyserProtocol.OnDataCollectorLogMessageSent(oDCollAsyncProt_DataCollectorLogMessageSent);
                        _oDCollAsyncProt.DataCollectorSuccessMessageSent += new STanalyserProtocol.OnDataCollectorSuccessMessageSent(oDCollAsyncProt_DataCollectorSuccessMessageSent);
                        InitializeDataCollectorCalls(_oDCollAsyncProt);
                    }
                    else
                    {
                        // The event carries the raw firmware text, taken from the RBU structure if
                        // present and otherwise from the protocol's description. It is raised
                        // before Disconnect, so subscribers see it while the link is still open.
                        retVal = false;
                        if (UnknownFirmwareVersion != null)
                        {
                            if (rbuStructure != null)
                                UnknownFirmwareVersion(this, new UnknownFirmwareVersionEventArgs(rbuStructure.FirmwareVersion));
                            else
                                UnknownFirmwareVersion(this, new UnknownFirmwareVersionEventArgs(_oDCollAsyncProt.DescriptionFirmwareVersion));
                        }
                        Disconnect();
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Disconnect and Close both delegate to the protocol; Close also returns the protocol's
        /// result.
        /// </summary>
        internal void Disconnect()
        {
            _oDCollAsyncProt.Disconnect();
        }
        internal bool Close()
        {
            return _oDCollAsyncProt.Close();
        }
        #endregion
        #region Constructor
        public STanalyserAPI(STanalyserConnection parDCollConn)
        {
            // Init
            InitializeAPI(parDCollConn);
        }

        #endregion
        #region Methods
        private void oDCollAsyncProt_IncompatibleRBUSetting(object sender, EventArgs e)
        {
            // Raise the IncompatibleRBUSetting event.
            if (IncompatibleRBUSetting != null)
                IncompatibleRBUSetting(sender, e);
        }
        /// <summary>
        /// These forwarders pass the protocol's sender on, so subscribers receive the protocol
        /// object, not this API, as sender. Each forwarder does nothing when its event has no
        /// subscribers.
        /// </summary>
        private void oDCollAsyncProt_IncompatibleDeviceConnected(object sender, EventArgs e)
        {
            // Raise the IncompatibleDeviceConnected event.
            if (IncompatibleDeviceConnected != null)
                IncompatibleDeviceConnected(sender, e);
        }
        private void oDCollAsyncProt_DataCollectorUnexpectedException(object sender, DataCollectorUnexpectedExceptionEventArgs e)
        {
            // Raise the UnexpectedException event.
            if (DataCollectorUnexpectedException != null)
                DataCollectorUnexpectedException(sender, e);
        }
        private void oDCollAsyncProt_DataCollectorSuccessMessageSent(object sender, DataCollectorSuccessMessageEventArgs e)
        {
            // Raise the SuccessMessageSent event.
            if (DataCollectorSuccessMessageSent != null)
                DataCollectorSuccessMessageSent(sender, e);
        }
        private void oDCollAsyncProt_DataCollectorLogMessageSent(object sender, DataCollectorLogMessageEventArgs e)
        {
            // Raise the LogMessageSent event.
            if (DataCollectorLogMessageSent != null)
                DataCollectorLogMessageSent(sender, e);
        }

        private void oDCollAsyncProt_DataCollectorErrorMessageSent(object sender, DataCollectorErrorMessageEventArgs e)
        {
            // Raise the ErrorMessageSent event.
            if (DataCollectorErrorMessageSent != null)
                DataCollectorErrorMessageSent(sender, e);
        }
        /// <summary>
        /// Wraps the protocol's bool status in DataCollectorConnectionStatusEventArgs before
        /// re-raising it.
        /// </summary>
        private void oDCollAsyncProt_ConnectionStatusUpdated(object sender, bool bConnected)
        {
            // Raise the DataCollectorConnectionStatusUpdated event.
            if (DataCollectorConnectionStatusUpdated != null)
                DataCollectorConnectionStatusUpdated(sender, new DataCollectorConnectionStatusEventArgs(bConnected));
        }

        /// <summary>
        /// Waits for a reply to e.MessageId by scanning the shared ReceivedMessages list one entry
        /// per loop pass. It stops when e.Received becomes true or the deadline passes. If time
        /// runs out, MessageReceived is not called.
        /// </summary>
        private void oDCollAsyncProt_ReceivedMessageFromSocket(object sender, ref AsynchronousSocketListener.MessageReceivedEventArgs e)
        {
            AsynchronousSocketListener.ReceivedMessageDetail receivedMessage = null;
            // The deadline scales with the number of clients: ReadTimeout 500 ms and ClientCount 3
            // give a 1500 ms wait.
            DateTime dtExitTimeOut = DateTime.Now.AddMilliseconds(e.ReadTimeout * e.ClientCount);
            int iMessageRankCounter = 0;
            int nMessagesHereIndexes = 0;
            while (!e.Received && DateTime.Now <= dtExitTimeOut)
            {
                if (AsynchronousSocketListener.ReceivedMessages != null && AsynchronousSocketListener.ReceivedMessages.Count > 0)
                {
                    // Whenever the list size changes, the scan restarts at index 0. This keeps the
                    // index inside the list and makes newly added entries part of the sweep.
                    if (nMessagesHereIndexes != AsynchronousSocketListener.ReceivedMessages.Count)
                    {
                        nMessagesHereIndexes = AsynchronousSocketListener.ReceivedMessages.Count;
                        iMessageRankCounter = 0;
                    }

                    receivedMessage = AsynchronousSocketListener.ReceivedMessages[iMessageRankCounter];
                    // A candidate must be unused, contain ':' in its ClientId, and have the same
                    // part before ':' as the requester. For example, "X:1" matches a request from
                    // "X:2".
                    if (!receivedMessage.Used && receivedMessage.ClientId.IndexOf(':') != -1 && receivedMessage.ClientId.Split(':')[0].Equals(e.ClientId.Split(':')[0]))
                    {
                        // MultiClient
                        if (e.MessageId.Equals("OR"))
                        {
                            if ((receivedMessage.Message.IndexOf(";" + e.MessageId + ";") != -1 || receivedMessage.Message.IndexOf(Common.STRING_STX + "ON" + ";") != -1))
                            {
                                // STX and ETX framing characters are stripped before the text is
                                // handed to the caller.
                                string RBUMessage = receivedMessage.Message.TrimStart(Common.ARRAY_STX).TrimEnd(Common.ARRAY_ETX);
                                e.MessageReceived(RBUMessage);
                                // A reply with exactly 8 ';'-separated fields (for example
                                // "a;b;c;d;e;f;g;h") moves the RBU status from ReadingRBUFlag to
                                // OnlyObriTia. This happens only when the firmware is already
                                // known.
                                if (oDCollAsyncProt != null && FirmwareVersion != Common.DataCollectorFirmwaresVersion.Undefined && RBUMessage.Split(';').Length == 8)
                                {
                                    if (oDCollAsyncProt.RBUCheckStatus == Common.RBUCheckModalities.ReadingRBUFlag)
                                        oDCollAsyncProt.RBUCheckStatus = Common.RBUCheckModalities.OnlyObriTia;
                                }
                                // Marking the entry Used keeps later waits from consuming the same
                                // reply. The return ends this wait at once.
                                receivedMessage.Used = true;
                                return;
                            }
                        }
                        // MultiClient
                        else if ((receivedMessage.Message.IndexOf(";" + e.MessageId + ";") != -1 || receivedMessage.Message.IndexOf(Common.STRING_STX + e.MessageId + ";") != -1))
                        {
                            e.MessageReceived(receivedMessage.Message.TrimStart(Common.ARRAY_STX).TrimEnd(Common.ARRAY_ETX));
                            receivedMessage.Used = true;
                            return;
                        }
                    }
                    // The index moves to the next entry and wraps to 0 after the last one, so the
                    // list is swept repeatedly until the deadline.
                    if (iMessageRankCounter < AsynchronousSocketListener.ReceivedMessages.Count - 1)
                        iMessageRankCounter++;
                    else
                        iMessageRankCounter = 0;
                }
            }
        }
        /// <summary>
        /// Handles client connect events in listener mode. When a client is Added, the protocol's
        /// firmware is read. If it is neither Undefined nor Unknown, each forwarding handler is
        /// first removed and then added. Delegate equality matches the same target and method, so
        /// each handler stays attached once however many clients connect.
        /// </summary>
        private void oDCollAsyncProt_ClientSocketConnected(object sender, SocketClientConnectedEventArgs e)
        {
            if (e.ClientActionType == SocketClientConnectedEventArgs.ClientActionTypes.Added)
            {
                _firmwareVersion = _oDCollAsyncProt.FirmwareVersion;
                if (_firmwareVersion != Common.DataCollectorFirmwaresVersion.Undefined
                    && _firmwareVersion != Common.DataCollectorFirmwaresVersion.Unknown)
                {
                    _oDCollAsyncProt.ConnectionStatusUpdated -= new STanalyserAsyncProtocol.OnConnectionStatusUpdated(oDCollAsyncProt_ConnectionStatusUpdated);
                    _oDCollAsyncProt.DataCollectorUnexpectedException -= new STanalyserProtocol.OnDataCollectorUnexpectedException(oDCollAsyncProt_DataCollectorUnexpectedException);
                    _oDCollAsyncProt.DataCollectorErrorMessageSent -= new STanalyserProtocol.OnDataCollectorErrorMessageSent(oDCollAsyncProt_DataCollectorErrorMessageSent);
                    _oDCollAsyncProt.DataCollectorLogMessageSent -= new STanalyserProtocol.OnDataCollectorLogMessageSent(oDCollAsyncProt_DataCollectorLogMessageSent);
                    _oDCollAsyncProt.DataCollectorSuccessMessageSent -= new STanalyserProtocol.OnDataCollectorSuccessMessageSent(oDCollAsyncProt_DataCollectorSuccessMessageSent);
                    _oDCollAsyncProt.ConnectionStatusUpdated += new STanalyserAsyncProtocol.OnConnectionStatusUpdated(oDCollAsyncProt_ConnectionStatusUpdated);
                    _oDCollAsyncProt.DataCollectorUnexpectedException += new STanalyserProtocol.OnDataCollectorUnexpectedException(oDCollAsyncProt_DataCollectorUnexpectedException);
                    _oDCollAsyncProt.DataCollectorErrorMessageSent += new STanalyserProtocol.OnDataCollectorErrorMessageSent(oDCollAsyncProt_DataCollectorErrorMessageSent);
                    _oDCollAsyncProt.DataCollectorLogMessageSent += new STanalyserProtocol.OnDataCollectorLogMessageSent(oDCollAsyncProt_DataCollectorLogMessageSent);
                    _oDCollAsyncProt.DataCollectorSuccessMessageSent += new STanalyserProtocol.OnDataCollectorSuccessMessageSent(oDCollAsyncProt_DataCollectorSuccessMessageSent);
                    InitializeDataCollectorCalls(_oDCollAsyncProt);
                    // The RBU structure returned by the online request is not used here.
                    CommonExchangingClasses.RBUStructure rbuStructure = null;
                    _oDCollAsyncProt.SendOnLineRequest(out rbuStructure);
                }
                else
                {
                    // An unknown or undefined firmware raises UnknownFirmwareVersion with the
                    // protocol's description text and then disconnects.
                    if (UnknownFirmwareVersion != null)
                        UnknownFirmwareVersion(this, new UnknownFirmwareVersionEventArgs(_oDCollAsyncProt.DescriptionFirmwareVersion));
                    Disconnect();
                }
            }
            // SocketConnected is raised for any action type, but only if the protocol still
            // reports a connection after the steps above.
            if (IsConnected())
            {
                // Raise the SocketConnected event.
                if (SocketConnected != null)
                    SocketConnected(sender, e);
            }
        }
        private void oDCollAsyncProt_ConnectionFailed(object sender, EventArgs e)
        {
            // Raise the ConnectionFailed event.
            if (ConnectionFailed != null)
                ConnectionFailed(sender, e);
        }
        private void oDCollAsyncProt_Connecting(object sender, CancelEventArgs e)
        {
            // Raise the Connecting event.
            if (Connecting != null)
                Connecting(sender, e);
        }
        private void oDCollAsyncProt_SocketCommunication(object sender, SocketClientConnectedEventArgs e)
        {
            // Raise the SocketCommunication event.
            if (SocketCommunication != null)
                SocketCommunication(sender, e);
        }
        private void oDCollAsyncProt_SerialPortConnected(object sender, EventArgs e)
        {
            // Raise the SerialPortConnected event.
            if (SerialPortConnected != null)
                SerialPortConnected(sender, e);
        }
        private void oDCollAsyncProt_ConnectionClosed(object sender, EventArgs e)
        {
            // Raise the ConnectionClosed event.
            if (ConnectionClosed != null)
                ConnectionClosed(sender, e);
        }
        #endregion
    }
}
