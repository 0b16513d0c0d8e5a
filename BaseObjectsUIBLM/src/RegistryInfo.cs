/*
 * Reads and writes per-user registry settings through static methods. Each method opens or creates
 * a fixed subkey under HKEY_CURRENT_USER, reads or writes one or more named values, and closes the
 * key before returning. One subkey holds a single auto-start flag, stored as a string and read
 * back as an integer. Another subkey holds ten class-type strings, which are read together as an
 * ordered list with defaults and written one at a time by a setter per letter. No key handle is
 * kept between calls, so the methods hold no shared state beyond the constant names and can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace BaseObjectsUIBLM
{
    public class RegistryInfo
    {
        /// <summary>
        /// Member values run from None = 0 through A = 1 to L = 10 in declaration order. The TYPE_
        /// names and Undefined are aliases with the same values, so converting either spelling to
        /// int gives the same number.
        /// </summary>
        public enum ClassIndex
        {
            None,
            A,
            B,
            C,
            D,
            E,
            F,
            G,
            H,
            I,
            L,
            // Names the strategy editors use for the same classes.
            Undefined = None, TYPE_A = A, TYPE_B = B, TYPE_C = C, TYPE_D = D, TYPE_E = E, TYPE_F = F, TYPE_G = G, TYPE_H = H,
            TYPE_I = I, TYPE_L = L
        }

        /// <summary>
        /// Equals the number of lettered ClassIndex members, A to L, which is also the number of
        /// entries GetPsetClassTypes returns when the key opens; None is not counted.
        /// </summary>
        public const int CLASS_TYPE_COUNT = 10;
        /// <summary>
        /// Value names inside the class-type subkey, one per lettered class; each one is written
        /// only by its matching setter below.
        /// </summary>
        private const string REGISTRY_KEY_PSETS_CLASS_A = "PsetClassA";
        private const string REGISTRY_KEY_PSETS_CLASS_B = "PsetClassB";
        private const string REGISTRY_KEY_PSETS_CLASS_C = "PsetClassC";
        private const string REGISTRY_KEY_PSETS_CLASS_D = "PsetClassD";
        private const string REGISTRY_KEY_PSETS_CLASS_E = "PsetClassE";
        private const string REGISTRY_KEY_PSETS_CLASS_F = "PsetClassF";
        private const string REGISTRY_KEY_PSETS_CLASS_G = "PsetClassG";
        private const string REGISTRY_KEY_PSETS_CLASS_H = "PsetClassH";
        private const string REGISTRY_KEY_PSETS_CLASS_I = "PsetClassI";
        private const string REGISTRY_KEY_PSETS_CLASS_L = "PsetClassL";
        private const string REGISTRY_KEY_PSETS_PREFERENCES = @"SOFTWARE\Dorsania\CalleLor\ClassTypes";
        /// <summary>
        /// Value name for the auto-start flag, stored under the separate subkey named on the next
        /// line rather than alongside the class types.
        /// </summary>
        private const string REGISTRY_KEY_FTP_SERVER_AUTO_START = "AutoStart";
        private const string REGISTRY_KEY_FTP_SERVER_PREFERENCES = @"SOFTWARE\Dorsania\CalleLor\FTPServer";

        public static int GetFTPServerAutoStart()
        {
            var autostart = 0;

            RegistryKey key = null;
            // CreateSubKey opens the subkey for writing, or creates it empty if it is missing, so
            // even a first read leaves the key behind although nothing is written.
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_FTP_SERVER_PREFERENCES);
            if (key != null)
            {
                // GetValue returns the boxed default 0 when the value is absent; otherwise the
                // string written by SetFTPServerAutoStart, for example "1", is parsed by
                // Convert.ToInt32 to 1.
                autostart = Convert.ToInt32(key.GetValue(REGISTRY_KEY_FTP_SERVER_AUTO_START, 0));
                key.Close();
            }

            return autostart;
        }

        public static void SetFTPServerAutoStart(int autostart)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_FTP_SERVER_PREFERENCES);
            if (key != null)
            {
                // Stored as a string rather than a DWORD, so 1 becomes "1"; this is why the getter
                // converts back with Convert.ToInt32 instead of casting.
                key.SetValue(REGISTRY_KEY_FTP_SERVER_AUTO_START, autostart.ToString(), RegistryValueKind.String);
                key.Close();
            }
        }

        public static List<string> GetPsetClassTypes()
        {
            var classTypes = new List<string>();

            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            // When the key cannot be obtained, the list is returned empty rather than filled with
            // defaults, so its Count is 0 instead of 10.
            if (key != null)
            {
                // Entries follow letter order, so index 0 is A and index 9 is L. A missing value
                // falls back to a default that grows by 5 per position, from "5" for A to "50" for
                // L. ToString turns a value stored as another kind, such as a DWORD, into its
                // text.
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_A, "5").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_B, "10").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_C, "15").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_D, "20").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_E, "25").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_F, "30").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_G, "35").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_H, "40").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_I, "45").ToString());
                classTypes.Add(key.GetValue(REGISTRY_KEY_PSETS_CLASS_L, "50").ToString());

                key.Close();
            }

            return classTypes;
        }

        /// <summary>
        /// Each of the ten setters repeats this pattern for one value name. It opens or creates the
        /// class-type subkey, writes classType unchanged as a REG_SZ string with no check of its
        /// content, and closes the key, so a later GetPsetClassTypes call sees the new text in that
        /// letter's slot.
        /// </summary>
        public static void SetPsetClassTypeA(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_A, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeB(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_B, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeC(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_C, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeD(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_D, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeE(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_E, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeF(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_F, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeG(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_G, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeH(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_H, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        public static void SetPsetClassTypeI(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_I, classType, RegistryValueKind.String);
                key.Close();
            }
        }

        /// <summary>
        /// The L setter fills the last slot, index 9, of the list that GetPsetClassTypes returns.
        /// </summary>
        public static void SetPsetClassTypeL(string classType)
        {
            RegistryKey key = null;
            key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_PSETS_PREFERENCES);
            if (key != null)
            {
                key.SetValue(REGISTRY_KEY_PSETS_CLASS_L, classType, RegistryValueKind.String);
                key.Close();
            }
        }
    }
}
