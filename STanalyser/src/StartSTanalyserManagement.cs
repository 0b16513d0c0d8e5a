/*
 * Starts the device control application from a host library. The constructor resets all shared
 * static state, reads the registry to decide whether logging is on, and then stores the
 * application name and version. OpenDeviceManagement shows a splash window, records the caller's
 * culture, creates the MDI main frame, exposes its status label and returns the frame. Other
 * classes reach the connection, protocol, culture, registry and main frame through the internal
 * static properties, so creating another instance clears them all again.
 */
using System;

using System.Windows.Forms;
using System.Globalization;
using STanalyser.General;
using STanalyser;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using BaseObjectsUIBLM;
using System.Threading;

namespace STanalyser
{
    /// <summary>
    /// Class corresponding to the application starter by library
    /// </summary>
    /// <remarks>
    /// In this class are instatiated global variables and starter method
    /// </remarks>
    /// 
    public class StartSTanalyserManagement
    {
        #region Fields

        #region Private

        private static CustomRegistry _registryManagement;    // Variable for manage Windows registry related to application
        private static STanalyserConnection _STAConn;
        private static STanalyserAPI _STAProtocol;
        private static bool _enableLog;
        private static ToolStripStatusLabel _toolStripStatusLabelMessage;
        private static CultureInfo _currentCultureInfo;

        /// <summary>
        /// Stays null until OpenDeviceManagement runs, so STanalyserMdiFrame and
        /// ToolStripStatusLabelMessage return null before that call.
        /// </summary>
        private static MainFrame _mdiSTanalyser;
        private static String _appName, _appVersion;

        #endregion

        #region Internal

        internal static STanalyserAPI STAProtocol { get { return _STAProtocol; } set { _STAProtocol = value; } }
        internal static STanalyserConnection STAConn { get { return _STAConn; } set { _STAConn = value; } }
        internal static bool LogEnabled { get { return _enableLog; } set { _enableLog = value; } }
        internal static CultureInfo CurrentCultureInfo { get { return _currentCultureInfo; } }
        internal static ToolStripStatusLabel ToolStripStatusLabelMessage { get { return _toolStripStatusLabelMessage; } }
        internal static CustomRegistry RegistryManagement { get { return _registryManagement; } }
        internal static MainFrame STanalyserMdiFrame { get { return _mdiSTanalyser; } }

        #endregion

        #endregion

        /// <summary>
        /// Constructor of starter class
        /// </summary>
        public StartSTanalyserManagement(string parAppName, string parAppVersion)
        {
            // Must run before the name and version are assigned, because it clears both to empty
            // strings.
            InitializeStaticComponents();
            _appName = parAppName;
            _appVersion = parAppVersion;
        }

        /// <summary>
        /// Initializes the static components
        /// </summary>
        private static void InitializeStaticComponents()
        {
            _mdiSTanalyser = null;
            _STAProtocol = null;
            _STAConn = null;
            _enableLog = false;
            _appName = _appVersion = "";
            _toolStripStatusLabelMessage = null;
            // Defaults to the calling thread's culture; OpenDeviceManagement later replaces it
            // with the culture passed in.
            _currentCultureInfo = Thread.CurrentThread.CurrentCulture;
            _registryManagement = new CustomRegistry();
            // A missing ManageLog value falls back to LogTypes.None, which keeps logging off; any
            // other stored number turns it on, and a non-numeric value makes Convert.ToInt32
            // throw.
            if (Convert.ToInt32(RegistryManagement.GetRegistryValue("ManageLog", Convert.ToInt32(Utilities.LogTypes.None).ToString())) != (int)Utilities.LogTypes.None)
            {
                _enableLog = true;
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion() + " - Device control management initialized with log enabled");
            }
        }

        /// <summary>
        /// This method is invoked for run the application control
        /// </summary>
        public Form OpenDeviceManagement(CultureInfo parCInfo)
        {
            SplashScreenWnd lSplashWnd = new SplashScreenWnd();

            lSplashWnd.Show();
            _currentCultureInfo = parCInfo;
            /* Instantiate the Control application */
            _mdiSTanalyser = new MainFrame();
            // Read only after the frame is built, so the label it exposes already exists.
            _toolStripStatusLabelMessage = _mdiSTanalyser.StatusBarLabel;
            lSplashWnd.Close();
            return _mdiSTanalyser;
        }

        /// <summary>
        /// Gets the name of the application
        /// </summary>
        /// <returns></returns>
        internal static String GetAppNameAndVersion()
        {
            // Returns the name given to the constructor; before any instance is created the field
            // is still null.
            return _appName;
        }

    }
}
