using System;

namespace CommonSignatureEventsBLM.CommonEventsSignatureLogMessages
{
    /// <summary>
    /// Error frame ("ER;command;code;...") sent by a data collector. The event is stamped with the
    /// time it was built, which is the time the log area shows.
    /// </summary>
    public class DataCollectorErrorMessageEventArgs : EventArgs
    {
        /// <summary>
        /// Error codes a data collector sends, read as decimal numbers. The log texts are the
        /// IDX_DELTA_ERROR_n resources; a code the enum does not hold is passed on as UnknownError.
        /// </summary>
        public enum DataCollectorErrorMessageCode
        {
            Error0 = 0,
            Error1 = 1,
            Error2 = 2,
            Error3 = 3,
            Error4 = 4,
            Error5 = 5,
            Error6 = 6,
            Error7 = 7,
            Error8 = 8,
            Error9 = 9,
            Error10 = 10,
            Error11 = 11,
            ResultRemovedFromMemory = 12,
            UnknownCommand = 16,
            Error32 = 32,
            Error33 = 33,
            Error34 = 34,
            Error35 = 35,
            DeviceBusy = 43,
            Error80 = 80,
            Error81 = 81,
            Error82 = 82,
            Error83 = 83,
            Error84 = 84,
            Error85 = 85,
            Error86 = 86,
            Error87 = 87,
            Error88 = 88,
            Error89 = 89,
            Error90 = 90,
            Error91 = 91,
            Error92 = 92,
            Error93 = 93,
            Error94 = 94,
            Error95 = 95,
            Error96 = 96,
            UnknownError = 999
        }

        private readonly string _messageCode;
        private readonly DataCollectorErrorMessageCode _errorCode;
        private readonly int _coding;
        private readonly DateTime _dateTimeMessage;

        /// <param name="msgCode">command the error answers</param>
        /// <param name="errorCode">error code</param>
        /// <param name="coding">raw error code as the device sent it</param>
        public DataCollectorErrorMessageEventArgs(string msgCode, DataCollectorErrorMessageCode errorCode, int coding)
        {
            _messageCode = msgCode;
            _errorCode = errorCode;
            _coding = coding;
            _dateTimeMessage = DateTime.Now;
        }

        public string MessageCode
        {
            get { return _messageCode; }
        }

        public DataCollectorErrorMessageCode ErrorCode
        {
            get { return _errorCode; }
        }

        public int Coding
        {
            get { return _coding; }
        }

        public DateTime DateTimeMessage
        {
            get { return _dateTimeMessage; }
        }
    }

    /// <summary>
    /// Log line ("LG") sent by a data collector, with the command it belongs to.
    /// </summary>
    public class DataCollectorLogMessageEventArgs : EventArgs
    {
        private readonly string _messageCode;
        private readonly string _logMessage;
        private readonly DateTime _dateTimeLogMessage;

        public DataCollectorLogMessageEventArgs(string msgCode, string logMessage)
        {
            _messageCode = msgCode;
            _logMessage = logMessage;
            _dateTimeLogMessage = DateTime.Now;
        }

        public string MessageCode
        {
            get { return _messageCode; }
        }

        public string LogMessage
        {
            get { return _logMessage; }
        }

        public DateTime DateTimeLogMessage
        {
            get { return _dateTimeLogMessage; }
        }
    }

    /// <summary>
    /// A command the data collector confirmed with "OK".
    /// </summary>
    public class DataCollectorSuccessMessageEventArgs : EventArgs
    {
        private readonly string _messageCode;
        private readonly DateTime _dateTimeMessage;

        public DataCollectorSuccessMessageEventArgs(string msgCode)
        {
            _messageCode = msgCode;
            _dateTimeMessage = DateTime.Now;
        }

        public string MessageCode
        {
            get { return _messageCode; }
        }

        public DateTime DateTimeMessage
        {
            get { return _dateTimeMessage; }
        }
    }

    /// <summary>
    /// An exception raised while a command ran. A codified call names the command by its
    /// protocol code (for example "GC"), so the log can show its localized text.
    /// </summary>
    public class DataCollectorUnexpectedExceptionEventArgs : EventArgs
    {
        private readonly Exception _generatedException;
        private readonly string _currentOperation;
        private readonly bool _isCodifiedCall;

        public DataCollectorUnexpectedExceptionEventArgs(Exception generatedException, string currentOperation, bool isCodifiedCall)
        {
            _generatedException = generatedException;
            _currentOperation = currentOperation;
            _isCodifiedCall = isCodifiedCall;
        }

        public Exception GeneratedException
        {
            get { return _generatedException; }
        }

        public string CurrentOperation
        {
            get { return _currentOperation; }
        }

        public bool IsCodifiedCall
        {
            get { return _isCodifiedCall; }
        }
    }

    /// <summary>
    /// The connected data collector runs a firmware version this program does not know.
    /// </summary>
    public class UnknownFirmwareVersionEventArgs : EventArgs
    {
        private readonly string _firmwareVersionNotKnown;

        public UnknownFirmwareVersionEventArgs(string firmwareVersionNotKnown)
        {
            _firmwareVersionNotKnown = firmwareVersionNotKnown;
        }

        public string FirmwareVersionNotKnown
        {
            get { return _firmwareVersionNotKnown; }
        }
    }

    /// <summary>
    /// The connection to the data collector was opened or closed.
    /// </summary>
    public class DataCollectorConnectionStatusEventArgs : EventArgs
    {
        private readonly bool _connected;

        public DataCollectorConnectionStatusEventArgs(bool connected)
        {
            _connected = connected;
        }

        public bool Connected
        {
            get { return _connected; }
        }
    }
}
