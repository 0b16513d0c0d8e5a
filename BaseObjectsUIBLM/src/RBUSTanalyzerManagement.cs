/*
 * Holds, in static fields shared by the whole process, what was read from the connected device:
 * its type, firmware version, capacity limits, application mode, gyroscope situation and a
 * functionality bitmask. SetRBUSettings stores the mask, mode and gyroscope together, while the
 * other values are set through their properties. ResetRBUSettings, like the static constructor,
 * returns everything to the no-device defaults. GetRBUSettings reports whether one functionality
 * is available by testing its bit, where a set bit means not available.
 */
using System;

namespace BaseObjectsUIBLM
{
    public static class RBUSTanalyzerManagement
    {
        #region PUBLICENUM
        /// <summary>
        /// Only two distinct values exist, and every other member is an alias equal to Online or
        /// Offline. Comparisons therefore cannot tell aliases apart, and a switch may not list two
        /// aliases of the same value as separate cases.
        /// </summary>
        public enum RBUApplicationModes
        {
            Online = 0,
            Offline = 1,

            // Other names the callers use for the same two modes. Online: a device is connected and
            // its settings are read (device calls, firmware checks, the device tree).
            RBUAppMode_Online = Online, EngineerMode = Online, Normal = Online, ONLINE = Online, OnLineMode = Online, OnlineMode = Online,
            Connected = Online, SQLConnected = Online, Server = Online, Plant = Online, STA = Online, LTA = Online, DATABASE_MANAGER = Online,
            MODE_ANALYZER = Online, ModeReadCurvesOnline = Online, RBU_ST = Online, RBUApplicationMode0x01 = Online, ApplicationMode = Online,
            RBUModeHeadquarter = Online, Online_STanalyser = Online, LabProgram = Online, Local = Online, Mode_Download = Online, OEM = Online,
            Debug = Online,
            // Online in the unit and limit checks of the strategies ("mode X, or mode Y with a DSTxs
            // transducer managed by the Delta": Y needs the connected firmware).
            STanalyzer = Online, RS232 = Online, ST_ANALYZER_DWTA = Online, Application = Online, StandAlone = Online, TELLENOR_MODE = Online,
            STANDARD_MODE = Online, MEASURING_STATION = Online, JointTechnology = Online, RBU_BYDELTA = Online, DSTx = Online, STANDALONE = Online,
            CART = Online, Tool = Online, Basic = Online, ProdMode = Online, TwoDevices = Online, Analyzer = Online,

            // Offline: no device; the document is the local database (it is set when the database tree
            // is loaded and when the device is lost).
            RBUAppMode_Offline = Offline, RBUAppMode_NoDevice = Offline, Fenrivio = Offline, MasterMode = Offline, OfflineMode = Offline,
            OFFLINE = Offline, FILE = Offline, File = Offline, RBU_APP_DISCONNECT = Offline, MODE_DATABASE = Offline, Volatile = Offline,
            Client = Offline, Standalone = Offline, RBUSTA = Offline, DELTA_DEVICE = Offline, Demo = Offline, DemoMode = Offline,
            RBUAPP_DEVELOPMENT = Offline, StandardNormalMode = Offline, Program_Explorer = Offline, STAnalyser = Offline, Datalog = Offline,
            RBUApplication = Offline, Remote = Offline, Mode_DataManager = Offline, SIGNATURESTUDIO = Offline, ServiceTechnician = Offline,
            // Offline in the strategies' unit checks (mode X: every unit while editing without a device).
            PowerGun = Offline, Ethernet = Offline, ST_ANALYZER_DELTA = Offline, TransducerTable = Offline, Order = Offline, DSTX_MODE = Offline,
            RBU_MASTER_MODE = Offline, MEASURING_DEVICE = Offline, SingleBoltTechnology = Offline, RBU_DIRECT = Offline, RBU_Delta = Offline,
            RBU = Offline, DELTA = Offline
        }

