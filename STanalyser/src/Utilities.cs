using System;
using System.IO;
using System.Collections;
using System.Globalization;
using BaseObjectsUIBLM;
using LogManagementBLM;
using System.Threading;
using System.Windows.Forms;

namespace STanalyser
{
    /// <summary>
    /// It represents a class of utilities operations
    /// </summary>
    class Utilities : BaseObjectsUIBLM.Utilities
    {
        #region Constants addressing the Object to application
        public static String FILE_OBJECT { get { return "Database"; } }            // Objects for platform: workFLOW
        public static String USB_OBJECT { get { return "USB"; } }                  // Objects for platform: workFLOW
        public static String ETHERNET_OBJECT { get { return "Ethernet"; } }        // Objects for platform: workFLOW
        public static String TRANSDUCER_OBJECT { get { return "Transducer"; } }    // Objects for platform: workFLOW
        public static string TRANSDUCER_ACTA { get { return "TransducerActa"; } }   // Objects for platform: workFLOW
        public static string TRANSDUCER_NO_ACTA { get { return "TransducerNoActa"; } }   // Objects for platform: workFLOW
        public static String TRANSDUCER_REPORT_OBJECT { get { return "TransducerReport"; } }   // Objects for Report TAble Transducer
        public static string TOOL_OBJECT { get { return "Tool"; } }                // Objects for platform: workFLOW
        public static string PSET_OBJECT { get { return "Pset"; } }                // Objects for platform: workFLOW
        public static string CAMPAIGN_OBJECT { get { return "Route"; } }           // Objects for platform: workFLOW
        public static string DEVICE_GROUP_OBJECT { get { return "DeviceGroup"; } } // Objects for platform: workFLOW
        public static string DEVICE_OBJECT { get { return "Device"; } }            // Objects for platform: workFLOW
        public static string PARAMETERS_OBJECT { get { return "Parameters"; } } // Objects for platform: workFLOW
        public static string BENCH_GROUP_OBJECT { get { return "BenchGroup"; } }   // Objects for platform: workFLOW
        public static string STATISTICS_OBJECT { get { return "Statistics"; } }    // Objects for platform: workFLOW
        public static string RESULT_OBJECT { get { return "result"; } }            // Objects for platform: workFLOW
        public static string CONTROLLER_OBJECT { get { return "Controller"; } }    // Objects for platform: workFLOW
        public static string GENERAL_SETTING_OBJECT { get { return "GeneralSetting"; } }  // Object to General Setting Analyser Configuration
        public static string IP_CONFIG { get { return "IpConfig"; } }             // Object IP Setting Analyser Configuration
        public static string WIFI_CONFIG { get { return "WifiConfig"; } }             // Object Wifi Setting Analyser Configuration
        public static string OP_CONFIG { get { return "OpConfig"; } }             // Object Operator Setting Analyser Configuration
        public static string DIAGNOSTIC_OBJECT { get { return "Diagnostic"; } }    // Object Diagnostic
        public static string RBU_SETTING_OBJECT { get { return "RBUSetting"; } }    // Object RBU Setting
        public static string MEMORY_MANAGEMENT_OBJECT { get { return "Memory"; } }    // Object Memory

        
        #endregion
        #region Constants
        /// <summary>
        /// Zero is the tool type used when none is chosen. The trailing note names the tool it
        /// stands for.
        /// </summary>
        internal static  byte DEFAULT_TOOL_TYPE = 0;  // By Pass Valve 3-5-7 pts
        /// <summary>
        /// Index zero is the language used by default.
        /// </summary>
        public static int DEFAULT_DATA_COLLECTOR_LANGUAGE { get { return 0; } }
        #endregion
        #region AvailableDeviceConstants
        /// <summary>
        /// Key under which the list of available devices is stored.
        /// </summary>
        internal static string AVAILABLE_DEVICES_LIST = "AvailableSTanalyserList";
        #endregion
        public enum LogTypes
        {
            None,
            Full,
            Light
        }

        /// <summary>
        /// Byte codes for the wireless link. NONE uses 0xFF so it cannot collide with the link
        /// codes 0x00 and 0x01.
        /// </summary>
        public enum WirelessConnectionType
        {
            WLAN = 0x00,
            OP = 0x01,
            NONE = 0xFF
        }

