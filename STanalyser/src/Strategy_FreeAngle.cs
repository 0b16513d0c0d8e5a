/*
 * Edits the angle settings of a free-angle strategy: the minimum, target and maximum angle as
 * whole numbers, plus a minimum CM and a minimum CMK angle value with two decimals. When it is
 * built with initialize set to true, Load copies these values from the current row of the parent
 * PsetDetailsCtrl_Delta into the boxes, then clears the flag. From then on, each edit calls the
 * parent's SetActionButtonState(true). The parent must be assigned through ParentUserCtrl before
 * Load runs and before any edit. Before the caller reads the parsed values through the properties,
 * CheckSettings flags bad boxes with the error provider and returns false.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Serialization;
using System.Threading;

using ResourcesToolsTalkTELLENOR;
using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    public partial class Strategy_FreeAngle : UserControl
    {
        /// <summary>
        /// True from construction until Load finishes. While it is true, TextChanged handlers do
        /// not notify the parent, so filling the boxes from stored data is not treated as a user
        /// change.
        /// </summary>
        bool                                   _intialize;
        /// <summary>
        /// Holds the owning details control. It stays null until ParentUserCtrl is set, and both
        /// Load (when initializing) and every TextChanged handler cast or dereference it.
        /// </summary>
        UserControl                            _parentUserCtrl;

        #region Constructor/destructor
        #region FreeAngle
        /// <summary>
        /// Pass true to have Load fill the boxes from the parent's current row; pass false to keep
        /// the designer defaults (for example 0, 0, 1000, "1,67", "1,67").
        /// </summary>
        public Strategy_FreeAngle(bool intialize)
        {
            // InitializeComponent assigns each box's Value before hooking its TextChanged handler,
            // so those default assignments do not reach the handlers.
            InitializeComponent();

            // The parent is unknown here; the caller supplies it later through ParentUserCtrl.
            _parentUserCtrl = null;
            _intialize      = intialize;
        }

        #endregion FreeAngle
        #endregion Constructor/destructor

        #region Load
        /// <summary>
        /// Runs once when the control is first shown. It wires the boxes to the shared status label
        /// and, if requested, loads the stored values.
        /// </summary>
        private void Strategy_FreeAngle_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for FREE ANGLE strategy ...");

            // Each validating box gets the same status-bar label from StartSTanalyserManagement.
            oMinAngle.ToolStripStatusLabelMessage      = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetAngle.ToolStripStatusLabelMessage   = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxAngle.ToolStripStatusLabelMessage      = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMAngle.ToolStripStatusLabelMessage    = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMKAngle.ToolStripStatusLabelMessage   = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            
            // Setting Text here raises TextChanged, but _intialize is still true, so the parent's
            // action button is left alone. This requires ParentUserCtrl to have been set, or the
            // cast of null fails.
            if (_intialize == true)
            {
                oMinAngle.Text        = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
                oTargetAngle.Text     = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle.ToString();
                oMaxAngle.Text        = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
                // CM and CMK are formatted with two decimals in the UI culture, the same culture
                // CheckSettings and the properties use to parse them. For example, 1.67 under
                // it-IT becomes "1,67".
                oMinCMAngle.Text      = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinCMKAngle.Text     = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }

            // Cleared only after the copy, so only edits made from now on mark the parameter set
            // as changed.
            _intialize = false;
            if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for FREE ANGLE strategy loaded!");
        }
        #endregion Load

        #region Text Changed

        #region MaxAngle
        /// <summary>
        /// The type test is an exact match, so a parent of a derived type would not be notified.
        /// All five handlers share this same rule.
        /// </summary>
        private void oMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false && _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
        }
        #endregion oMaxAngle

        #region TargetAngle
        /// <summary>
        /// Same rule as the other handlers: once loading is done, any text change enables the
        /// parent's action button.
        /// </summary>
        private void oTargetAngle_TextChanged(object sender, System.EventArgs e)
        {
            if (_intialize == false && _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
        }
        #endregion TargetAngle

        #region MinAngle
        /// <summary>
        /// Enables the parent's action button for edits made after Load.
        /// </summary>
        private void oMinAngle_TextChanged(object sender, System.EventArgs e)
        {
            if (_intialize == false && _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
        }
        #endregion MinAngle

        #region MinCMAngle
        /// <summary>
        /// Enables the parent's action button for edits made after Load.
        /// </summary>
        private void oMinCMAngle_TextChanged(object sender, System.EventArgs e)
        {
            if (_intialize == false && _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
        }
        #endregion MinCMAngle

        #region MinCMKAngle
        /// <summary>
        /// Enables the parent's action button for edits made after Load.
        /// </summary>
        private void oMinCMKAngle_TextChanged(object sender, System.EventArgs e)
        {
            if (_intialize == false && _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
        }
        #endregion MinCMKAngle

        #endregion Text Changed

        #region Check
        /// <summary>
        /// Validates the fields in a fixed order and stops at the first field that fails. Min angle
        /// is checked first, then target, then max, then CM and CMK only when visible, and finally
        /// the ordering min ≤ target ≤ max. Each failure puts the box's own ErrorMessage on it with
        /// a middle-left icon and returns false.
        /// </summary>
        internal bool CheckSettings()
        {
            // Stays true only if every check passes. Some branches return at once; the min-angle
            // and ordering branches fall through to the final return.
            bool check = true;

            // Removes icons left from an earlier call, so only this run's errors stay visible.
            oErrorProvider.Clear();

            #region MinAngle
            // Controllo Valore non definito
            if (oMinAngle.Text.Trim().Equals("") == true)
            {
                check = false;
                // BlinkIfDifferentError makes the icon blink only when the error text changes, not
                // on every repeated validation.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }
            else
            {
                // Controllo valore non nel range
                if (Convert.ToInt32(oMinAngle.Text.Trim()) < oMinAngle.ValueMajorEqual ||
                    Convert.ToInt32(oMinAngle.Text.Trim()) > oMinAngle.ValueMinorEqual)
                {
                    // The bounds come from the box itself: ValueMajorEqual is the lower bound and
                    // ValueMinorEqual the upper. With the designer values of 0 and 9999, "10000"
                    // is flagged here.
                    check = false;
                    oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                    oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                    oErrorProvider.SetIconPadding(oMinAngle, 4);
                    oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
                }
                else
                {
                    #region TargetAngle
                    // Controllo Valore non definito
                    if (oTargetAngle.Text.Trim().Equals("") == true)
                    {
                        check = false;
                        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                        oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(oTargetAngle, 4);
                        oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
                        // Returning here skips every later field, so only one error icon is shown
                        // at a time.
                        return check;
                    }
                    else
                    {
                        // Controllo valore non nel range
                        if (Convert.ToInt32(oTargetAngle.Text.Trim()) < oTargetAngle.ValueMajorEqual ||
                            Convert.ToInt32(oTargetAngle.Text.Trim()) > oTargetAngle.ValueMinorEqual)
                        {
                            check = false;
                            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                            oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                            oErrorProvider.SetIconPadding(oTargetAngle, 4);
                            oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
                            // Integer parsing depends on the box holding only digits, which its
                            // DigitOnly/Numeric settings are set to enforce.
                            return check;
                        }
                    }

                    #endregion TargetAngle

                    #region MaxAngle
                    // Controllo Valore non definito
                    if (oMaxAngle.Text.Trim().Equals("") == true)
                    {
                        check = false;
                        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                        oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(oMaxAngle, 4);
                        oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
                        // An empty maximum stops validation before the CM, CMK and ordering
                        // checks.
                        return check;
                    }
                    else
                    {
                        // Controllo valore non nel range
                        if (Convert.ToInt32(oMaxAngle.Text.Trim()) < oMaxAngle.ValueMajorEqual ||
                            Convert.ToInt32(oMaxAngle.Text.Trim()) > oMaxAngle.ValueMinorEqual)
                        {
                            check = false;
                            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                            oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                            oErrorProvider.SetIconPadding(oMaxAngle, 4);
                            oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
                            // Designer range again 0–9999. For example, "12000" is flagged and the
                            // method returns false.
                            return check;
                        }
                    }
                    #endregion MaxAngle

                    #region MinCMAngle
                    // Controllo Valore non definito
                    if (oMinCMAngle.Visible == true && (oMinCMAngle.Text.Trim().Equals("") == true))
                    {
                        // A hidden CM box is never checked, so its text may be empty or out of
                        // range without failing validation.
                        check = false;
                        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                        oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                        oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
                        return check;
                    }
                    else
                    {
                        // Parsed in the UI culture to match how Load writes it. The designer
                        // bounds are 0.01 to 99999.99, so "0,00" fails.
                        if (oMinCMAngle.Visible == true)
                        {
                            // Controllo valore non nel range
                            if (Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMAngle.ValueMajorEqual ||
                                Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMAngle.ValueMinorEqual)
                            {
                                check = false;
                                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
                                return check;
                            }
                        }
                    }
                    #endregion MinCMAngle

                    #region MinCMKAngle
                    // Controllo Valore non definito
                    if (oMinCMKAngle.Visible == true && (oMinCMKAngle.Text.Trim().Equals("") == true))
                    {
                        // Same visibility rule as CM: the CMK value is checked only while its box
                        // is shown.
                        check = false;
                        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                        oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                        oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
                        return check;
                    }
                    else
                    {
                        if (oMinCMKAngle.Visible == true)
                        {
                            // Controllo valore non nel range
                            if (Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMKAngle.ValueMajorEqual ||
                                Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMKAngle.ValueMinorEqual)
                            {
                                // Bounds 0.01–99999.99. For example, "1,67" passes under it-IT.
                                check = false;
                                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
                                return check;
                            }
                        }
                    }
                    #endregion MinCMKAngle

                    #region Controllo integrazione parametri Min/Target/Max

                    // Min Angle > Target Angle
                    if (Convert.ToInt16(oMinAngle.Text.Trim()) > Convert.ToInt16(oTargetAngle.Text.Trim()))
                    {
                        // The ordering check runs only after every single-field check has passed.
                        // For example, min 30 and target 20 flags both boxes and returns false.
                        check = false;
                        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                        oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(oMinAngle, 4);
                        oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);

                        oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(oTargetAngle, 4);
                        oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
                    }
                    else
                    {
                        // Target Angle > Max Angle
                        if (Convert.ToInt16(oTargetAngle.Text.Trim()) > Convert.ToInt16(oMaxAngle.Text.Trim()))
                        {
                            // Reached only when min ≤ target. For example, target 50 and max 40
                            // flags target and max. Int16 is wide enough because each value is
                            // already capped at 9999.
                            check = false;
                            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                            oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                            oErrorProvider.SetIconPadding(oTargetAngle, 4);
                            oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);

                            oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                            oErrorProvider.SetIconPadding(oMaxAngle, 4);
                            oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
                        }
                    }

                    #endregion Controllo integrazione parametri Min/Target/Max

                }

            }

            #endregion MinAngle

            // Reached after a min-angle failure or after the ordering checks. It is true only when
            // no branch above cleared it.
            return check;
        }
        #endregion Check

        #region Property
        #region ParentUserCtrl
        /// <summary>
        /// Write-only link to the owning control. The setter casts to PsetDetailsCtrl_Delta, so any
        /// other UserControl throws InvalidCastException at assignment.
        /// </summary>
        internal UserControl ParentUserCtrl
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Delta)value;
            }
        }
        #endregion ParentUserCtrl

        #region Initialize
        /// <summary>
        /// Reports whether Load has yet to run. It is true until then when the control was built
        /// with initialize set.
        /// </summary>
        internal bool Initialize
        {
            get
            {
                return _intialize;
            }
        }
        #endregion Initialize

        #region MinAngle
        /// <summary>
        /// Parses the raw text on every read without trimming or range checks. Read it only after
        /// CheckSettings returns true.
        /// </summary>
        internal Int16 MinAngle
        {
            get
            {
                return Convert.ToInt16(oMinAngle.Text);
            }
        }
        #endregion MinAngle

        #region TargetAngle
        /// <summary>
        /// Same parsing as MinAngle. Text that is not a number makes Convert throw instead of
        /// returning a default.
        /// </summary>
        internal Int16 TargetAngle
        {
            get
            {
                return Convert.ToInt16(oTargetAngle.Text);
            }
        }
        #endregion TargetAngle

        #region MaxAngle
        /// <summary>
        /// Same as MinAngle. The value is an Int16, and the box's 0–9999 range fits it.
        /// </summary>
        internal Int16 MaxAngle
        {
            get
            {
                return Convert.ToInt16(oMaxAngle.Text);
            }
        }
        #endregion MaxAngle

        #region MinCmAngle
        /// <summary>
        /// Parsed with the UI culture so that "1,67" written under it-IT reads back as 1.67. This
        /// holds even when the CM box is hidden, and then its text is not validated.
        /// </summary>
        internal double MinCmAngle
        {
            get
            {
                return Convert.ToDouble(oMinCMAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }
        #endregion MinCmAngle

        #region MinCmkAngle
        internal double MinCmkAngle
        {
            get
            {
                // Mirrors MinCmAngle for the CMK box. It uses the same culture and has the same
                // need for parseable text.
                return Convert.ToDouble(oMinCMKAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }
        #endregion MinCmkAngle

        #endregion Property
    }
}
