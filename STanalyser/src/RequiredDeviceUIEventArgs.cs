/*
 * Carries a device request from the UI as cancellable event data: the device, the source kind, the
 * action, and either a file path or a connection mode. Values are fixed at construction and
 * exposed read-only, and the inherited Cancel flag lets a handler stop the requested operation.
 */
using System.ComponentModel;

using static CommunicationManagerBLM.Common;
using CommonSignatureEventsBLM;

namespace STanalyser
{
    /// <summary>
    /// One defines an Extended CancelEventArgs to avoid the earlier operation and detail the required event.
    /// </summary>
    internal class RequiredDeviceUIEventArgs : CancelEventArgs
    {
        private KnownDevices _knownDevice;
        private DataSourceManager.SourceTypes _sourceType;

        private ActionTypes _actionType;
        private string _filePathName;

        private char _connectionMode;

        public KnownDevices KnownDevice
        {
            get { return _knownDevice; }
        }

        public DataSourceManager.SourceTypes SourceType
        {
            get { return _sourceType; }
        }

        public ActionTypes ActionType
        {
            get { return _actionType; }
        }

        public string FilePathName
        {
            get { return _filePathName; }
        }

        public char ConnectionMode
        {
            get { return _connectionMode; }
        }

        /// <summary>
        /// File-oriented form: no connection mode is given, so it is set to '?' to mark it as
        /// unset.
        /// </summary>
        public RequiredDeviceUIEventArgs(KnownDevices knownDevice, DataSourceManager.SourceTypes sourceType, ActionTypes actionType, string filePathName)
        {
            _knownDevice = knownDevice;
            _sourceType = sourceType;

            _actionType = actionType;
            _filePathName = filePathName;
            _connectionMode = '?';
        }

        /// <summary>
        /// Connection-oriented form: no file is involved, so FilePathName is the empty string
        /// rather than null.
        /// </summary>
        public RequiredDeviceUIEventArgs(KnownDevices knownDevice, DataSourceManager.SourceTypes sourceType, ActionTypes actionType, char connectionMode)
        {
            _knownDevice = knownDevice;
            _sourceType = sourceType;

            _actionType = actionType;
            _filePathName = "";
            _connectionMode = connectionMode;
        }

        internal enum ActionTypes : byte { OpenNewFile, OpenExistingFile, ConnectToDevice }
    }
}
