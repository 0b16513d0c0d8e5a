/*
 * Static helpers for the communication layer. Validators try a conversion and report whether it
 * threw. Firmware strings are parsed into enum values, and a result not defined in the enum maps
 * to Unknown. WEP key text is formatted and unformatted. A 32-bit value is converted to and from a
 * 32-element bool array, most significant bit first.
 */
using System;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace CommunicationManagerBLM
{
    public static class Utilities
    {
        /// <summary>
        /// Parses with an it-IT culture and returns true if Convert.ToDateTime does not throw. A
        /// null argument converts to DateTime.MinValue, so it counts as valid.
        /// </summary>
        internal static bool IsValidDateTime(object parDateTime)
        {
            bool bRetVal = false;

            //the standard format in Italy
            try
            {
                CultureInfo cult = new CultureInfo("it-IT");
                cult.DateTimeFormat.FullDateTimePattern = "hh:mi:ss dd/mm/yyyy";
                DateTime dtRetVal = System.Convert.ToDateTime(parDateTime, cult);
                bRetVal = true;
            }
            catch
            {
            }

            return bRetVal;
        }

        internal static bool IsValidDateTime(object parDateTime, CultureInfo parCultInfo)
        {
            bool bRetVal = false;

            try
            {
                DateTime dtRetVal = System.Convert.ToDateTime(parDateTime, parCultInfo);
                bRetVal = true;
            }
            catch
            {
            }

            return bRetVal;
        }

        /// <summary>
        /// True when Convert.ToInt32 accepts the value. Null converts to 0, and "12" is valid, but
        /// "1.5" or a value beyond the Int32 range throws and gives false.
        /// </summary>
        internal static bool IsValidNumber(object parNumber)
        {
            bool bRetVal = false;

            try
            {
                System.Convert.ToInt32(parNumber);
                bRetVal = true;
            }
            catch
            {
            }

            return bRetVal;
        }

        /// <summary>
        /// Null returns false explicitly. Otherwise the text must parse as base 16: "1A" gives 26
        /// and is valid, "G1" is not.
        /// </summary>
        internal static bool IsValidHexNumber(object parNumber)
        {
            bool bRetVal = false;

            try
            {
                if (parNumber != null)
                {
                    string strNumber = parNumber.ToString();
                    System.Convert.ToInt32(strNumber, 16);
                    bRetVal = true;
                }
            }
            catch
            {
            }

            return bRetVal;
        }

        /// <summary>
        /// Uses en-GB number rules, so "3.14" is valid; null converts to 0 and is also valid.
        /// </summary>
        internal static bool IsValidDouble(object parNumber)
        {
            bool bRetVal = false;

            try
            {
                CultureInfo cinfo = new CultureInfo("en-GB");
                System.Convert.ToDouble(parNumber,cinfo);
                bRetVal = true;
            }
            catch
            {
            }

            return bRetVal;
        }

        /// <summary>
        /// Each of the four groups must be 0 to 255 and the groups must be separated by a literal
        /// dot. Empty or whitespace-only input returns false. The regex is matched against the
        /// untrimmed text, so surrounding spaces make it fail. A null argument throws.
        /// </summary>
        internal static bool IsValidIPAddress(string parAddress)
        {
            bool bRetVal = false;
            Regex IPRegxpr = new Regex(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"
                + @".(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"
                + @".(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\"
                + @".(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$");

            if (!parAddress.Trim().Equals(""))
                bRetVal = IPRegxpr.IsMatch(parAddress);

            return bRetVal;
        }
        /// <summary>
        /// Splits on '.' and treats the last character of the second part as a type letter added as
        /// its character code. "1.6a" gives 1*1000 + 6*100 + 97 = 1697. Input without a '.' or with
        /// non-numeric parts throws.
        /// </summary>
        internal static Common.WrenchFirmwaresVersion GetFirmwareVersion(string parFirmwareVersion)
        {
            Common.WrenchFirmwaresVersion wrenchFirmwareVersion = Common.WrenchFirmwaresVersion.Undefined;
            string[] straFirmwareVersion = parFirmwareVersion.Trim().Split('.');
            char cWrenchType = straFirmwareVersion[1].ToCharArray(straFirmwareVersion[1].Length - 1, 1)[0];
            wrenchFirmwareVersion = (Common.WrenchFirmwaresVersion)((Convert.ToInt32(straFirmwareVersion[0]) * 1000) + (Convert.ToInt32(straFirmwareVersion[1].Substring(0, straFirmwareVersion[1].Trim().Length - 1)) * 100) + Convert.ToInt32(cWrenchType));
            if (!Enum.IsDefined(typeof(Common.WrenchFirmwaresVersion), (int)wrenchFirmwareVersion))
            {
                wrenchFirmwareVersion = Common.WrenchFirmwaresVersion.Unknown;
            }
            return wrenchFirmwareVersion;
        }
        /// <summary>
        /// Uses the same scheme as GetFirmwareVersion: "1.2a" gives 1000 + 200 + 97 = 1297. That
        /// value is kept only if DataCollectorFirmwaresVersion defines it, otherwise Unknown is
        /// returned.
        /// </summary>
        internal static Common.DataCollectorFirmwaresVersion GetDataCollectorFirmwareVersion(string parFirmwareVersion)
        {
            Common.DataCollectorFirmwaresVersion wrenchFirmwareVersion = Common.DataCollectorFirmwaresVersion.Undefined;
            string[] straFirmwareVersion = parFirmwareVersion.Trim().Split('.');
            Int32 firmwareMainVersion = Convert.ToInt32(straFirmwareVersion[0]) * 1000;
            Int32 firmwareSubVersion = Convert.ToInt32((straFirmwareVersion[1]).Substring(0, (straFirmwareVersion[1].Trim().Length - 1))) * 100;
            Int32 firmwarePrototipalVersion = Convert.ToInt32((straFirmwareVersion[1]).ToCharArray((straFirmwareVersion[1].Length - 1), 1)[0]);
            wrenchFirmwareVersion = (Common.DataCollectorFirmwaresVersion)(firmwareMainVersion + firmwareSubVersion + firmwarePrototipalVersion);
            if (!Enum.IsDefined(typeof(Common.DataCollectorFirmwaresVersion), Convert.ToInt32(wrenchFirmwareVersion)))
            {
                wrenchFirmwareVersion = Common.DataCollectorFirmwaresVersion.Unknown;
            }
            return wrenchFirmwareVersion;
        }

        private static string _nameAndVersion = "";

        internal static string GetAssemblyNameAndVersion()
        {
            if (_nameAndVersion.Equals(""))
            {
                string[] astrNameAndVersion = Assembly.GetExecutingAssembly().FullName.Split(',');
                if (astrNameAndVersion.Length >= 2)
                    _nameAndVersion = "[" + astrNameAndVersion[0].Trim() + " - " + astrNameAndVersion[1].Trim() + "]";
            }
            return _nameAndVersion;
        }
        /// <summary>
        /// Puts a backslash before every even-indexed character of the trimmed key, then left-pads
        /// the result with spaces to 63 characters. "ABCD" becomes "\AB\CD".
        /// </summary>
        public static string SetWEPStringKey(string inputWeap)
        {
            string sWepString = "";
            for (short i = 0; i < inputWeap.Trim().Length; i++)
            {

                if (i % 2 == 0)
                    sWepString = sWepString + @"\";

                sWepString = sWepString + inputWeap.Trim().Substring(i, 1);

            }

            return sWepString.PadLeft(63);

        }
        /// <summary>
        /// Reverses SetWEPStringKey: trimming drops the padding and every backslash is removed.
        /// </summary>
        public static string GetWEPStringKey(string inputWeap)
        {

            return inputWeap.Trim().Replace("\\", "");
        }

        /// <summary>
        /// Fills digits from the end of a 32-slot array, so index 0 is bit 31 and index 31 is bit
        /// 0. For example, 5 sets indexes 29 and 31 to true.
        /// </summary>
        public static bool[] DecimalToBase(uint parDec)
        {
            uint utBase = 2;
            char[] chrHex = { 'A', 'B', 'C', 'D', 'E', 'F' };
            string strTemp = "";
            uint[] iaTemp = new uint[32];
            uint iDec, uiCount;
            uiCount = 32;
            while (parDec > 0)
            {
                iDec = parDec % utBase;
                iaTemp[(uiCount -= 1)] = iDec;
                parDec = parDec / utBase;
            }

            for (int x = 0; x < iaTemp.Length; x++)
            {
                if (Convert.ToUInt32(iaTemp.GetValue(x)) >= 10)
                {
                    strTemp = strTemp + chrHex[Convert.ToUInt32(iaTemp.GetValue(x)) % 10].ToString();
                }
                else
                {
                    strTemp = strTemp + iaTemp.GetValue(x).ToString();
                }
            }
            bool[] boolBaseNumber = new bool[32];
            for (int i = 0; i < 32; i++)
            {
                if (strTemp[i].ToString() == "0")
                    boolBaseNumber[i] = false;
                else
                    boolBaseNumber[i] = true;
            }
            return boolBaseNumber;
        }

        /// <summary>
        /// Inverse of DecimalToBase. Index 31 carries weight 1 and index 0 carries weight 2^31, so
        /// true at indexes 29 and 31 gives 4 + 1 = 5. The array needs at least 32 elements,
        /// otherwise indexing throws.
        /// </summary>
        public static uint BaseToDecimal(bool[] parBoolArray)
        {
            // The 32-character seed is fully overwritten by the loop, one character per bit.
            string strBase = "12345678901234567890123456789012";
            StringBuilder sbBase = new StringBuilder(strBase);
            for (int i = 0; i < 32; i++)
            {
                if (parBoolArray[i])
                    sbBase[i] = Convert.ToChar("1");
                else
                    sbBase[i] = Convert.ToChar("0");
            }
            strBase = sbBase.ToString();
            uint utBase, ulDec, ulPow, ulReminder;
            string strHex;
            char[] chrHex = { 'A', 'B', 'C', 'D', 'E', 'F' };
            uint[] iaReminder = { 10, 11, 12, 13, 14, 15 };
            utBase = 2;
            ulDec = 0;
            ulPow = 1;
            strHex = "";
            if (utBase > 10)
            {
                for (int i = 0; i < chrHex.Length; i++)
                {
                    strHex = strHex + chrHex.GetValue(i).ToString();
                }
            }
            // Walks from the last character to the first, doubling the weight each step.
            for (int x = strBase.Length - 1; x >= 0; x--)
            {
                if (strBase[x].ToString().IndexOfAny(chrHex) >= 0)
                {
                    ulReminder = iaReminder[strHex.IndexOf(strBase[x])];
                }
                else
                {
                    ulReminder = (uint)(strBase[x] - '0');
                }
                ulDec = ulDec + (ulReminder * ulPow);
                ulPow = ulPow * utBase;
            }
            return ulDec;
        }

    }
}
