/*
 * Manages the device link in three modalities. In serial port and socket sender mode a worker
 * thread repeats an on-line request every second. In socket listener mode the worker only launches
 * a thread that starts an asynchronous socket server, and the server's events then drive the
 * client handshakes. Connect starts the worker, waits on _threadStartedEvent while pumping window
 * messages, then sends its own on-line request and vets the reported device type. Disconnect sets
 * _stopThreadEvent and waits for _threadStoppedEvent before ending the thread, so these events,
 * the thread fields and _RBUCheckStatus are shared by the caller, the worker and the listener
 * callbacks.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.ComponentModel;

using LogManagementBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.Socket;

namespace CommunicationManagerBLM
{
    internal class STanalyserAsyncProtocol : STanalyserProtocol
    {
        private Thread _serverSocketThread;
        /// <summary>
        /// Starts at ToCheck and becomes OnlyObriTia once Connect accepts a device. Only after that
        /// does a later Connect skip the handshake while IsConnected is still true.
        /// </summary>
        private RBUCheckModalities _RBUCheckStatus;

        internal RBUCheckModalities RBUCheckStatus
        {
            get { return _RBUCheckStatus; }
            set { _RBUCheckStatus = value; }
        }

        internal Thread _workerThread;
        /// <summary>
        /// Set by the worker after its first on-line request succeeds, or right after it launches
        /// the listener thread; Connect waits on it.
        /// </summary>
        internal ManualResetEvent _threadStartedEvent;
        /// <summary>
        /// Set by Disconnect; the worker's one-second wait returns early on it and leaves the
        /// polling loop.
        /// </summary>
        internal ManualResetEvent _stopThreadEvent;
        /// <summary>
        /// Set by the worker after it has closed the connection, and by the ListeningStopped
        /// handler; Disconnect waits on it in short slices.
        /// </summary>
        internal ManualResetEvent _threadStoppedEvent;

        #region Public events & delegates definition

        /// <summary>
        /// Raised through ShowConnectionStatus from the worker thread and from listener callbacks,
        /// so handlers run on those threads, not necessarily the caller's.
        /// </summary>
        public delegate void OnConnectionStatusUpdated(object sender, bool bConnected);
        public event OnConnectionStatusUpdated ConnectionStatusUpdated;

        public delegate void OnIncompatibleRBUSetting(object sender, EventArgs e);

        public delegate void OnIncompatibleDeviceConnected(object sender, EventArgs e);
        /// <summary>
        /// Raised by Connect after it has disconnected, with the detected device, not this
        /// protocol, as sender.
        /// </summary>
        public event OnIncompatibleDeviceConnected IncompatibleDeviceConnected;

        #endregion
        #region Private events & delegates definition

        internal delegate void OnConnecting(object sender, CancelEventArgs e);
        /// <summary>
        /// Raised first in Connect; a handler that sets Cancel makes Connect skip everything and
        /// return false.
        /// </summary>
        internal event OnConnecting Connecting;

        internal delegate void OnSocketCommunication(object sender, SocketClientConnectedEventArgs e);
        /// <summary>
        /// Raised for every client action type, with the client object as sender.
        /// </summary>
        internal event OnSocketCommunication SocketCommunication;

        internal delegate void OnSocketConnected(object sender, SocketClientConnectedEventArgs e);
        internal event OnSocketConnected SocketConnected;

        internal delegate void OnSerialPortConnected(object sender, EventArgs e);
        internal event OnSerialPortConnected SerialPortConnected;

        internal delegate void OnConnectionFailed(object sender, EventArgs e);
        internal event OnConnectionFailed ConnectionFailed;

        internal delegate void OnConnectionClosed(object sender, EventArgs e);
        internal event OnConnectionClosed ConnectionClosed;

        #endregion
        #region Constructors

        public STanalyserAsyncProtocol(STanalyserConnection parDCollConn)
            : base(parDCollConn)
        {
            _RBUCheckStatus = RBUCheckModalities.ToCheck;
            _serverSocketThread = null;
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Serial and socket sender modes need a live worker plus an open connection. In listener
        /// mode the worker exits right after launching the listener thread, so only that thread
        /// field is checked. Any other modality gives false.
        /// </summary>
        public bool IsConnected()
        {
            
            if (ConnDColl.ConnectionModality == ConnectionModalities.SerialPort)
                return _workerThread != null && _workerThread.IsAlive && IsConnectionOpen;
            else if (ConnDColl.ConnectionModality == ConnectionModalities.SocketSender)
                return _workerThread != null && _workerThread.IsAlive && IsConnectionOpen;
            else if (ConnDColl.ConnectionModality == ConnectionModalities.SocketListener)
                return _serverSocketThread != null && IsConnectionOpen;

            return false;
        }

        /// <summary>
        /// Both outputs start as null and are filled only by the on-line request and the
        /// device-type query that succeed.
        /// </summary>
        public bool Connect(out RBUStructure _RBUStr, out KnownDeviceConnected _device)
        {
            _RBUStr = null;
            _device = null;

            CancelEventArgs eventArgs = new CancelEventArgs(false);

            if (Connecting != null)
                Connecting(this, eventArgs);

            if (!eventArgs.Cancel)
            {
                // Fast path once a device has been vetted and the link is still up: no new worker
                // is started, and serial mode still raises SerialPortConnected.
                if ((_RBUCheckStatus != RBUCheckModalities.ToCheck) && IsConnected())
                {
                    if (ConnDColl.ConnectionModality == ConnectionModalities.SerialPort)
                    {
                        if (SerialPortConnected != null)
                            SerialPortConnected(this, new EventArgs());
                    }

                    return true;
                }

                // Replaces the worker and its three events, so waits below only see signals from
                // this new thread.
                SendConnectRequest();

                // Waits in 3 s slices, pumping messages between them so a UI-thread caller is not
                // frozen. The loop also ends when the worker dies, as it does when its first
                // on-line request fails without setting the event.
                while (_workerThread.IsAlive)
                {
                    ManualResetEvent[] waitEvents = { _threadStartedEvent };

                    if (WaitHandle.WaitAll(waitEvents, 3000, true))
                        break;

                    Application.DoEvents();
                }

                // A second on-line request from the caller's thread, separate from the worker's
                // polling, supplies the RBU structure returned to the caller.
                if (SendOnLineRequest(out _RBUStr) == CallResult.OK)
                {

                    // The connection is refused only when the type is read successfully and is
                    // none of the nine listed. If GetKnownDeviceType itself fails, the condition
                    // is false and the device is accepted.
                    if ((GetKnownDeviceType(out _device) == CallResult.OK) && 
                        ((_device.KnownDevice != KnownDevices.Delta1D) &&
                        (_device.KnownDevice != KnownDevices.Delta6D) &&
                        (_device.KnownDevice != KnownDevices.Delta7D) &&
                        (_device.KnownDevice != KnownDevices.DeltaWrenchT) &&
                        (_device.KnownDevice != KnownDevices.DeltaWrenchTA) &&
                        (_device.KnownDevice != KnownDevices.ALPHA) &&
                        (_device.KnownDevice != KnownDevices.QShield_C) &&
                        (_device.KnownDevice != KnownDevices.QShield_S) &&
                        (_device.KnownDevice != KnownDevices.WRT)))
                    {   //Incompatible device

                        Disconnect();

                        if (IncompatibleDeviceConnected != null)
                            IncompatibleDeviceConnected(_device, new EventArgs());

                        return false;

                    }

                    // Marks the check as done, which enables the fast path above on later calls.
                    _RBUCheckStatus = RBUCheckModalities.OnlyObriTia;
                    

                    return true;
                }

                // Reached only when the caller's on-line request failed. The result then depends
                // on whether the worker is still alive with the connection open.
                if (ConnDColl.ConnectionModality == ConnectionModalities.SerialPort)
                {
                    bool bConnected = IsConnected();

                    if (bConnected)
                    {
                        LoadDataCollectorRBUSettings(_RBUStr.RBUVer);

                        if (SerialPortConnected != null)
                            SerialPortConnected(this, new EventArgs());
                    }
                    else if (ConnectionFailed != null)
                        ConnectionFailed(this, new EventArgs());

                    return bConnected;
                }
                else if (ConnDColl.ConnectionModality == ConnectionModalities.SocketSender)
                {
                    bool bConnected = IsConnected();

                    if (!bConnected)
                    {
                        if (ConnectionFailed != null)
                            ConnectionFailed(this, new EventArgs());
                    }
                    else
                        LoadDataCollectorRBUSettings(_RBUStr.RBUVer);

                    return bConnected;
                }
                else if (ConnDColl.ConnectionModality == ConnectionModalities.SocketListener)
                {
                    // Listener mode reports success here; the real client handshake happens later
                    // in the ClientSocketAction and RequestOnLine handlers.
                    return true;
                }

                return false;
            }
            else
                return !eventArgs.Cancel;
        }

        public void Disconnect()
        {
            // Cleared first so the next successful handshake writes fresh settings through
            // LoadDataCollectorRBUSettings.
            DataCollectorRBUChecking.ResetRBUSettings();

            if (ConnDColl.ConnectionModality == ConnectionModalities.SocketListener)
            {
                SocketListenerDColl.StopListening();
                ConnDColl.Close();
            }

            if (_serverSocketThread != null)
            {
                _serverSocketThread.Abort();
                _serverSocketThread = null;
            }

            // Only a live worker gets the stop handshake. The stop event is set, then
            // _threadStoppedEvent is awaited in 100 ms slices with message pumping in between.
            if (_workerThread != null && _workerThread.IsAlive)
            {
                _stopThreadEvent.Set();

                while (_workerThread.IsAlive)
                {
                    ManualResetEvent[] waitEvents = { _threadStoppedEvent };

                    if (WaitHandle.WaitAll(waitEvents, 100, true))
                        break;

                    Application.DoEvents();
                }

                // This runs after the worker has acknowledged the stop or has already ended, so it
                // only guarantees the thread is gone. Mono's runtime can abort itself when it aborts a
                // thread still inside Invoke, so there the worker is let end, pumping its Invoke.
                if (Type.GetType("Mono.Runtime") == null)
                    _workerThread.Abort();
                else
                    while (!_workerThread.Join(10))
                        Application.DoEvents();

                // ConnectionClosed is raised here only for serial and socket sender modes, in both
                // branches, so it fires whether or not a worker was running. In listener mode it
                // comes from the ListeningStopped handler instead.
                if (ConnDColl.ConnectionModality == ConnectionModalities.SerialPort ||
                    ConnDColl.ConnectionModality == ConnectionModalities.SocketSender)
                {
                    if (ConnectionClosed != null)
                        ConnectionClosed(this, new EventArgs());
                }
            }
            else
            {
                if (ConnDColl.ConnectionModality == ConnectionModalities.SerialPort ||
                    ConnDColl.ConnectionModality == ConnectionModalities.SocketSender)
                {
                    if (ConnectionClosed != null)
                        ConnectionClosed(this, new EventArgs());
                }
            }
        }

        #endregion
        #region Internal methods

        /// <summary>
        /// May be called on the worker thread or a listener callback thread, so handlers run on
        /// that thread.
        /// </summary>
        internal void ShowConnectionStatus(bool bConnected)
        {
            if (ConnectionStatusUpdated != null)
            {
                ConnectionStatusUpdated(this, bConnected);
            }
        }

        internal void SendConnectRequest()
        {
            // Acts only on a previous worker reference whose thread has already stopped.
            if (_workerThread != null && _workerThread.ThreadState == ThreadState.Stopped)
                _workerThread.Abort();

            // All three events are recreated unsignalled on each call, so no signal left by an
            // earlier worker can satisfy the new waits.
            _threadStartedEvent = new ManualResetEvent(false);
            _threadStartedEvent.Reset();
            _stopThreadEvent = new ManualResetEvent(false);
            _stopThreadEvent.Reset();
            _threadStoppedEvent = new ManualResetEvent(false);
            _threadStoppedEvent.Reset();

            _workerThread = new Thread(WorkerThread);
            _workerThread.Name = "STanalyserAsyncProtocol.Thread";
            _workerThread.Start();
        }

        /// <summary>
        /// Sends up to parMaxAttempts on-line requests back to back with no delay, stops at the
        /// first OK and loads the RBU settings from it. With 3 attempts and success on the second,
        /// the log shows attempt 2 and true. If all three fail, the counter has moved on to 4 when
        /// it is logged. With 0 attempts no request is sent and the result is false.
        /// </summary>
        private bool TryToConnectWithClient(byte parMaxAttempts)
        {
            bool isConnected = false;
            byte attempt = 1;
            RBUStructure rbuStr = null;

            for (attempt = 1; attempt <= parMaxAttempts; attempt++)
            {
                if (ConnDColl.LogEnabled)
                    Log.InfoMsg("Socket - Tries to connect - Attempt: " + attempt.ToString());

                if (SendOnLineRequest(out rbuStr) == CallResult.OK)
                {
                    LoadDataCollectorRBUSettings(rbuStr.RBUVer);

                    isConnected = true;
                    break;
                }
            }

            if (ConnDColl.LogEnabled)
                Log.InfoMsg("Socket - Number of attempts: " + attempt.ToString() + " result: " + isConnected.ToString());

            return isConnected;
        }

        /// <summary>
        /// Subscribes every handler before StartListening, so the listener's first events,
        /// including ListeningStarted, already reach them.
        /// </summary>
        private void OpenServerListener()
        {
            SocketListenerDColl.ListeningStarted += new AsynchronousSocketListener.OnListeningStarted(SocketDColl_ListeningStarted);
            SocketListenerDColl.ListeningStopped += new AsynchronousSocketListener.OnListeningStopped(SocketDColl_ListeningStopped);
            SocketListenerDColl.UnexpectedError += new AsynchronousSocketListener.OnUnexpectedError(SocketDColl_UnexpectedError);
            SocketListenerDColl.ClientSocketAction += new AsynchronousSocketListener.OnClientSocketAction(SocketDColl_ClientSocketAction);
            SocketListenerDColl.SentToClient += new AsynchronousSocketListener.OnSentToClient(SocketDColl_SentToClient);
            SocketListenerDColl.ReceivedFromClient += new AsynchronousSocketListener.OnReceivedFromClient(SocketDColl_ReceivedFromClient);
            SocketListenerDColl.RequestOnLine += new AsynchronousSocketListener.OnRequestOnLine(SocketDColl_RequestOnLine);

            SocketListenerDColl.StartListening();
        }

        internal void WorkerThread()
        {
            // Listener mode hands the server its own thread and signals the start at once; this
            // worker then ends without polling.
            if (ConnDColl.ConnectionModality == ConnectionModalities.SocketListener)
            {
                _serverSocketThread = new Thread(OpenServerListener);
                _serverSocketThread.Start();

                _threadStartedEvent.Set();
            }
            else
            {
                RBUStructure rbuStr = null;
                // If this first request fails, neither event is set and the thread simply returns.
                // Connect's wait loop then ends because the thread is no longer alive.
                CallResult cResult = SendOnLineRequest(out rbuStr);

                if (cResult == CallResult.OK)
                {
                    _threadStartedEvent.Set();

                    // The 1000 ms wait is both the poll interval and the stop check: Disconnect's
                    // signal ends the loop within a second. A failed poll reports disconnected and
                    // leaves the loop.
                    while (cResult == CallResult.OK)
                    {
                        ManualResetEvent[] waitEvents = { _stopThreadEvent };

                        if (WaitHandle.WaitAll(waitEvents, 1000, true))
                            break;

                        cResult = SendOnLineRequest(out rbuStr);

                        if (cResult == CallResult.OK)
                            ShowConnectionStatus(true);
                        else
                        {
                            ShowConnectionStatus(false);
                            break;
                        }
                    }

                    // The connection is closed before _threadStoppedEvent is set, so Disconnect
                    // cannot proceed while it is still open.
                    Close();

                    _threadStoppedEvent.Set();

                    ShowConnectionStatus(false);
                }
            }
        }

        /// <summary>
        /// Writes the settings only if none have been read yet, so the first version seen is kept
        /// until Disconnect calls ResetRBUSettings.
        /// </summary>
        private void LoadDataCollectorRBUSettings(UInt32 rbuSettings)
        {
            if (!DataCollectorRBUChecking.DataCollectorSettingsAlreadyRead())
            {
                DataCollectorRBUChecking.SetRBUSettings(rbuSettings);
            }
        }

        #endregion
        #region Socket events

        /// <summary>
        /// Ends the listener thread, closes the connection, reports disconnected and raises
        /// ConnectionClosed. It also sets _threadStoppedEvent, the same event Disconnect waits on
        /// for a worker.
        /// </summary>
        private void SocketDColl_ListeningStopped(object sender, EventArgs e)
        {
            if (_serverSocketThread != null)
            {
                if (ConnDColl.LogEnabled)
                    Log.InfoMsg("Thread socket closed!");

                _serverSocketThread.Abort();
                _serverSocketThread = null;
            }

            ConnDColl.Close();

            ShowConnectionStatus(false);

            if (ConnectionClosed != null)
                ConnectionClosed(this, new EventArgs());

            if (ConnDColl.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Listening stopped");

            _threadStoppedEvent.Set();
        }

        private void SocketDColl_ListeningStarted(object sender, AsynchronousSocketListener.SocketServerEventArgs e)
        {
            if (ConnDColl.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Listening started... (" + e.ServerSocket.LocalEndPoint.ToString() + ")");
        }

        /// <summary>
        /// The handler expects the exception itself as sender and casts it for the fatal log entry.
        /// </summary>
        private void SocketDColl_UnexpectedError(object sender, EventArgs e)
        {
            if (ConnDColl.LogEnabled)
                Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - An unexpected error during the socket connection execution is occurred!", (Exception)sender);
        }

        private void SocketDColl_ClientSocketAction(object sender, ref SocketClientConnectedEventArgs e)
        {
            if (ConnDColl.LogEnabled)
            {
                string _msg = "(!) ";

                if (e.ClientActionType == SocketClientConnectedEventArgs.ClientActionTypes.Added)
                    _msg += "Added the client socket: ";
                else if (e.ClientActionType == SocketClientConnectedEventArgs.ClientActionTypes.Updated)
                    _msg += "Updated the client socket: ";
                else if (e.ClientActionType == SocketClientConnectedEventArgs.ClientActionTypes.Removed)
                    _msg += "Removed the client socket: ";

                _msg += e.Client.ClientSocket.RemoteEndPoint.ToString();

                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - " + _msg);
            }

            // Newly added clients get the handshake synchronously inside this listener callback.
            // The result is stored on the client through the by-ref args, and status is reported
            // as connected even when the handshake fails.
            if (e.ClientActionType == SocketClientConnectedEventArgs.ClientActionTypes.Added)
            {
                //Try to connect with the client
                e.Client.Connected = TryToConnectWithClient(ConnDColl.MaxAttemptsConnection);

                if (e.Client.Connected && SocketConnected != null)
                    SocketConnected(this, new SocketClientConnectedEventArgs(e.Client, e.ClientActionType));

                ShowConnectionStatus(true);
            }

            // Forwarded for every action type, including Updated and Removed, with the client as
            // sender.
            if (SocketCommunication != null)
                SocketCommunication(e.Client, new SocketClientConnectedEventArgs(e.Client, e.ClientActionType));
        }

        /// <summary>
        /// Here sender carries the byte count and is logged through its ToString.
        /// </summary>
        private void SocketDColl_SentToClient(object sender, AsynchronousSocketListener.SocketServerEventArgs e)
        {
            if (ConnDColl.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Number of bytes sent to client " + e.ServerSocket.RemoteEndPoint.ToString() + ": " + sender.ToString());
        }

        private void SocketDColl_ReceivedFromClient(object sender, AsynchronousSocketListener.SocketServerEventArgs e)
        {
            if (ConnDColl.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Number of bytes received from client " + e.ServerSocket.RemoteEndPoint.ToString() + ": " + sender.ToString());
        }

        private void SocketDColl_RequestOnLine(object sender, ref AsynchronousSocketListener.RequestOnLineEventArgs e)
        {
            // Builds the keep-alive frame from STX, "OR;;", the checksum as four uppercase hex
            // digits (0x1A3 becomes "01A3") and ETX. The listener reads it back from e.Message.
            string msg = Common.STRING_STX + "OR;;";
            msg += GetChecksum(msg, 1).ToString("X4");
            msg += Common.STRING_ETX;

            e.Message = msg;

            if (ConnDColl.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Sent request on line to avoid the disconnection of the socket with the client.");

            // A client that failed or skipped the handshake gets another try on each keep-alive
            // request. On success SocketConnected is raised as if the client had just been added.
            if (!e.Client.Connected)
            {
                //Try to connect with the client
                e.Client.Connected = TryToConnectWithClient(ConnDColl.MaxAttemptsConnection);

                if (e.Client.Connected && SocketConnected != null)
                    SocketConnected(this, new SocketClientConnectedEventArgs(e.Client, SocketClientConnectedEventArgs.ClientActionTypes.Added));

            }

            // Status follows the Cancel flag of the request args rather than the handshake result.
            ShowConnectionStatus(!e.Cancel);
        }

        #endregion
    }
}
