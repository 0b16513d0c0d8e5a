/*
 * Carries one change in a client's connection to ClientSocketAction subscribers: the client, the
 * kind of change, and, for the error kinds, the exception behind it.
 */
using System;
using System.Net.Sockets;

namespace CommunicationManagerBLM.Socket
{
    public class SocketClientConnectedEventArgs : EventArgs
    {
        public enum ClientActionTypes
        {
            Added = 0,
            Updated = 1,
            Removed = 2,
            SendingError = 3,
            ReceivingError = 4,
            CommunicationDropped = 5,
        }

        private SocketClientSettings _client = null;
        private ClientActionTypes _clientActionType;
        private Exception _ex;

        public SocketClientSettings Client
        {
            get { return _client; }
        }

        public ClientActionTypes ClientActionType
        {
            get { return _clientActionType; }
        }

        public Exception ExceptionOccurred
        {
            get { return _ex; }
        }

        /// <summary>
        /// With this constructor ExceptionOccurred stays null; the listener uses it for Added and
        /// Removed.
        /// </summary>
        public SocketClientConnectedEventArgs(SocketClientSettings parClient, ClientActionTypes parClientActionType)
        {
            _client = parClient;
            _clientActionType = parClientActionType;
        }

        public SocketClientConnectedEventArgs(SocketClientSettings parClient, ClientActionTypes parClientActionType, Exception parEx)
        {
            _client = parClient;
            _clientActionType = parClientActionType;
            _ex = parEx;
        }
    }
}
