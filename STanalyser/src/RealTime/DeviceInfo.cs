/*
 * Holds device, connection, pset, batch, torque and angle values as strings, each behind a
 * property whose getter and setter only read and write its own backing field. The
 * System.ComponentModel attributes mark every property as browsable and read-only for
 * designer-style views such as a PropertyGrid. Each property also carries a localized category key
 * and a display-name key taken from STanalyser.Curves. Nothing here converts, validates or relates
 * the values, so a caller fills an instance through the setters and a viewer reads back exactly
 * the text that was assigned.
 */
using System.ComponentModel;
using STanalyser.Curves;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class DeviceInfo
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Every backing field in this class is a string, so numeric readings such as ports,
        /// counts, torques and angles keep whatever text form the caller assigned and are never
        /// parsed or compared as numbers here.
        /// </summary>
        private string _deviceType;

        /// <summary>
        /// Browsable(true) lets a PropertyGrid list the property and ReadOnly(true) stops the user
        /// editing it there. The attribute has no effect on code, so the public setter below still
        /// works, and that setter is how values get written.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_DEVICE_TYPE")]
        public string DeviceType
        {
            get { return _deviceType; }
            // Stores the value as given, including null, which replaces the empty string the
            // constructor put in this field; every setter in the class uses the same plain
            // assignment.
            set { _deviceType = value; }
        }

        private string _deviceName;

        /// <summary>
        /// DeviceName shares DeviceType's category key, but its display-name key has no CURVES_
        /// prefix, so the two properties take their labels from differently named keys.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_DEVICE_NAME")]
        public string DeviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; }
        }

        private string _deviceSN;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_DEVICE_SN")]
        public string DeviceSN
        {
            get { return _deviceSN; }
            set { _deviceSN = value; }
        }

        private string _deviceFW;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_DEVICE_FW")]
        public string DeviceFW
        {
            get { return _deviceFW; }
            set { _deviceFW = value; }
        }

        /// <summary>
        /// The address is kept as text and is not checked here. TCPUtility.IsValidIpAddress is the
        /// method in this document that parses dotted IPv4 text, and a caller that needs a usable
        /// address must run this value through it.
        /// </summary>
        private string _ipAddress;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_IP_ADDRESS")]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        /// <summary>
        /// The port is a string here while TCPServer keeps its port as an int, so moving a value
        /// between them needs an explicit conversion, and TCPUtility.IsValidPortNumber only accepts
        /// the int form.
        /// </summary>
        private string _portNumber;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_PORT_NUMBER")]
        public string PortNumber
        {
            get { return _portNumber; }
            set { _portNumber = value; }
        }

        private string _connectionStatus;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_CONNECTION_STATUS")]
        public string ConnectionStatus
        {
            get { return _connectionStatus; }
            set { _connectionStatus = value; }
        }

        private string _batteryCharge;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("LABEL_BATTERY_CHARGE")]
        public string BatteryCharge
        {
            get { return _batteryCharge; }
            set { _batteryCharge = value; }
        }

        /// <summary>
        /// PsetName begins the properties filed under the IDS_DOCTREE_PSET category key, which
        /// continue through BatchStatus. Its display name comes from the IDS_CURVE_FILTER_NAME key
        /// rather than a LABEL_ key like its neighbours.
        /// </summary>
        private string _psetName;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("IDS_CURVE_FILTER_NAME")]
        public string PsetName
        {
            get { return _psetName; }
            set { _psetName = value; }
        }

        private string _psetId;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("LABEL_PSET_ID")]
        public string PsetId
        {
            get { return _psetId; }
            set { _psetId = value; }
        }

        private string _psetStrategy;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("CURVES_LABEL_STRATEGY")]
        public string PsetStrategy
        {
            get { return _psetStrategy; }
            set { _psetStrategy = value; }
        }

        private string _unitOfMeasure;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("CURVES_LABEL_UNIT_OF_MEASURE")]
        public string UnitOfMeasure
        {
            get { return _unitOfMeasure; }
            set { _unitOfMeasure = value; }
        }

        /// <summary>
        /// Batch size and batch count are independent strings. Nothing keeps the count at or below
        /// the size or ties BatchStatus to either, so any consistency must come from whoever sets
        /// them.
        /// </summary>
        private string _batchSize;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("LABEL_BATCH_SIZE")]
        public string BatchSize
        {
            get { return _batchSize; }
            set { _batchSize = value; }
        }

        private string _batchCount;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("LABEL_BATCH_COUNT")]
        public string BatchCount
        {
            get { return _batchCount; }
            set { _batchCount = value; }
        }

        private string _batchStatus;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("IDS_DOCTREE_PSET")]
        [LocalizedDisplayName("LABEL_BATCH_STATUS")]
        public string BatchStatus
        {
            get { return _batchStatus; }
            set { _batchStatus = value; }
        }

        /// <summary>
        /// ResultId opens the CURVES_CATEGORY_TORQUE group, which holds TimeStamp as well as the
        /// torque values and runs through DragTorqueResult.
        /// </summary>
        private string _resultId;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_RESULT_ID")]
        public string ResultId
        {
            get { return _resultId; }
            set { _resultId = value; }
        }

        /// <summary>
        /// The time stamp is plain text shown under the CURVES_LABEL_DATE key; no date type or
        /// format is applied, so the caller decides how it reads.
        /// </summary>
        private string _timeStamp;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_DATE")]
        public string TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        private string _torqueStatus;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_STATUS")]
        public string TorqueStatus
        {
            get { return _torqueStatus; }
            set { _torqueStatus = value; }
        }

        private string _torqueResult;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_RESULT")]
        public string TorqueResult
        {
            get { return _torqueResult; }
            set { _torqueResult = value; }
        }

        /// <summary>
        /// TorqueMin, TorqueTarget and TorqueMax are set separately and never checked against each
        /// other, so min &lt;= target &lt;= max holds only if the writer keeps it; the angle limits
        /// below follow the same rule.
        /// </summary>
        private string _torqueMin;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_MIN")]
        public string TorqueMin
        {
            get { return _torqueMin; }
            set { _torqueMin = value; }
        }

        private string _torqueTarget;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_TARGET")]
        public string TorqueTarget
        {
            get { return _torqueTarget; }
            set { _torqueTarget = value; }
        }

        private string _torqueMax;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_MAX")]
        public string TorqueMax
        {
            get { return _torqueMax; }
            set { _torqueMax = value; }
        }

        /// <summary>
        /// The prevailing torque limits get their own pair of properties beside the main torque
        /// limits, each with its own display-name key under the same torque category.
        /// </summary>
        private string _prevailingTorqueMin;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_PREVAILING_TORQUE_MIN")]
        public string PrevailingTorqueMin
        {
            get { return _prevailingTorqueMin; }
            set { _prevailingTorqueMin = value; }
        }

        private string _prevailingTorqueMax;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_PREVAILING_TORQUE_MAX")]
        public string PrevailingTorqueMax
        {
            get { return _prevailingTorqueMax; }
            set { _prevailingTorqueMax = value; }
        }

        private string _dragTorqueResult;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_DRAG_TORQUE_RESULT")]
        public string DragTorqueResult
        {
            get { return _dragTorqueResult; }
            set { _dragTorqueResult = value; }
        }

        /// <summary>
        /// AngleStatus starts the CURVES_CATEGORY_ANGLE group of six properties, which mirrors the
        /// torque status, result and limit set and adds AngleThreshold.
        /// </summary>
        private string _angleStatus;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_STATUS")]
        public string AngleStatus
        {
            get { return _angleStatus; }
            set { _angleStatus = value; }
        }

        private string _angleResult;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_RESULT")]
        public string AngleResult
        {
            get { return _angleResult; }
            set { _angleResult = value; }
        }

        private string _angleThreshold;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_THRESHOLD")]
        public string AngleThreshold
        {
            get { return _angleThreshold; }
            set { _angleThreshold = value; }
        }

        private string _angleMin;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_MIN")]
        public string AngleMin
        {
            get { return _angleMin; }
            set { _angleMin = value; }
        }

        private string _angleTarget;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_TARGET")]
        public string AngleTarget
        {
            get { return _angleTarget; }
            set { _angleTarget = value; }
        }

        private string _angleMax;

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_MAX")]
        public string AngleMax
        {
            get { return _angleMax; }
            set { _angleMax = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInfo()
        {
            // Starting the fields at string.Empty means a property view shows blank values, and
            // callers can use string members such as Length on the properties set here without a
            // null check until a setter assigns null.
            _deviceType = string.Empty;
            _deviceName = string.Empty;
            _deviceSN = string.Empty;
            _deviceFW = string.Empty;
            _ipAddress = string.Empty;
            _portNumber = string.Empty;
            _connectionStatus = string.Empty;
            _batteryCharge = string.Empty;

            // The assignments run in a different order from the declarations. Each one writes only
            // its own field, so the order has no effect, and a new field must be added to this
            // list to start out empty rather than null.
            _psetId = string.Empty;
            _psetName = string.Empty;
            _psetStrategy = string.Empty;
            _unitOfMeasure = string.Empty;
            _batchStatus = string.Empty;
            _batchCount = string.Empty;
            _batchSize = string.Empty;

            _timeStamp = string.Empty;

            _torqueMax = string.Empty;
            _torqueMin = string.Empty;
            _torqueResult = string.Empty;
            _torqueStatus = string.Empty;
            _torqueTarget = string.Empty;

            _angleMax = string.Empty;
            _angleMin = string.Empty;
            _angleResult = string.Empty;
            _angleStatus = string.Empty;
            _angleTarget = string.Empty;
            _angleThreshold = string.Empty;

            _dragTorqueResult = string.Empty;
            _prevailingTorqueMin = string.Empty;
            _prevailingTorqueMax = string.Empty;
        }
    }
}