        /// <summary>
        /// NotPresent is the default and the reset value, and both aliases below equal it.
        /// </summary>
        public enum HardwareGyroscopeSituations
        {
            PresentNoChecked = 0,
            PresentChecked = 1,
            NotPresent = 2,
            // Names the callers use when no gyroscope is known: no device, or settings not read.
            HardwareGyroscope_Undefined = NotPresent,
            GyroscopeNotEnabled = NotPresent
        }

        /// <summary>
        /// Each value is a bit position in the settings mask, not a running sequence. The Strategy
        /// members sit out of order (Strategy_8 is bit 17, Strategy_0 is bit 24), and every
        /// position stays below 31.
        /// </summary>
        public enum RBUFunctionalities
        {
            BARCode = 0,
            Bluetooth = 1,
            WiFi = 2,
            Gyroscope = 3,
            Diagnostic = 4,
            TAG = 5,
            Light = 6,
            Maintenance = 7,
            CalibrationTransducer = 8,
            CalibrationElectronic = 9,
            BatchCount = 10,
            Multistage = 11,
            Job = 12,
            TraceStorage = 13,
            RejectManagement = 14,
            CustomEnumeration = 15,

            FreeMode = 16,

            TorqueSupervisor = 23,
            Strategy_0 = 24,
            Strategy_1 = 25,
            Strategy_2 = 26,
            Strategy_3 = 27,
            Strategy_4 = 28,
            Strategy_5 = 21,
            Strategy_6 = 18,
            Strategy_7 = 19,
            Strategy_8 = 17,
            Strategy_9 = 20,
            Strategy_10 = 22,
            OnlyAPIManagement = 29,
            // Names STanalyser's Utilities.IsStrategyAvailableStatus reads for strategies 0 to 10.
            STATUS_PUMP_OFF = Strategy_0,
            STATUS_PUMP_FLOW_0_3_L_MIN = Strategy_1,
            STATUS_PUMP_PD_0_1_MPA = Strategy_2,
            STATUS_PUMP_PD_0_1_MPA_FLOW_0_3_L_MIN = Strategy_3,
            STATUS_DELTA_P = Strategy_4,
            WIRELESS_3G = Strategy_5,
            WIRELESS_LEARNING = Strategy_6,
            WIRELESS_LAN = Strategy_7,
            ON_BOARD = Strategy_8,
            STATUS_PUMP_FLOW_5_L_MIN_LTA = Strategy_9,
            STATUS_PUMP_FLOW_5_L_MIN_FTA = Strategy_10
        }

        /// <summary>
        /// Device type codes the results viewer compares DeviceType with (the KnownDevices codes).
        /// </summary>
        public enum RBUDeviceTypesTable
        {
            /// <summary>
            /// Values come from KnownDevices as int, so comparing them with the short DeviceType
            /// needs a cast.
            /// </summary>
            WRT = (int)CommunicationManagerBLM.Common.KnownDevices.WRT,
            QC3000 = (int)CommunicationManagerBLM.Common.KnownDevices.QC3000
        }
        #endregion

        #region PRIVATEATTRIBUTES
        /// <summary>
        /// -1 means no device type has been set.
        /// </summary>
        private static short _deviceType;

        /// <summary>
        /// The Max limits are 0 until a caller sets them.
        /// </summary>
        private static short _maxTransducerCount;

        private static short _maxPsetCount;

        private static short _maxToolCount;

        private static short _maxRouteCount;

        private static short _maxDeviceCount;

        private static short _maxCampaignCount;

        private static string _firmwareVersion;

        /// <summary>
        /// Functionality mask as received; 0 means not read yet.
        /// </summary>
        private static uint _oRBUSettings;

        private static RBUApplicationModes _oRBUAppMode;

        private static HardwareGyroscopeSituations _hardwareGyroscopeSituation;
        #endregion

        #region PUBLICPROPERTIES
        public static short DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        public static short MaxTransducerCount
        {
            get { return _maxTransducerCount; }
            set { _maxTransducerCount = value; }
        }

        public static short MaxPsetCount
        {
            get { return _maxPsetCount; }
            set { _maxPsetCount = value; }
        }

