/*
 * Holds one process-wide 32-bit feature mask, which is stored and read only as a whole value, and
 * answers questions about single features against it. A mask of 0 means no settings have been read
 * yet. The static constructor starts the mask at 0 and ResetRBUSettings sets it back to 0.
 * DataCollectorSettingsAlreadyRead and GetRBUSetting both treat 0 as "not read".
 */
using System;

namespace CommunicationManagerBLM
{
    internal static class DataCollectorRBUChecking
    {
        #region Public NEStrategiesEnums
        /// <summary>
        /// Each member's value is the bit position that GetRBUSetting tests for it. Values 0 to 28
        /// are all used, the Strategy_ members take 17 to 22 and 24 to 28 out of name order, and
        /// bits 29 to 31 have no member.
        /// </summary>
        public enum RBUFeatures
        {
            BARCode = 0,
            PowerFocus = 1,
            Toolsnet = 2,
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
            Strategy_10 = 22
        }
        #endregion

        #region Private NEStrategiesFields
        private static uint _rbuSettings;
        #endregion

        #region Public NEStrategiesProperties
        public static uint RBUSettings
        {
            get { return _rbuSettings; }
        }
        #endregion

        #region Static Constructor
        static DataCollectorRBUChecking()
        {
            ResetRBUSettings();
        }
        #endregion

        #region Public Methods
        public static bool DataCollectorSettingsAlreadyRead()
        {
            bool bRetVal = false;

            bRetVal = _rbuSettings != 0;

            return bRetVal;
        }

        public static void ResetRBUSettings()
        {
            _rbuSettings = 0;
        }

        public static void SetRBUSettings(uint rbuSettings)
        {
            _rbuSettings = rbuSettings;
        }

        /// <summary>
        /// Returns false while the mask is 0. Otherwise it returns true when the feature's bit is
        /// clear and false when that bit is set. Example: with mask 5 (bits 0 and 2), BARCode tests
        /// 5 &amp; 1 = 1 and gets false, while PowerFocus tests 5 &amp; 2 = 0 and gets true.
        /// </summary>
        public static bool GetRBUSetting(RBUFeatures rbuFeatureRequired)
        {
            bool bRetVal = false;

            if (_rbuSettings != 0)
            {
                int RBUSetting = ((int)_rbuSettings & (1 << Convert.ToInt32(rbuFeatureRequired)));
                bRetVal = RBUSetting == 0;
            }

            return bRetVal;
        }
        #endregion
    }
}
