using System;
namespace BaseObjectsUIBLM
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Threading;
    using System.Net;
    using System.Net.Sockets;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using CommunicationManagerBLM;
    using static CommunicationManagerBLM.Common;
    using RBUAppModeValues = RBUSTanalyzerManagement.RBUApplicationModes;
    using ResourcesToolsTalkTELLENOR;
    using CommonSignatureEventsBLM;

    /// <summary>
    /// Another set of utilities.
    /// </summary>
    public class Utilities
    {

        /// <summary>
        /// Explicit values keep each status's number fixed if the members are reordered.
        /// </summary>
        public enum ToolStatusTypeId
        {
            Online = 0,
            Check = 1,
            Repair = 2,
            Maintenance = 3,
            Demolition = 4,
            Missing = 5,
            Store = 6,
            Wait = 7,
        };

        public enum ToolStatisticTypeId
        {
            Generic = 0,
            ISO6789 = 1,
            ISO5393 = 2,
            // Names the callers use: a tool without ISO test, the ISO 6789 wrench test and the ISO
            // 5393 power-tool test.
            No = Generic, UnknownStatisticType = Generic, ONLY_RUNTIME = Generic, T1 = Generic, Tool = Generic,
            iso6789 = ISO6789, STATISTIC_ISO_6789 = ISO6789, TorqueControl = ISO6789, Cart2 = ISO6789,
            iso5393 = ISO5393, STATISTIC_ISO_5393 = ISO5393, ForceControlHighAccuracy = ISO5393, Torque = ISO5393
        };

        public enum PsetStatisticTypeId
        {
            Iso = 0,
            ISO6789 = 1,
            ISO5393 = 2,
            Cnomo = 3,
            Nf = 4,
            ShapiroWilk = 5,
            ChiSquared = 6,
            Q544000_1990 = 7,
            Q544000_2004 = 8,
            // Names the callers use: no statistic, and the two ISO test sets a tool creates (those
            // sets are locked).
            None = Iso, Settings = Iso,
            CustomStatistic = ISO6789, GroupsOnlyInelegible = ISO6789, Off = ISO6789, EP = ISO6789, Max = ISO6789,
            ManualStatistic = ISO5393, GroupsOnlyLocked = ISO5393, On = ISO5393, AP = ISO5393, Min = ISO5393,
            // Shown by name only (the import/export status of an ISO set), so each keeps its own value.
            ISO6789Statistics = 9, ISO6789Stadistic = 10, ISO5393Statistics = 11, ISO5393Stadistic = 12
        }

        /// <summary>
        /// Each value is an explicit numeric code, so these numbers must not be renumbered when
        /// members are added or reordered.
        /// </summary>
        public enum SetPsetErrorCodes
        {
            CycleStartTooSmall = 55,
            ChangeScrewTooBig = 56,
            ChangeScrewTNotValid = 61,
            AngleMinNotValid = 65,
            AngleMaxNotValid = 66,
            StrategyIdUnknown = 70,
            UnitOfMeasureNotValid = 71,
            CycleStartNotValid = 72,
            TorqueMinNotValid = 73,
            BatchCountNotValid = 74,
            BatchSizeNotVlid = 75,
            AngleThresholdNotValid = 78,
            TargetTorqueNotValid = 79,
            PsetIdNotValid = 80,
            AbortTimeNotValid = 81,
            EndTimeNotValid = 82,
            MeasureTorqueAtNotValid = 83,
            TighteningDirectionNotValid = 88,
            RehitNotValid = 89,
            TorqueCorrectionCoefficientNotValid = 99,
            AngleCorrectionCoefficinetNotValid = 100,
            AngleTargetNotValid = 101
        }

        /// <summary>
        /// Static value shared by the whole process, read and written through PsetFamilyType, so
        /// every form sees the last value set.
        /// </summary>
        private static byte _psetFamilyType = 0x00;

        /// <summary>
        /// Indicates the delta firmware major version which requires for the latest changes in the RBEMethod and the DataStructure, 
        /// the combination between RBE and Studio should be version X.7.x, where X is greater or equal to 2.
        /// Note: For RBE versions equal or less than 1.7.x this does not apply.
        /// </summary>
        private const int DELTA_MAJOR_VERSION_REQUIRED_DSTXS = 2;

        /// <summary>
        /// Indicates the delta firmware minor version which requires for the latest changes in the RBEMethod and the DataStructure, 
        /// the combination between RBE and Studio should be version X.7.x, where X is greater or equal to 2.
        /// Note: For RBE versions equal or less than 1.7.x this does not apply.
        /// </summary>
        private const int DELTA_MINOR_VERSION_REQUIRED_DSTXS = 7;

        /// <summary>
        /// Returns the product name and version of the application
        /// </summary>
        public static string GetAssemblyNameAndVersion()
        {
            return GetAssemblyNameAndVersion(null);
        }//GetAssemblyNameAndVersion

        public static string GetAssemblyNameAndVersion(object parSourceObject)
        {
            string sMyAssemblyNameAndVersion = string.Empty;

            if (parSourceObject != null)
            {
                string assemblyFullName = parSourceObject.ToString();

                // A prefix of the product name (spaces removed) followed by '.' is cut off using
                // the length of the product name. The text after the first comma, such as version
                // or culture, is then dropped.
                if (assemblyFullName.ToLower().StartsWith(System.Windows.Forms.Application.ProductName.Replace(" ", "").ToLower() + "."))
                {
                    assemblyFullName = assemblyFullName.Substring(System.Windows.Forms.Application.ProductName.Length).Trim();
                }//if

                if (assemblyFullName.IndexOf(',') != -1)
                {
                    assemblyFullName = assemblyFullName.Split(',')[0].Trim();
                }//if

                // With a source, the output is "[product - version - name]"; without one, it is
                // "[product - version]".
                sMyAssemblyNameAndVersion = "[" + System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion + " - " + assemblyFullName + "]";
            }
            else
            {
                sMyAssemblyNameAndVersion = "[" + System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion + "]";
            }//if

            return sMyAssemblyNameAndVersion;

        }//GetAssemblyNameAndVersion

        /// <summary>
        /// Managements of the error icon of the ToolsTalkTellenorTextBox
        /// </summary>
        /// <param name="oSender">Control that throws the event</param>
        /// <param name="oErrorProvider">ErrorProvider which manages the ToolsTalkTellenorTextBox control</param>
        public static bool ManageErrorProviderInterfaceSingleValue(object oSender, System.Windows.Forms.ErrorProvider oErrorProvider)
        {
            return ManageErrorProviderInterfaceSingleValue(oSender, oErrorProvider, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
        }//ManageErrorProviderInterfaceSingleValue

        /// <summary>
        /// Managements of the error icon of the ToolsTalkTellenorTextBox
        /// </summary>
        /// <param name="oSender">Control that throws the event</param>
        /// <param name="oErrorProvider">ErrorProvider which manages the ToolsTalkTellenorTextBox control</param>
        /// <param name="oAlignment">Alignment of the error icon</param>
        public static bool ManageErrorProviderInterfaceSingleValue(object oSender, System.Windows.Forms.ErrorProvider oErrorProvider, System.Windows.Forms.ErrorIconAlignment oAlignment)
        {
            bool bResult = true;

            // Senders that are not ToolsTalkTellenorTextBox are ignored and count as valid.
            if (oSender is ToolsTalkTellenorTextBox)
            {
                ToolsTalkTellenorTextBox oSourceBox = (ToolsTalkTellenorTextBox)oSender;
                // Clear removes every icon this provider shows, not only this box's icon, so one
                // provider per group of fields is expected.
                oErrorProvider.Clear();

                //To hide the warning message
                oErrorProvider.Tag = null;
                
                if (!oSourceBox.IsValueValid)
                {
                    oErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError;
                    oErrorProvider.SetIconAlignment(oSourceBox, oAlignment);
                    oErrorProvider.SetIconPadding(oSourceBox, 4);
                    oErrorProvider.SetError(oSourceBox, oSourceBox.GetFormattedErrorMessage());
                    bResult = false;
                }
            }//if

            return bResult;

        }//ManageErrorProviderInterfaceSingleValue

        /// <summary>
        /// Managements of the error icons of the ToolsTalkTellenorTextbox by sequence control
        /// </summary>
        /// <param name="oSender">Control that throws the event</param>
        /// <param name="oErrorProvider">ErrorProvider which manages the ToolsTalkTellenorTextBox control</param>
        /// <param name="BValidated">Boolean proeprty which update the requiered item</param>
        public static bool ManageErrorProviderInterfaceSequenceValues(object oSender, System.Windows.Forms.ErrorProvider oErrorProvider, bool BValidated)
        {
            bool bResult = true;
            CheckSequenceValuesControls oCheckValuesControls = null;

            // The sender must be a ToolsTalkTellenorTextBox, or this cast throws; there is no type
            // check here as in the single-value method.
            oCheckValuesControls = ((ToolsTalkTellenorTextBox)oSender).ObjCheckValues;

            /// <summary>
            /// If a slave field is not valid and the focus is changed to another control with a validate event, the eror provider will continue blinking.
            /// The next line will stop error icon blinking.
            /// <summary>
            if (!BValidated)
            {
                oErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            }
            
            bool bClearErrorProvider = false;

            // The provider is cleared only when the warning it shows belongs to this same sequence
            // (Tag compared to SequenceID, ignoring case and spaces), so another sequence's errors
            // stay visible.
            if (BValidated && oErrorProvider.Tag != null && oErrorProvider.Tag.ToString().ToLower().Trim().Equals(oCheckValuesControls.SequenceID.Trim().ToLower()))
            {
                bClearErrorProvider = true;
            }////if

            if (bClearErrorProvider)
            {
                oErrorProvider.Clear();
            }//if

            ToolsTalkTellenorTextBox oTTTellenorTxtBox = null;

            foreach (CheckSequenceValuesControls.SingleControlToCheck oSXCtrlToCheck in oCheckValuesControls.GetItems())
            {
                oTTTellenorTxtBox = oSXCtrlToCheck.ObjTTTellenorTxtBox;
                
                // When BValidated is true every control is skipped, so a validated call only
                // clears and returns true. Disabled fields are never flagged.
                if (!oTTTellenorTxtBox.Enabled || BValidated) { continue; }

                if (!oTTTellenorTxtBox.IsValueValid)
                {
                    // The Tag records which sequence owns the current icons, and the clear check
                    // above depends on it.
                    oErrorProvider.Tag = oCheckValuesControls.SequenceID;
                    oErrorProvider.SetIconAlignment(oTTTellenorTxtBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
                    oErrorProvider.SetIconPadding(oTTTellenorTxtBox, 4);
                    oErrorProvider.SetError(oTTTellenorTxtBox, oTTTellenorTxtBox.DependencyMessage);
                    bResult = false;
                }//if
            }//foreach

            return bResult;

        }//ManageErrorProviderInterfaceSequenceValues

        /// <summary>
        /// Managements of the status bar messages associated to one control
        /// </summary>
        /// <param name="oSender">Control that throws the event</param>
        /// <param name="oHelpProvider">HelpProvider which manages the control</param>
        public static void SetHelpProviderInterface(object oSender, System.Windows.Forms.HelpProvider oHelpProvider)
        {
            // Only the listed control types get help text. A date-time picker is handled by
            // CheckHelpProviderInterface but not here.
            if (oSender is ToolsTalkTellenorTextBox)
            {
                ToolsTalkTellenorTextBox oSourceBox = (ToolsTalkTellenorTextBox)oSender;
                oHelpProvider.SetShowHelp(oSourceBox, true);
                // A text box shows its dependency message on a second line, but only when it is
                // non-blank.
                if (oSourceBox.DependencyMessage != null && !oSourceBox.DependencyMessage.Trim().Equals(""))
                {
                    oHelpProvider.SetHelpString(oSourceBox, oSourceBox.GetFormattedStatusBarMessage() + "\n" + oSourceBox.DependencyMessage);
                }
                else
                {
                    oHelpProvider.SetHelpString(oSourceBox, oSourceBox.GetFormattedStatusBarMessage());
                }//if
            }
            else if (oSender is ToolsTalkTellenorCombo)
            {
                ToolsTalkTellenorCombo oSourceCombo = (ToolsTalkTellenorCombo)oSender;
                oHelpProvider.SetShowHelp(oSourceCombo, true);
                oHelpProvider.SetHelpString(oSourceCombo, oSourceCombo.StatusBarMessage);
            }
            else if (oSender is ToolsTalkTellenorCheckBox)
            {
                ToolsTalkTellenorCheckBox oSourceCheckBox = (ToolsTalkTellenorCheckBox)oSender;
                oHelpProvider.SetShowHelp(oSourceCheckBox, true);
                oHelpProvider.SetHelpString(oSourceCheckBox, oSourceCheckBox.StatusBarMessage);
            }
            else if (oSender is ToolsTalkTellenorListBox)
            {
                ToolsTalkTellenorListBox oSourceList = (ToolsTalkTellenorListBox)oSender;
                oHelpProvider.SetShowHelp(oSourceList, true);
                oHelpProvider.SetHelpString(oSourceList, oSourceList.StatusBarMessage);
            }
            else if (oSender is ToolsTalkTellenorRadioButton)
            {
                ToolsTalkTellenorRadioButton oSourceRadioButton = (ToolsTalkTellenorRadioButton)oSender;
                oHelpProvider.SetShowHelp(oSourceRadioButton, true);
                oHelpProvider.SetHelpString(oSourceRadioButton, oSourceRadioButton.StatusBarMessage);
            }
            else if (oSender is ToolsTalkTellenorButton)
            {
                ToolsTalkTellenorButton oSourceButtonBox = (ToolsTalkTellenorButton)oSender;
                oHelpProvider.SetShowHelp(oSourceButtonBox, true);
                oHelpProvider.SetHelpString(oSourceButtonBox, oSourceButtonBox.StatusBarMessage);
            }
            else if (oSender is ToolsTalkTellenorNumericUpDown)
            {
                ToolsTalkTellenorNumericUpDown oSourceTTTellenorNumUpDwn = (ToolsTalkTellenorNumericUpDown)oSender;
                oHelpProvider.SetShowHelp(oSourceTTTellenorNumUpDwn, true);
                oHelpProvider.SetHelpString(oSourceTTTellenorNumUpDwn, oSourceTTTellenorNumUpDwn.StatusBarMessage);
            }
        }//SetHelpProviderInterface

        /// <summary>
        /// The position is a relative position for each control. The DesktopBounds 
        /// is taken to validate if the mouse are over the control or not.
        /// </summary>
        /// <param name="oSender">Control that throws the event</param>
        /// <param name="oHlpEvent"></param>
        public static void CheckHelpProviderInterface(object oSender, System.Windows.Forms.HelpEventArgs oHlpEvent)
        {
            if (oSender is ToolsTalkTellenorTextBox)
            {
                ToolsTalkTellenorTextBox oSourceBox = (ToolsTalkTellenorTextBox)oSender;

                // Setting Handled when the mouse is outside the control's screen rectangle
                // suppresses the help popup, so help shows only while the pointer is over the
                // control.
                if (!oSourceBox.RectangleToScreen(oSourceBox.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
            else if (oSender is ToolsTalkTellenorCombo)
            {
                ToolsTalkTellenorCombo oSourceCombo = (ToolsTalkTellenorCombo)oSender;

                if (!oSourceCombo.RectangleToScreen(oSourceCombo.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
            else if (oSender is ToolsTalkTellenorCheckBox)
            {
                ToolsTalkTellenorCheckBox oSourceCheckBox = (ToolsTalkTellenorCheckBox)oSender;
                
                if (!oSourceCheckBox.RectangleToScreen(oSourceCheckBox.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
            else if (oSender is ToolsTalkTellenorListBox)
            {
                ToolsTalkTellenorListBox oSourceList = (ToolsTalkTellenorListBox)oSender;

                if (!oSourceList.RectangleToScreen(oSourceList.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }            
            else if (oSender is ToolsTalkTellenorRadioButton)
            {
                ToolsTalkTellenorRadioButton oSourceRadioButton = (ToolsTalkTellenorRadioButton)oSender;

                if (!oSourceRadioButton.RectangleToScreen(oSourceRadioButton.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
            else if (oSender is ToolsTalkTellenorDateTimePicker)
            {
                ToolsTalkTellenorDateTimePicker oSourceDateTimePicker = (ToolsTalkTellenorDateTimePicker)oSender;

                if (!oSourceDateTimePicker.RectangleToScreen(oSourceDateTimePicker.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
            else if (oSender is ToolsTalkTellenorButton)
            {
                ToolsTalkTellenorButton oSourceButton = (ToolsTalkTellenorButton)oSender;

                if (!oSourceButton.RectangleToScreen(oSourceButton.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
            else if (oSender is ToolsTalkTellenorNumericUpDown)
            {
                ToolsTalkTellenorNumericUpDown oSourceUpDown = (ToolsTalkTellenorNumericUpDown)oSender;

                if (!oSourceUpDown.RectangleToScreen(oSourceUpDown.ClientRectangle).Contains(oHlpEvent.MousePos))
                {
                    oHlpEvent.Handled = true;//getting out
                }
            }
        }//CheckHelpProviderInterface

        /// <summary>
        /// Return a string specified by its name without keeping in mind the active culture
        /// </summary>
        /// <param name="SResourceName">string which contain a resource</param>
        public static string GetLocalizedStringResource(string SResourceName)
        {
            return NotStandardResources.GetNotStandardResource(SResourceName);
        }//GetLocalizedStringResource

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param>      
        public static DialogResult ConfirmationBox(string sMessage)
        {
            return MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }//ConfirmationBox

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param>      
        public static DialogResult ConfirmationBoxWithCancel(string sMessage)
        {
            return MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }//ConfirmationBoxWithCancel

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param>      
        public static DialogResult ConfirmationWithRetryCancel(string sMessage)
        {
            return MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
        }//ConfirmationWithRetryCancel

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param>      
        public static DialogResult ConfirmationWithWarning(string sMessage)
        {
            return MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }//ConfirmationWithWarning

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param> 
        public static void Trace(string sMessage)
        {
            MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }//Trace

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param>
        public static void Critical(string sMessage)
        {
            MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }//Critical

        /// <summary>
        /// To make messages standard all messages are shown with the same icon    
        /// </summary>
        /// <param name="sMessage">Message to show</param>
        public static void InfoMessage(string sMessage)
        {
            MessageBox.Show(sMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }//InfoMessage

        /// <summary>
        /// Update the Date and Time to the Culture specified
        /// </summary>
        /// <param name="ParDateTime">Date and time in dmynnnnhmsms format</param> 
        /// <param name="oCultInf">Culture information associated to the desktop software</param>
        /// <returns>The date and time in the culture of the desktop software</returns>
        public static string FormatDateTimeResult(string ParDateTime, CultureInfo oCultInf)
        {
            string sResultDate = "";

            /// TT_000217
            /// Conext : Empty ParDateTime source to avoid extracting information if the source is not valid
            if (!ParDateTime.Trim().Equals(""))
            {
                try
                {
                    // The text must be at least 9 characters long, or Substring throws. That
                    // exception, and any parse failure, is caught and gives "". The text from
                    // index 9 on supplies the date, whose culture form is cut to its first 10
                    // characters, and the first 8 characters supply the long time.
                    string sParTime = ParDateTime.Substring(9);
                    string sParDate = ParDateTime.Substring(0, 8);
                    sResultDate = Convert.ToDateTime(sParTime).ToString(oCultInf).Substring(0, 10) + " " + Convert.ToDateTime(sParDate).ToLongTimeString();
                }
                catch
                {
                    sResultDate = "";
                }
            }

            return sResultDate;
        }//FormatDateTimeResult

        /// <summary>
        /// General answer for the question if an string and can converted in a date
        /// </summary>
        ///<param name="oParDateTime">Date</param>
        ///<returns>True if is valid, False if isn't valid</returns>
        public static bool IsValidDateTime(object oParDateTime)
        {
            bool bValue = false;

            try
            {
                // Convert.ToDateTime(null) returns DateTime.MinValue without throwing, so null
                // counts as a valid date here.
                System.Convert.ToDateTime(oParDateTime);
                bValue = true;
            }
            catch { }

            return bValue;
        }//IsValidDateTime

        /// <summary>
        /// General answer for the question if an string and can converted in a date
        /// </summary>
        ///<param name="oParDateTime">Date</param>
        ///<returns>True if is valid, False if isn't valid</returns>
        public static bool IsValidDateTime(object oParDateTime, System.Globalization.CultureInfo oCInf)
        {
            bool bValue = false;

            try
            {
                // The string is parsed with the given culture, so "13/01/2020" is valid in en-GB
                // but not in en-US.
                System.Convert.ToDateTime(oParDateTime, oCInf);
                bValue = true;
            }
            catch { }

            return bValue;
        }//IsValidDateTime

        /// <summary>
        /// General answer for the question if an string and can converted in a numeric value
        /// </summary>
        ///<param name="oParNumber">Number</param>
        ///<returns>True if is valid, False if isn't valid</returns>
        public static bool IsValidNumber(object oParNumber)
        {
            bool bValue = false;

            try
            {
                // This is an Int32 test: "1.5" and values outside the Int32 range fail.
                // Convert.ToInt32(null) returns 0, so null counts as valid.
                System.Convert.ToInt32(oParNumber);
                bValue = true;
            }
            catch { }

            return bValue;
        }//IsValidNumber

        /// <summary>
        /// Converts a value in a international numeric (Nm) in and specific unit of measure
        /// </summary>
        /// <param name="ByUnitOfMeasureID">Byte which represents unit of measure used in the client software (TT_UserSettings -> Tightening_UnitOfMeasureId)</param>
        /// <returns>the conversion coefficient which allows in a software terms to get specific time units</returns>
        public static double GetUnitOfMeasureCoeffConv(byte ByUnitOfMeasureID)
        {
            // Unlike GetUnitOfMeasureCoefficient, this throws when the resource is missing or not
            // a number in en-GB format.
            return Convert.ToDouble((GetLocalizedStringResource("IDS_UNIT_MEASURE_" + ByUnitOfMeasureID.ToString() + "_CONV")), new CultureInfo("en-GB"));
        }//GetUnitOfMeasureCoeffConv

        /// <summary>
        /// Converts parameter setting values from international numeric representation (Nm) to a create culture.
        /// </summary>
        /// <param name="oPSet">TT_PSet record to be converted</param>
        /// <param name="convertIntoNm">Convert in the UnitMeasure that TT_Pset has ... or in NM if the parameter is false</param>
        public static void ConvertDataCollectorPsetToUnitMeasure(ref DocumentDataCollector.DT_PsetRow oPSet, bool convertIntoNm)
        {
            // Both directions use the row's own unit of measure. The results are narrowed back to
            // float, so a round trip can differ in the last digits.
            CultureInfo cInfGB = new CultureInfo("en-GB");
            if (convertIntoNm)
            {
                oPSet.DF_Min_Torque = (float)ConvertIntoNm(oPSet.DF_Min_Torque, oPSet.DF_UnitOfMeasure, cInfGB);
                oPSet.DF_Max_Torque = (float)ConvertIntoNm(oPSet.DF_Max_Torque, oPSet.DF_UnitOfMeasure, cInfGB);
                oPSet.DF_Cycle_Start = (float)ConvertIntoNm(oPSet.DF_Cycle_Start, oPSet.DF_UnitOfMeasure, cInfGB);
                // The optional start-final-angle column is converted only when it is set, because
                // reading a null typed column throws.
                if (!oPSet.IsDF_StartFinalAngleNull())
                    oPSet.DF_StartFinalAngle = (float)ConvertIntoNm(oPSet.DF_StartFinalAngle, oPSet.DF_UnitOfMeasure, cInfGB);
            }
            else
            {

                oPSet.DF_Min_Torque = (float)ConvertFromNm(oPSet.DF_Min_Torque, oPSet.DF_UnitOfMeasure, cInfGB);
                oPSet.DF_Max_Torque = (float)ConvertFromNm(oPSet.DF_Max_Torque, oPSet.DF_UnitOfMeasure, cInfGB);
                oPSet.DF_Cycle_Start = (float)ConvertFromNm(oPSet.DF_Cycle_Start, oPSet.DF_UnitOfMeasure, cInfGB);

                if (!oPSet.IsDF_StartFinalAngleNull())
                    oPSet.DF_StartFinalAngle = (float)ConvertFromNm(oPSet.DF_StartFinalAngle, oPSet.DF_UnitOfMeasure, cInfGB);
            }//if
        }//ConvertDataCollectorPsetToUnitMeasure

        /// <summary>
        /// Converts tool values from international numeric representation (Nm) to a create culture.
        /// </summary>
        /// <param name="oTool">TT_Tool record to be converted</param>
        public static void ConvertDataCollectorToolToUnitMeasure(ref DocumentDataCollector.DT_ToolRow oTool, bool convertIntoNm)
        {
            // The row's unit of measure is read from the row itself, so it must be set before
            // conversion. Running the same direction twice applies the coefficient twice.
            CultureInfo cInfGB = new CultureInfo("en-GB");
            if (convertIntoNm)
            {
                oTool.DF_MinTorque = (float)ConvertIntoNm(oTool.DF_MinTorque, oTool.DF_UnitOfMeasure, cInfGB);
                oTool.DF_MaxTorque = (float)ConvertIntoNm(oTool.DF_MaxTorque, oTool.DF_UnitOfMeasure, cInfGB);
            }
            else
            {
                oTool.DF_MinTorque = (float)ConvertFromNm(oTool.DF_MinTorque, oTool.DF_UnitOfMeasure, cInfGB);
                oTool.DF_MaxTorque = (float)ConvertFromNm(oTool.DF_MaxTorque, oTool.DF_UnitOfMeasure, cInfGB);
            }//if
        }//ConvertDataCollectorToolToUnitMeasure

        /// <summary>
        /// Converts a value from a specific unit of measure in an international numeric (Nm)
        /// </summary>
        /// <param name="DDataInput">the data to convert</param>
        /// <param name="ByUnitOfMeasureID">Byte which represents unit of measure used in the client software (TT_UserSettings -> Tightening_UnitOfMeasureId)</param>
        /// <returns>the converted value</returns>
        public static double ConvertIntoNm(double DDataInput, byte ByUnitOfMeasureID, CultureInfo ocI)
        {
            double dCoeff;

            //to work correctly in all cultures all our number has to be en-GB culture
            dCoeff = Convert.ToDouble((GetLocalizedStringResource("IDS_UNIT_MEASURE_" + ByUnitOfMeasureID.ToString() + "_CONV")), ocI);

            return DDataInput / dCoeff;
        }//ConvertIntoNm

        /// <summary>
        /// Converts a value from an international numeric (Nm) in a specific unit of measure
        /// </summary>
        /// <param name="DDataInput">the data to convert</param>
        /// <param name="ByUnitOfMeasureID">Byte which represents unit of measure used in the client software (TT_UserSettings -> Tightening_UnitOfMeasureId)</param>
        /// <returns>the converted value</returns>
        public static double ConvertFromNm(double DDataInput, byte ByUnitOfMeasureID, CultureInfo ocI)
        {
            double dCoeff;

            //to work correctly in all cultures all our number has to be en-GB culture
            dCoeff = Convert.ToDouble((GetLocalizedStringResource("IDS_UNIT_MEASURE_" + ByUnitOfMeasureID.ToString() + "_CONV")), ocI);

            // This is the inverse of ConvertIntoNm: with coefficient 2, 10 Nm becomes 20 units.
            return DDataInput * dCoeff;
        }//ConvertFromNm

        /// <summary>
        /// This method should be used only with methods and properties included by using the following dll's :
        ///     - ResultsDataAdapter.GetToolFlagsAsString (TT_PsetAdapter)
        ///     - ToolFlagsString (TT_PsetDataTable)
        /// </summary>
        /// <param name="UIFlag">UIFlag to process</param>
        /// <returns>Text with the corresponding list of flags activated</returns>
        public static string GetCurrentFlagsSignificantPositionsIdentifier(uint[] UIFlag)
        {
            string sIdentifierList = "";

            // Bit n of word k (counting from 0) maps to identifier k*32+n+1. For example UIFlag[0]
            // = 0x5 gives "1,3", and UIFlag[1] = 0x1 gives "33". The array must hold at least four
            // words, or indexing word 3 throws.
            if (UIFlag[0] > 0)
            {
                if ((UIFlag[0] & 0x1) == 0x1) { sIdentifierList += "1,"; }
                if ((UIFlag[0] & 0x2) == 0x2) { sIdentifierList += "2,"; }
                if ((UIFlag[0] & 0x4) == 0x4) { sIdentifierList += "3,"; }
                if ((UIFlag[0] & 0x8) == 0x8) { sIdentifierList += "4,"; }
                if ((UIFlag[0] & 0x10) == 0x10) { sIdentifierList += "5,"; }
                if ((UIFlag[0] & 0x20) == 0x20) { sIdentifierList += "6,"; }
                if ((UIFlag[0] & 0x40) == 0x40) { sIdentifierList += "7,"; }
                if ((UIFlag[0] & 0x80) == 0x80) { sIdentifierList += "8,"; }
                if ((UIFlag[0] & 0x100) == 0x100) { sIdentifierList += "9,"; }
                if ((UIFlag[0] & 0x200) == 0x200) { sIdentifierList += "10,"; }
                if ((UIFlag[0] & 0x400) == 0x400) { sIdentifierList += "11,"; }
                if ((UIFlag[0] & 0x800) == 0x800) { sIdentifierList += "12,"; }
                if ((UIFlag[0] & 0x1000) == 0x1000) { sIdentifierList += "13,"; }
                if ((UIFlag[0] & 0x2000) == 0x2000) { sIdentifierList += "14,"; }
                if ((UIFlag[0] & 0x4000) == 0x4000) { sIdentifierList += "15,"; }
                if ((UIFlag[0] & 0x8000) == 0x8000) { sIdentifierList += "16,"; }
                if ((UIFlag[0] & 0x10000) == 0x10000) { sIdentifierList += "17,"; }
                if ((UIFlag[0] & 0x20000) == 0x20000) { sIdentifierList += "18,"; }
                if ((UIFlag[0] & 0x40000) == 0x40000) { sIdentifierList += "19,"; }
                if ((UIFlag[0] & 0x80000) == 0x80000) { sIdentifierList += "20,"; }
                if ((UIFlag[0] & 0x100000) == 0x100000) { sIdentifierList += "21,"; }
                if ((UIFlag[0] & 0x200000) == 0x200000) { sIdentifierList += "22,"; }
                if ((UIFlag[0] & 0x400000) == 0x400000) { sIdentifierList += "23,"; }
                if ((UIFlag[0] & 0x800000) == 0x800000) { sIdentifierList += "24,"; }
                if ((UIFlag[0] & 0x1000000) == 0x1000000) { sIdentifierList += "25,"; }
                if ((UIFlag[0] & 0x2000000) == 0x2000000) { sIdentifierList += "26,"; }
                if ((UIFlag[0] & 0x4000000) == 0x4000000) { sIdentifierList += "27,"; }
                if ((UIFlag[0] & 0x8000000) == 0x8000000) { sIdentifierList += "28,"; }
                if ((UIFlag[0] & 0x10000000) == 0x10000000) { sIdentifierList += "29,"; }
                if ((UIFlag[0] & 0x20000000) == 0x20000000) { sIdentifierList += "30,"; }
                if ((UIFlag[0] & 0x40000000) == 0x40000000) { sIdentifierList += "31,"; }
                // The right-hand side works out to 2147483648, which is 0x80000000, so this is the
                // top-bit test for identifier 32.
                if ((UIFlag[0] & 0x80000000) == Convert.ToUInt32(Math.Abs(Convert.ToInt64(Int32.MinValue)))) { sIdentifierList += "32,"; }
            }//if

            if (UIFlag[1] > 0)
            {
                if ((UIFlag[1] & 0x1) == 0x1) { sIdentifierList += "33,"; }
                if ((UIFlag[1] & 0x2) == 0x2) { sIdentifierList += "34,"; }
                if ((UIFlag[1] & 0x4) == 0x4) { sIdentifierList += "35,"; }
                if ((UIFlag[1] & 0x8) == 0x8) { sIdentifierList += "36,"; }
                if ((UIFlag[1] & 0x10) == 0x10) { sIdentifierList += "37,"; }
                if ((UIFlag[1] & 0x20) == 0x20) { sIdentifierList += "38,"; }
                if ((UIFlag[1] & 0x40) == 0x40) { sIdentifierList += "39,"; }
                if ((UIFlag[1] & 0x80) == 0x80) { sIdentifierList += "40,"; }
                if ((UIFlag[1] & 0x100) == 0x100) { sIdentifierList += "41,"; }
                if ((UIFlag[1] & 0x200) == 0x200) { sIdentifierList += "42,"; }
                if ((UIFlag[1] & 0x400) == 0x400) { sIdentifierList += "43,"; }
                if ((UIFlag[1] & 0x800) == 0x800) { sIdentifierList += "44,"; }
                if ((UIFlag[1] & 0x1000) == 0x1000) { sIdentifierList += "45,"; }
                if ((UIFlag[1] & 0x2000) == 0x2000) { sIdentifierList += "46,"; }
                if ((UIFlag[1] & 0x4000) == 0x4000) { sIdentifierList += "47,"; }
                if ((UIFlag[1] & 0x8000) == 0x8000) { sIdentifierList += "48,"; }
                if ((UIFlag[1] & 0x10000) == 0x10000) { sIdentifierList += "49,"; }
                if ((UIFlag[1] & 0x20000) == 0x20000) { sIdentifierList += "50,"; }
                if ((UIFlag[1] & 0x40000) == 0x40000) { sIdentifierList += "51,"; }
                if ((UIFlag[1] & 0x80000) == 0x80000) { sIdentifierList += "52,"; }
                if ((UIFlag[1] & 0x100000) == 0x100000) { sIdentifierList += "53,"; }
                if ((UIFlag[1] & 0x200000) == 0x200000) { sIdentifierList += "54,"; }
                if ((UIFlag[1] & 0x400000) == 0x400000) { sIdentifierList += "55,"; }
                if ((UIFlag[1] & 0x800000) == 0x800000) { sIdentifierList += "56,"; }
                if ((UIFlag[1] & 0x1000000) == 0x1000000) { sIdentifierList += "57,"; }
                if ((UIFlag[1] & 0x2000000) == 0x2000000) { sIdentifierList += "58,"; }
                if ((UIFlag[1] & 0x4000000) == 0x4000000) { sIdentifierList += "59,"; }
                if ((UIFlag[1] & 0x8000000) == 0x8000000) { sIdentifierList += "60,"; }
                if ((UIFlag[1] & 0x10000000) == 0x10000000) { sIdentifierList += "61,"; }
                if ((UIFlag[1] & 0x20000000) == 0x20000000) { sIdentifierList += "62,"; }
                if ((UIFlag[1] & 0x40000000) == 0x40000000) { sIdentifierList += "63,"; }
                if ((UIFlag[1] & 0x80000000) == Convert.ToUInt32(Math.Abs(Convert.ToInt64(Int32.MinValue)))) { sIdentifierList += "64,"; }
            }//if

            if (UIFlag[2] > 0)
            {
                if ((UIFlag[2] & 0x1) == 0x1) { sIdentifierList += "65,"; }
                if ((UIFlag[2] & 0x2) == 0x2) { sIdentifierList += "66,"; }
                if ((UIFlag[2] & 0x4) == 0x4) { sIdentifierList += "67,"; }
                if ((UIFlag[2] & 0x8) == 0x8) { sIdentifierList += "68,"; }
                if ((UIFlag[2] & 0x10) == 0x10) { sIdentifierList += "69,"; }
                if ((UIFlag[2] & 0x20) == 0x20) { sIdentifierList += "70,"; }
                if ((UIFlag[2] & 0x40) == 0x40) { sIdentifierList += "71,"; }
                if ((UIFlag[2] & 0x80) == 0x80) { sIdentifierList += "72,"; }
                if ((UIFlag[2] & 0x100) == 0x100) { sIdentifierList += "73,"; }
                if ((UIFlag[2] & 0x200) == 0x200) { sIdentifierList += "74,"; }
                if ((UIFlag[2] & 0x400) == 0x400) { sIdentifierList += "75,"; }
                if ((UIFlag[2] & 0x800) == 0x800) { sIdentifierList += "76,"; }
                if ((UIFlag[2] & 0x1000) == 0x1000) { sIdentifierList += "77,"; }
                if ((UIFlag[2] & 0x2000) == 0x2000) { sIdentifierList += "78,"; }
                if ((UIFlag[2] & 0x4000) == 0x4000) { sIdentifierList += "79,"; }
                if ((UIFlag[2] & 0x8000) == 0x8000) { sIdentifierList += "80,"; }
                if ((UIFlag[2] & 0x10000) == 0x10000) { sIdentifierList += "81,"; }
                if ((UIFlag[2] & 0x20000) == 0x20000) { sIdentifierList += "82,"; }
                if ((UIFlag[2] & 0x40000) == 0x40000) { sIdentifierList += "83,"; }
                if ((UIFlag[2] & 0x80000) == 0x80000) { sIdentifierList += "84,"; }
                if ((UIFlag[2] & 0x100000) == 0x100000) { sIdentifierList += "85,"; }
                if ((UIFlag[2] & 0x200000) == 0x200000) { sIdentifierList += "86,"; }
                if ((UIFlag[2] & 0x400000) == 0x400000) { sIdentifierList += "87,"; }
                if ((UIFlag[2] & 0x800000) == 0x800000) { sIdentifierList += "88,"; }
                if ((UIFlag[2] & 0x1000000) == 0x1000000) { sIdentifierList += "89,"; }
                if ((UIFlag[2] & 0x2000000) == 0x2000000) { sIdentifierList += "90,"; }
                if ((UIFlag[2] & 0x4000000) == 0x4000000) { sIdentifierList += "91,"; }
                if ((UIFlag[2] & 0x8000000) == 0x8000000) { sIdentifierList += "92,"; }
                if ((UIFlag[2] & 0x10000000) == 0x10000000) { sIdentifierList += "93,"; }
                if ((UIFlag[2] & 0x20000000) == 0x20000000) { sIdentifierList += "94,"; }
                if ((UIFlag[2] & 0x40000000) == 0x40000000) { sIdentifierList += "95,"; }
                if ((UIFlag[2] & 0x80000000) == Convert.ToUInt32(Math.Abs(Convert.ToInt64(Int32.MinValue)))) { sIdentifierList += "96,"; }
            }//if

            if (UIFlag[3] > 0)
            {
                // Only the four low bits of the fourth word are mapped, so identifiers stop at
                // 100. Higher bits of this word are ignored.
                if ((UIFlag[3] & 0x1) == 0x1) { sIdentifierList += "97,"; }
                if ((UIFlag[3] & 0x2) == 0x2) { sIdentifierList += "98,"; }
                if ((UIFlag[3] & 0x4) == 0x4) { sIdentifierList += "99,"; }
                if ((UIFlag[3] & 0x8) == 0x8) { sIdentifierList += "100,"; }
            }//if

            // Every identifier is appended with a trailing comma, so the last comma is cut off
            // here. When no flag is set the result stays "".
            if (sIdentifierList.Equals("") == false)
            {
                sIdentifierList = sIdentifierList.Substring(0, sIdentifierList.Length - 1);
            }//if

            return sIdentifierList;
        }//GetCurrentFlagsSignificantPositionsIdentifier

        /// <summary>
        /// Converts the given IP address into a Studio compliant IP Address
        /// </summary>
        /// <param name="parIPAddress">the desired IP address to convert</param>
        /// <returns>a studio compliant IP Address based on the original given IP address</returns>
        public static string FormatIPAddress(string parIPAddress)
        {
            string[] arIPSegments = parIPAddress.Split('.');
            string IPAddress = string.Empty;

            foreach (string temp in arIPSegments)
            {
                IPAddress = IPAddress + temp.Trim().PadLeft(3, '0') + ".";

            }//foreach

            // This drops the trailing '.'. An empty input gives "000".
            return IPAddress.Substring(0, IPAddress.Length - 1);
        }//FormatIPAddress

        public static byte PsetFamilyType
        {
            get { return _psetFamilyType; }
            set { _psetFamilyType = value; }
        }//PsetFamilyType

        #region "Device Family methods"

        /// <summary>
        /// This method will return true if the input device type is delta family.
        /// </summary>
        public static bool IsDeltaFamily(byte deviceType)
        {
            // ALPHA1D counts as part of the delta family here, next to DELTA1D, DELTA6D and
            // DELTA7D.
            return ((deviceType == System.Convert.ToByte(KnownDevices.ALPHA1D))
                || (deviceType == System.Convert.ToByte(KnownDevices.DELTA1D))
                || (deviceType == System.Convert.ToByte(KnownDevices.DELTA6D))
                || (deviceType == System.Convert.ToByte(KnownDevices.DELTA7D)));
        }//IsDeltaFamily

        /// <summary>
        /// This method will return true if the input device type is a delta 1d device.
        /// </summary>
        public static bool IsDelta1DDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTA1D));
        }//IsDelta1DDevice

        /// <summary>
        /// This method will return true if the input device type is a delta 6D device.
        /// </summary>
        public static bool IsDelta6DDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTA6D));
        }//IsDelta6DDevice

        /// <summary>
        /// This method will return true if the input device type is a delta wrench family.
        /// </summary>
        public static bool IsDeltaWrenchFamily(byte deviceType)
        {
            return ((deviceType == System.Convert.ToByte(KnownDevices.DELTAWRENCH))
                || (deviceType == System.Convert.ToByte(KnownDevices.DELTAWRENCH_A)));
        }//IsDeltaWrenchFamily

        /// <summary>
        /// This method will return true if the input device type is a delta 7D device.
        /// </summary>
        public static bool IsDelta7DDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTA7D));
        }//IsDelta7DDevice

        /// <summary>
        /// This method will return true if the input device type is a ALPHA device.
        /// </summary>
        public static bool IsALPHADevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.ALPHA1D));
        }//IsALPHADevice

        /// <summary>
        /// This method will return true if the input device type is a DeltaWrench device.
        /// </summary>
        public static bool IsDWTDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTAWRENCH));
        }//IsDWTDevice

        /// <summary>
        /// This method will return true if the input device type is a DeltaWrench device.
        /// </summary>
        public static bool IsDWTADevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTAWRENCH_A));
        }//IsDWTADevice

        /// <summary>
        /// This method will return true if the input device type is a DeltaCart device.
        /// </summary>
        public static bool IsDeltaCartDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTACART));
        }//IsDeltaCartDevice

        /// <summary>
        /// This method will return true if the input device type is a DeltaCart2 device.
        /// </summary>
        public static bool IsDeltaCart2Device(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.DELTACART2));
        }//IsDeltaCart2Device

        /// <summary>
        /// This method will return true if the input device type is QShield Family.
        /// </summary>
        public static bool IsQShieldFamily(byte deviceType)
        {
            return ((deviceType == System.Convert.ToByte(KnownDevices.QSHIELDC))
                || (deviceType == System.Convert.ToByte(KnownDevices.QSHIELDS)));
        }//IsQShieldFamily

        /// <summary>
        /// This method will return true if the input device type is QShieldC.
        /// </summary>
        public static bool IsQShieldCDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.QSHIELDC));
        }//IsQShieldCDevice

        /// <summary>
        /// This method will return true if the input device type is QShieldS.
        /// </summary>
        public static bool IsQShieldSDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.QSHIELDS));
        }//IsQShieldSDevice

        /// <summary>
        /// This method will return true if the input device type is a Wireless Ratchet device.
        /// </summary>
        public static bool IsWRTDevice(byte deviceType)
        {
            return (deviceType == System.Convert.ToByte(KnownDevices.WirelessRatchet));
        }//IsWRTDevice

        #endregion

        #region "Device Strategy methods"

        /// <summary>
        /// This method will return true if the input strategy is Pulse Tool.
        /// </summary>
        public static bool IsPulseToolStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.PulseTool));
        }//IsPulseToolStrategy

        /// <summary>
        /// This method will return true if the input strategy is Pulse Tool Preloaded.
        /// </summary>
        public static bool IsPulseToolPreloadedStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.PulseToolPreloaded));
        }//IsPulseToolPreloadedStrategy

        /// <summary>
        /// This method will return true if the input strategy is Power Tool.
        /// </summary>
        public static bool IsPowerToolStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.PowerTool));
        }//IsPowerToolStrategy

        /// <summary>
        /// This method will return true if the input strategy is Peak Wrench.
        /// </summary>
        public static bool IsPeakWrenchStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.PeakWrench));
        }//IsPeakWrenchStrategy

        /// <summary>
        /// This method will return true if the input strategy is Click Wrench.
        /// </summary>
        public static bool IsClickWrenchStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.ClickWrench));
        }//IsClickWrenchStrategy

        /// <summary>
        /// This method will return true if the input strategy is Tool Checking Strategy.
        /// </summary>
        public static bool IsToolCheckingStrategy(byte strategyId)
        {
            // FreeAngle is included with the wrench and power tool strategies as a tool-checking
            // strategy.
            return ((strategyId == System.Convert.ToByte(DataCollectorStrategies.ClickWrench))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.PeakWrench))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.PowerTool))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.PulseTool))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.PulseToolPreloaded))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.FreeAngle)));
        }//IsToolCheckingStrategy

        /// <summary>
        /// This method will return true if the input strategy is Residual Torque Angle Automatic.
        /// </summary>
        public static bool IsResidualTorqueAngleAutomaticStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngleAutomatic));
        }//IsResidualTorqueAngleAutomaticStrategy

        /// <summary>
        /// This method will return true if the input strategy is Residual Torque Angle.
        /// </summary>
        public static bool IsResidualTorqueAngleStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngle));
        }//IsResidualTorqueAngleStrategy

        /// <summary>
        /// This method will return true if the input strategy is Yield Point.
        /// </summary>
        public static bool IsYieldPointStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.YieldPoint));
        }//IsYieldPointStrategy

        /// <summary>
        /// This method will return true if the input strategy is Loose and Tightening.
        /// </summary>
        public static bool IsLooseAndTighteningStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.LooseAndTightening));
        }//IsLooseAndTighteningStrategy

        /// <summary>
        /// This method will return true if the input strategy is Torque.
        /// </summary>
        public static bool IsTorqueStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.Torque));
        }//IsTorqueStrategy

        /// <summary>
        /// This method will return true if the input strategy is PrevailingTorque.
        /// </summary>
        public static bool IsPrevailingTorqueStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.PrevailingTorque));
        }//IsPrevailingTorqueStrategy

        /// <summary>
        /// This method will return true if the input strategy is Prevailing Torque AC.
        /// </summary>
        public static bool IsPrevailingTorqueStrategyAC(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.PrevailingTorqueAC));
        }//IsPrevailingTorqueStrategyAC

        /// <summary>
        /// This method will return true if the input strategy is DragTorque.
        /// </summary>
        public static bool IsDragTorqueStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.DragTorque));
        }//IsDragTorqueStrategy

        /// <summary>
        /// This method will return true if the input strategy is FreeAngle.
        /// </summary>
        public static bool IsFreeAngleStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.FreeAngle));
        }//IsFreeAngleStrategy

        /// <summary>
        /// This method will return true if the input strategy is TorqueAngle.
        /// </summary>
        public static bool IsTorqueAndAngleStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.TorqueAndAngle));
        }//IsTorqueAndAngleStrategy

        /// <summary>
        /// This method will return true if the input strategy is TorquePlusAngle.
        /// </summary>
        public static bool IsTorquePlusAngleStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.TorquePlusAngle));
        }//IsTorquePlusAngleStrategy

        /// <summary>
        /// This method will return true if the input strategy is VDI.
        /// </summary>
        public static bool IsVDIStrategy(byte strategyId)
        {
            return ((strategyId == System.Convert.ToByte(DataCollectorStrategies.MinimumAfterBreakaway))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualIntersection))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.SlopeChange)));
        }//IsVDIStrategy

        /// <summary>
        /// This method will return true if the input strategy is Residual Intersection.
        /// </summary>
        public static bool IsResidualIntersectionStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualIntersection));
        }//IsResidualIntersectionStrategy

        /// <summary>
        /// This method will return true if the input strategy is Minimum After Breakaway.
        /// </summary>
        public static bool IsMinimumAfterBreakawayStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.MinimumAfterBreakaway));
        }//IsMinimumAfterBreakawayStrategy

        /// <summary>
        /// This method will return true if the input strategy is Slope Change.
        /// </summary>
        public static bool IsSlopeChangeStrategy(byte strategyId)
        {
            return (strategyId == System.Convert.ToByte(DataCollectorStrategies.SlopeChange));
        }//IsSlopeChangeStrategy

        /// <summary>
        /// This method will return true if the input strategy is a Delta Production.
        /// </summary>
        public static bool IsDeltaProductionStrategy(byte strategyId)
        {
            // PeakTorque and PrevailingTorque make up the production set, but PrevailingTorqueAC
            // is not part of it.
            return ((strategyId == System.Convert.ToByte(DataCollectorStrategies.TorqueAndAngle))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.TorquePlusAngle))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.PeakTorque))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.PrevailingTorque)));
        }//IsDeltaProductionStrategy

        /// <summary>
        /// This method will return true if the input strategy is a Delta Quality.
        /// </summary>
        public static bool IsDeltaQualityStrategy(byte strategyId)
        {
            return ((strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngleAutomatic))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngle))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.Torque))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.LooseAndTightening))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.YieldPoint))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.MinimumAfterBreakaway))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualIntersection))
                || (strategyId == System.Convert.ToByte(DataCollectorStrategies.SlopeChange)));
        }//IsDeltaQualityStrategy

        #endregion

        #region "Input methods"

        /// <summary>
        /// This method will validate an input text based on a set of invalid characters,
        /// and will return True if all characters are valid, otherwise will return False
        /// and will return the valid text.
        /// </summary>
        /// <param name="inputText">Input text to validate.</param>
        /// <param name="validText">String variable where the validtext will be saved.</param>
        /// <param name="isEqualCharAllowed">Boolean value which indicates if "=" char is valid (True) or not.</param>
        /// <returns>True if input text is valid, otherwise False.</returns>
        public static bool IsValidXmlInputText(string inputText, out string validText, bool isEqualCharAllowed = false)
        {
            bool isValid = true;
            short intAsciiValue = 0;

            try
            {
                validText = String.Empty;

                //Check each character in current property value
                foreach (char c in inputText.ToCharArray())
                {
                    //Get the ascii value of the character
                    intAsciiValue = System.Convert.ToInt16(c);

                    /**
                     INVALID CHARACTERS:
                     34    "     Quotation Mark
                     38    &     Ampersand
                     39    '     Apostrophe
                     42    *     Asterisk
                     47    /     Slash
                     58    :     Colon
                     59    ;     Semicolon
                     60    <     Less-than
                     61    =     Equal Sign
                     62    >     Greater-than
                     63    ?     Question Mark
                     92    \     Backslash
                     124   |     Vertical Bar or pipe
                     0 to 31     ASCII values up to 31 are also invalid 
                    */
                    if ((intAsciiValue >= 32)
                        && (intAsciiValue != 34)
                        && (intAsciiValue != 38)
                        && (intAsciiValue != 39)
                        && (intAsciiValue != 42)
                        && (intAsciiValue != 47)
                        && (intAsciiValue != 58)
                        && (intAsciiValue != 59)
                        && (intAsciiValue != 60)
                        && (intAsciiValue != 62)
                        && (intAsciiValue != 63)
                        && (intAsciiValue != 92)
                        && (intAsciiValue != 124)
                        && (intAsciiValue <= 126))
                    {
                        // '=' passes only when isEqualCharAllowed is true. Every other code from
                        // 32 to 126 that is not listed above is copied into validText.
                        if ((intAsciiValue != 61) || ((intAsciiValue == 61) && (isEqualCharAllowed)))
                        {
                            validText += c.ToString();
                        }
                        else
                        {
                            isValid = false;
                            break;
                        }

                    }
                    else
                    {
                        // Control characters, listed symbols and anything above 126 (all non-ASCII
                        // letters) stop the scan. validText then holds only the text accepted
                        // before that point: "ab<c" returns false with validText "ab".
                        isValid = false;
                        break;
                    }//if
                }//foreach
            }
            catch
            {
                // Any exception, including a null inputText, returns false with an empty
                // validText.
                isValid = false;
                validText = String.Empty;
            }//try

            //Return corresponding value
            return isValid;
        }//IsValidXmlInputText

        /// <summary>
        /// This method will validate an input number based on the
        /// next rules:
        ///     *   Only digits allowed
        /// Note: White spaces are not allowed to avoid date conversions errors
        /// when the value is sent to P12/IC
        /// </summary>
        /// <param name="inputNumber">Input number to validate.</param>
        /// <returns>True if input number is valid, otherwise False.</returns>
        public static bool IsValidInputNumber(string inputNumber)
        {
            bool isValid = true;

            //Check if the input number is null or empty
            if (String.IsNullOrEmpty(inputNumber))
            {
                isValid = false;
            }
            else
            {
                //Check each character of the input number
                foreach (char c in inputNumber.ToCharArray())
                {
                    // char.IsDigit also accepts Unicode digits outside 0-9. Signs, separators and
                    // spaces make the number invalid, and so does an empty string.
                    if (!char.IsDigit(c))
                    {
                        isValid = false;
                        break;
                    }//if
                }//foreach

            }//if

            return isValid;

        }//IsValidInputNumber

        /// <summary>
        /// This method will validate an input value based on the
        /// next rules:
        ///     *   Only digits allowed
        ///     *   Only 1 instance of decimal separator:
        ///         *   In English culture '.' will be used
        ///         *   In French culture ',' will be used
        ///     *   Max 5 digits on whole number
        ///     *   Max 2 digits on fractional number
        ///     *   Only decimal separator allowed
        /// Note: White spaces are not allowed to avoid date conversions errors
        /// when the value is sent to P12/IC
        /// </summary>
        /// <param name="inputValue">Input number to validate.</param>
        /// <returns>True if input value is valid, otherwise False.</returns>
        public static bool IsValidInputValue(string inputValue)
        {
            int decimalCounter = default(int);
            int maxIntegerDigits = 5;
            int maxDecimalDigits = 2;
            bool isValid = true;
            string[] input = default(string[]);
            // The separator comes from CurrentUICulture, not CurrentCulture, so it follows the
            // display language: '.' for English and ',' for French.
            string numberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            //Check if the input value is null or empty
            if (String.IsNullOrEmpty(inputValue))
            {
                //Set isValid to false
                isValid = false;
            }
            else
            {
                //Check each character of the input value
                foreach (char c in inputValue.ToCharArray())
                {
                    // Only digits and the culture separator are accepted. Signs, spaces and group
                    // separators all make the value invalid.
                    if ((!char.IsDigit(c)) && (!numberDecimalSeparator.Equals(c.ToString())))
                    {
                        isValid = false;
                        break;
                    }
                    else
                    {
                        if (numberDecimalSeparator.Equals(c.ToString()))
                        {
                            decimalCounter += 1;
                        }//if
                    }//if

                    if (decimalCounter > 1)
                    {
                        isValid = false;
                        break;
                    }//if
                }//foreach

                //Check if the input value is valid and is not empty
                if (isValid && (inputValue.Length > 0))
                {
                    //Check if the decimal separator is present in the input value
                    if (inputValue.Contains(numberDecimalSeparator))
                    {
                        //Check if the decimal separator is not the first char of the input value
                        if (inputValue.IndexOf(numberDecimalSeparator) == 0)
                        {
                            isValid = false;
                        }
                        else
                        {
                            //Check if the decimal separator is not the last char of the input value
                            if (inputValue.IndexOf(numberDecimalSeparator) == (inputValue.Length - 1))
                            {
                                isValid = false;
                            }
                            else
                            {
                                //Split the input value
                                input = inputValue.Split(numberDecimalSeparator.ToCharArray());

                                if (input.Length != 2)
                                {
                                    isValid = false;
                                }
                                else if (input[0].Length > maxIntegerDigits)
                                {
                                    isValid = false;
                                }
                                else if (input[1].Length > maxDecimalDigits)
                                {
                                    isValid = false;
                                }//if
                            }//if   
                        }//if
                    }
                    else
                    {
                        if (inputValue.Length > maxIntegerDigits)
                        {
                            isValid = false;
                        }//if
                    }//if
                }//if
            }//if

            return isValid;
        }//IsValidInputValue

        /// <summary>
        /// This method will validate an input value based on the
        /// next rules:
        ///     *   Only digits allowed
        ///     *   Only 1 instance of decimal separator:
        ///         *   In English culture '.' will be used
        ///         *   In French culture ',' will be used
        ///     *   Max integerDigits digits on whole number
        ///     *   Max decimalDigits digits on fractional number
        ///     *   A leading minus sign only when minusSign is true
        /// </summary>
        public static bool IsValidInputValue(string inputValue, int integerDigits, int decimalDigits, bool minusSign)
        {
            int counterMinus = default(int);
            int counterDecimal = default(int);
            bool isValidInput = true;
            string[] input = default(string[]);
            string minusCharacter = "-";
            string numberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            //Check if the input value is null or empty
            if (string.IsNullOrEmpty(inputValue))
            {
                isValidInput = false;
            }
            else
            {

                //Check each character of the input value
                foreach (char c in inputValue.ToCharArray())
                {
                    if (minusSign)
                    {
                        if ((!char.IsDigit(c)) && (!numberDecimalSeparator.Equals(c.ToString())) && (!minusCharacter.Equals(c.ToString())))
                        {
                            isValidInput = false;
                            break;
                        }//if
                    }
                    else
                    {
                        if ((!char.IsDigit(c)) && (!numberDecimalSeparator.Equals(c.ToString())))
                        {
                            isValidInput = false;
                            break;
                        }//if
                    }//if

                    if (numberDecimalSeparator.Equals(c.ToString()))
                    {
                        counterDecimal += 1;
                    }//if

                    if (counterDecimal > 1)
                    {
                        isValidInput = false;
                        break;
                    }//if

                    if (minusSign)
                    {
                        if (minusCharacter.Equals(c.ToString()))
                        {
                            counterMinus += 1;
                        }//if

                        if (counterMinus > 1)
                        {
                            isValidInput = false;
                            break;
                        }//if
                    }//if
                }//foreach

                //Check if the input value is valid and is not empty
                if (isValidInput && (inputValue.Length > 0))
                {
                    //Check if the decimal separator is present in the input value
                    if (inputValue.Contains(numberDecimalSeparator))
                    {
                        //Check if the decimal separator is not the first char of the input value
                        if (inputValue.IndexOf(numberDecimalSeparator) == 0)
                        {
                            isValidInput = false;
                        }
                        else
                        {
                            //Check if the decimal separator is not the last char of the input value
                            if (inputValue.IndexOf(numberDecimalSeparator) == (inputValue.Length - 1))
                            {
                                isValidInput = false;
                            }
                            else
                            {
                                //Split the input value
                                input = inputValue.Split(numberDecimalSeparator.ToCharArray());

                                if (input.Length != 2)
                                {
                                    isValidInput = false;
                                }
                                else if (input[0].Length > integerDigits)
                                {
                                    isValidInput = false;
                                }
                                else if (input[1].Length > decimalDigits)
                                {
                                    isValidInput = false;
                                }//if
                            }//if
                        }//if
                    }
                    else
                    {
                        // With no separator, the whole text, including any minus, is measured
                        // against integerDigits.
                        if (inputValue.Length > integerDigits)
                        {
                            isValidInput = false;
                        }//if
                    }//if

                    // When minusSign is false, a '-' has already failed the character check above,
                    // so this branch only matters when a minus is allowed. The minus must come
                    // first and cannot stand alone: "-5" is valid, while "5-" and "-" are not.
                    if (inputValue.Contains(minusCharacter))
                    {
                        if (!(inputValue.IndexOf(minusCharacter) == 0))
                        {
                            isValidInput = false;
                        }
                        else
                        {
                            if (inputValue.Length == 1)
                            {
                                isValidInput = false;
                            }//if
                        }//if
                    }//if
                }//if
            }//if

            return isValidInput;
        }//IsValidInputValue

        #endregion

        #region "Logic methods"

        /// <summary>
        /// This method will get specified unit of measure coefficient
        /// convesion   based on the unit of measure id.
        /// </summary>
        /// <param name="unitOfMeasureId">Unit of measure id to get conversion coefficient.</param>
        /// <returns>Coefficient to convert values in Nm to the sepecified unit of measure.</returns>
        public static double GetUnitOfMeasureCoefficient(int unitOfMeasureId)
        {
            // On a missing or unparsable resource this returns 0 instead of throwing. Callers that
            // divide by it must handle 0.
            double coefficient = 0;
            CultureInfo cInfGB = new CultureInfo("en-GB");

            //Get the corresponding coefficient
            try { coefficient = Convert.ToDouble((GetLocalizedStringResource("IDS_UNIT_MEASURE_" + unitOfMeasureId.ToString() + "_CONV")), cInfGB); }
            catch { }

            return coefficient;
        }//GetUnitOfMeasureCoefficient

        /// <summary>
        /// This method will get the check type id based on the general flag.
        /// </summary>
        /// <param name="generalFlag">General flag to get the check type id.</param>
        /// <returns>Check type id.</returns>
        public static int GetCheckTypeId(string generalFlag)
        {
            int checkTypeId = -1;
            string checkType = string.Empty;

            //Check if the general flag has the correct length
            if (generalFlag.Length == 16)
            {
                //Get the check type characters
                checkType = generalFlag.Substring(11, 2);

                //Check if the check type is value ("01")
                if (checkType.Equals("01"))
                {
                    checkTypeId = 0; //Inside celoc
                }
                else if (checkType.Equals("10"))
                {
                    checkTypeId = 1; //Outside celoc
                }
                else if (checkType.Equals("11"))
                {
                    checkTypeId = 2; //Mid celoc
                }
                else
                {
                    checkTypeId = -1; //Unknown
                }//if
            }
            else
            {
                checkTypeId = -1; //Unknown
            }//if

            return checkTypeId;
        }//GetCheckTypeId

        /// <summary>
        /// This method will validate the detailed status of the result.
        /// </summary>
        /// <param name="detailedStatus">Result detailed status to validate.</param>
        /// <returns>True if result is valid, otherwise False.</returns>
        public static bool IsValidResult(string detailedStatus)
        {
            int i = 0;
            bool isValid = true;
            string[] results = null;

            //Check if the detailed status is not null or empty
            if (!string.IsNullOrEmpty(detailedStatus))
            {
                //Split the detailed status
                results = detailedStatus.Split('|');

                //Verify if the detailed status value is a result
                if (results != null)
                {
                    for (i = 0; i < results.Length; i++)
                    {
                        //Verify if the detailed status is one of the issues which invalidate the result.
                        if (results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.LSLIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.USLIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.LowTorqueIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.LowAngleIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.AngleThresholdIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.LowSnugAngleIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.HighSnugTorqueIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.HighSnugAngleIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.TorqueToAbortIssue).ToString())
                            || results[i].Equals(System.Convert.ToInt32(DataCollectorResultDetailedStatus.NotEnoughDegreesIssue).ToString()))
                        {
                            isValid = false;
                            break;
                        }//if
                    }//for
                }//if
            }//if

            return isValid;
        }//IsValidResult

        /// <summary>
        /// Verifies if the transducer relation between Delta and DSTxs is valid, only
        /// DSTxs Trhough Delta is available.
        /// </summary>
        public static bool IsDSTxsTransducerManagedByDelta()
        {
            bool thereIsDeltaDataTransducerRelation = false;
            string[] arrFirmwareVersion = null;
            string strMinorVersion = string.Empty;
            int majorVersion = default(int);
            int minorVersion = default(int);
            int index = default(int);
            char currentChar;

            // The firmware check runs only in engineer mode; in every other mode this method
            // returns false.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUAppModeValues.EngineerMode)
            {
                arrFirmwareVersion = RBUSTanalyzerManagement.FirmwareVersion.Split('.');

                //Check the minor version value.
                if(arrFirmwareVersion != null && arrFirmwareVersion.Length >= 2)
                {
                    // Only the digits of the second segment are kept, so a minor part like "7b"
                    // counts as 7. A firmware string with no '.' leaves strMinorVersion empty, so
                    // the TryParse below fails and the result is false.
                    for (index = 0; index < arrFirmwareVersion[1].Length; index++)
                    {
                        currentChar = arrFirmwareVersion[1][index];

                        if (Char.IsDigit(currentChar))
                        {
                            strMinorVersion += currentChar.ToString();
                        }
                    }
                }

                //Get the major version
                if(Int32.TryParse(arrFirmwareVersion[0], out majorVersion) && Int32.TryParse(strMinorVersion, out minorVersion))
                {
                    // Gate for firmware 2.7 or later: any major above 2 passes (3.0 is true),
                    // major 2 needs minor 7 or more (2.7 true, 2.6 false), and major 1 or 0 never
                    // passes.
                    if ((majorVersion > DELTA_MAJOR_VERSION_REQUIRED_DSTXS) || ((majorVersion == DELTA_MAJOR_VERSION_REQUIRED_DSTXS) && (minorVersion >= DELTA_MINOR_VERSION_REQUIRED_DSTXS)))
                    {
                        thereIsDeltaDataTransducerRelation = true;
                    }
                }
            }

            return thereIsDeltaDataTransducerRelation;
        }//IsDSTxsTransducerManagedByDelta

        #endregion

        #region "Format methods"

        /// <summary>
        /// Gets the truncate value of the current value also with a culture format and with decimal digits indicated.
        /// </summary>
        /// <param name="value">Current value.</param>
        /// <param name="decimalDigits">Number of decimal digits.</param>
        /// <returns>Format value.</returns>
        public static string GetTruncateDecimalValue(double value, int decimalDigits)
        {
            string[] splitValue = null;
            string stringValue = string.Empty;
            string newValue = string.Empty;
            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            //Gets the string current value
            stringValue = value.ToString();

            //Split by culture point.
            if (stringValue.Contains("."))
            {
                splitValue = stringValue.Split('.');
            }
            else if (stringValue.Contains(","))
            {
                splitValue = stringValue.Split(',');
            }//if

            //Validate if there are decimals
            if (splitValue == null)
            {
                newValue = stringValue;
            }
            else if (splitValue.Length == 2)
            {
                newValue = splitValue[0];
                newValue += currentCulture.NumberFormat.NumberDecimalSeparator;

                // Up to decimalDigits fractional digits are kept, by cutting off the rest. For
                // example 12.345 with two digits becomes "12.34" with the current culture's
                // separator, and 7 stays "7".
                if (splitValue[1].Length >= 1 && decimalDigits > 0)
                {
                    newValue += splitValue[1].Substring(0, Math.Min(decimalDigits, splitValue[1].Length));
                }
                else
                {
                    // This path removes a separator that was just added when nothing follows it.
                    newValue = newValue.Replace(currentCulture.NumberFormat.NumberDecimalSeparator, string.Empty);
                }//if
            }//if

            return newValue;
        }//GetTruncateDecimalValue

        /// <summary>
        /// Gets the strategy description based on a device type and strategy id.
        /// </summary>
        /// <param name="deviceType">Device type.</param>
        /// <param name="strategyId">Strategy id.</param>
        /// <returns>Strategy description.</returns>
        public static string DWTA_GetStrategyDescription(byte deviceType, byte strategyId)
        {
            string description = string.Empty;

            // Only delta wrench and QShield devices get a description. Every other device, and any
            // strategy not listed, returns "".
            if (Utilities.IsDeltaWrenchFamily(deviceType) || Utilities.IsQShieldFamily(deviceType))
            {
                //Verify if the strategy is active tightening
                if (strategyId == System.Convert.ToByte(DataCollectorStrategies.Torque))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_TIME");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.TorqueAndAngle))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_AND_ANGLE");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.TorquePlusAngle))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_PLUS_ANGLE");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngleAutomatic))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE_AUTOMATIC");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngle))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.PeakTorque))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PEAK_TORQUE");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.PrevailingTorqueAC))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PREVAILING_TORQUE");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.DragTorque))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_DRAG_TORQUE");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.YieldPoint))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_YIELD_POINT");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.LooseAndTightening))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_LOOSE_AND_TIGHTENING");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.MinimumAfterBreakaway))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_MIN_AFTER_BREAKAWAY");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.ResidualIntersection))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_INTERSECTION");
                }
                else if (strategyId == System.Convert.ToByte(DataCollectorStrategies.SlopeChange))
                {
                    description = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_SLOPE_CHANGE");
                }//if
            }//if

            return description;
        }//DWTA_GetStrategyDescription

        /// <summary>
        /// Gets the parameter information based on a parameter and strategy id.
        /// </summary>
        /// <param name="parameter">Parameter type.</param>
        /// <param name="strategyId">Strategy id.</param>
        /// <returns>True if the parameter is valid for the current strategy, otherwise false.</returns>
        public static bool DWTA_GetParameterDetail(string parameter, byte strategyId)
        {
            bool valid = false;

            // Parameter names are matched exactly and are case-sensitive, in lower case. An
            // unknown name returns false.
            if (parameter.Equals("startfinalangle"))
            {
                //Verify if the strategy id is:
                //strategyTorqueAndAngle,
                //strategyTorquePlusAngle,
                //strategyResidualTorqueAngle
                //strategyResidualTorqueAngleAutomatic
                //strategyPrevailingTorqueAC
                //strategyDragTorque,
                //strategyMinimumAfterBreakaway,
                //strategyResidualIntersection,
                //strategySlopeChange
                if (strategyId == Convert.ToByte(DataCollectorStrategies.TorqueAndAngle)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.TorquePlusAngle)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngle)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngleAutomatic)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.PrevailingTorqueAC)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.DragTorque)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.MinimumAfterBreakaway)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.ResidualIntersection)
                    || strategyId == Convert.ToByte(DataCollectorStrategies.SlopeChange))
                {
                    valid = true;
                }
                else
                {
                    valid = false;
                }
            }
            else if (parameter.Equals("targettorque"))
            {
                //Verify if the strategy id is:
                //strategyTorque,
                //strategyTorqueAngle
                //strategyPrevailingTorqueAC
                if (strategyId == Convert.ToByte(DataCollectorStrategies.Torque)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.TorqueAndAngle)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.PrevailingTorqueAC))
                {
                    valid = true;
                }
                else
                {
                    valid = false;
                }
            }
            else if (parameter.Equals("minangle"))
            {
                //Verify if the strategy id is:
                //strategyTorqueAngle
                //strategyTorquePlusAngle
                //strategyPrevailingTorqueAC
                //strategyDragTorque
                //strategyMinimumAfterBreakaway
                //strategyResidualIntersection
                //strategySlopeChange
                if (strategyId == Convert.ToByte(DataCollectorStrategies.TorqueAndAngle)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.TorquePlusAngle)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.PrevailingTorqueAC)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.DragTorque)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.MinimumAfterBreakaway)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.ResidualIntersection)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.SlopeChange))
                {
                    valid = true;
                }
                else
                {
                    valid = false;
                }
            }
            else if (parameter.Equals("targetangle"))
            {
                //Verify if the strategy id is:
                //strategyTorquePlusAngle,
                //strategyResidualTorqueAngle
                //strategyPrevailingTorqueAC
                //strategyLooseAndTightening
                if (strategyId == Convert.ToByte(DataCollectorStrategies.TorquePlusAngle)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.ResidualTorqueAngle)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.PrevailingTorqueAC)
                   || strategyId == Convert.ToByte(DataCollectorStrategies.LooseAndTightening))
                {
                    valid = true;
                }
                else
                {
                    valid = false;
                }
            }//if

            return valid;
        }//DWTA_GetParameterDetail

        /// <summary>
        /// Gets the torque value ISO6789 for a current value.
        /// </summary>
        /// <param name="torqueValue">Torque value.</param>
        /// <returns>ISO6789 torque value.</returns>
        public static string GetTorqueValueISO6789(double torqueValue)
        {
            int wholeNumberDigits = 0;
            int fractionalDigits = 0;
            string[] splitTorqueValue = null;
            string fractionalNumber = string.Empty;
            string formatedCurrentValue = string.Empty;

            //Gets the current culture
            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                //Converts the current value to string
                formatedCurrentValue = torqueValue.ToString(currentCulture);
                // The value is split on the culture's decimal separator, so it must be formatted
                // with the same culture first, or the whole part would hold the fraction as well.
                splitTorqueValue = formatedCurrentValue.Split(currentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());

                //Gets the whole number digits
                wholeNumberDigits = Convert.ToInt32(splitTorqueValue[0]);

                //Determinates the fractional digits
                if (wholeNumberDigits < 10)
                {
                    fractionalDigits = 3;
                }
                else if (wholeNumberDigits < 100)
                {
                    fractionalDigits = 2;
                }
                else if (wholeNumberDigits < 1000)
                {
                    fractionalDigits = 1;
                }//if

                //If splited with the right lentgth, update the fractional number.
                if (splitTorqueValue.Length == 2)
                {
                    // Extra digits are cut off, not rounded: 5.1239 becomes "5.123". Shorter
                    // fractions are padded with zeros.
                    if (splitTorqueValue[1].Length > fractionalDigits)
                    {
                        fractionalNumber = splitTorqueValue[1].Substring(0, fractionalDigits);
                    }
                    else
                    {
                        //Pad the current value with zeros
                        fractionalNumber = splitTorqueValue[1].PadRight(fractionalDigits, '0');
                    }//if
                }
                else
                {
                    //Pad the current value with zeros
                    fractionalNumber = string.Empty.PadRight(fractionalDigits, '0');
                }//if

                //Formats the torque value ISO6789
                formatedCurrentValue = splitTorqueValue[0] + currentCulture.NumberFormat.NumberDecimalSeparator + fractionalNumber;

                //Remove last character if it corresponds to the decimal separator
                formatedCurrentValue = formatedCurrentValue.TrimEnd(currentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            }
            catch
            {
                //Sets the current value as empty
                formatedCurrentValue = string.Empty;
            }//try

            return formatedCurrentValue;
        }//GetTorqueValueISO6789

        #endregion
    }//END CLASS
}//END NAMESPACE
