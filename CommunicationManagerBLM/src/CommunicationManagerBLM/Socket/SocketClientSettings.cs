/*
 * Holds one accepted client: its IP-based ID, its socket, and a System.Timers.Timer that ticks
 * every keep-alive interval. Each tick raises RequestOnLine unless Locked, and the listener turns
 * that into a send followed by a receive. RestartTimer pushes the next tick back after an explicit
 * send, and DestroySocket closes the socket and the timer together.
 */
using System;
using System.Net.Sockets;
using System.Timers;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace CommunicationManagerBLM.Socket
{
    public class SocketClientSettings
    {
        private Timer _clientTimer;
        private String _clientId;
        private System.Net.Sockets.Socket _clientSocket;
        private int _keepAliveTimeout;
        private Boolean _connected;
        /// <summary>
        /// While true, timer ticks raise nothing, although the timer keeps running.
        /// </summary>
        private Boolean _locked;

        public delegate void OnRequestOnLine(Object sender, EventArgs e);
        public event OnRequestOnLine RequestOnLine;

        public String ClientId
        {
            get { return _clientId; }
        }
        public int KeepAliveTimeout
        {
            get { return _keepAliveTimeout; }
        }
        public System.Net.Sockets.Socket ClientSocket
        {
            get { return _clientSocket; }
            set { _clientSocket = value; }
        }
        public Boolean Connected
        {
            get { return _connected; }
            set { _connected = value; }
        }
        public Boolean Locked
        {
            get { return _locked; }
            set { _locked = value; }
        }

        public SocketClientSettings(String parClientId, System.Net.Sockets.Socket parClientSocket, int parKeepAliveTimeout)
        {
            _locked = false;
            _connected = false;

            _clientId = parClientId;
            _clientSocket = parClientSocket;
            _keepAliveTimeout = parKeepAliveTimeout;

            // The interval is in milliseconds, and System.Timers.Timer throws ArgumentException
            // for zero or less, so the keep-alive must be positive. AutoReset makes the timer
            // repeat, and it starts at once.
            _clientTimer = new Timer(_keepAliveTimeout);
            _clientTimer.AutoReset = true;
            _clientTimer.Elapsed += new ElapsedEventHandler(_clientTimer_Elapsed);

            _clientTimer.Start();
        }

        /// <summary>
        /// Stop followed by Start begins a full new interval from now.
        /// </summary>
        public void RestartTimer()
        {
            if (_clientTimer != null)
            {
                _clientTimer.Stop();
                _clientTimer.Start();
            }
        }

        /// <summary>
        /// Does nothing when the socket is null. Locked and Connected are cleared first, and a
        /// Shutdown failure is ignored so that Close still runs on both the socket and the timer.
        /// </summary>
        public void DestroySocket()
        {
            if (_clientSocket != null)
            {
                _locked = false;
                _connected = false;
                try
                {
                    _clientSocket.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException)
                {
                    // The peer has already gone: the socket and its timer are closed all the same.
                }
                _clientSocket.Close();
                _clientTimer.Close();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, as System.Timers.Timer raises Elapsed when no
        /// SynchronizingObject is set.
        /// </summary>
        private void _clientTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            if (!_locked && RequestOnLine != null)
            {
                RequestOnLine(this, new EventArgs());
            }
        }

        /// <summary>
        /// Disposes the timer when the object is finalized.
        /// </summary>
        ~SocketClientSettings()
        {
            if (_clientTimer != null)
            {
                _clientTimer.Dispose();
                _clientTimer = null;
            }
        }
    }
}