        /// <summary>
        /// DT_Pset.DF_UtilizationMode of a wrench pset: 0 edits the limits as a Delta pset does; a
        /// positive mode takes the class from the unit and the limits from the wrench's capacity.
        /// </summary>
        public enum WrenchProgramCategory
        {
            AngleProgram = 1,
            // SynchronizationWnd's name for the same mode, given to the psets read from a wrench.
            Residual = AngleProgram
        }

        #region Log configuration
        /// <summary>
        /// Names of the logging configuration files, one per logging level, plus the default.
        /// </summary>
        public static string CONGIF_LOG_WARNING { get { return "Log.WARN"; } }
        public static string CONFIG_LOG_INFO { get { return "Log.INFO"; } }
        public static string CONFIG_LOG_DEFAULT { get { return "Log.config"; } }
        #endregion

        /// <summary>
        /// It closes all windows instanced bay the ModuleVE application, except for DocWnd document.
        /// </summary>
        /// <param name="parFormSource">object Form</param>
        /// <returns>false - not exists any window to close; true - all windows are closed.</returns>
        internal static bool CloseForms(System.Windows.Forms.Form parFormSource)
        {
            return CloseForms(parFormSource, null);
        }

        /// <summary>
        /// It closes all windows, with specific type, instanced bay the ModuleVE application, except for DocWnd document.
        /// </summary>
        /// <param name="parFormSource">object Form</param>
        /// <param name="parTypeFormToClose">object form Type</param>
        /// <returns>false - not exists any window to close; true - all windows are closed.</returns>
        internal static bool CloseForms(System.Windows.Forms.Form parFormSource, Type parTypeFormToClose)
        {
            //Check the windows to close
            bool bolReturn = true;
            System.Windows.Forms.Form[] form = null;

            // When the source is itself an MDI child, its siblings under the shared parent are
            // scanned. Otherwise the source is treated as the MDI container and its own children
            // are scanned.
            if (parFormSource.MdiParent != null)
            {
                form = parFormSource.MdiParent.MdiChildren;
            }
            else
            {
                form = parFormSource.MdiChildren;
            }

            //Close all windows type.
            foreach (System.Windows.Forms.Form i in form)
            {
                // Close to ALl Windows exclude DocWnd document.
                if (i.GetType() != typeof(DocumentLTAWnd))
                {// Close all windows or type window
                    if (parTypeFormToClose != null)
                    {
                        if (i.GetType() == parTypeFormToClose)
                        {
                            i.Close();
                        }
                    }
                    else
                    {
                        i.Close();
                    }
                }
            }
            //Recheck the windows states
            form = null;
            if (parFormSource.MdiParent != null)
            {
                form = parFormSource.MdiParent.MdiChildren;
            }
            else
            {
                form = parFormSource.MdiChildren;
            }
            foreach (System.Windows.Forms.Form i in form)
            {
                if (i.GetType() != typeof(DocumentLTAWnd))
                {
                    if (parTypeFormToClose != null)
                    {
                        if (i.GetType() == parTypeFormToClose)
                        {
                            bolReturn = false;
                            break;
                        }
                    }
                    else
                    {
                        bolReturn = false;
                        break;
                    }
                }
            }
            // The result is true when no window of the requested kind remains, including when
            // there were none to begin with. It is false as soon as one survivor of that kind is
            // found. DocumentLTAWnd never counts as a survivor.
            return bolReturn;
        }

