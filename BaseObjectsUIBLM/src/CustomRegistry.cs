using Microsoft.Win32;
using System.Windows.Forms;

namespace BaseObjectsUIBLM
{
    /// <summary>
    /// Reads and writes values under Software\&lt;company&gt;\&lt;product&gt; in HKEY_CURRENT_USER,
    /// with both names taken from the assembly's application info.
    /// </summary>
    public class CustomRegistry
    {
        // variable to store the registry key
        private readonly RegistryKey m_oKey;

        /// <summary>
        /// constructor for CustomRegistry
        /// </summary>
        public CustomRegistry()
        {
            try
            {
                // check if the location already exists
                var sLocation = "Software\\" + Application.CompanyName + "\\" + Application.ProductName;
                // Opened writable so SetRegistryValue can store values through the same handle.
                m_oKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(sLocation, true);

                // if the location doesnt exists then create ,otherwise set the member
                // variable to the key as the key gets opened this time
                if (m_oKey == null)
                {
                    m_oKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(sLocation);
                }
            }
            catch
            {
                // Any failure leaves the key null; later calls then hit the catch blocks below and
                // return the default or false instead of throwing.
                m_oKey = null;
            }
        }

        /// <summary>
        /// function to get value in the registry depending on the string name
        /// </summary>
        /// <param name="sKey">Name of Key</param>
        /// <param name="oDefault">Default value</param>
        /// <returns>Value stored in the key</returns>
        public object GetRegistryValue(string sKey, object oDefault)
        {
            // Trying to get the specified value
            try
            {
                // A null m_oKey throws here and lands in the catch, so callers always get oDefault
                // when the key is unavailable.
                return m_oKey.GetValue(sKey, oDefault);
            }

            // Return default value
            catch
            {
                return oDefault;
            }
        }

        /// set the value and associated key in the current user registry
        public bool SetRegistryValue(string sKey, object oVal, RegistryValueKind oKind)
        {
            // Trying to set the value
            try
            {
                m_oKey.SetValue(sKey, oVal, oKind);
                // True only after SetValue returns; a value that does not fit oKind throws and
                // gives false.
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool SetRegistryValue(string sKey, string sVal)
        {
            // Stores the value as REG_SZ.
            return SetRegistryValue(sKey, sVal, RegistryValueKind.String);
        }
    }
}
