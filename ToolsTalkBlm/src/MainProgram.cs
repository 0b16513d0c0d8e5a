using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using BaseObjectsUIBLM;

namespace ToolsTalkBlm
{
    /// <summary>
    /// Entry point; allows one instance per executable path.
    /// </summary>
    static class MainProgram
    {
        private static CustomRegistry _registryManagement = new CustomRegistry();
        private static bool _logEnabled = false;        
        private static Form _currentDeviceUILoaded = null;
        #region
        // Constantes pour la fonction ShowWindow
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_SHOW = 5;
        private const int SW_MINIMIZE = 6;
        private const int SW_SHOWMINNOACTIVE = 7;
        private const int SW_SHOWNA = 8;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;
        private const int SW_FORCEMINIMIZE = 11;       

        [DllImport("User32", EntryPoint = "SetForegroundWindow")]
        private static extern int SetForegroundWindow(IntPtr hWnd);
        [DllImport("User32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        #endregion

        internal static bool LogEnabled
        {
            get
            {
                return _logEnabled;
            }
        }

        [STAThread]
        static void Main()
        {
            #region Add instance process verification
            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                // Other copies are looked up by the main module's name: under Mono it is the runtime's,
                // as other Mono processes are listed, while the current one is listed by its program.
                foreach (Process processEnCours in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(currentProcess.MainModule.FileName)))
                {
                    // The same process name alone is not enough; only a copy started from the same
                    // executable path counts as an open instance, and the current process is
                    // skipped by Id.
                    // Under Mono the main module is the runtime itself, so on Linux the other
                    // process must also have this program's file mapped.
                    if ((processEnCours.Id != currentProcess.Id)
                        && (processEnCours.MainModule.FileName.Equals(currentProcess.MainModule.FileName))
                        && (!File.Exists("/proc/self/maps") || File.ReadAllText("/proc/" + processEnCours.Id + "/maps").Contains(Application.ExecutablePath)))
                    {
                        // Maximizes and then raises the existing window (user32: Windows only), after
                        // which this copy exits without starting any UI.
                        if (Type.GetType("Mono.Runtime") == null)
                        {
                            ShowWindow(processEnCours.MainWindowHandle, MainProgram.SW_SHOWMAXIMIZED);
                            SetForegroundWindow(processEnCours.MainWindowHandle);
                        }
                        return;
                    }
                }                 
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + Application.ProductVersion);
                return;
            }
            #endregion
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(Path.Combine(Application.StartupPath, "Log.config")));
                        
            //Selection du window registry manage
            if(Convert.ToInt32(_registryManagement.GetRegistryValue("ManageLog", "0").ToString()) != 0)
            {
                _logEnabled = true;
            }

            //Get the language in registry key
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(_registryManagement.GetRegistryValue("DefaultLanguage", "en-GB").ToString());
            try
            {               
                //Lanceur des DLLs PC bancs
                STanalyser.StartSTanalyserManagement lightTool = new STanalyser.StartSTanalyserManagement(Application.ProductName, Application.ProductVersion);
                // The form returned here is the one Application.Run shows, and the program ends
                // when it closes, so the UI culture must already be set from the registry before
                // this call.
                _currentDeviceUILoaded = lightTool.OpenDeviceManagement(Thread.CurrentThread.CurrentUICulture);
                // Mono counts no session as interactive, so an error a window leaves unhandled would end
                // the program without a word; it gets the error dialog .NET shows.
                if (Type.GetType("Mono.Runtime") != null)
                    Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };
                
                Application.Run(_currentDeviceUILoaded);
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                errorMessage += "\r\n";
                errorMessage += ex.StackTrace;
                // Replaces the namespace in the stack trace with the product name before the text
                // is logged and shown.
                errorMessage = errorMessage.Replace("ToolsTalkBlm", "CalleLor");
               
                string startLogFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dorsania", "CalleLor", "Log");
                Directory.CreateDirectory(startLogFolder);
                File.AppendAllText(Path.Combine(startLogFolder, "CalleLor_START.log"), errorMessage);

                MessageBox.Show(errorMessage, Application.ProductName + " " + Application.ProductVersion);
                // Reuses the variable for a second, localized exit notice; any culture outside the
                // five listed falls back to the GB text.
                errorMessage = "------   ";
                if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                {
                    errorMessage += DeltaPC.Properties.Resources.ID_MSG_APP_EXIT_FR;
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("it-IT"))
                {
                    errorMessage += DeltaPC.Properties.Resources.ID_MSG_APP_EXIT_IT;
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("es-ES"))
                {
                    errorMessage += DeltaPC.Properties.Resources.ID_MSG_APP_EXIT_SP;
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                {
                    errorMessage += DeltaPC.Properties.Resources.ID_MSG_APP_EXIT_DE;
                }
                else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("zh-CN"))
                {
                    errorMessage += DeltaPC.Properties.Resources.ID_MSG_APP_EXIT_CN;
                }
                else
                {
                    errorMessage += DeltaPC.Properties.Resources.ID_MSG_APP_EXIT_GB;
                }
                errorMessage += "   -----";
                MessageBox.Show(errorMessage, Application.ProductName + " " + Application.ProductVersion);
            }
        }
    }
}
