/*
 * Holds the plain data carriers that the communication layer passes around: curves, curve
 * parameters, devices, data collector psets, tools, transducers, results, IP and Wi-Fi settings,
 * SPC settings and route data. All of them are nested inside the sealed CommonExchangingClasses
 * container. Each carrier wraps private fields in get/set properties, and its constructor or field
 * initializers give those fields neutral values such as 0, "0", empty strings or Unknown/NOK enum
 * members. The pset, tool and transducer carriers can also be filled from DocumentDataCollector
 * rows. They copy a column only when its IsNull check is false and keep the default otherwise.
 * Most carriers can append their XML form to an existing file through ClassSerialization.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CommonSignatureEventsBLM;


namespace CommunicationManagerBLM
{
    /// <summary>
    /// Common Classes definition for data collector exchnage
    /// </summary>
    [ComVisible(false)]
    public sealed class CommonExchangingClasses
    {
        #region CONSTANTS
        /// <summary>
        /// Defines the maximum length of a generic string for exchange
        /// </summary>
        const int MAX_STRING_LENGHT = 25;

        /// <summary>
        /// Define maximum number of operator configured
        /// </summary>
        const int MAX_OPERATORS = 10;

        /// <summary>
        /// Defines straregy Control Strategy
        /// </summary>
        const byte CONTROL_STRATEGY = 12;
        #endregion

        #region PUBLIC CLASSES

        /// <summary>
        /// Default constructor
        /// </summary>
        public CommonExchangingClasses()
        {
        }

        #region CONTROX_STRATEGY CLASSES
        /// <summary>
        /// Curve Detail Structure
        /// </summary>
        public class CurveDetailStructure
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Every point of the curve is packed into one string. Nothing in this class parses or
            /// formats it, so the layout of the points is set by the code that fills and reads it.
            /// </summary>
            private string _curvePoints;
            /// <summary>
            /// Count of fields of the curve, kept beside the points string with no check tying the
            /// two together. Changing CurvePoints does not update this value, so callers must keep
            /// them consistent.
            /// </summary>
            private Int32 _fieldsCount;
            #endregion

            #region PROPERTIES
            /// <summary>
            /// Gets/Sets CurvePoints property, the list of all points belong a curve formatted as string
            /// </summary>
            public String CurvePoints
            {
                get { return _curvePoints; }
                set { _curvePoints = value; }
            }
            /// <summary>
            /// Gets/Sets FieldCount property, amount of fields of a curve
            /// </summary>
            public Int32 FieldsCount
            {
                get { return _fieldsCount; }
                set { _fieldsCount = value; }
            }
            #endregion

            #region CONSTRUCTORS
            /// <summary>
            /// Default constructor of CurveDetailStructure
            /// </summary>
            public CurveDetailStructure()
            {
                // A new instance holds an empty string, not null, and a count of 0, so reading
                // CurvePoints right after construction gives "".
                _curvePoints = "";
                _fieldsCount = 0;
            }

            /// <summary>
            /// Constructor of CurveDetailStructure
            /// </summary>
            /// <param name="parCurvePoints">CurvePoints string</param>
            /// <param name="parFieldsCount">Field Counter</param>
            public CurveDetailStructure(String parCurvePoints, Int32 parFieldsCount)
            {
                // Both arguments are stored exactly as passed, with no validation, so a null
                // points string or a negative count is accepted.
                _curvePoints = parCurvePoints;
                _fieldsCount = parFieldsCount;
            }
            #endregion
        }
        #endregion
        #region CONTROX_STRATEGY COMPLEMENTARY CLASSES
        /// <summary>
        /// CurveDetail values structure
        /// </summary>
        public class CurveParametersStructure
        {
            #region MEMBERS
            /// <summary>
            /// Every curve parameter, including limits, results and coefficients, is held as text.
            /// Turning these into numbers, and choosing a culture for the decimal separator, is
            /// left to the code that reads them.
            /// </summary>
            private string _allStatus;
            private string _torqueStatus;
            private string _torqueResult;
            /// <summary>
            /// The cycle start and the torque and angle limits below are strings here, while
            /// DataCollectorPsetStructure holds the matching settings as Double or Int16. Moving a
            /// value from one to the other needs parsing or formatting.
            /// </summary>
            private string _cycleStart;
            private string _torqueMin;
            private string _torqueTarget;
            private string _torqueMax;
            private string _angleStatus;
            private string _angleResult;
            private string _startFinalAngle;
            private string _angleMin;
            private string _angleTarget;
            private string _angleMax;
            /// <summary>
            /// Strategy as text. DataCollectorPsetStructure keeps a Byte StrategyId and
            /// DataCollectorResultDetailStructure a Common.DataCollectorStrategies value for the
            /// same kind of data.
            /// </summary>
            private string _strategyID;
            private string _psetMSName;
            /// <summary>
            /// Date and time as a string, exposed by a property that is itself named DateTime.
            /// Inside this class the simple name DateTime in an expression means that string
            /// property, so the System type must be written in full there.
            /// </summary>
            private string _dateTime;
            private string _torqueCoefficient;
            private string _angleCoefficient;
            private string _measuredUnit;
            /// <summary>
            /// Length of the curve in bytes, stored as text. No link to
            /// CurveDetailStructure.CurvePoints is enforced here.
            /// </summary>
            private string _bytesCurveLength;
            private string _transducerSerialNumber;
            private string _resultID;
            private string _timeIndex;
            private string _countSample;
            private string _timeSampling;
            private string _transducerType;
            private string _residualTorqueMax;
            private string _timeIndexAngle;
            private string _angleResultAt;
            /// <summary>
            /// Device type as text. DataCollectorResultDetailStructure holds the same information
            /// as a Common.KnownDevices value.
            /// </summary>
            private string _deviceType;
            private string _loadKCoefficient;
            private string _loadResult;
            private string _prevailingTorqueMin;
            private string _prevailingTorqueMax;
            private string _prevailingAngleMin;
            private string _prevailingAngleMax;
            private string _dragTorqueResult;
            /// <summary>
            /// General flags as text. The same name is a uint in DataCollectorPsetStructure and a
            /// byte in DataCollectorResultDetailStructure, so a value copied into the byte form
            /// must fit 0 to 255.
            /// </summary>
            private string _generalFlags;
            #endregion

            #region PUBLIC PROPERTIES
            /// <summary>
            /// Overall status as text, defaulting to "0". The typed counterpart is AllStatus in
            /// DataCollectorResultDetailStructure, a Common.DataCollectorStatus.
            /// </summary>
            public string AllStatus
            {
                get { return _allStatus; }
                set { _allStatus = value; }
            }
            public string TorqueStatus
            {
                get { return _torqueStatus; }
                set { _torqueStatus = value; }
            }
            /// <summary>
            /// Measured torque as text. No numeric format is enforced, so "12.5" and "12,5" are
            /// both stored unchanged.
            /// </summary>
            public string TorqueResult
            {
                get { return _torqueResult; }
                set { _torqueResult = value; }
            }
            public string CycleStart
            {
                get { return _cycleStart; }
                set { _cycleStart = value; }
            }
            public string TorqueMin
            {
                get { return _torqueMin; }
                set { _torqueMin = value; }
            }
            public string TorqueTarget
            {
                get { return _torqueTarget; }
                set { _torqueTarget = value; }
            }
            public string TorqueMax
            {
                get { return _torqueMax; }
                set { _torqueMax = value; }
            }
            public string AngleStatus
            {
                get { return _angleStatus; }
                set { _angleStatus = value; }
            }
            public string AngleResult
            {
                get { return _angleResult; }
                set { _angleResult = value; }
            }
            public string StartFinalAngle
            {
                get { return _startFinalAngle; }
                set { _startFinalAngle = value; }
            }
            public string AngleMin
            {
                get { return _angleMin; }
                set { _angleMin = value; }
            }
            public string AngleTarget
            {
                get { return _angleTarget; }
                set { _angleTarget = value; }
            }
            public string AngleMax
            {
                get { return _angleMax; }
                set { _angleMax = value; }
            }
            /// <summary>
            /// Strategy identifier as text, "0" after construction.
            /// </summary>
            public string StrategyID
            {
                get { return _strategyID; }
                set { _strategyID = value; }
            }
            /// <summary>
            /// Pset name. Unlike the numeric-looking entries, it starts as an empty string.
            /// </summary>
            public string PsetMSName
            {
                get { return _psetMSName; }
                set { _psetMSName = value; }
            }
            /// <summary>
            /// String property named like the System.DateTime type. It starts empty and holds
            /// whatever text the caller sets, with no date parsing.
            /// </summary>
            public string DateTime
            {
                get { return _dateTime; }
                set { _dateTime = value; }
            }
            public string TorqueCoefficient
            {
                get { return _torqueCoefficient; }
                set { _torqueCoefficient = value; }
            }
            public string AngleCoefficient
            {
                get { return _angleCoefficient; }
                set { _angleCoefficient = value; }
            }
            public string MeasuredUnit
            {
                get { return _measuredUnit; }
                set { _measuredUnit = value; }
            }
            /// <summary>
            /// Curve length in bytes as text, "0" after construction.
            /// </summary>
            public string BytesCurveLength
            {
                get { return _bytesCurveLength; }
                set { _bytesCurveLength = value; }
            }
            /// <summary>
            /// Serial number of the transducer as text, empty after construction.
            /// </summary>
            public string TransducerSerialNumber
            {
                get { return _transducerSerialNumber; }
                set { _transducerSerialNumber = value; }
            }
            public string ResultID
            {
                get { return _resultID; }
                set { _resultID = value; }
            }
            public string TimeIndex
            {
                get { return _timeIndex; }
                set { _timeIndex = value; }
            }
            public string CountSample
            {
                get { return _countSample; }
                set { _countSample = value; }
            }
            public string TimeSampling
            {
                get { return _timeSampling; }
                set { _timeSampling = value; }
            }
            public string TransducerType
            {
                get { return _transducerType; }
                set { _transducerType = value; }
            }
            public String ResidualTorqueMax
            {
                get { return _residualTorqueMax; }
                set { _residualTorqueMax = value; }
            }
            public string TimeIndexAngle
            {
                get { return _timeIndexAngle; }
                set { _timeIndexAngle = value; }
            }
            public string AngleResultAt
            {
                get { return _angleResultAt; }
                set { _angleResultAt = value; }
            }
            /// <summary>
            /// Device type as text, "0" after construction.
            /// </summary>
            public string DeviceType
            {
                get { return _deviceType; }
                set { _deviceType = value; }
            }
            public string LoadKCoefficient
            {
                get { return _loadKCoefficient; }
                set { _loadKCoefficient = value; }
            }
            public string LoadResult
            {
                get { return _loadResult; }
                set { _loadResult = value; }
            }
            public string PrevailingTorqueMin
            {
                get { return _prevailingTorqueMin; }
                set { _prevailingTorqueMin = value; }
            }
            public string PrevailingTorqueMax
            {
                get { return _prevailingTorqueMax; }
                set { _prevailingTorqueMax = value; }
            }
            public string PrevailingAngleMin
            {
                get { return _prevailingAngleMin; }
                set { _prevailingAngleMin = value; }
            }
            public string PrevailingAngleMax
            {
                get { return _prevailingAngleMax; }
                set { _prevailingAngleMax = value; }
            }
            public string DragTorqueResult
            {
                get { return _dragTorqueResult; }
                set { _dragTorqueResult = value; }
            }
            /// <summary>
            /// General flags as text, "0" after construction. Any bit layout has to be decoded by
            /// the reader.
            /// </summary>
            public string GeneralFlags
            {
                get { return _generalFlags; }
                set { _generalFlags = value; }
            }
            #endregion
            /// <summary>
            /// Class constructor
            /// </summary>
            public CurveParametersStructure()
            {
                // Numeric-looking entries start as the text "0" rather than null. XmlSerializer
                // leaves out string members that are null, so a fresh instance still writes an
                // element for each of them.
                this._allStatus = "0";
                this._torqueStatus = "0";
                this._torqueResult = "0";
                this._cycleStart = "0";
                this._torqueMin = "0";
                this._torqueTarget = "0";
                this._torqueMax = "0";
                this._angleStatus = "0";
                this._angleResult = "0";
                this._startFinalAngle = "0";
                this._angleMin = "0";
                this._angleTarget = "0";
                this._angleMax = "0";
                this._strategyID = "0";
                // The name, date and transducer serial number are the three entries that start as
                // empty strings instead of "0".
                this._psetMSName = string.Empty;
                this._dateTime = string.Empty;
                this._measuredUnit = "0";
                this._bytesCurveLength = "0";
                this._transducerSerialNumber = string.Empty;
                this._resultID = "0";
                this._countSample = "0";
                this._torqueCoefficient = "0";
                this._angleCoefficient = "0";
                this._timeIndex = "0";
                this._timeSampling = "0";
                this._transducerType = "0";
                this._timeIndexAngle = "0";
                this._angleResultAt = "0";
                this._loadResult = "0";
                this._loadKCoefficient = "0";
                this._residualTorqueMax = "0";
                this._prevailingTorqueMin = "0";
                this._prevailingTorqueMax = "0";
                this._prevailingAngleMin = "0";
                this._prevailingAngleMax = "0";
                this._dragTorqueResult = "0";
                this._generalFlags = "0";
                this._deviceType = "0";
            }
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Writes only when the destination already exists. For a missing path the method
                // returns without creating a file or reporting anything, so the caller must create
                // the file beforehand.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    // The true argument opens the file for appending, so existing content is kept
                    // and this object's XML is added at the end. Two calls leave two complete XML
                    // documents one after the other in the same file.
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    // The serializer is built from this.GetType(), the runtime type, so element
                    // names follow the actual class. XmlSerializer writes public read/write
                    // properties and public fields, and it needs the public parameterless
                    // constructor this class provides.
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    // Emits an XML declaration and a root element named after the class, with one
                    // child element per public property, e.g. <AllStatus>0</AllStatus> for a fresh
                    // instance.
                    x.Serialize(writer, this);
                    // Closing flushes the buffered text to the file and releases the file handle.
                    writer.Close();
                }
            }
        }
        #endregion CONTROX_STRATEGY COMPLEMENTARY CLASSES
        #region RBU CLASSES
        /// <summary>
        /// RBU structure
        /// </summary>
        public class RBUStructure
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Battery charge as a percentage. Neither the property nor the constructors check the
            /// range, so a value such as 120 or -1 is stored as given.
            /// </summary>
            private int _batteryCharge;
            /// <summary>
            /// Device type as free text, empty after the parameterless constructor.
            /// </summary>
            private string _RBUType;
            /// <summary>
            /// Firmware version currently installed. Both constructors also copy it into the
            /// official and compatible fields.
            /// </summary>
            private string _firmwareVersion;
            /// <summary>
            /// Official firmware version, set by either constructor from the same value as
            /// _firmwareVersion. It has no property, so it can only be read inside this class, and
            /// XmlSerializer leaves it out of the XML.
            /// </summary>
            private string _firmwareVersionOfficial;
            /// <summary>
            /// Compatible firmware version. It starts equal to the installed version and is changed
            /// by UpdateWithCompatibleFirmwareVersion or by the CompatibleFirmwareVersion setter,
            /// which both write this same field.
            /// </summary>
            private string _firmwareVersionCompatible;
            /// <summary>
            /// Version held as an unsigned 32-bit number, so it spans 0 to 4294967295 and cannot go
            /// negative.
            /// </summary>
            private UInt32 _RBUVer;
            /// <summary>
            /// Software serial number as text, empty after the parameterless constructor.
            /// </summary>
            private string _softwareSN;
            private string _RBUSN;
            #endregion
            #region PUBLIC PROPERTIES
            /// <summary>
            /// Gets/Sets the percentage value of the current battery charge
            /// </summary>
            public int BatteryCharge
            {
                get { return _batteryCharge; }
                set { _batteryCharge = value; }
            }
            /// <summary>
            /// Gets/Sets the RBU device type
            /// </summary>
            public string RBUType
            {
                get { return _RBUType; }
                set { _RBUType = value; }
            }
            /// <summary>
            /// Gets/Sets the current FirmwareVersion installed on the RBU
            /// </summary>
            public string FirmwareVersion
            {
                get { return _firmwareVersion; }
                set { _firmwareVersion = value; }
            }
            /// <summary>
            /// Gets/Sets the compatible FirmwareVersion
            /// </summary>
            public string CompatibleFirmwareVersion
            {
                // Backed by _firmwareVersionCompatible, not by _firmwareVersion, so setting it
                // leaves FirmwareVersion unchanged.
                get { return _firmwareVersionCompatible; }
                set { _firmwareVersionCompatible = value; }
            }
            /// <summary>
            /// Gets/Sets the RBU version
            /// </summary>
            public UInt32 RBUVer
            {
                // RBUVer is separate from the firmware strings. Nothing here keeps the number and
                // the text versions in step.
                get { return _RBUVer; }
                set { _RBUVer = value; }
            }
            /// <summary>
            /// Gets/Sets the software serial number
            /// </summary>
            public string SoftwareSN
            {
                get { return _softwareSN; }
                set { _softwareSN = value; }
            }
            /// <summary>
            /// Gets/Sets the serial number of the RBU
            /// </summary>
            public string RBUSN
            {
                get { return _RBUSN; }
                set { _RBUSN = value; }
            }
            #endregion

            #region CONSTRUCTORS
            /// <summary>
            /// Constructor of RBUStructure
            /// </summary>
            public RBUStructure()
            {
                _batteryCharge = 0;
                _RBUType = "";
                // Chained assignment evaluated right to left: _firmwareVersion gets "" first, then
                // the same value flows into the compatible and official fields.
                _firmwareVersionOfficial = _firmwareVersionCompatible = _firmwareVersion = "";
                _RBUVer = 0;
                _softwareSN = "";
                _RBUSN = "";
            }
            /// <summary>
            /// Constructor of RBUStructure with parameters
            /// </summary>
            /// <param name="parBatteryCharge">battery charging value</param>
            /// <param name="parRBUType">RBU device type</param>
            /// <param name="parFirmwareVersion">RBU firmware version</param>
            /// <param name="parRBUVer">RBU version</param>
            /// <param name="parSoftwareSN">Software serial number</param>
            /// <param name="parRBUSN">RBU serial number</param>
            public RBUStructure(int parBatteryCharge, string parRBUType, string parFirmwareVersion,
                        UInt32 parRBUVer, string parSoftwareSN, string parRBUSN)
            {
                _batteryCharge = parBatteryCharge;
                _RBUType = parRBUType;
                // All three firmware fields receive parFirmwareVersion. For example, constructing
                // with "1.2" makes FirmwareVersion and CompatibleFirmwareVersion both return "1.2"
                // until one of them is changed.
                _firmwareVersionOfficial = _firmwareVersionCompatible = _firmwareVersion = parFirmwareVersion;
                _RBUVer = parRBUVer;
                _softwareSN = parSoftwareSN;
                _RBUSN = parRBUSN;
            }
            #endregion
            #region PUBLIC METHODS
            /// <summary>
            /// Updates the Firmware version with the Compatible one
            /// </summary>
            /// <param name="parCompatibleFirmwareVersion"></param>
            public void UpdateWithCompatibleFirmwareVersion(string parCompatibleFirmwareVersion)
            {
                // Changes only the compatible version. After construction with "1.2" and a call
                // with "1.3", FirmwareVersion is still "1.2" while CompatibleFirmwareVersion
                // returns "1.3". A null argument is stored as null.
                _firmwareVersionCompatible = parCompatibleFirmwareVersion;
            }
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Same append-if-present rule as CurveParametersStructure.ClassSerialization:
                // nothing is written when the file is missing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    // Only public properties are written, so the official firmware copy, which has
                    // no property, never appears in the output.
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        #endregion RBU CLASSES
        #region KNOWN_DEVICE CONNECTED CLASS
        /// <summary>
        /// Known Device connected structure
        /// </summary>
        public class KnownDeviceConnected
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Which known device is connected, as a Common.KnownDevices value. It is Unknown after
            /// the parameterless constructor.
            /// </summary>
            private Common.KnownDevices _knownDevice;
            /// <summary>
            /// Declared length of _additionalInfo, kept as its own value rather than computed from
            /// the string. Nothing checks that it matches the string's actual length.
            /// </summary>
            private int _additionalInfoLength;
            private string _additionalInfo;
            #endregion
            #region PUBLIC PROPERTIES
            /// <summary>
            /// Gets/Sets the known device connected
            /// </summary>
            public Common.KnownDevices KnownDevice
            {
                get { return _knownDevice; }
                set { _knownDevice = value; }
            }
            /// <summary>
            /// Gets/Sets the string length of AdditionalInfo
            /// </summary>
            public int AdditionalInfoLength
            {
                get { return _additionalInfoLength; }
                set { _additionalInfoLength = value; }
            }
            /// <summary>
            /// Gets/Sets the string of additional info
            /// </summary>
            public string AdditionalInfo
            {
                get { return _additionalInfo; }
                set { _additionalInfo = value; }
            }
            #endregion
            #region CONSTRUCTORS
            /// <summary>
            /// Constructor of KnownDeviceConnected
            /// </summary>
            public KnownDeviceConnected()
            {
                // A fresh instance is Unknown, with an empty info string and length 0, so the
                // length matches the text.
                _knownDevice = Common.KnownDevices.Unknown;
                _additionalInfoLength = 0;
                _additionalInfo = "";
            }
            /// <summary>
            /// Constructor of KnownDeviceConnected with parameters
            /// </summary>
            /// <param name="parKnownDevice">KnownDevice value</param>
            /// <param name="parAdditionalInfoLength">AdditionalInfo length</param>
            /// <param name="parAdditionalInfo">AdditionalInfo string</param>
            public KnownDeviceConnected(Common.KnownDevices parKnownDevice,
                                            int parAdditionalInfoLength, string parAdditionalInfo)
            {
                // Stores the three arguments unchanged. For example, length 5 with "ab" is
                // accepted even though the string has 2 characters.
                _knownDevice = parKnownDevice;
                _additionalInfoLength = parAdditionalInfoLength;
                _additionalInfo = parAdditionalInfo;
            }
            #endregion

            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Writes nothing unless the file already exists. When it does, the XML is
                // appended, with KnownDevice written as the enum member name, such as Unknown.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        #endregion
        #region DATA COLLECTOR CLASSES
        /// <summary>
        /// Data collector Pset structure
        /// </summary>
        [Serializable]
        [ComVisible(false)]
        public class DataCollectorPsetStructure
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Pset number in a signed 16-bit field, so it ranges from -32768 to 32767. The row
            /// constructor fills it from DF_Number.
            /// </summary>
            private System.Int16 _psetNumber;
            private string _psetName;
            /// <summary>
            /// Strategy as a Byte, 0 to 255. The row constructor copies DF_StrategyId without a
            /// null check.
            /// </summary>
            private Byte _strategyId;
            /// <summary>
            /// Cycle start and the torque limits below are Double values. 0 is the default when a
            /// row column is null, so after construction 0 cannot be told apart from a missing
            /// value.
            /// </summary>
            private Double _cycleStart;
            private Double _minTorque;
            private Double _maxTorque;
            private Double _minCM;
            private Double _minCMK;
            private Double _startFinalAngle;
            /// <summary>
            /// Target angle as a Double, held alongside the Int16 _targetAngle. The row constructor
            /// fills the two from different columns (DF_Target_Angle_Float and DF_Target_Angle), so
            /// they are independent values.
            /// </summary>
            private Double _targetAngleFloat;
            /// <summary>
            /// General flags as an unsigned 32-bit value, filled from DF_General_Flag. The same
            /// name is a byte in DataCollectorResultDetailStructure and text in
            /// CurveParametersStructure.
            /// </summary>
            private uint _generalFlags;
            private Byte _unitOfMeasure;
            /// <summary>
            /// Transducer serial number, left empty when the row's DF_TransducerSN column is null.
            /// </summary>
            private String _transducerSerialNumber;
            private Byte _frequencyCut;
            private Byte _iThr;
            private Byte _iIThr;
            private Int16 _endTime;
            private Byte _peakMin;
            private Byte _batchStep;
            private Byte _batchSize;
            private Byte _minPulse;
            private Byte _maxPulse;
            private System.Int16 _minAngle;
            private System.Int16 _maxAngle;
            /// <summary>
            /// Torque coefficient as Int16, whereas _torqueCorrectionCoefficient below is a Double.
            /// They come from different columns and are separate values.
            /// </summary>
            private System.Int16 _torqueCoefficient;
            private Double _minCMAngle;
            private Double _minCMKAngle;
            private Byte _testType;
            private string _barCode;
            /// <summary>
            /// Exposed through the GenericParams property and filled from the DF_Identifier column,
            /// so one value carries three different names across field, property and column.
            /// </summary>
            private string _vinNumber;
            private Double _changeScrew;
            private Double _torqueCorrectionCoefficient;
            private Double _targetTorque;
            /// <summary>
            /// Integer target angle, -32768 to 32767. See _targetAngleFloat for the Double one.
            /// </summary>
            private System.Int16 _targetAngle;
            private System.Int16 _angleCorrectionCoefficient;
            private System.Int16 _checkAlreadyTighteningAngle;
            /// <summary>
            /// Cycle abort time as Int32. The row value is copied as is, with no unit conversion
            /// here.
            /// </summary>
            private Int32 _cycleAbortTime;
            private Byte _measureTorqueAt;
            #endregion
            #region PUBLIC PROPERTIES
            /// <summary>
            /// Gets/Sets the Pset id value
            /// </summary>
            public Int16 PsetNumber
            {
                // PsetNumber, like the other setters of this class, stores any value of its type
                // without checks.
                get { return _psetNumber; }
                set { _psetNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the pset name
            /// </summary>
            public string PsetName
            {
                get { return _psetName; }
                set { _psetName = value; }
            }
            /// <summary>
            /// Gets/Sets the strategy value
            /// </summary>
            public Byte StrategyId
            {
                // StrategyId holds any byte. No check is made here against a list of known
                // strategies.
                get { return _strategyId; }
                set { _strategyId = value; }
            }
            public Double CycleStart
            {
                get { return _cycleStart; }
                set { _cycleStart = value; }
            }
            public Double MinTorque
            {
                get { return _minTorque; }
                set { _minTorque = value; }
            }
            public Double MaxTorque
            {
                get { return _maxTorque; }
                set { _maxTorque = value; }
            }
            public Double MinCM
            {
                get { return _minCM; }
                set { _minCM = value; }
            }
            public Double MinCMK
            {
                get { return _minCMK; }
                set { _minCMK = value; }
            }
            public Double TargetAngleFloat
            {
                get { return _targetAngleFloat; }
                set { _targetAngleFloat = value; }
            }
            /// <summary>
            /// A uint property, so the XML holds the flags as a plain decimal number, e.g. 5 when
            /// bits 0 and 2 are set.
            /// </summary>
            public uint GeneralFlags
            {
                get { return _generalFlags; }
                set { _generalFlags = value; }
            }
            public Byte UnitOfMeasure
            {
                get { return _unitOfMeasure; }
                set { _unitOfMeasure = value; }
            }
            public string TransducerSerialNumber
            {
                get { return _transducerSerialNumber; }
                set { _transducerSerialNumber = value; }
            }
            public Byte FrequencyCut
            {
                get { return _frequencyCut; }
                set { _frequencyCut = value; }
            }
            public Byte IThr
            {
                get { return _iThr; }
                set { _iThr = value; }
            }
            public Byte IIThr
            {
                get { return _iIThr; }
                set { _iIThr = value; }
            }
            public Int16 EndTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }
            public Byte PeakMin
            {
                get { return _peakMin; }
                set { _peakMin = value; }
            }
            /// <summary>
            /// TorqueCoefficient returns the Int16 _torqueCoefficient. The Double
            /// TorqueCorrectionCoefficient further down is a different value.
            /// </summary>
            public System.Int16 TorqueCoefficient
            {
                get { return _torqueCoefficient; }
                set { _torqueCoefficient = value; }
            }
            public Byte BatchStep
            {
                get { return _batchStep; }
                set { _batchStep = value; }
            }
            public Byte BatchSize
            {
                get { return _batchSize; }
                set { _batchSize = value; }
            }
            public Byte MinPulse
            {
                get { return _minPulse; }
                set { _minPulse = value; }
            }
            public Byte MaxPulse
            {
                get { return _maxPulse; }
                set { _maxPulse = value; }
            }
            public Double StartFinalAngle
            {
                get { return _startFinalAngle; }
                set { _startFinalAngle = value; }
            }
            public System.Int16 MinAngle
            {
                get { return _minAngle; }
                set { _minAngle = value; }
            }
            public System.Int16 MaxAngle
            {
                get { return _maxAngle; }
                set { _maxAngle = value; }
            }
            public Double MinCMAngle
            {
                get { return _minCMAngle; }
                set { _minCMAngle = value; }
            }
            public Double MinCMKAngle
            {
                get { return _minCMKAngle; }
                set { _minCMKAngle = value; }
            }
            public Byte TestType
            {
                get { return _testType; }
                set { _testType = value; }
            }
            public string BarCode
            {
                get { return _barCode; }
                set { _barCode = value; }
            }
            /// <summary>
            /// GenericParams reads and writes _vinNumber. In the XML the element is named
            /// GenericParams, after the property.
            /// </summary>
            public string GenericParams
            {
                get { return _vinNumber; }
                set { _vinNumber = value; }
            }
            public Double ChangeScrew
            {
                get { return _changeScrew; }
                set { _changeScrew = value; }
            }
            public Double TorqueCorrectionCoefficient
            {
                get { return _torqueCorrectionCoefficient; }
                set { _torqueCorrectionCoefficient = value; }
            }
            public Double TargetTorque
            {
                get { return _targetTorque; }
                set { _targetTorque = value; }
            }
            public System.Int16 TargetAngle
            {
                get { return _targetAngle; }
                set { _targetAngle = value; }
            }
            public System.Int16 AngleCorrectionCoefficient
            {
                get { return _angleCorrectionCoefficient; }
                set { _angleCorrectionCoefficient = value; }
            }
            public System.Int16 CheckAlreadyTighteningAngle
            {
                get { return _checkAlreadyTighteningAngle; }
                set { _checkAlreadyTighteningAngle = value; }
            }
            public Int32 CycleAbortTime
            {
                get { return _cycleAbortTime; }
                set { _cycleAbortTime = value; }
            }
            public Byte MeasureTorqueAt
            {
                get { return _measureTorqueAt; }
                set { _measureTorqueAt = value; }
            }
            #endregion
            #region CONSTRUCTORS
            /// <summary>
            /// Constructor of DataCollectorPsetStructure
            /// </summary>
            public DataCollectorPsetStructure()
            {
                // Sets the numeric settings to 0 and the name, transducer serial number and bar
                // code to empty strings.
                _psetNumber = 0;
                _psetName = "";
                _strategyId = 0;
                _cycleStart = 0;
                _minTorque = 0;
                _maxTorque = 0;
                _minCMK = 0;
                _minCM = 0;
                _startFinalAngle = 0;
                _targetAngleFloat = 0;
                _generalFlags = 0;
                _unitOfMeasure = 0;
                _transducerSerialNumber = "";
                _frequencyCut = 0;
                _iThr = 0;
                _iIThr = 0;
                _endTime = 0;
                _peakMin = 0;
                _torqueCoefficient = 0;
                _batchStep = 0;
                _batchSize = 0;
                _minPulse = 0;
                _maxPulse = 0;
                _minAngle = 0;
                _maxAngle = 0;
                _minCMAngle = 0;
                _minCMKAngle = 0;
                _testType = 0;
                _barCode = "";
                _changeScrew = 0;
                _torqueCorrectionCoefficient = 0;
                _targetTorque = 0;
                _targetAngle = 0;
                _angleCorrectionCoefficient = 0;
                _checkAlreadyTighteningAngle = 0;
                _cycleAbortTime = 0;
                _measureTorqueAt = 0;
            }
            /// <summary>
            /// Constructor of DataCollectorPsetStructure with parameters from a DocumentDataCollector psetRow
            /// </summary>
            /// <param name="psetRow">DocumentDataCollector pset row</param>
            public DataCollectorPsetStructure(DocumentDataCollector.DT_PsetRow psetRow)
            {
                // The pset number comes first and, like DF_StrategyId below, is read without an
                // IsNull check, so the row is expected to carry both.
                _psetNumber = psetRow.DF_Number;

                // Initialize memebers variable
                _psetName = "";
                // Every field gets a default before any optional column is read. A column reported
                // as null therefore leaves its field at 0 or an empty string.
                _strategyId = 0;
                _cycleStart = 0;
                _minTorque = 0;
                _maxTorque = 0;
                _minCMK = 0;
                _minCM = 0;
                _startFinalAngle = 0;
                _targetAngleFloat = 0;
                _generalFlags = 0;
                _unitOfMeasure = 0;
                _transducerSerialNumber = "";
                _frequencyCut = 0;
                _iThr = 0;
                _iIThr = 0;
                _endTime = 0;
                _peakMin = 0;
                _torqueCoefficient = 0;
                _batchStep = 0;
                _batchSize = 0;
                _minPulse = 0;
                _maxPulse = 0;
                _minAngle = 0;
                _maxAngle = 0;
                _minCMAngle = 0;
                _minCMKAngle = 0;
                _testType = 0;
                _barCode = "";
                // Also sets _vinNumber, so GenericParams is an empty string rather than null when
                // DF_Identifier is null.
                _vinNumber = "";
                _changeScrew = 0;
                _torqueCorrectionCoefficient = 0;
                _targetTorque = 0;
                _targetAngle = 0;
                _angleCorrectionCoefficient = 0;
                _checkAlreadyTighteningAngle = 0;
                _cycleAbortTime = 0;
                _measureTorqueAt = 0;

                // Continue to initialize memeber if value are valid
                if (psetRow.IsDF_NameNull() == false)
                {
                    // A null name keeps the default. For example, a row with number 3 and no name
                    // yields PsetNumber 3 and PsetName "".
                    _psetName = psetRow.DF_Name;
                }
                // The strategy id is copied unconditionally and overwrites the 0 set above.
                _strategyId = psetRow.DF_StrategyId;

                // Each following block copies one optional column when its IsNull check returns
                // false. The order of the blocks does not matter, because each writes a different
                // field.
                if (psetRow.IsDF_Cycle_StartNull() == false)
                {
                    _cycleStart = psetRow.DF_Cycle_Start;
                }

                // Minimum and maximum torque are copied independently, so one can come from the
                // row while the other stays 0. No check that the minimum is below the maximum is
                // made.
                if (psetRow.IsDF_Min_TorqueNull() == false)
                {
                    _minTorque = psetRow.DF_Min_Torque;
                }

                if (psetRow.IsDF_Max_TorqueNull() == false)
                {
                    _maxTorque = psetRow.DF_Max_Torque;
                }

                if (psetRow.IsDF_Min_CMKNull() == false)
                {
                    _minCMK = psetRow.DF_Min_CMK;
                }

                if (psetRow.IsDF_Min_CMNull() == false)
                {
                    _minCM = psetRow.DF_Min_CM;
                }

                if (psetRow.IsDF_StartFinalAngleNull() == false)
                {
                    _startFinalAngle = psetRow.DF_StartFinalAngle;
                }

                if (psetRow.IsDF_Target_Angle_FloatNull() == false)
                {
                    _targetAngleFloat = psetRow.DF_Target_Angle_Float;
                }

                // The flags column fills the uint field. A null column gives 0, with no bits set.
                if (psetRow.IsDF_General_FlagNull() == false)
                {
                    _generalFlags = psetRow.DF_General_Flag;
                }

                if (psetRow.IsDF_UnitOfMeasureNull() == false)
                {
                    _unitOfMeasure = psetRow.DF_UnitOfMeasure;
                }

                // A null serial number leaves the empty string set above.
                if (psetRow.IsDF_TransducerSNNull() == false)
                {
                    _transducerSerialNumber = psetRow.DF_TransducerSN;
                }

                if (psetRow.IsDF_FCutNull() == false)
                {
                    _frequencyCut = psetRow.DF_FCut;
                }

                if (psetRow.IsDF_IThrNull() == false)
                {
                    _iThr = psetRow.DF_IThr;
                }

                if (psetRow.IsDF_IIThrNull() == false)
                {
                    _iIThr = psetRow.DF_IIThr;
                }

                if (psetRow.IsDF_EndTimeNull() == false)
                {
                    _endTime = psetRow.DF_EndTime;
                }

                if (psetRow.IsDF_PeakMinNull() == false)
                {
                    _peakMin = psetRow.DF_PeakMin;
                }

                if (psetRow.IsDF_TorqueCoefficientNull() == false)
                {
                    _torqueCoefficient = psetRow.DF_TorqueCoefficient;
                }

                if (psetRow.IsDF_BatchStepNull() == false)
                {
                    _batchStep = psetRow.DF_BatchStep;
                }

                if (psetRow.IsDF_BatchSizeNull() == false)
                {
                    _batchSize = psetRow.DF_BatchSize;
                }

                // Minimum and maximum pulse counts are copied independently into Byte fields, each
                // keeping 0 when its column is null.
                if (psetRow.IsDF_Min_PulseNull() == false)
                {
                    _minPulse = psetRow.DF_Min_Pulse;
                }

                if (psetRow.IsDF_Max_PulseNull() == false)
                {
                    _maxPulse = psetRow.DF_Max_Pulse;
                }

                // Angle limits land in Int16 fields, unlike the Double start-final angle and the
                // Double target angle copied earlier.
                if (psetRow.IsDF_Min_AngleNull() == false)
                {
                    _minAngle = psetRow.DF_Min_Angle;
                }

                if (psetRow.IsDF_Max_AngleNull() == false)
                {
                    _maxAngle = psetRow.DF_Max_Angle;
                }

                // The angle-based CM and CMK minimums are Doubles filled the same way; a null
                // column keeps 0.
                if (psetRow.IsDF_Min_CM_AngleNull() == false)
                {
                    _minCMAngle = psetRow.DF_Min_CM_Angle;
                }

                if (psetRow.IsDF_Min_CMK_AngleNull() == false)
                {
                    _minCMKAngle = psetRow.DF_Min_CMK_Angle;
                }

                if (psetRow.IsDF_TestTypeNull() == false)
                {
                    _testType = psetRow.DF_TestType;
                }

                // The bar code is copied as text; a null column keeps it empty.
                if (psetRow.IsDF_BarCodeNull() == false)
                {
                    _barCode = psetRow.DF_BarCode;
                }

                // The identifier column fills _vinNumber, which callers see as GenericParams.
                if (psetRow.IsDF_IdentifierNull() == false)
                {
                    _vinNumber = psetRow.DF_Identifier;
                }

                if (psetRow.IsDF_ChangeScrewNull() == false)
                {
                    _changeScrew = psetRow.DF_ChangeScrew;
                }

                // Double torque correction coefficient, separate from the Int16 TorqueCoefficient
                // filled earlier.
                if (psetRow.IsDF_TorqueCorrectionCoefficientNull() == false)
                {
                    _torqueCorrectionCoefficient = psetRow.DF_TorqueCorrectionCoefficient;
                }

                if (psetRow.IsDF_Target_TorqueNull() == false)
                {
                    _targetTorque = psetRow.DF_Target_Torque;
                }

                // Integer target angle, independent of the DF_Target_Angle_Float copy made
                // earlier.
                if (psetRow.IsDF_Target_AngleNull() == false)
                {
                    _targetAngle = psetRow.DF_Target_Angle;
                }

                if (psetRow.IsDF_AngleCorrectionCoefficientNull() == false)
                {
                    _angleCorrectionCoefficient = psetRow.DF_AngleCorrectionCoefficient;
                }

                if (psetRow.IsDF_CheckAlreadyTighteningAngleNull() == false)
                {
                    _checkAlreadyTighteningAngle = psetRow.DF_CheckAlreadyTighteningAngle;
                }

                // Cycle abort time is copied as an Int32 when present and stays 0 otherwise.
                if (psetRow.IsDF_CycleAbortTimeNull() == false)
                {
                    _cycleAbortTime = psetRow.DF_CycleAbortTime;
                }

                // Last optional column. After it, every field holds either the row value or the
                // default set at the top of the constructor.
                if (psetRow.IsDF_MeasureTorqueAtNull() == false)
                {
                    _measureTorqueAt = psetRow.DF_MeasureTorqueAt;
                }
            }
            #endregion CONSTRUCTORS
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the pset as XML to an existing file and does nothing when the path is
                // missing. When called on a FenrivioPSetStructure, GetType() makes it write NOP
                // and NFOP as well.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Data collector Tool structure
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class DataCollectorToolStructure
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Tool number as Int16, copied from DF_ToolId in the row constructor without a null
            /// check.
            /// </summary>
            private System.Int16 _toolNumber;
            /// <summary>
            /// Tool type as a Byte, 0 when DF_Type is null.
            /// </summary>
            private Byte _toolType;
            private string _description;
            private string _serialNumber;
            private Double _minTorque;
            private Double _maxTorque;
            /// <summary>
            /// First of five fixed pset slots. The row constructor fills them in order from the
            /// linked pset rows, and slots with no row stay 0.
            /// </summary>
            private System.Int16 _idPset1;
            private System.Int16 _idPset2;
            private System.Int16 _idPset3;
            private System.Int16 _idPset4;
            private System.Int16 _idPset5;
            /// <summary>
            /// Unit of measure as a Byte. DataCollectorResultDetailStructure uses the
            /// Common.DataCollectorUnitOfMeasurements enum for the same kind of value.
            /// </summary>
            private Byte _unitOfMeasure;
            /// <summary>
            /// Target pulse as a Byte, 0 when the DF_Target_Pulse column is null.
            /// </summary>
            private Byte _targetPulse;
            #endregion

            #region PUBLIC PROPERTIES
            /// <summary>
            /// Gets/Sets the tool number value
            /// </summary>
            public System.Int16 ToolNumber
            {
                get { return _toolNumber; }
                set { _toolNumber = value; }
            }
            /// <summary>
            /// Gets/Sets data tool type
            /// </summary>
            public Byte ToolType
            {
                get { return _toolType; }
                set { _toolType = value; }
            }
            /// <summary>
            /// Gets/Sets the tool description value
            /// </summary>
            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }
            /// <summary>
            /// Gets/Sets the tool serial number
            /// </summary>
            public string SerialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the min torque value
            /// </summary>
            public Double MinTorque
            {
                get { return _minTorque; }
                set { _minTorque = value; }
            }
            /// <summary>
            /// Gets/Sets the max torque value
            /// </summary>
            public Double MaxTorque
            {
                get { return _maxTorque; }
                set { _maxTorque = value; }
            }
            /// <summary>
            /// Gets/Sets the unit of measure value
            /// </summary>
            public Byte UnitOfMeasure
            {
                get { return _unitOfMeasure; }
                set { _unitOfMeasure = value; }
            }
            /// <summary>
            /// Gets/Sets the target pulse value
            /// </summary>
            public Byte TargetPulse
            {
                get { return _targetPulse; }
                set { _targetPulse = value; }
            }
            /// <summary>
            /// Gets/Sets Idpset id 1 value
            /// </summary>
            public System.Int16 IdPset1
            {
                // IdPset1 through IdPset5 expose the slots one by one. There is no array view and
                // no sixth slot.
                get { return _idPset1; }
                set { _idPset1 = value; }
            }
            /// <summary>
            /// Gets/Sets Idpset id 2 value
            /// </summary>
            public System.Int16 IdPset2
            {
                get { return _idPset2; }
                set { _idPset2 = value; }
            }
            /// <summary>
            /// Gets/Sets Idpset id 3 value
            /// </summary>
            public System.Int16 IdPset3
            {
                get { return _idPset3; }
                set { _idPset3 = value; }
            }
            /// <summary>
            /// Gets/Sets Idpset id 4 value
            /// </summary>
            public System.Int16 IdPset4
            {
                get { return _idPset4; }
                set { _idPset4 = value; }
            }
            /// <summary>
            /// Gets/Sets Idpset id 5 value
            /// </summary>
            public System.Int16 IdPset5
            {
                get { return _idPset5; }
                set { _idPset5 = value; }
            }
            #endregion

            #region CONSTRUCTORS
            /// <summary>
            /// Class constructor
            /// </summary>
            public DataCollectorToolStructure()
            {
                // Parameterless construction leaves all five pset slots at 0 and the text fields
                // empty.
                _toolNumber = 0;
                _toolType = 0;
                _description = "";
                _serialNumber = "";
                _minTorque = 0;
                _maxTorque = 0;
                _idPset1 = 0;
                _idPset2 = 0;
                _idPset3 = 0;
                _idPset4 = 0;
                _idPset5 = 0;
                _unitOfMeasure = 0;
                _targetPulse = 0;
            }
            /// <summary>
            /// Constructor of DataCollectorToolStructure with parameters from a DocumentDataCollector DT_ToolRow
            /// </summary>
            /// <param name="toolRow">DocumentDataCollector tool row</param>
            public DataCollectorToolStructure(DocumentDataCollector.DT_ToolRow toolRow)
            {
                // Initialize members

                _toolNumber = toolRow.DF_ToolId;
                // Defaults for the optional columns. The pset slots are not set here but just
                // before the linking loop further down.
                _toolType = 0;
                _description = "";
                _serialNumber = "";
                _minTorque = 0;
                _maxTorque = 0;
                _unitOfMeasure = 0;
                _targetPulse = 0;

                // Continue to initialize member
                if (toolRow.IsDF_TypeNull() == false)
                {
                    // Each optional column replaces its default only when the row reports a value.
                    _toolType = toolRow.DF_Type;
                }

                if (toolRow.IsDF_DescriptionNull() == false)
                {
                    _description = toolRow.DF_Description;
                }

                if (toolRow.IsDF_SerialNumberNull() == false)
                {
                    _serialNumber = toolRow.DF_SerialNumber;
                }

                if (toolRow.IsDF_MinTorqueNull() == false)
                {
                    // Minimum and maximum torque are copied separately; no ordering between them
                    // is checked.
                    _minTorque = toolRow.DF_MinTorque;
                }

                if (toolRow.IsDF_MaxTorqueNull() == false)
                {
                    _maxTorque = toolRow.DF_MaxTorque;
                }

                // Unit of measure is copied without an IsNull check, unlike its neighbours, so the
                // row is expected to carry it.
                _unitOfMeasure = toolRow.DF_UnitOfMeasure;
                if (toolRow.IsDF_Target_PulseNull() == false)
                {
                    _targetPulse = toolRow.DF_Target_Pulse;
                }

                // Slots are cleared before the loop, so any slot without a matching linked row
                // ends up 0.
                _idPset1 = 0;
                _idPset2 = 0;
                _idPset3 = 0;
                _idPset4 = 0;
                _idPset5 = 0;

                // Check configured psets
                if (toolRow.GetDT_PsetToolRows() != null)
                {
                    // The null check and this length check both skip the loop when there are no
                    // linked pset rows. With an empty array the loop would also run zero times.
                    if (toolRow.GetDT_PsetToolRows().Length > 0)
                    {
                        // Maps position to slot: index 0 goes to IdPset1, through index 4 to
                        // IdPset5. With linked psets numbered 7, 2 and 9, the slots become 7, 2,
                        // 9, 0, 0. With seven linked rows, only the first five are kept.
                        for (int i = 0; i < toolRow.GetDT_PsetToolRows().Length; i++)
                        {
                            // The switch has no default branch, so indexes 5 and above change
                            // nothing.
                            switch (i)
                            {
                                case 0:
                                    // Takes the DF_Number column of the linked row at this
                                    // position.
                                    _idPset1 = toolRow.GetDT_PsetToolRows()[i].DF_Number;
                                    break;
                                case 1:
                                    _idPset2 = toolRow.GetDT_PsetToolRows()[i].DF_Number;
                                    break;
                                case 2:
                                    _idPset3 = toolRow.GetDT_PsetToolRows()[i].DF_Number;
                                    break;
                                case 3:
                                    _idPset4 = toolRow.GetDT_PsetToolRows()[i].DF_Number;
                                    break;
                                case 4:
                                    _idPset5 = toolRow.GetDT_PsetToolRows()[i].DF_Number;
                                    break;
                            }
                        }
                    }
                }
            }
            #endregion CONSTRUCTORS

            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the tool, including all five IdPset slots, as XML to an existing file. A
                // missing path writes nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Data collector Transducer structure
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class DataCollectorTransducerStructure
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Transducer number as Int16, copied from DF_TransducerId without a null check.
            /// </summary>
            private System.Int16 _transducerNumber;
            private Byte _transducerType;
            private string _description;
            private string _serialNumber;
            /// <summary>
            /// Sensitivity as a Double, 0 when the row column is null.
            /// </summary>
            private Double _sensitivity;
            private Double _torqueCalibrationValue;
            private Double _minLoad;
            /// <summary>
            /// Counts per revolution as Int16, so at most 32767.
            /// </summary>
            private Int16 _countPerRevolution;
            /// <summary>
            /// Gyro correction coefficient as an Int32, not a fractional value. Any scaling is up
            /// to the reader.
            /// </summary>
            private Int32 _gyroCorrectionCoefficient;
            /// <summary>
            /// Torque correction coefficient as an Int32 here, while DataCollectorPsetStructure
            /// keeps a Double under the same name. The two are separate values.
            /// </summary>
            private Int32 _torqueCorrectionCoefficient;
            /// <summary>
            /// Scale factor as a Double, 0 when the row column is null.
            /// </summary>
            private Double _scaleFactor;
            #endregion
            #region PUBLIC PROPERTIES
            /// <summary>
            /// Gets/Sets the transducer number value
            /// </summary>
            public Int16 TransducerNumber
            {
                get { return _transducerNumber; }
                set { _transducerNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer type value
            /// </summary>
            public Byte TransducerType
            {
                get { return _transducerType; }
                set { _transducerType = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer description value
            /// </summary>
            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer serial number value
            /// </summary>
            public string SerialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer sensitivity value
            /// </summary>
            public Double Sensitivity
            {
                get { return _sensitivity; }
                set { _sensitivity = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer calibration value
            /// </summary>
            public Double TorqueCalibrationValue
            {
                get { return _torqueCalibrationValue; }
                set { _torqueCalibrationValue = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer min load value
            /// </summary>
            public Double MinLoad
            {
                get { return _minLoad; }
                set { _minLoad = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer count per revolution value
            /// </summary>
            public Int16 CountPerRevolution
            {
                get { return _countPerRevolution; }
                set { _countPerRevolution = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer gyro correction coefficient value
            /// </summary>
            public Int32 GyroCorrectionCoefficient
            {
                get { return _gyroCorrectionCoefficient; }
                set { _gyroCorrectionCoefficient = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer torque correction coefficient value
            /// </summary>
            public Int32 TorqueCorrectionCoefficient
            {
                get { return _torqueCorrectionCoefficient; }
                set { _torqueCorrectionCoefficient = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer scale factor value
            /// </summary>
            public Double ScaleFactor
            {
                get { return _scaleFactor; }
                set { _scaleFactor = value; }
            }
            #endregion
            #region CONSTRUCTORS
            /// <summary>
            /// Class constructor
            /// </summary>
            public DataCollectorTransducerStructure()
            {
                // Parameterless construction gives zero numbers and empty strings.
                _transducerNumber = 0;
                _transducerType = 0;
                _description = "";
                _serialNumber = "";
                _sensitivity = 0;
                _torqueCalibrationValue = 0;
                _minLoad = 0;
                _countPerRevolution = 0;
                _gyroCorrectionCoefficient = 0;
                _torqueCorrectionCoefficient = 0;
                _scaleFactor = 0;
            }
            /// <summary>
            /// Constructor of DataCollectorTransducerStructure with parameters from a DocumentDataCollector DT_TransducerRow
            /// </summary>
            /// <param name="transducerRow">DocumentDataCollector transducer row</param>
            public DataCollectorTransducerStructure(DocumentDataCollector.DT_TransducerRow transducerRow)
            {
                // Initialize Member variables
                _countPerRevolution = 0;
                // These three start at 0 before the required columns are read.
                _gyroCorrectionCoefficient = 0;
                _torqueCorrectionCoefficient = 0;

                // Number, type, description and serial number are copied without IsNull checks, so
                // the row is expected to carry all four. The remaining columns fall back to 0 when
                // null.
                _transducerNumber = transducerRow.DF_TransducerId;
                _transducerType = transducerRow.DF_Type;
                _description = transducerRow.DF_Description;
                _serialNumber = transducerRow.DF_SerialNumber;

                // Continue to initialize member
                if (transducerRow.IsDF_SensitivityNull() == false)
                {
                    // When the sensitivity column is null, the else branch sets 0, the same value
                    // the parameterless constructor uses.
                    _sensitivity = transducerRow.DF_Sensitivity;
                }
                else
                {
                    _sensitivity = 0;
                }

                // Calibration value: the row value when present, otherwise 0.
                if (transducerRow.IsDF_TorqueCalibrationValueNull() == false)
                {
                    _torqueCalibrationValue = transducerRow.DF_TorqueCalibrationValue;
                }
                else
                {
                    _torqueCalibrationValue = 0;
                }

                if (transducerRow.IsDF_MinLoadNull() == false)
                {
                    _minLoad = transducerRow.DF_MinLoad;
                }
                else
                {
                    _minLoad = 0;
                }

                if (transducerRow.IsDF_CountPerRevolutionNull() == false)
                {
                    // Counts per revolution follow the same present-or-0 rule.
                    _countPerRevolution = transducerRow.DF_CountPerRevolution;
                }
                else
                {
                    _countPerRevolution = 0;
                }

                // The gyro coefficient follows the same present-or-0 rule.
                if (transducerRow.IsDF_GyroCorrectionCoefficientNull() == false)
                {
                    _gyroCorrectionCoefficient = transducerRow.DF_GyroCorrectionCoefficient;
                }
                else
                {
                    _gyroCorrectionCoefficient = 0;
                }

                if (transducerRow.IsDF_TorqueCorrectionCoefficientNull() == false)
                {
                    _torqueCorrectionCoefficient = transducerRow.DF_TorqueCorrectionCoefficient;
                }
                else
                {
                    _torqueCorrectionCoefficient = 0;
                }

                // Last column. After it, every numeric field holds the row value or 0.
                if (transducerRow.IsDF_ScaleFactorNull() == false)
                {
                    _scaleFactor = transducerRow.DF_ScaleFactor;
                }
                else
                {
                    _scaleFactor = 0;
                }
            }
            #endregion CONSTRUCTORS
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the transducer as XML to an existing file. A missing path writes
                // nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Data collector result detail structure
        /// </summary>
        [Serializable]
        [ComVisible(false)]
        public class DataCollectorResultDetailStructure
        {
            #region PRIVATE MEMBERS
            /// <summary>
            /// Result identifier, -1 after the parameterless constructor until a caller assigns
            /// one.
            /// </summary>
            private int _resultID;
            /// <summary>
            /// Overall status as Common.DataCollectorStatus, NOK after construction, as are the
            /// torque, angle and batch statuses.
            /// </summary>
            private Common.DataCollectorStatus _allStatus;
            private Common.DataCollectorStatus _torqueStatus;
            /// <summary>
            /// Torque result as a float, about 7 significant digits, so a value such as 12.345678
            /// is stored close to, but not exactly as, given. DataCollectorPsetStructure uses
            /// Double for its torque limits.
            /// </summary>
            private float _torqueResult;
            private Common.DataCollectorStatus _angleStatus;
            private float _angleResult;
            /// <summary>
            /// Timestamp of the result, System.DateTime.MinValue after construction.
            /// </summary>
            private DateTime _dateTimeResult;
            private byte _batchNumber;
            private System.Int16 _psetMSID;
            /// <summary>
            /// Tool number as a byte, 0 to 255, whereas DataCollectorToolStructure keeps ToolNumber
            /// as Int16. Assigning an Int16 here needs an explicit cast, and in an unchecked cast
            /// 300 becomes 44.
            /// </summary>
            private byte _toolNumber;
            private string _psetMSName;
            /// <summary>
            /// Strategy as Common.DataCollectorStrategies, ClickWrench after construction.
            /// </summary>
            private Common.DataCollectorStrategies _strategyID;
            private Common.DataCollectorStatus _batchStatus;
            private Int16 _jobID;
            private float _cycleStart;
            private float _finalTargetTorque;
            private float _finalTorqueMin;
            private float _finalTorqueMax;
            private float _startFinalAngle;
            private float _finalTargetAngle;
            private float _finalAngleMin;
            private float _finalAngleMax;
            /// <summary>
            /// Measured unit as Common.DataCollectorUnitOfMeasurements, Nm after construction.
            /// </summary>
            private Common.DataCollectorUnitOfMeasurements _measuredUnit;
            /// <summary>
            /// The bar code is kept as four separate text parts, each empty after construction.
            /// Nothing here joins or splits them.
            /// </summary>
            private string _barcodePart1;
            private string _barcodePart2;
            private string _barcodePart3;
            private string _barcodePart4;
            private string _transducerSerialNumber;
            private byte _batchSize;
            /// <summary>
            /// Int16 count, 0 after construction.
            /// </summary>
            private Int16 _maxCoherentNOK;
            private float _transducerMinLoad;
            private float _transducerCapacity;
            private float _transducerSensitivity;
            /// <summary>
            /// Span and type of the transducer as enums, Perc100 and DRT4 after construction.
            /// </summary>
            private Common.DataCollectorTransducerSpanValues _transducerSpan;
            private Common.DataCollectorTransducerTypes _transducerType;
            private float _transducerCalibration;
            private int _batchId;
            /// <summary>
            /// Detailed status entries as an array, null after construction.
            /// DwtaResultDetailedStatus holds a separate text form, and nothing here keeps the two
            /// in step.
            /// </summary>
            private Common.DataCollectorResultDetailedStatus[] _detailedStatus;
            private string _dwtaResultDetailedStatus;
            private byte _minNumberPulses;
            private byte _maxNumberPulses;
            private byte _actualNumberPulses;
            /// <summary>
            /// Unsigned 32-bit id, 0 after construction.
            /// </summary>
            private UInt32 _statisticalID;
            private Common.KnownDevices _deviceType;
            private string _toolSerialNumber;
            /// <summary>
            /// General flags as a byte, so eight bits at most.
            /// </summary>
            private byte _generalFlags;
            /// <summary>
            /// Removal flag, false after construction.
            /// </summary>
            private bool _removedFromDevice;
            /// <summary>
            /// Residual torque maximum as a float, 0 on a new instance.
            /// </summary>
            private float _residualTorqueMax;
            private float _loadResult;
            private float _loadKCoefficient;
            private float _prevailingTorqueMin;
            private float _prevailingTorqueMax;
            private float _prevailingAngleMin;
            private float _prevailingAngleMax;
            #endregion
            #region PUBLIC PROPERTIES
            /// <summary>
            /// Gets/Sets the Result ID
            /// </summary>
            public int ResultID
            {
                // ResultID reads -1 on an instance that has not been filled yet.
                get { return _resultID; }
                set { _resultID = value; }
            }
            /// <summary>
            /// Gets/Sets the overall status value
            /// </summary>
            public Common.DataCollectorStatus AllStatus
            {
                get { return _allStatus; }
                set { _allStatus = value; }
            }
            /// <summary>
            /// Gets/Sets the torque status value
            /// </summary>
            public Common.DataCollectorStatus TorqueStatus
            {
                get { return _torqueStatus; }
                set { _torqueStatus = value; }
            }
            /// <summary>
            /// Gets/Sets the torque result value
            /// </summary>
            public float TorqueResult
            {
                get { return _torqueResult; }
                set { _torqueResult = value; }
            }
            /// <summary>
            /// Gets/Sets the angle status value
            /// </summary>
            public Common.DataCollectorStatus AngleStatus
            {
                get { return _angleStatus; }
                set { _angleStatus = value; }
            }
            /// <summary>
            /// Gets/Sets the angle result value
            /// </summary>
            public float AngleResult
            {
                get { return _angleResult; }
                set { _angleResult = value; }
            }
            /// <summary>
            /// Gets/Sets the date time result value
            /// </summary>
            public DateTime DateTimeResult
            {
                // XmlSerializer writes this DateTime as xs:dateTime text, e.g. 0001-01-01T00:00:00
                // for the MinValue default.
                get { return _dateTimeResult; }
                set { _dateTimeResult = value; }
            }
            /// <summary>
            /// Gets/Sets the batch nr. value
            /// </summary>
            public byte BatchNumber
            {
                get { return _batchNumber; }
                set { _batchNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the Pset id value
            /// </summary>
            public Int16 PsetMSID
            {
                get { return _psetMSID; }
                set { _psetMSID = value; }
            }
            /// <summary>
            /// Gets/Sets the tool number value
            /// </summary>
            public byte ToolNumber
            {
                // Byte tool number, 0 after construction.
                get { return _toolNumber; }
                set { _toolNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the Pset name value
            /// </summary>
            public string PsetMSName
            {
                get { return _psetMSName; }
                set { _psetMSName = value; }
            }
            /// <summary>
            /// Gets/Sets the strategy value
            /// </summary>
            public Common.DataCollectorStrategies StrategyID
            {
                // Enum property, written to XML as the member name, such as ClickWrench.
                get { return _strategyID; }
                set { _strategyID = value; }
            }
            /// <summary>
            /// Gets/Sets the batch status
            /// </summary>
            public Common.DataCollectorStatus BatchStatus
            {
                get { return _batchStatus; }
                set { _batchStatus = value; }
            }
            /// <summary>
            /// Gets/Sets the job id
            /// </summary>
            public Int16 JobID
            {
                get { return _jobID; }
                set { _jobID = value; }
            }
            /// <summary>
            /// Gets/Sets the cycle start value
            /// </summary>
            public float CycleStart
            {
                get { return _cycleStart; }
                set { _cycleStart = value; }
            }
            /// <summary>
            /// Gets/Sets the final target torque value
            /// </summary>
            public float FinalTargetTorque
            {
                get { return _finalTargetTorque; }
                set { _finalTargetTorque = value; }
            }
            /// <summary>
            /// Gets/Sets the final torque min value
            /// </summary>
            public float FinalTorqueMin
            {
                get { return _finalTorqueMin; }
                set { _finalTorqueMin = value; }
            }
            /// <summary>
            /// Gets/Sets the final torque max value
            /// </summary>
            public float FinalTorqueMax
            {
                get { return _finalTorqueMax; }
                set { _finalTorqueMax = value; }
            }
            /// <summary>
            /// Gets/Sets the start final angle value
            /// </summary>
            public float StartFinalAngle
            {
                get { return _startFinalAngle; }
                set { _startFinalAngle = value; }
            }
            /// <summary>
            /// Gets/Sets the final target angle value
            /// </summary>
            public float FinalTargetAngle
            {
                get { return _finalTargetAngle; }
                set { _finalTargetAngle = value; }
            }
            /// <summary>
            /// Gets/Sets the final angle min value
            /// </summary>
            public float FinalAngleMin
            {
                get { return _finalAngleMin; }
                set { _finalAngleMin = value; }
            }
            /// <summary>
            /// Gets/Sets the final angle max value
            /// </summary>
            public float FinalAngleMax
            {
                get { return _finalAngleMax; }
                set { _finalAngleMax = value; }
            }
            /// <summary>
            /// Gets/Sets the measured unit
            /// </summary>
            public Common.DataCollectorUnitOfMeasurements MeasuredUnit
            {
                // Unit enum, written to XML as the member name, such as Nm.
                get { return _measuredUnit; }
                set { _measuredUnit = value; }
            }
            /// <summary>
            /// Gets/Sets the barcode part 1
            /// </summary>
            public string BarcodePart1
            {
                get { return _barcodePart1; }
                set { _barcodePart1 = value; }
            }
            /// <summary>
            /// Gets/Sets the barcode part 2
            /// </summary>
            public string BarcodePart2
            {
                get { return _barcodePart2; }
                set { _barcodePart2 = value; }
            }
            /// <summary>
            /// Gets/Sets the barcode part 3
            /// </summary>
            public string BarcodePart3
            {
                get { return _barcodePart3; }
                set { _barcodePart3 = value; }
            }
            /// <summary>
            /// Gets/Sets the barcode part 4
            /// </summary>
            public string BarcodePart4
            {
                get { return _barcodePart4; }
                set { _barcodePart4 = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer serial number
            /// </summary>
            public string TransducerSerialNumber
            {
                get { return _transducerSerialNumber; }
                set { _transducerSerialNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the batch size
            /// </summary>
            public byte BatchSize
            {
                get { return _batchSize; }
                set { _batchSize = value; }
            }
            /// <summary>
            /// Gets/Sets the max coherent NOK
            /// </summary>
            public Int16 MaxCoherentNOK
            {
                get { return _maxCoherentNOK; }
                set { _maxCoherentNOK = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer minimumt load
            /// </summary>
            public float TransducerMinLoad
            {
                get { return _transducerMinLoad; }
                set { _transducerMinLoad = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer capacity
            /// </summary>
            public float TransducerCapacity
            {
                get { return _transducerCapacity; }
                set { _transducerCapacity = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer sensitivity
            /// </summary>
            public float TransducerSensitivity
            {
                get { return _transducerSensitivity; }
                set { _transducerSensitivity = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer span
            /// </summary>
            public Common.DataCollectorTransducerSpanValues TransducerSpan
            {
                get { return _transducerSpan; }
                set { _transducerSpan = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer type
            /// </summary>
            public Common.DataCollectorTransducerTypes TransducerType
            {
                get { return _transducerType; }
                set { _transducerType = value; }
            }
            /// <summary>
            /// Gets/Sets the transducer calibration
            /// </summary>
            public float TransducerCalibration
            {
                get { return _transducerCalibration; }
                set { _transducerCalibration = value; }
            }
            /// <summary>
            /// Gets/Sets the device type
            /// </summary>
            public Common.KnownDevices DeviceType
            {
                get { return _deviceType; }
                set { _deviceType = value; }
            }
            /// <summary>
            /// Gets/Sets the batch id
            /// </summary>
            public int BatchId
            {
                get { return _batchId; }
                set { _batchId = value; }
            }
            /// <summary>
            /// Gets/Sets the detailed status of DataCollectorResultDetailStatus type
            /// </summary>
            public Common.DataCollectorResultDetailedStatus[] DetailedStatus
            {
                // Returns the stored array reference, so changes a caller makes to the elements
                // show up in this object. The setter likewise keeps the caller's array without
                // copying it.
                get { return _detailedStatus; }
                set { _detailedStatus = value; }
            }
            /// <summary>
            /// Gets/Sets the detailed status as string
            /// </summary>
            public string DwtaResultDetailedStatus
            {
                // Detailed status as a single string, empty after construction.
                get { return _dwtaResultDetailedStatus; }
                set { _dwtaResultDetailedStatus = value; }
            }
            /// <summary>
            /// Gets/Sets the min number of pulses
            /// </summary>
            public byte MinNumberPulses
            {
                get { return _minNumberPulses; }
                set { _minNumberPulses = value; }
            }
            /// <summary>
            /// Gets/Sets the max number of pulses
            /// </summary>
            public byte MaxNumberPulses
            {
                get { return _maxNumberPulses; }
                set { _maxNumberPulses = value; }
            }
            /// <summary>
            /// Gets/Sets the actual number of pulses
            /// </summary>
            public byte ActualNumberPulses
            {
                get { return _actualNumberPulses; }
                set { _actualNumberPulses = value; }
            }
            /// <summary>
            /// Gets/Sets the statistical ID
            /// </summary>
            public uint StatisticalID
            {
                // uint is the same type as the UInt32 field behind it.
                get { return _statisticalID; }
                set { _statisticalID = value; }
            }
            /// <summary>
            /// Gets/Sets the tool serial number
            /// </summary>
            public string ToolSerialNumber
            {
                get { return _toolSerialNumber; }
                set { _toolSerialNumber = value; }
            }
            /// <summary>
            /// Gets/Sets the general flags
            /// </summary>
            public Byte GeneralFlags
            {
                get { return _generalFlags; }
                set { _generalFlags = value; }
            }
            /// <summary>
            /// Gets/Sets the removed from device of bool ype
            /// </summary>
            public bool RemovedFromDevice
            {
                get { return _removedFromDevice; }
                set { _removedFromDevice = value; }
            }
            public float ResidualTorqueMax
            {
                get { return _residualTorqueMax; }
                set { _residualTorqueMax = value; }
            }
            public float LoadResult
            {
                get { return _loadResult; }
                set { _loadResult = value; }
            }
            public float LoadKCoefficient
            {
                get { return _loadKCoefficient; }
                set { _loadKCoefficient = value; }
            }
            public float PrevailingTorqueMin
            {
                get { return _prevailingTorqueMin; }
                set { _prevailingTorqueMin = value; }
            }
            public float PrevailingTorqueMax
            {
                get { return _prevailingTorqueMax; }
                set { _prevailingTorqueMax = value; }
            }
            public float PrevailingAngleMin
            {
                get { return _prevailingAngleMin; }
                set { _prevailingAngleMin = value; }
            }
            public float PrevailingAngleMax
            {
                get { return _prevailingAngleMax; }
                set { _prevailingAngleMax = value; }
            }
            #endregion

            #region CONSTRUCTORS
            /// <summary>
            /// Constructor of DataCollectorResultDetailStructure
            /// </summary>
            public DataCollectorResultDetailStructure()
            {
                // The id starts at -1 and the four statuses at NOK, so an instance that is not
                // filled reports NOK rather than a passing status.
                _resultID = -1;
                _allStatus = Common.DataCollectorStatus.NOK;
                _torqueStatus = Common.DataCollectorStatus.NOK;
                _torqueResult = 0;
                _angleStatus = Common.DataCollectorStatus.NOK;
                _angleResult = 0;
                // System.DateTime is written in full. MinValue, midnight of 1 January of year 1,
                // is the starting timestamp.
                _dateTimeResult = System.DateTime.MinValue;
                _batchNumber = 0;
                _psetMSID = 0;
                _toolNumber = 0;
                _psetMSName = "";
                _strategyID = Common.DataCollectorStrategies.ClickWrench;
                _batchStatus = Common.DataCollectorStatus.NOK;
                _jobID = 0;
                _cycleStart = 0;
                _finalTargetTorque = 0;
                _finalTorqueMin = 0;
                _finalTorqueMax = 0;
                _startFinalAngle = 0;
                _finalTargetAngle = 0;
                _finalAngleMin = 0;
                _finalAngleMax = 0;
                _measuredUnit = Common.DataCollectorUnitOfMeasurements.Nm;
                _barcodePart1 = "";
                _barcodePart2 = "";
                _barcodePart3 = "";
                _barcodePart4 = "";
                _transducerSerialNumber = "";
                _batchSize = 0;
                _maxCoherentNOK = 0;
                _transducerMinLoad = 0;
                _transducerCapacity = 0;
                _transducerSensitivity = 0;
                // Span and type of the transducer start at the named members Perc100 and DRT4, not
                // at a plain numeric 0.
                _transducerSpan = Common.DataCollectorTransducerSpanValues.Perc100;
                _transducerType = Common.DataCollectorTransducerTypes.DRT4;
                _transducerCalibration = 0;
                _batchId = 0;
                // No detailed status array exists yet. XmlSerializer omits a null array, so a
                // fresh instance writes no DetailedStatus element.
                _detailedStatus = null;
                _dwtaResultDetailedStatus = string.Empty;
                _minNumberPulses = 0;
                _maxNumberPulses = 0;
                _actualNumberPulses = 0;
                _statisticalID = 0;
                _toolSerialNumber = "";
                _generalFlags = 0;
                // Device type starts as Unknown.
                _deviceType = Common.KnownDevices.Unknown;
                _removedFromDevice = false;
                _loadKCoefficient = 0;
                _loadResult = 0;
                _prevailingTorqueMin = 0;
                _prevailingTorqueMax = 0;
                _prevailingAngleMin = 0;
                _prevailingAngleMax = 0;
            }
            #endregion CONSTRUCTORS
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the result as XML to an existing file, with enum values written as
                // member names and a null DetailedStatus left out. A missing path writes nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Our IP configuration for CVI Ethernet
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class DataCollectorIPConfiguration
        {
            #region MEMBERS
            /// <summary>
            /// DHCP flag, false after construction.
            /// </summary>
            private bool _isDhcp;
            private string _ipAddress;
            private string _subnetMask;
            private string _defaultGateway;
            private int _port;
            #endregion
            #region PROPERTIES
            /// <summary>
            /// Internal rather than public, so only code in this assembly can read or set it.
            /// XmlSerializer handles public members only, so it leaves this flag out of the XML.
            /// </summary>
            internal bool IsDhcp
            {
                get { return _isDhcp; }
                set { _isDhcp = value; }
            }
            /// <summary>
            /// Addresses and mask are kept as text with no format check, so "" and malformed
            /// addresses are both accepted.
            /// </summary>
            public string IPAddress
            {
                get { return _ipAddress; }
                set { _ipAddress = value; }
            }
            public string SubnetMask
            {
                get { return _subnetMask; }
                set { _subnetMask = value; }
            }
            public string DefaultGateway
            {
                get { return _defaultGateway; }
                set { _defaultGateway = value; }
            }
            /// <summary>
            /// Port as a plain int without a range check; e.g. 70000 or -1 is stored as given.
            /// </summary>
            public int Port
            {
                get { return _port; }
                set { _port = value; }
            }
            #endregion

            #region CONSTRUCTOR
            /// <summary>
            /// Class constructor
            /// </summary>
            public DataCollectorIPConfiguration()
            {
                // Fresh configuration: DHCP off, empty address, gateway and mask, and port 0.
                _isDhcp = false;
                _ipAddress = "";
                _defaultGateway = "";
                _subnetMask = "";
                _port = 0;
            }
            #endregion

            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends IPAddress, SubnetMask, DefaultGateway and Port as XML to an existing
                // file. IsDhcp is not written because it is internal, and a missing path writes
                // nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// SPC rules setting structure
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class SPCRuleSetting
        {
            #region MEMBER
            /// <summary>
            /// Which SPC rule this setting refers to, as a Common.SPCRulesIdentifiers value.
            /// </summary>
            private Common.SPCRulesIdentifiers _spcRuleIdentifier;
            /// <summary>
            /// Whether the rule is switched on; false after the parameterless constructor.
            /// </summary>
            private bool _isActive;
            #endregion
            #region PROPERTIES
            public Common.SPCRulesIdentifiers SPCRuleIdentifier
            {
                get { return _spcRuleIdentifier; }
                set { _spcRuleIdentifier = value; }
            }
            public bool IsActive
            {
                get { return _isActive; }
                set { _isActive = value; }
            }
            #endregion

            #region CONTRUCTORS
            public SPCRuleSetting()
            {
                // Parameterless construction picks VerifyWhetherLastPointOutsideControlLimit as
                // the rule and leaves it inactive. XmlSerializer also needs this public
                // parameterless constructor.
                _spcRuleIdentifier = Common.SPCRulesIdentifiers.VerifyWhetherLastPointOutsideControlLimit;
                _isActive = false;
            }

            public SPCRuleSetting(Common.SPCRulesIdentifiers spcRuleIdentifier, bool isActive)
            {
                // Stores the given rule and flag unchanged.
                _spcRuleIdentifier = spcRuleIdentifier;
                _isActive = isActive;
            }
            #endregion
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the rule identifier, written as its enum member name, and the IsActive
                // flag as XML to an existing file. A missing path writes nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Latest average struture
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class SPCLatestAverages
        {
            #region MEMBERS
            /// <summary>
            /// Tool id as Int16, while the pset is referenced by a Byte index rather than by a pset
            /// number.
            /// </summary>
            private Int16 _toolId;
            private Byte _psetIndex;
            /// <summary>
            /// Latest averages as an array, null after the parameterless constructor. No length is
            /// fixed here.
            /// </summary>
            private double[] _averages;
            #endregion
            #region PROPERTIES
            public Int16 ToolId
            {
                get { return _toolId; }
                set { _toolId = value; }
            }
            public Byte PsetIndex
            {
                get { return _psetIndex; }
                set { _psetIndex = value; }
            }
            public double[] Averages
            {
                // Returns the stored array itself, so callers that edit its elements change this
                // object's data.
                get { return _averages; }
                set { _averages = value; }
            }
            #endregion

            #region CONSTRUCTORS
            public SPCLatestAverages()
            {
                _toolId = 0;
                _psetIndex = 0;
                // Without averages the array stays null, so Averages must be checked for null
                // before its Length is read.
                _averages = null;
            }

            public SPCLatestAverages(Int16 toolId, Byte psetIndex, double[] averages)
            {
                _toolId = toolId;
                _psetIndex = psetIndex;
                // Keeps the caller's array reference, not a copy. Later changes the caller makes
                // to that array are seen through Averages.
                _averages = averages;
            }
            #endregion
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the averages as XML to an existing file, one element per array entry. A
                // null array is left out, and a missing path writes nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Structure to handle FENRIVIO CrowRoute
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class FenrivioRouteStructure
        {
            #region Members
            /// <summary>
            /// Route name as text, empty after construction.
            /// </summary>
            private string _routeName;
            private int _routeId;
            /// <summary>
            /// Batch size as an int with no range check, unlike the 0 to 99 check that
            /// FenrivioResultStructure applies to its own BatchSize.
            /// </summary>
            private int _batchSize;
            private bool _forced;
            private int _psetCount;
            private int _psetId;
            /// <summary>
            /// Status text exposed through the RouteStstus property. The XML element takes that
            /// property name.
            /// </summary>
            private string _status;
            /// <summary>
            /// Complete and execution counters as Int32, 0 after construction. Nothing here relates
            /// one to the other.
            /// </summary>
            private Int32 _completeCounter;
            private Int32 _executionCounter;
            private bool _resultsDeletedByUser;
            #endregion
            #region Properties
            public string RouteName
            {
                get { return _routeName; }
                set { _routeName = value; }
            }
            public int RouteId
            {
                get { return _routeId; }
                set { _routeId = value; }
            }
            public int BatchSize
            {
                get { return _batchSize; }
                set { _batchSize = value; }
            }
            public bool Forced
            {
                get { return _forced; }
                set { _forced = value; }
            }
            /// <summary>
            /// PSetCount is backed by _psetCount. Its capitalization differs from PsetId below, so
            /// callers must use each name exactly.
            /// </summary>
            public int PSetCount
            {
                get { return _psetCount; }
                set { _psetCount = value; }
            }
            public int PsetId
            {
                get { return _psetId; }
                set { _psetId = value; }
            }
            /// <summary>
            /// Property spelled RouteStstus, backed by _status. Code and XML must use this exact
            /// name.
            /// </summary>
            public string RouteStstus
            {
                get { return _status; }
                set { _status = value; }
            }
            public Int32 CompleteCounter
            {
                get { return _completeCounter; }
                set { _completeCounter = value; }
            }
            public Int32 ExecutionCounter
            {
                get { return _executionCounter; }
                set { _executionCounter = value; }
            }
            public bool ResultsDeletedByUser
            {
                get { return _resultsDeletedByUser; }
                set { _resultsDeletedByUser = value; }
            }
            #endregion

            /// <summary>
            /// Fresh route: empty name and status, all numbers 0, and both flags false.
            /// </summary>
            public FenrivioRouteStructure()
            {
                _routeName = string.Empty;
                _routeId = 0;
                _batchSize = 0;
                _forced = false;
                _psetCount = 0;
                _psetId = 0;
                _status = string.Empty;
                _completeCounter = 0;
                _executionCounter = 0;
                _resultsDeletedByUser = false;
            }
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the route as XML to an existing file, with the status under the element
                // RouteStstus. A missing path writes nothing.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Fenrivio PSet structure overload from DataCollectorPsetStructure
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class FenrivioPSetStructure : DataCollectorPsetStructure
        {
            #region MEMBERS
            /// <summary>
            /// Two extra text values added on top of the inherited pset settings.
            /// </summary>
            private string _nOP;
            private string _nFOP;
            #endregion
            #region PROPERTIES
            /// <summary>
            /// NOP and NFOP are public, so the inherited ClassSerialization, which serializes
            /// this.GetType(), writes them together with the base pset properties.
            /// </summary>
            public string NOP
            {
                get { return _nOP; }
                set { _nOP = value; }
            }
            public string NFOP
            {
                get { return _nFOP; }
                set { _nFOP = value; }
            }
            #endregion

            /// <summary>
            /// class constructor
            /// </summary>
            public FenrivioPSetStructure()
            {
                // The base parameterless constructor runs before this body and zeroes the pset
                // settings; this body only empties the two extra strings. Constructors are not
                // inherited, so the base constructor that takes a pset row cannot be used to build
                // this type.
                _nOP = string.Empty;
                _nFOP = string.Empty;
            }
        }
        /// <summary>
        /// Fenrivio result structure
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        public class FenrivioResultStructure
        {
            #region MEMBERS
            /// <summary>
            /// Total results and result number are uint fields guarded by the 1 to 5000 checks in
            /// their setters.
            /// </summary>
            private uint _totalResults;
            private uint _resultNumber;
            private int _batchCount;
            private int _batchSize;
            private float _torqueResult;
            private float _angleResult;
            /// <summary>
            /// Text and date fields get their defaults from initializers, which run before the
            /// empty constructor body, so they start as empty strings and DateTime.MinValue.
            /// </summary>
            private string _TypeVI = "";
            private string _nOP = "";
            private DateTime _measureTime = DateTime.MinValue;
            private string _barcode = "";
            private string _operator = "";
            private string _toolName = "";
            /// <summary>
            /// Route id has no range check, unlike the route run id below.
            /// </summary>
            private uint _routeId;
            private uint _routeRunId;
            private string _designation = "";
            /// <summary>
            /// Byte check type, with no validation.
            /// </summary>
            private byte _checkType;
            #endregion
            #region PROPERTIES
            /// <summary>
            /// The setter accepts 1 to 5000 inclusive. 5000 is stored, while 0 or 5001 throws
            /// ArgumentException with the parameter name TotalResults and leaves the old value in
            /// place.
            /// </summary>
            public uint TotalResults
            {
                get { return _totalResults; }
                set
                {
                    if (value >= 1 && value <=5000)
                    {
                        _totalResults = value;
                    }
                    else
                    {
                        throw new ArgumentException("value out of allowed rante (1-5000)",
                                                "TotalResults");
                    }
                }
            }
            /// <summary>
            /// Same 1 to 5000 range as TotalResults. Nothing checks that ResultNumber does not
            /// exceed TotalResults, so result 10 of 3 is accepted.
            /// </summary>
            public uint ResultNumber
            {
                get { return _resultNumber; }
                set 
                {
                    if (value >= 1 && value <= 5000)
                    {
                        _resultNumber = value;
                    }
                    else
                    {
                        throw new ArgumentException("value out of allowed rante (1-5000)",
                                                "ResultNumber");
                    }                    
                }
            }
            /// <summary>
            /// Text values with no checks; they start as empty strings from the field initializers.
            /// </summary>
            public string TypeVI
            {
                get { return _TypeVI; }
                set { _TypeVI = value; }
            }
            public string N_OP
            {
                get { return _nOP; }
                set { _nOP = value; }
            }
            /// <summary>
            /// Batch count accepts 0 to 99 inclusive. 100 or -1 throws ArgumentException and keeps
            /// the previous value.
            /// </summary>
            public int BatchCount
            {
                get { return _batchCount; }
                set
                {
                    if (value >= 0 && value <= 99)
                    {
                        _batchCount = value;
                    }
                    else
                    {
                        throw new ArgumentException("Value out of range (0-99)",
                                                "BatchCount");
                    }
                }
            }
            /// <summary>
            /// Same 0 to 99 range as BatchCount. No check keeps BatchCount at or below BatchSize,
            /// so a count of 12 with a size of 10 is accepted.
            /// </summary>
            public int BatchSize
            {
                get { return _batchSize; }
                set
                {
                    if (value >= 0 && value <= 99)
                    {
                        _batchSize = value;
                    }
                    else
                    {
                        throw new ArgumentException("Value out of range (0-99)",
                                                "BatchCount Size");
                    }
                }
            }
            /// <summary>
            /// Torque and angle results as floats with no range checks.
            /// </summary>
            public float TorqueResult
            {
                get { return _torqueResult; }
                set { _torqueResult = value; }
            }
            public float AngleResult
            {
                get { return _angleResult; }
                set { _angleResult = value; }
            }
            /// <summary>
            /// Timestamp, starting at DateTime.MinValue from its initializer.
            /// </summary>
            public DateTime MeasureTime
            {
                get { return _measureTime; }
                set { _measureTime = value; }
            }
            public string Barcode
            {
                get { return _barcode; }
                set { _barcode = value; }
            }
            public string Operator
            {
                get { return _operator; }
                set { _operator = value; }
            }
            public string ToolName
            {
                get { return _toolName; }
                set { _toolName = value; }
            }
            public uint RouteId
            {
                get { return _routeId; }
                set { _routeId = value; }
            }
            /// <summary>
            /// Accepts 1 to 65535 inclusive, the range of an unsigned 16-bit number, although the
            /// field is a uint. 0 or 65536 throws ArgumentException.
            /// </summary>
            public uint RouteRunId
            {
                get { return _routeRunId; }
                set 
                {
                    if (value >= 1 && value <= 65535)
                    {
                        _routeRunId = value;
                    }
                    else
                    {
                        throw new ArgumentException("value out of allowed rante (1-65535)",
                                                "RouteRunId");
                    }              
                }
            }
            public string Designation
            {
                get { return _designation; }
                set { _designation = value; }
            }
            public byte CheckType
            {
                get { return _checkType; }
                set { _checkType = value; }
            }
            #endregion
            /// <summary>
            /// The constructor body is empty. Text and date fields rely on their initializers,
            /// while the uint counters stay at 0, below the lowest value their setters accept,
            /// until they are assigned.
            /// </summary>
            public FenrivioResultStructure()
            {
            }
            #region PUBLIC METHODS
            /// <summary>
            /// Serialize class content in a XML file.
            /// </summary>
            /// <param name="parPathAndNameDestinationFile">file path destination</param>
            public void ClassSerialization(String parPathAndNameDestinationFile)
            {
                // Appends the result as XML to an existing file; a missing path writes nothing.
                // Values are read through the getters, so fields still at 0 are written as 0
                // without passing through the setter checks.
                if (System.IO.File.Exists(parPathAndNameDestinationFile))
                {
                    StreamWriter writer = new StreamWriter(parPathAndNameDestinationFile, true);
                    XmlSerializer x = new XmlSerializer(this.GetType());
                    x.Serialize(writer, this);
                    writer.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// Wi-Fi setting class
        /// </summary>
        public class WiFiSettingStructure
        {
            #region Private members
            /// <summary>
            /// Wi-Fi settings held as plain fields. This class has no ClassSerialization method of
            /// its own.
            /// </summary>
            private bool _dhcp;
            private bool _tcpListener;
            /// <summary>
            /// Per-channel on/off flags. The list starts empty, and no length is enforced here.
            /// </summary>
            private List<bool> _channels;
            /// <summary>
            /// WEP key as a single byte value.
            /// </summary>
            private byte _wepKey;
            private byte _channel;
            private byte _dataRate;
            private byte _powerMode;
            private byte _security;
            private byte _regulatoryDomain;
            private byte _keyFormatPassword;
            /// <summary>
            /// Keep-alive timeout and roaming threshold as ints with no range checks.
            /// </summary>
            private int _keepAliveTimeout;
            private int _roamingThreshold;
            private string _ssid;
            private string _wifiMode;
            private string _remoteIpAddress;
            /// <summary>
            /// Ports, addresses and DNS servers are kept as text with no number or address format
            /// check, so "abc" is stored just like "8080".
            /// </summary>
            private string _remotePort;
            private string _hostName;
            private string _leapUserName;
            /// <summary>
            /// Password held as a plain string in memory.
            /// </summary>
            private string _leapPassword;
            private string _deviceIpAddress;
            private string _deviceSubnetMask;
            private string _deviceGateway;
            private string _devicePort;
            private string _dns1;
            private string _dns2;
            /// <summary>
            /// Bit mask options kept as a string. Any bit layout must be decoded by the reader.
            /// </summary>
            private string _odinBitMaskOptions;
            #endregion Private members

            #region Properties
            public bool DHCP
            {
                get
                {
                    return _dhcp;
                }
                set
                {
                    _dhcp = value;
                }
            }

            public bool TCPListener
            {
                get
                {
                    return _tcpListener;
                }
                set
                {
                    _tcpListener = value;
                }
            }

            /// <summary>
            /// The getter hands out the live list, so adding or removing flags through it changes
            /// this object. The setter replaces the list and accepts null.
            /// </summary>
            public List<bool> Channels
            {
                set
                {
                    _channels = value;
                }
                get
                {
                    return _channels;
                }
            }

            public byte WEPKey
            {
                get
                {
                    return _wepKey;
                }
                set
                {
                    _wepKey = value;
                }
            }

            /// <summary>
            /// Single selected channel as a byte. Nothing ties it to the Channels flags.
            /// </summary>
            public byte Channel
            {
                set
                {
                    _channel = value;
                }
                get
                {
                    return _channel;
                }
            }

            public byte DataRate
            {
                get
                {
                    return _dataRate;
                }
                set
                {
                    _dataRate = value;
                }
            }

            public byte PowerMode
            {
                get
                {
                    return _powerMode;
                }
                set
                {
                    _powerMode = value;
                }
            }

            public byte Security
            {
                get
                {
                    return _security;
                }
                set
                {
                    _security = value;
                }
            }

            public byte RegulatoryDomain
            {
                get
                {
                    return _regulatoryDomain;
                }
                set
                {
                    _regulatoryDomain = value;
                }
            }

            /// <summary>
            /// Byte holding the key or password format, with no check against known formats.
            /// </summary>
            public byte KeyFormatPassword
            {
                get
                {
                    return _keyFormatPassword;
                }
                set
                {
                    _keyFormatPassword = value;
                }
            }

            public int KeepAliveTimeout
            {
                get
                {
                    return _keepAliveTimeout;
                }
                set
                {
                    _keepAliveTimeout = value;
                }
            }

            public int RoamingThreshold
            {
                get
                {
                    return _roamingThreshold;
                }
                set
                {
                    _roamingThreshold = value;
                }
            }

            public string SSID
            {
                get
                {
                    return _ssid;
                }
                set
                {
                    _ssid = value;
                }
            }

            public string WifiMode
            {
                get
                {
                    return _wifiMode;
                }
                set
                {
                    _wifiMode = value;
                }
            }

            public string RemoteIpAddress
            {
                get
                {
                    return _remoteIpAddress;
                }
                set
                {
                    _remoteIpAddress = value;
                }
            }

            public string RemotePort
            {
                get
                {
                    return _remotePort;
                }
                set
                {
                    _remotePort = value;
                }
            }

            public string HostName
            {
                get
                {
                    return _hostName;
                }
                set
                {
                    _hostName = value;
                }
            }

            public string LeapUserName
            {
                get
                {
                    return _leapUserName;
                }
                set
                {
                    _leapUserName = value;
                }
            }

            public string LeapPassword
            {
                get
                {
                    return _leapPassword;
                }
                set
                {
                    _leapPassword = value;
                }
            }

            public string DeviceIpAddress
            {
                get
                {
                    return _deviceIpAddress;
                }
                set
                {
                    _deviceIpAddress = value;
                }
            }

            public string DeviceSubnetMask
            {
                get
                {
                    return _deviceSubnetMask;
                }
                set
                {
                    _deviceSubnetMask = value;
                }
            }

            public string DeviceGateway
            {
                get
                {
                    return _deviceGateway;
                }
                set
                {
                    _deviceGateway = value;
                }
            }

            public string DevicePort
            {
                get
                {
                    return _devicePort;
                }
                set
                {
                    _devicePort = value;
                }
            }

            public string DNS1
            {
                get
                {
                    return _dns1;
                }
                set
                {
                    _dns1 = value;
                }
            }

            public string DNS2
            {
                get
                {
                    return _dns2;
                }
                set
                {
                    _dns2 = value;
                }
            }

            public string OdinBitMaskOptions
            {
                get
                {
                    return _odinBitMaskOptions;
                }
                set
                {
                    _odinBitMaskOptions = value;
                }
            }
            #endregion Properties

            #region Public methods
            public WiFiSettingStructure()
            {
                _dhcp = false;
                _tcpListener = false;
                // The channel list is created empty, so Channels is non-null on a new instance.
                // Every other field starts at 0, false or an empty string.
                _channels = new List<bool>();
                _wepKey = 0;
                _channel = 0;
                _dataRate = 0;
                _powerMode = 0;
                _security = 0;
                _regulatoryDomain = 0;
                _keyFormatPassword = 0;
                _keepAliveTimeout = 0;
                _roamingThreshold = 0;
                _ssid = string.Empty;
                _wifiMode = string.Empty;
                _remoteIpAddress = string.Empty;
                _remotePort = string.Empty;
                _hostName = string.Empty;
                _leapUserName = string.Empty;
                _leapPassword = string.Empty;
                _deviceIpAddress = string.Empty;
                _deviceSubnetMask = string.Empty;
                _deviceGateway = string.Empty;
                _devicePort = string.Empty;
                _dns1 = string.Empty;
                _dns2 = string.Empty;
                _odinBitMaskOptions = string.Empty;
            }
            #endregion Public methods
        }

        #endregion DATA COLLECTOR CLASSES
        #endregion
    }
}