        /// <summary>
        /// It closes all windows, with specific type and ID, instanced bay the ModuleVE application, except for DocWnd document.
        /// </summary>
        /// <param name="formSource">Form object</param>
        /// <param name="typeFormToClose">object form Type</param>
        /// <param name="formIDToClose">object form ID</param>
        /// <returns>false - not exists any window to close; true - all windows are closed.</returns>
        internal static bool CloseForms(System.Windows.Forms.Form formSource, Type typeFormToClose, short formIDToClose)
        {
            //Check the windows to close
            bool bolReturn = true;
            System.Windows.Forms.Form[] form = null;

            if (formSource.MdiParent != null)
            {
                form = formSource.MdiParent.MdiChildren;
            }
            else
            {
                form = formSource.MdiChildren;
            }

            //Close all windows type.
            foreach (System.Windows.Forms.Form i in form)
            {
                // Close to ALl Windows exclude DocWnd document.
                if (i.GetType() != typeof(DocumentLTAWnd))
                {// Close all windows or type window
                    if (typeFormToClose != null)
                    {
                        // With a type given, a window matches when formIDToClose is zero or
                        // negative, or when a positive ID equals the window's ObjectID.
                        if (i.GetType() == typeFormToClose && MatchesFormID(i, formIDToClose))
                        {
                            i.Close();
                        }
                    }
                    else
                    {
                        i.Close();
                    }
                }
            }
            //Recheck the windows states
            form = null;
            if (formSource.MdiParent != null)
            {
                form = formSource.MdiParent.MdiChildren;
            }
            else
            {
                form = formSource.MdiChildren;
            }

            foreach (System.Windows.Forms.Form i in form)
            {
                if (i.GetType() != typeof(DocumentLTAWnd))
                {
                    if (typeFormToClose != null)
                    {
                        // The recheck uses the same match rule as the close pass, so the result
                        // agrees with what was attempted.
                        if (i.GetType() == typeFormToClose && MatchesFormID(i, formIDToClose))
                        {
                            bolReturn = false;
                            break;
                        }
                    }
                    else
                    {
                        bolReturn = false;
                        break;
                    }
                }
            }
            return bolReturn;
        }

        private static bool MatchesFormID(System.Windows.Forms.Form form, short formID)
        {
            if (formID <= 0) return true;
            Type t = form.GetType();
            if (t == typeof(GeneralSettingWnd)) return Convert.ToInt16(((GeneralSettingWnd)form).ObjectID) == formID;
            if (t == typeof(IPConfigWnd)) return Convert.ToInt16(((IPConfigWnd)form).ObjectID) == formID;
            if (t == typeof(InformationSettingWnd)) return Convert.ToInt16(((InformationSettingWnd)form).ObjectID) == formID;
            if (t == typeof(MemorySettingWnd)) return Convert.ToInt16(((MemorySettingWnd)form).ObjectID) == formID;
            return false;
        }

        /// <summary>
        /// It destroys all windows, with specific type, instanced bay the ModuleVE application, except for DocWnd document.
        /// </summary>
        /// <param name="parFormSource">object Form</param>
        /// <param name="parTypeFormToClose">object form Type</param>
        /// <returns>void</returns>
        internal static void DestroyForms(System.Windows.Forms.Form parFormSource, Type parTypeFormToClose)
        {
            System.Windows.Forms.Form[] form = null;

            if (parFormSource.MdiParent != null)
            {
                form = parFormSource.MdiParent.MdiChildren;
            }
            else
            {
                form = parFormSource.MdiChildren;
            }
            //Dispose all windows type.
            foreach (System.Windows.Forms.Form i in form)
            {
                if (parTypeFormToClose != null)
                {
                    if (i.GetType() == parTypeFormToClose)
                    {
                        i.Dispose();
                    }
                }
                else
                {
                    i.Dispose();
                }
            }
            form = null;
        }

        /// <summary>
        /// It closes all windows, with specific type and ID, instanced bay the ModuleVE application, except for DocWnd document.
        /// </summary>
        /// <param name="formSource">object Form</param>
        /// <param name="typeForm">object form Type</param>
        /// <param name="formID">object form ID</param>
        /// <returns>form object is the window is opened; otherwise null</returns>
        internal static Form IsOpenForm(System.Windows.Forms.Form formSource, Type typeForm, short formID)
        {
            Form formRet = null;
            System.Windows.Forms.Form[] form = null;

            if (formSource.MdiParent != null)
            {
                form = formSource.MdiParent.MdiChildren;
            }
            else
            {
                form = formSource.MdiChildren;
            }
            foreach (System.Windows.Forms.Form i in form)
            {
                if (i.GetType() == typeForm)
                {
                    // A positive formID is compared with ObjectID only for the four window types
                    // below. For any other type, a positive ID never matches and the method
                    // returns null.
                    if (formID > 0)
                    {
                        if (typeForm == typeof(GeneralSettingWnd))
                        {
                            // ObjectID is converted to short before comparing. For example, an
                            // ObjectID of 3 matches formID 3.
                            if (Convert.ToInt16(((GeneralSettingWnd)i).ObjectID) == formID)
                            {
                                formRet = i;
                                break;
                            }
                        }
                        else if (typeForm == typeof(IPConfigWnd))
                        {
                            if (Convert.ToInt16(((IPConfigWnd)i).ObjectID) == formID)
                            {
                                formRet = i;
                                break;
                            }
                        }
                        else if (typeForm == typeof(InformationSettingWnd))
                        {
                            if (Convert.ToInt16(((InformationSettingWnd)i).ObjectID) == formID)
                            {
                                formRet = i;
                                break;
                            }
                        }
                        else if (typeForm == typeof(MemorySettingWnd))
                        {
                            if (Convert.ToInt16(((MemorySettingWnd)i).ObjectID) == formID)
                            {
                                formRet = i;
                                break;
                            }
                        }

                    }
                    else
                    {
                        formRet = i;
                        break;
                    }
                }
            }
            return formRet;
        }

