using System.Net.Sockets;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommunicationManagerBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser.RealTime
{
    /// <summary>
    /// List of Open Protocol error codes
    /// </summary>
    public enum OPErrorCodes
    {
        /// <summary>
        /// No error
        /// </summary>
        NoError = 0,

        /// <summary>
        /// A received message contained data which could not be successfully
        /// parsed by the receiver
        /// </summary>
        InvalidData = 1,

        /// <summary>
        /// Pset ID not found in Pset list
        /// </summary>
        PsetIdNotPresent = 2,

        /// <summary>
        /// Pset cannot be set
        /// </summary>
        PsetCannotBeSet = 3,

        /// <summary>
        /// Pset is not running while expected to be running
        /// </summary>
        PsetNotRunning = 4,

        /// <summary>
        /// Subscription failed, last result subscription already exists for the interface
        /// </summary>
        LastResultSubscriptionAlreadyExists = 9,

        /// <summary>
        /// Subscription failed, last result subscription does not exist for the interface
        /// </summary>
        LastResultSubscriptionDoesNotExist = 10,

        /// <summary>
        /// Alarm subscription failed
        /// </summary>
        AlarmSubscriptionAlreadyExists = 11,

        /// <summary>
        /// Unsubscription failed
        /// </summary>
        AlarmSubscriptionDoesNotExist = 12,

        /// <summary>
        /// Pset selection subscription already exists
        /// </summary>
        PsetSelectionSubscriptionAlreadyExists = 13,

        /// <summary>
        /// Pset selection subscription doesn't exist
        /// </summary>
        PsetSelectionSubscriptionDoesNotExist = 14,

        /// <summary>
        /// Requested Tightening Identifier not found 
        /// </summary>
        TighteningIdRequestedNotFound = 15,

        /// <summary>
        /// Connection failed, priority protocol is running
        /// </summary>
        ConnectionRejectedProtocolBusy = 16,

        /// <summary>
        /// No alarms found since the last alarm status request
        /// </summary>
        NoAlarmPresent = 58,

        /// <summary>
        /// Subscription already exists
        /// </summary>
        SubscriptionAlreadyExists = 71,

        /// <summary>
        /// Subscription doesn't exist
        /// </summary>
        SubscriptionDoesNotExists = 72,

        /// <summary>
        /// Command failed
        /// </summary>
        CommandFailed = 79,

        /// <summary>
        /// Client already connected
        /// </summary>
        ClientAlreadyConnected = 96,

        /// <summary>
        /// Unsupported revision of MID
        /// </summary>
        MidRevisionUnsupported = 97,

        /// <summary>
        /// Controller is not able to answer in time (the expected 
        /// application reply timeout can be much longer than 2 
        /// seconds in case of requests for very large data amounts). 
        /// In case of application design, the RC shall not try to 
        /// receive this method.
        /// </summary>
        ControllerInternalRequestTimeout = 98,

        /// <summary>
        /// Received an unknown MID
        /// </summary>
        UnknownMid = 99,
    }

    /// <summary>
    /// ACK is 0 and NO_ACK is 1, so a zero flag means an acknowledgement is expected.
    /// </summary>
    public enum OPNoAckFlag
    {
        ACK = 0,
        NO_ACK = 1
    }

    /// <summary>
    /// List of Open Protocol command codes
    /// </summary>
    public enum OPCommandCodes
    {
        /// <summary>
        /// Invalid or not set
        /// </summary>
        None = 0, 

        /// <summary>
        /// Communication start, internal command
        /// </summary>
        CommunicationStart = 1,

        /// <summary>
        /// Communication start acknowledge, internal command
        /// </summary>
        CommunicationStartAck = 2,

        /// <summary>
        /// Communication stop, internal command
        /// </summary>
        CommunicationStop = 3,

        /// <summary>
        /// Command Error
        /// </summary>
        CommandError = 4,

        /// <summary>
        /// Command Accepted
        /// </summary>
        CommandAccepted = 5,

        /// <summary>
        /// Selected Pset Subscription
        /// </summary>
        PsetSelectedSubscribe = 14,

        /// <summary>
        /// Selected Pset Data (without the ACK which all messages need)
        /// </summary>
        PsetSelected = 15,

        /// <summary>
        /// Selected Pset Acknowledge (required for all subscribed to messages)
        /// </summary>
        PsetSelectedAck = 16,
        
        /// <summary>
        /// Selected Pset Unsubscription
        /// </summary>
        PsetSelectedUnsubcribe = 17,

        /// <summary>
        /// Last Result Subscription (for every tightening)
        /// </summary>
        LastResultSubscribe = 60,

        /// <summary>
        /// Last Result Data (without the ACK which all messages need)
        /// </summary>
        LastResultData = 61,

        /// <summary>
        /// Last Result Data Acknowledge (required for all subscribed to messages)
        /// </summary>
        LastResultAck = 62,

        /// <summary>
        /// Last Result Data Unsubscription 
        /// </summary>
        LastResultUnsubscribe = 63,
        
        /// <summary>
        /// Information Data Request
        /// </summary>
        InformationDataRequest = 7424,
        
        /// <summary>
        /// Information Data Response
        /// </summary>
        InformationDataReply = 7425,
        
        /// <summary>
        /// Last Curve Subscription
        /// </summary>
        LastCurveSubcribe = 7500,

        /// <summary>
        /// Last Curve Data
        /// </summary>
        LastCurveData = 7501,

        /// <summary>
        /// Last Curve Data Acknowledge
        /// </summary>
        LastCurveAck = 7502,
        
        /// <summary>
        /// Last Curve Data Unsubscription
        /// </summary>
        LastCurveUnsubcribe = 7503,
        
        /// <summary>
        /// Keep alive
        /// </summary>
        KeepAlive = 9999,
    }


    /// <summary>
    /// List of available frequency rates
    /// </summary>
    public enum OPFrequencyRate
    {
        /// <summary>
        /// Data is sent at 100Hz
        /// </summary>
        Frequency100Hz = 0,

        /// <summary>
        /// Data is sent at 250Hz
        /// </summary>
        Frequency250Hz = 1,

        /// <summary>
        /// Data is sent at 500Hz
        /// </summary>
        Frequency500Hz = 2,

        /// <summary>
        /// Data is sent at 1000Hz
        /// </summary>
        Frequency1000Hz = 3
    }

    /// <summary>
    /// List of possible working modes (just current value or whole curve)
    /// </summary>
    public enum OPWorkingMode
    {
        /// <summary>
        /// Just send last value
        /// </summary>
        EndOfTightening = 0,

        /// <summary>
        /// Send whole curve
        /// </summary>
        RealTime = 1
    }

    /// <summary>
    /// List of TCP Exchange error codes
    /// </summary>
    public enum TCPErrorCode
    {
        /// <summary>
        /// Values are explicit and contiguous from 0 to 10; NONE at 0 means success, so a
        /// default-initialised code reads as no error.
        /// </summary>
        NONE = 0,
        INVALID_PORT_NUMBER = 1,
        INVALID_IP_ADDRESS = 2,
        SERVER_NOT_INITIALIZED = 3,
        CLIENT_NOT_INITIALIZED = 4,
        CLIENT_NOT_CONNECTED = 5,
        CLIENT_MAX_NUMBER_REACHED = 6,
        CLIENT_INVALID_ID = 7,
        READ_FAILURE = 8,
        WRITE_FAILURE = 9,
        SOCKET_EXCEPTION = 10,
    }
}