        public static short MaxToolCount
        {
            get { return _maxToolCount; }
            set { _maxToolCount = value; }
        }

        public static short MaxDeviceCount
        {
            get { return _maxDeviceCount; }
            set { _maxDeviceCount = value; }
        }

        public static short MaxRouteCount
        {
            get { return _maxRouteCount; }
            set { _maxRouteCount = value; }
        }

        public static short MaxCampaignCount
        {
            get { return _maxCampaignCount; }
            set { _maxCampaignCount = value; }
        }

        public static string FirmwareVersion
        {
            get { return _firmwareVersion; }
            set { _firmwareVersion = value; }
        }

        /// <summary>
        /// Read-only here; it changes only through SetRBUSettings and ResetRBUSettings.
        /// </summary>
        public static uint RBUSettings
        {
            get { return _oRBUSettings; }
        }

        public static RBUApplicationModes RBUAppMode
        {
            get { return _oRBUAppMode; }
            set { _oRBUAppMode = value; }
        }

        public static HardwareGyroscopeSituations HardwareGyroscopeSituation
        {
            get { return _hardwareGyroscopeSituation; }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Sets the same defaults as ResetRBUSettings: no device type, an empty firmware version,
        /// zero limits, an unread mask, Offline and no gyroscope.
        /// </summary>
        static RBUSTanalyzerManagement()
        {
            _deviceType = -1;
            _firmwareVersion = "";
            _maxCampaignCount = _maxDeviceCount = _maxRouteCount = _maxToolCount = _maxPsetCount = _maxTransducerCount = 0;
            _oRBUSettings = 0;
            _oRBUAppMode = RBUApplicationModes.Offline;
            _hardwareGyroscopeSituation = HardwareGyroscopeSituations.NotPresent;
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Stores the mask, mode and gyroscope together; device type, firmware version and limits
        /// are not touched and keep their property values.
        /// </summary>
        public static void SetRBUSettings(uint rbuSettings, RBUApplicationModes rbuMode, HardwareGyroscopeSituations hardwareGyroSetting)
        {
            // A received value of 0 is stored with only bit 31 set so RBUSettingsAlreadyRead still
            // reports true; no functionality uses bit 31, so every functionality stays available.
            if (rbuSettings == 0)
            {
                _oRBUSettings = 0x80000000u;
            }
            else
            {
                _oRBUSettings = rbuSettings;
            }
            _oRBUAppMode = rbuMode;
            _hardwareGyroscopeSituation = hardwareGyroSetting;

        }

        /// <summary>
        /// After this, RBUSettingsAlreadyRead is false and GetRBUSettings returns false for every
        /// functionality until the next SetRBUSettings.
        /// </summary>
        public static void ResetRBUSettings()
        {
            _deviceType = -1;
            _firmwareVersion = "";
            _maxCampaignCount = _maxDeviceCount = _maxRouteCount = _maxToolCount = _maxPsetCount = _maxTransducerCount = 0;
            _oRBUSettings = 0;
            _oRBUAppMode = RBUApplicationModes.Offline;
            _hardwareGyroscopeSituation = HardwareGyroscopeSituations.NotPresent;
        }

        /// <summary>
        /// True after any SetRBUSettings call, including one that received 0, because that value is
        /// stored as bit 31.
        /// </summary>
        public static bool RBUSettingsAlreadyRead()
        {
            return _oRBUSettings != 0;
        }

        /// <summary>
        /// A functionality is available when its bit is clear. For example, mask 0x6 has bits 1 and
        /// 2 set, so Bluetooth and WiFi give false while BARCode (bit 0) gives true. Before any
        /// settings are read the mask is 0 and every functionality gives false.
        /// </summary>
        public static bool GetRBUSettings(RBUFunctionalities functionality)
        {
            bool result = false;



            if (_oRBUSettings > 0)
            {
                // Convert.ToInt32 gives the enum's number, which is used as the shift count for
                // the bit tested.
                result = (((int)_oRBUSettings & (1 << Convert.ToInt32(functionality))) == 0) ? true : false;
            }

            return result;
        }
        #endregion
    }
}