        /// <summary>
        /// It closes all windows, with specific type and ID, instanced bay the ModuleVE application, except for DocWnd document.
        /// </summary>
        /// <param name="parFormSource">object Form</param>
        /// <param name="parTypeForm">object form Type</param>
        /// <returns>form object is the window is opened; otherwise null</returns>
        internal static Form IsOpenForm(System.Windows.Forms.Form parFormSource, Type parTypeForm)
        {
            Form formRet = null;
            System.Windows.Forms.Form[] form = null;

            if (parFormSource.MdiParent != null)
            {
                form = parFormSource.MdiParent.MdiChildren;
            }
            else
            {
                form = parFormSource.MdiChildren;
            }
            foreach (System.Windows.Forms.Form i in form)
            {
                if (i.GetType() == parTypeForm)
                {
                    formRet = i;
                    break;
                }
            }
            return formRet;
        }

        internal void SelectDefaultLanguageIntoMenu(MainFrame parMdi)
        {
            // The menu is disabled while the check marks are rewritten, then enabled again at the
            // end.
            parMdi.changeLanguageToolStripMenuItem.Enabled = false;

            foreach (ToolStripMenuItem item in parMdi.changeLanguageToolStripMenuItem.DropDown.Items)
            {
                // Items are matched through the culture name stored in Tag, such as "en-GB". Every
                // item must therefore carry a non-null Tag, as LoadAvailableLanguages sets it.
                if (item.Tag.ToString().Equals(Thread.CurrentThread.CurrentUICulture.Name))
                {
                    item.Checked = true;
                    // _currentLanguage changes only when some item matches the current UI culture.
                    // If none matches, it keeps its previous value and every item is left
                    // unchecked.
                    parMdi._currentLanguage = item.Tag.ToString();
                }
                else
                {
                    item.Checked = false;
                }
            }
            parMdi.changeLanguageToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Changes application language
        /// </summary>
        /// <param name="parMdi">Main frame</param>
        /// <param name="parNewLanguage">New language to apply</param>
        /// <returns>True if change was successfull; False in other cases</returns>
        internal bool ChangeApplicationLanguage(MainFrame parMdi, String parNewLanguage)
        {
            if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changing application language...");

            bool bolReturn = false;
            string strOriginalLanguage = Thread.CurrentThread.CurrentUICulture.Name;

            try
            {
                // Asking for the language already active returns false and writes nothing to the
                // registry.
                if (!strOriginalLanguage.Equals(parNewLanguage))
                {
                    //I update the current language
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(parNewLanguage);

                    // The registry is written only after the culture has been applied. If this
                    // write throws, bolReturn stays false and the finally block reverts the
                    // culture, so the running language and the stored one do not diverge.
                    STanalyser.StartSTanalyserManagement.RegistryManagement.SetRegistryValue("DefaultLanguage", parNewLanguage);

                    bolReturn = true;                    
                }

                if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changed application language");
            }
            catch (Exception ex)
            {
                BaseObjectsUIBLM.Utilities.Trace("Impossible to change application language - " + ex.Message);
                if (StartSTanalyserManagement.LogEnabled) Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the changing application language operation!", ex);
            }
            finally
            {
                // This also runs when the language was already active, which simply re-applies the
                // same culture.
                if (bolReturn == false)
                {
                    //I recover original language
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(strOriginalLanguage);
                }

                // The menu is resynchronised on every path, success, no-op or failure, so the
                // check mark always follows the real UI culture.
                SelectDefaultLanguageIntoMenu(parMdi);
            }

            return bolReturn;
        }

        /// <summary>
        /// Load languagues available for ModuleVE
        /// </summary>
        /// <param name="parMdi">Main frame</param>
        internal void LoadAvailableLanguages(MainFrame parMdi)
        {
            ArrayList arrAvailables = new ArrayList();

            //English is mandatory, I will always put at.
            arrAvailables.Add(CultureInfo.GetCultureInfo("en-GB"));

            //All other languages which have valid resource directory, will be considerated as an available language
            string strPathApps = Application.StartupPath;
            // Only specific cultures such as "it-IT" are scanned; neutral ones such as "it" are
            // not. A culture is listed only when both its folder and the AnalyserDeviceTELLENOR
            // satellite assembly exist under the startup path. pt-PT is always left out, even when
            // its resources are present.
            foreach (CultureInfo cultureInfo in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                if ((Directory.Exists(Path.Combine(strPathApps, cultureInfo.Name)))
                    && (cultureInfo.Name.Equals("pt-PT")==false)
                    && (File.Exists(Path.Combine(strPathApps, cultureInfo.Name, "AnalyserDeviceTELLENOR.resources.dll"))))
                {
                    arrAvailables.Add(cultureInfo);
                }
            }

            //Clear the menu items.
            parMdi.changeLanguageToolStripMenuItem.DropDownItems.Clear();

            CultureInfo cultInfo;
            foreach (object objLanguage in arrAvailables)
            {
                cultInfo = (CultureInfo)objLanguage;

                ToolStripMenuItem toolMenuItem = new ToolStripMenuItem();
                // For example, "de-DE" gives the item name "Language_de_DE".
                toolMenuItem.Name = "Language_" + cultInfo.Name.Replace('-', '_');
                // Only the first letter of the native name is upper-cased. For example, "français"
                // becomes "Français".
                toolMenuItem.Text = cultInfo.NativeName.Substring(0, 1).ToUpper() + cultInfo.NativeName.Substring(1);
                toolMenuItem.CheckOnClick = true;
                toolMenuItem.Tag = cultInfo.Name;
                // Switching happens through the main frame's CheckStateChanged handler.
                // CheckOnClick lets a click toggle the check state and raise that event.
                toolMenuItem.CheckStateChanged += new EventHandler(parMdi.ToolStripMenuItem_CheckedChanged);

                parMdi.changeLanguageToolStripMenuItem.DropDownItems.Add(toolMenuItem);
            }
        }

        /// <summary>
        /// It verifies if the strategies are available
        /// </summary>
        /// <param name="parStrategy">STANA family device</param>
        /// <returns>it</returns>
        internal static bool IsStrategyAvailableStatus(byte parStrategy)
        {
            bool bolReturn = false;
            switch (parStrategy)
            {
                case 0:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_PUMP_OFF);
                    break;
                case 1:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_PUMP_FLOW_0_3_L_MIN);
                    break;
                case 2:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_PUMP_PD_0_1_MPA);
                    break;
                case 3:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_PUMP_PD_0_1_MPA_FLOW_0_3_L_MIN);
                    break;
                case 4:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_DELTA_P);
                    break;
                case 5:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.WIRELESS_3G);
                    break;
                case 6:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.WIRELESS_LEARNING);
                    break;
                case 7:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.WIRELESS_LAN);
                    break;
                case 8:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.ON_BOARD);
                    break;
                case 9:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_PUMP_FLOW_5_L_MIN_LTA);
                    break;
                case 10:
                    bolReturn = BaseObjectsUIBLM.RBUSTanalyzerManagement.GetRBUSettings(RBUSTanalyzerManagement.RBUFunctionalities.STATUS_PUMP_FLOW_5_L_MIN_FTA);
                    break;
                default:
                    bolReturn = false;
                    break;
            }
            return bolReturn;
        }
    }
}
