using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommunicationManagerBLM;

namespace STanalyser
{
    public class Strategy_LooseAndTighten : UserControl
    {
        #region Internal Properties

        internal UserControl ParentUserCtrlDelta
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Delta)value;
            }
        }

        internal UserControl ParentUserCtrlDwta
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Dwta)value;
            }
        }

        internal bool Initialize
        {
            get
            {
                return _intialize;
            }
        }

        internal double CycleStart
        {
            get
            {
                return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinTorque
        {
            get
            {
                return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MaxTorque
        {
            get
            {
                return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal short TargetAngle
        {
            get
            {
                return Convert.ToInt16(oTargetAngle.Text);
            }
        }

        internal double ChangeScrew
        {
            get
            {
                return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal byte UnitOfMeasure
        {
            get
            {
                byte unitOfMeasure = 0;

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    unitOfMeasure = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }

                return unitOfMeasure;
            }
        }

        internal double MinCm
        {
            get
            {
                return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinCmk
        {
            get
            {
                return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double TorqueCorrectionCoefficient
        {
            get
            {
                return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal short AngleCorrectionCoefficient
        {
            get
            {
                return Convert.ToInt16(oAngleCorrectionCoefficient.Text);
            }
        }

        internal byte VibrationStartPercentage
        {
            get
            {
                return Convert.ToByte(textBoxVibrationStart.Text);
            }
        }
        
        internal double VibrationStartValue
        {
            get
            {
                return Convert.ToDouble(textBoxVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal int VibrationStartOption
        {
            get
            {
                int option = 0;  // 0: percentage, 1: value.

                if (!radioButtonPercentage.Checked)
                {
                    option = 1;
                }

                return option;
            }
        }
              
        #endregion Internal Properties

        #region Private Attributes

        private bool                _intialize;
        private int                 _currentUnitMeasure;
        private string              _decimalSeparator;
        private UserControl         _parentUserCtrl;

        #endregion Private Attributes

        #region Constructor

        public Strategy_LooseAndTighten(bool intialize)
        {
            InitializeComponent();

            _parentUserCtrl = null;
            _intialize = intialize;

            _currentUnitMeasure = 0;  // Newton-metres.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion Constructor

        #region Strategy_LooseAndTighten_Load

        private void Strategy_LooseAndTighten_Load(object sender, EventArgs e)
        {
            // Log.
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for LOOSE AND TIGHTEN strategy ...");
            }

            // Settings.
            LoadUnitOfMeasures();
            InitStatusBarMessages();

            // Check if strategy user control called from DELTA context.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Check if parameter set existence.
                if (_intialize == true)  // Parameter set already existing in database.
                {
                    ShowExistingPset_DELTA();
                }
                else  // Parameter set not existing in database.
                {
                    ShowNewPset_DELTA();
                }

                // Manage angle coefficient visibility.
                ManageAngleParameters();

                // Set CMk and TC parameters.
                ManageCmCmkParameters();
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))  // DWTA
            {
                // Check if parameter set existence.
                if (_intialize == true)  // Parameter set already existing in database.
                {
                    ShowExistingPset_DWTA();
                }
                else  // Parameter set not existing in database.
                {
                    ShowNewPset_DWTA();
                }

                ManageAngleParameters();

                // Check application mode.
                SetPretighteningControl();
            }

            _intialize = false;

            // Log.
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - User control for LOOSE AND TIGHTEN strategy loaded!");
            }
        }

        #endregion Strategy_LooseAndTighten_Load

        #region Controls Communication

        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oTargetAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                if (!_intialize)
                {
                    if (CheckSettings() == true)
                    {
                        CultureInfo ci = new CultureInfo("en-GB");
                        double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
                        double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), ci);

                        // Update control's value.
                        ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);

                        // Update class level internal value.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        {
                            // Turn ON the save button.
                            ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                        }
                        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        {
                            // Turn ON the save button.
                            ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                        }
                    }
                    else
                    {
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }

        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        if (!string.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) && Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                        {
                            SetTorqueLimits(false);
                            UpdatetPretighteningControl();
                        }
                    }

                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                oErrorProvider.Clear();

                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    if (radioButtonPercentage.Checked)
                    {
                        textBoxVibrationStart.Enabled = true;
                        textBoxVibrationStartValue.Enabled = false;
                        textBoxVibrationStartValue.ResetText();
                    }

                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                oErrorProvider.Clear();

                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    if (radioButtonValue.Checked)
                    {
                        textBoxVibrationStart.Enabled = false;
                        textBoxVibrationStartValue.Enabled = true;
                        textBoxVibrationStart.ResetText();
                    }

                    // Turn ON the save button.
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        #endregion Controls Communication

        #region Internal Methods

        #region Load Control's Settings

        /// <summary>
        /// Method used to load unit of measures.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Set mandatory fields.
            oCycleStart.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;

            // Set unit of measure.
            oUnitOfMeasure.Items.Clear();
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));  // Newton-metres
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));  // Pound Foot
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));  // Pound Inch
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));  // Gram/Metres
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));  // kilogram-cm
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));  // kilogram-mm
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));  // kilogram-dm
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));  // gram-cm
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));  // gram-mm
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Ethernet) ||
                    (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RS232 && Utilities.IsDSTxsTransducerManagedByDelta()))
                {
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));  // N.25
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));  // N.125
                }
            }

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                oUnitOfMeasure.SelectedIndex = 0;  // Newton-metres.
            }
        }

        /// <summary>
        /// Method to init status bar message in order to change toolstrip label.
        /// </summary>
        private void InitStatusBarMessages()
        {
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }
        #endregion Load Control's Settings

        #region Set Control's Limits

        /// <summary>
        /// Method used to set the limits of each control.
        /// </summary>
        /// <param name="loading"></param>
        private void SetTorqueLimits(bool loading)
        {
            double limitA = 0;
            double limitB = 0;
            double tcc = 0;
            string unitOfMeasure = string.Empty;

            // Check if strategy user control called from DWTA context.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                if (loading)
                {
                    tcc = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                else
                {
                    tcc = TorqueCorrectionCoefficient;
                }

                unitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out limitA, out limitB, tcc);

                oCycleStart.ValueMajorEqual = limitA;
                oCycleStart.ValueMinorEqual = limitB;
                oCycleStart.UnitOfMeasure = unitOfMeasure;

                oMinTorque.ValueMajorEqual = limitA;
                oMinTorque.ValueMinorEqual = limitB;
                oMinTorque.UnitOfMeasure = unitOfMeasure;

                oMaxTorque.ValueMajorEqual = limitA;
                oMaxTorque.ValueMinorEqual = limitB;
                oMaxTorque.UnitOfMeasure = unitOfMeasure;

                oChangeScrew.ValueMajorEqual = limitA;
                oChangeScrew.ValueMinorEqual = limitB;
                oChangeScrew.UnitOfMeasure = unitOfMeasure;

                // Hide unit of measure.
                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;

                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0; // Newton-metres
                }
            }
        }

        /// <summary>
        /// Method used to set the paramter's values.
        /// </summary>
        private void SetParamValues()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // Check the unit of measure.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    oCycleStart.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    // Update "unit of measure".
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);                    
                }
                oTargetAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle.ToString();                     
            }
        }

        #endregion Set Control's Limits

        #region Show ...

        /// <summary>
        /// Method used to initialize control in order to show data of an existing DELTA parameter set.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oTargetAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle.ToString();
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            
            // Save default values as tag values.
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            // Set unit of measure.
            try
            {
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                oUnitOfMeasure.SelectedIndex = 0; // Newton-metres
            }

            // Save a local copy of the selected unit of measure.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            // Convert label value on the basis of the selected unit of measure.
            CultureInfo ci = new CultureInfo("en-GB");
            double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), ci);
            double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
            ApplyUnitOfMeasureOnlyLabels(coeffConvAct, coeffConvOld);
        }

        /// <summary>
        /// Method used to initialize control in order to show data of a new DELTA parameter set.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            double minTorque = 0;
            double maxTorque = 0;
            double minCycleStart = 0;
            double maxChangeScrew = 0;

            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out minTorque, out maxTorque, out maxChangeScrew, out minCycleStart))
            {
                // Fill the control.
                oCycleStart.Text = oMinTorque.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = maxChangeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);

                // Save default values as tag values.
                oCycleStart.Tag = oMinTorque.Tag = minTorque;
                oMaxTorque.Tag = oChangeScrew.Tag = maxChangeScrew;
            }
            else
            {
                // Save default values as tag values.
                oCycleStart.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }
        }

        /// <summary>
        /// Method used to initialize control in order to show data of an existing DWTA parameter set.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);

                ShowVibrationSettings();

                SetParamValues();
            }
            else
            {
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);            
                oTargetAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle.ToString();
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                ShowVibrationSettings();

                // Save default values as tag values.
                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

                // Set unit of measure.
                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0; // Newton-metres
                }

                // Save a local copy of the selected unit of measure.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                // Convert label value on the basis of the selected unit of measure.
                CultureInfo ci = new CultureInfo("en-GB");
                double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), ci);
                double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
                ApplyUnitOfMeasureOnlyLabels(coeffConvAct, coeffConvOld);
            }
        }

        /// <summary>
        /// Method to manage vibration start controls.
        /// </summary>
        private void ShowVibrationSettings()
        {
            oMinCM.Visible = false;
            oLabelMinCM.Visible = false;

            oMinCMK.Visible = false;
            oLabelMinCMK.Visible = false;

            # region not active functionality
            groupBoxVibrationStart.Visible = false;
            #endregion            
        }

        /// <summary>
        /// Method used to initialize control in order to show data of a new DWTA parameter set.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);

                oMinTorque.Text = oCycleStart.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                double minTorque = 0;
                double maxTorque = 0;
                double maxChangeScrew = 0;

                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out minTorque, out maxTorque, out maxChangeScrew))
                {
                    // Fill the control.
                    oMinTorque.Text = oCycleStart.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = oChangeScrew.Text = maxChangeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);

                    // Save default values as tag values.
                    oCycleStart.Tag = oMinTorque.Tag = minTorque;
                    oMaxTorque.Tag = oChangeScrew.Tag = maxChangeScrew;
                }
                else
                {
                    // Save default values as tag values.
                    oCycleStart.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
                }
            }

            ShowVibrationSettings();
        }
        #endregion Show ...

        #region UM Convertion

        /// <summary>
        /// Method used to apply the conversion to new unit of measure (Trace section).
        /// </summary>
        /// <param name="coeffConvAct"></param>
        /// <param name="coeffConvOld"></param>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            // Log.
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                double value;
                double valueConv;
                double currentValue;
                string decSeparatorIn = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string decSeparatorOut = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                // Cycle Start.
                if (!string.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    double tagValue = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    currentValue = Convert.ToDouble(oCycleStart.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture);
                    if (tagValue == currentValue)
                    {
                        value = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(oCycleStart.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(oCycleStart.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                oCycleStart.Tag = coeffConvAct * value;
                valueConv = Math.Round(coeffConvAct * value, 2);
                oCycleStart.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // Value Min.
                value = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oCycleStart.ValueMajorEqual = valueConv;

                // Value Max.
                value = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oCycleStart.ValueMinorEqual = valueConv;

                // Min Torque.
                if (!string.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    double tagValue = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    currentValue = Convert.ToDouble(oMinTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture);
                    if (tagValue == currentValue)
                    {
                        value = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(oMinTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(oMinTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                oMinTorque.Tag = coeffConvAct * value;
                valueConv = Math.Round(coeffConvAct * value, 2);
                oMinTorque.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // Value Min.
                value = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oMinTorque.ValueMajorEqual = valueConv;

                // Value Max.
                value = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oMinTorque.ValueMinorEqual = valueConv;

                // Max Torque.
                if (!string.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    double tagValue = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    currentValue = Convert.ToDouble(oMaxTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture);
                    if (tagValue == currentValue)
                    {
                        value = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(oMaxTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(oMaxTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                oMaxTorque.Tag = coeffConvAct * value;
                valueConv = Math.Round(coeffConvAct * value, 2);
                oMaxTorque.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // Value Min.
                value = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oMaxTorque.ValueMajorEqual = valueConv;

                // Value Max.
                value = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oMaxTorque.ValueMinorEqual = valueConv;

                // Change Screw.
                if (!string.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    double tagValue = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    currentValue = Convert.ToDouble(oChangeScrew.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture);
                    if (tagValue == currentValue)
                    {
                        value = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(oChangeScrew.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(oChangeScrew.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                oChangeScrew.Tag = coeffConvAct * value;
                valueConv = Math.Round(coeffConvAct * value, 2);
                oChangeScrew.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // Value Min.
                value = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oChangeScrew.ValueMajorEqual = valueConv;

                // Value Max.
                value = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                valueConv = coeffConvAct * value;
                oChangeScrew.ValueMinorEqual = valueConv;
            }

            // Log.
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Method used to apply the conversion to new unit of measure (Only label section).
        /// </summary>
        /// <param name="coeffConvAct"></param>
        /// <param name="coeffConvOld"></param>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            // Log.
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            double value;
            double valueConv;
            string decSeparatorIn = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string decSeparatorOut = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Cycle Start.
            value = Convert.ToDouble(oCycleStart.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = Math.Round(value, 2);
            oCycleStart.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // Value Min.
            value = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oCycleStart.ValueMajorEqual = valueConv;

            // Value Max.
            value = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oCycleStart.ValueMinorEqual = valueConv;

            // Min Torque.
            value = Convert.ToDouble(oMinTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = Math.Round(value, 2);
            oMinTorque.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // Value Min.
            value = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oMinTorque.ValueMajorEqual = valueConv;

            // Value Max.
            value = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oMinTorque.ValueMinorEqual = valueConv;

            // Max Torque.
            value = Convert.ToDouble(oMaxTorque.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = Math.Round(value, 2);
            oMaxTorque.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // Value Min.
            value = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oMaxTorque.ValueMajorEqual = valueConv;

            // Value Max.
            value = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oMaxTorque.ValueMinorEqual = valueConv;

            // Change Screw.
            value = Convert.ToDouble(oChangeScrew.Text.Replace(decSeparatorIn, decSeparatorOut), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = Math.Round(value, 2);
            oChangeScrew.Text = valueConv.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // Value Min.
            value = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oChangeScrew.ValueMajorEqual = valueConv;

            // Value Max.
            value = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConv = coeffConvAct * value;
            oChangeScrew.ValueMinorEqual = valueConv;

            // Log.
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }
        #endregion UM Converion

        #region Check Settings

        internal bool CheckSettings()
        {
            bool oReturn = true;
            oErrorProvider.Clear();

            if (oCycleStart.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual ||
                     Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual ||
                     Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual ||
                     Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (oTargetAngle.Enabled && oTargetAngle.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            else if (oTargetAngle.Enabled && (Convert.ToInt32(oTargetAngle.Text.Trim()) < oTargetAngle.ValueMajorEqual ||
                                              Convert.ToInt32(oTargetAngle.Text.Trim()) > oTargetAngle.ValueMinorEqual))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual ||
                     Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (oMinCM.Enabled && oMinCM.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Enabled && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual ||
                                        Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCMK.Enabled && oMinCMK.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Enabled && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual ||
                                         Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible && oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible && (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual ||
                                                              Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oAngleCorrectionCoefficient.Visible && oAngleCorrectionCoefficient.Enabled && oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (oAngleCorrectionCoefficient.Visible && oAngleCorrectionCoefficient.Enabled && (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual ||
                                                                                                    Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && textBoxVibrationStart.Text.Trim().Equals(""))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && (Convert.ToInt32(textBoxVibrationStart.Text.Trim()) < textBoxVibrationStart.ValueMajorEqual ||
                                                                                        Convert.ToInt32(textBoxVibrationStart.Text.Trim()) > textBoxVibrationStart.ValueMinorEqual))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && textBoxVibrationStartValue.Text.Trim().Equals(""))
            {
                oReturn = false;
                 oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxVibrationStartValue.ValueMajorEqual ||
                                                                                        Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxVibrationStartValue.ValueMinorEqual))
                                                                                                   
            {
                oReturn = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }

            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);

                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim()) < 0 ||
                                                                                      Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
                                                                                                                                            
            {
                oReturn = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }

            return oReturn;
        }
        #endregion Check Settings

        #region ManageAngleParameters

        internal void ManageAngleParameters()
        {
            // Check if user control called from DWTA context.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                oMinCM.Visible = false;
                oLabelMinCM.Visible = false;

                oMinCMK.Visible = false;
                oLabelMinCMK.Visible = false;
            }
        }
        #endregion ManageAngleParameters

        #region ManageCmCmkParameters

        internal void ManageCmCmkParameters()
        {
            // Check test type.
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
            {
                oMinCM.Enabled = false;
                oMinCMK.Enabled = false;

                if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
                {
                    oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                }

                if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
                {
                    oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
            }
            else
            {
                oMinCM.Enabled = true;
                oMinCMK.Enabled = true;
            }
        }
        #endregion ManageCmCmkParameters

        #region Load General Flags

        /// <summary>
        /// Method used to load general flags.
        /// </summary>
        internal void LoadGeneralFlagsParams()
        {
            try
            {
                if (_parentUserCtrl is PsetDetailsCtrl_Dwta)
                {
                    string vibrationStart;
                    vibrationStart = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);
                    radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(vibrationStart));
                    radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
            }
            catch
            {
                radioButtonPercentage.Checked = true;
                radioButtonValue.Checked = false;
            }
        }
        #endregion Load General Flags
        #region SetPretighteningControl

        private void SetPretighteningControl()
        {
            double minTorque = 0;
            double nominalTorque = 0;
            // Set pretightening control.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                groupBoxPretightening.Visible = true;
                groupBoxPretightening.ResetText();

                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RS232)
                {
                    minTorque = oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    minTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                }
                nominalTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                PreTighteningCtrl preTighteningCtrl = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, minTorque, 
                                                                            nominalTorque, oCycleStart.UnitOfMeasure, true, true, 0);

                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(preTighteningCtrl);
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;

                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
            else
            {
                groupBoxVibrationStart.Location = groupBoxPretightening.Location;
            }
        }

        private void ApplyPretighteningSettings()
        {
            if (groupBoxPretightening.Controls.Count > 0)
            {
                if (groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                {
                    // Min anc cycle-start reference
                    oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    // Control that Cycle-Start don't be bigger than Min value
                    double dCycleStart;
                    if (Double.TryParse(oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin)
                    {
                        oCycleStart.Text = oMinTorque.Text;
                    }

                    // Control that ChangeScrew don't be smaller than Max value
                    double dChangeScrew;
                    if (Double.TryParse(oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                    {
                        oChangeScrew.Text = oMaxTorque.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Method to reload the pretightening custom control.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                if (groupBoxPretightening.Controls.Count > 0)
                {
                    if (groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                    {
                        ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                        ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                    }
                }
            }
        }

        #endregion SetPretighteningControl

        #endregion Internal Methods

        #region Controls Declaration

        private PictureBox pictureBoxStrategy;
        private Label oLabelMinTorque;
        private Label oLabelMaxTorque;
        private Label oLabelCycleStart;
        private ToolsTalkTellenorTextBox oMinTorque;
        private ToolsTalkTellenorTextBox oMaxTorque;
        private ToolsTalkTellenorTextBox oCycleStart;
        private ToolsTalkTellenorTextBox oChangeScrew;
        private Label oLabelChangeScrew;
        private Label oLabelUnitOfMeasure;
        private Label oLabelTargetAngle;
        private ToolsTalkTellenorTextBox oTargetAngle;
        private Label oLabelTargetAngle2;
        private ErrorProvider oErrorProvider;
        private System.ComponentModel.IContainer components;
        private ComboBox oUnitOfMeasure;
        private ToolsTalkTellenorTextBox oMinCMK;
        private ToolsTalkTellenorTextBox oMinCM;
        private Label oLabelMinCMK;
        private Label oLabelMinCM;
        private Label oLabelAngleCorrectionCoefficientUM;
        private ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private Label olabelAngleCorrectionCoefficient;
        private ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private Label oLabelTorqueCoefficient;

        #endregion Controls Declaration

        #region DISPOSE

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion DISPOSE

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_LooseAndTighten));
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oLabelTargetAngle = new System.Windows.Forms.Label();
            this.oTargetAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTargetAngle2 = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.radioButtonValue = new System.Windows.Forms.RadioButton();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.textBoxVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textBoxVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.groupBoxVibrationStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxStrategy
            // 
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // oLabelMinTorque
            // 
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oLabelMaxTorque
            // 
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelCycleStart
            // 
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oMinTorque
            // 
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = ((short)(2));
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinTorque.IsValueValid = true;
            this.oMinTorque.MaxLengthInput = ((short)(8));
            this.oMinTorque.Name = "oMinTorque";
            this.oMinTorque.ObjCheckValues = null;
            this.oMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.Tag = "";
            this.oMinTorque.ToInitialize = true;
            this.oMinTorque.Value = "1";
            this.oMinTorque.ValueMajorEqual = 0.01D;
            this.oMinTorque.ValueMinorEqual = 99999.99D;
            this.oMinTorque.ViewValueNotRounded = true;
            this.oMinTorque.TextChanged += new System.EventHandler(this.oMinTorque_TextChanged);
            // 
            // oMaxTorque
            // 
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxTorque.IsValueValid = true;
            this.oMaxTorque.MaxLengthInput = ((short)(8));
            this.oMaxTorque.Name = "oMaxTorque";
            this.oMaxTorque.ObjCheckValues = null;
            this.oMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.Tag = "";
            this.oMaxTorque.ToInitialize = true;
            this.oMaxTorque.Value = "1";
            this.oMaxTorque.ValueMajorEqual = 0.01D;
            this.oMaxTorque.ValueMinorEqual = 99999.99D;
            this.oMaxTorque.ViewValueNotRounded = true;
            this.oMaxTorque.TextChanged += new System.EventHandler(this.oMaxTorque_TextChanged);
            // 
            // oCycleStart
            // 
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = ((short)(2));
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oCycleStart.IsValueValid = true;
            this.oCycleStart.MaxLengthInput = ((short)(8));
            this.oCycleStart.Name = "oCycleStart";
            this.oCycleStart.ObjCheckValues = null;
            this.oCycleStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.Tag = "";
            this.oCycleStart.ToInitialize = true;
            this.oCycleStart.Value = "1";
            this.oCycleStart.ValueMajorEqual = 0.01D;
            this.oCycleStart.ValueMinorEqual = 99999.99D;
            this.oCycleStart.ViewValueNotRounded = true;
            this.oCycleStart.TextChanged += new System.EventHandler(this.oCycleStart_TextChanged);
            // 
            // oChangeScrew
            // 
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = ((short)(2));
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oChangeScrew.IsValueValid = true;
            this.oChangeScrew.MaxLengthInput = ((short)(8));
            this.oChangeScrew.Name = "oChangeScrew";
            this.oChangeScrew.ObjCheckValues = null;
            this.oChangeScrew.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.Tag = "";
            this.oChangeScrew.ToInitialize = true;
            this.oChangeScrew.Value = "1";
            this.oChangeScrew.ValueMajorEqual = 0.01D;
            this.oChangeScrew.ValueMinorEqual = 99999.99D;
            this.oChangeScrew.ViewValueNotRounded = true;
            this.oChangeScrew.TextChanged += new System.EventHandler(this.oChangeScrew_TextChanged);
            // 
            // oLabelChangeScrew
            // 
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oLabelTargetAngle
            // 
            resources.ApplyResources(this.oLabelTargetAngle, "oLabelTargetAngle");
            this.oLabelTargetAngle.Name = "oLabelTargetAngle";
            // 
            // oTargetAngle
            // 
            resources.ApplyResources(this.oTargetAngle, "oTargetAngle");
            this.oTargetAngle.AsciiOnly = false;
            this.oTargetAngle.CheckValue = true;
            this.oTargetAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetAngle.DecimalPlaces = ((short)(0));
            this.oTargetAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oTargetAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.HidePromptOnLeave = true;
            this.oTargetAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eInteger;
            this.oTargetAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetAngle.IsValueValid = true;
            this.oTargetAngle.MaxLengthInput = ((short)(4));
            this.oTargetAngle.Name = "oTargetAngle";
            this.oTargetAngle.ObjCheckValues = null;
            this.oTargetAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.Tag = "";
            this.oTargetAngle.ToInitialize = true;
            this.oTargetAngle.Value = "1";
            this.oTargetAngle.ValueMajorEqual = 1D;
            this.oTargetAngle.ValueMinorEqual = 9999D;
            this.oTargetAngle.TextChanged += new System.EventHandler(this.oTargetAngle_TextChanged);
            // 
            // oLabelTargetAngle2
            // 
            resources.ApplyResources(this.oLabelTargetAngle2, "oLabelTargetAngle2");
            this.oLabelTargetAngle2.Name = "oLabelTargetAngle2";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            // 
            // oUnitOfMeasure
            // 
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oUnitOfMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oMinCMK
            // 
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = ((short)(2));
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oMinCMK.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMK.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMK.IsValueValid = true;
            this.oMinCMK.MaxLengthInput = ((short)(8));
            this.oMinCMK.Name = "oMinCMK";
            this.oMinCMK.ObjCheckValues = null;
            this.oMinCMK.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.Tag = "1,67";
            this.oMinCMK.ToInitialize = true;
            this.oMinCMK.Value = "1,67";
            this.oMinCMK.ValueMajorEqual = 0.01D;
            this.oMinCMK.ValueMinorEqual = 99999.99D;
            this.oMinCMK.ViewValueNotRounded = true;
            this.oMinCMK.TextChanged += new System.EventHandler(this.oMinCMK_TextChanged);
            // 
            // oMinCM
            // 
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCM.DecimalPlaces = ((short)(2));
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oMinCM.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCM.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCM.IsValueValid = true;
            this.oMinCM.MaxLengthInput = ((short)(8));
            this.oMinCM.Name = "oMinCM";
            this.oMinCM.ObjCheckValues = null;
            this.oMinCM.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.Tag = "1,67";
            this.oMinCM.ToInitialize = true;
            this.oMinCM.Value = "1,67";
            this.oMinCM.ValueMajorEqual = 0.01D;
            this.oMinCM.ValueMinorEqual = 99999.99D;
            this.oMinCM.ViewValueNotRounded = true;
            this.oMinCM.TextChanged += new System.EventHandler(this.oMinCM_TextChanged);
            // 
            // oLabelMinCMK
            // 
            resources.ApplyResources(this.oLabelMinCMK, "oLabelMinCMK");
            this.oLabelMinCMK.Name = "oLabelMinCMK";
            // 
            // oLabelMinCM
            // 
            resources.ApplyResources(this.oLabelMinCM, "oLabelMinCM");
            this.oLabelMinCM.Name = "oLabelMinCM";
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // oAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eInteger;
            this.oAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oAngleCorrectionCoefficient.IsValueValid = true;
            this.oAngleCorrectionCoefficient.MaxLengthInput = ((short)(4));
            this.oAngleCorrectionCoefficient.Name = "oAngleCorrectionCoefficient";
            this.oAngleCorrectionCoefficient.ObjCheckValues = null;
            this.oAngleCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.Tag = "";
            this.oAngleCorrectionCoefficient.ToInitialize = true;
            this.oAngleCorrectionCoefficient.Value = "0";
            this.oAngleCorrectionCoefficient.ValueMajorEqual = 0D;
            this.oAngleCorrectionCoefficient.ValueMinorEqual = 9999D;
            this.oAngleCorrectionCoefficient.TextChanged += new System.EventHandler(this.oAngleCorrectionCoefficient_TextChanged);
            // 
            // olabelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oTorqueCorrectionCoefficient
            // 
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.oTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCorrectionCoefficient.IsValueValid = true;
            this.oTorqueCorrectionCoefficient.MaxLengthInput = ((short)(6));
            this.oTorqueCorrectionCoefficient.Name = "oTorqueCorrectionCoefficient";
            this.oTorqueCorrectionCoefficient.ObjCheckValues = null;
            this.oTorqueCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.Tag = "";
            this.oTorqueCorrectionCoefficient.ToInitialize = true;
            this.oTorqueCorrectionCoefficient.Value = "1";
            this.oTorqueCorrectionCoefficient.ValueMajorEqual = 0.1D;
            this.oTorqueCorrectionCoefficient.ValueMinorEqual = 999.99D;
            this.oTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.oTorqueCorrectionCoefficient.TextChanged += new System.EventHandler(this.oTorqueCorrectionCoefficient_TextChanged);
            // 
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // groupBoxVibrationStart
            // 
            this.groupBoxVibrationStart.Controls.Add(this.labelValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStart);
            resources.ApplyResources(this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources(this.radioButtonValue, "radioButtonValue");
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler(this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources(this.labelPercentage, "labelPercentage");
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textBoxVibrationStartValue
            // 
            this.textBoxVibrationStartValue.AsciiOnly = false;
            this.textBoxVibrationStartValue.CheckValue = true;
            this.textBoxVibrationStartValue.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStartValue.DecimalPlaces = ((short)(1));
            resources.ApplyResources(this.textBoxVibrationStartValue, "textBoxVibrationStartValue");
            this.textBoxVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.textBoxVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.HidePromptOnLeave = true;
            this.textBoxVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eDecimal;
            this.textBoxVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStartValue.IsValueValid = true;
            this.textBoxVibrationStartValue.MaxLengthInput = ((short)(8));
            this.textBoxVibrationStartValue.Name = "textBoxVibrationStartValue";
            this.textBoxVibrationStartValue.ObjCheckValues = null;
            this.textBoxVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.Tag = "0";
            this.textBoxVibrationStartValue.ToInitialize = true;
            this.textBoxVibrationStartValue.Value = "0";
            this.textBoxVibrationStartValue.ValueMajorEqual = 0;
            this.textBoxVibrationStartValue.ValueMinorEqual = 9999.9D;
            this.textBoxVibrationStartValue.ViewValueNotRounded = true;
            this.textBoxVibrationStartValue.TextChanged += new System.EventHandler(this.textBoxVibrationStartValue_TextChanged);
            // 
            // textBoxVibrationStart
            // 
            this.textBoxVibrationStart.AsciiOnly = false;
            this.textBoxVibrationStart.BackColor = System.Drawing.Color.White;
            this.textBoxVibrationStart.CheckValue = true;
            this.textBoxVibrationStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStart.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.textBoxVibrationStart, "textBoxVibrationStart");
            this.textBoxVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.eNumeric;
            this.textBoxVibrationStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.HidePromptOnLeave = true;
            this.textBoxVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.eInteger;
            this.textBoxVibrationStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStart.IsValueValid = true;
            this.textBoxVibrationStart.MaxLengthInput = ((short)(3));
            this.textBoxVibrationStart.Name = "textBoxVibrationStart";
            this.textBoxVibrationStart.ObjCheckValues = null;
            this.textBoxVibrationStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.Tag = "95";
            this.textBoxVibrationStart.ToInitialize = true;
            this.textBoxVibrationStart.Value = "95";
            this.textBoxVibrationStart.ValueMajorEqual = 1D;
            this.textBoxVibrationStart.ValueMinorEqual = 100D;
            this.textBoxVibrationStart.ViewValueNotRounded = true;
            this.textBoxVibrationStart.TextChanged += new System.EventHandler(this.textBoxVibrationStart_TextChanged);
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // Strategy_LooseAndTighten
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBoxPretightening);
            this.Controls.Add(this.groupBoxVibrationStart);
            this.Controls.Add(this.oLabelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.oAngleCorrectionCoefficient);
            this.Controls.Add(this.olabelAngleCorrectionCoefficient);
            this.Controls.Add(this.oTorqueCorrectionCoefficient);
            this.Controls.Add(this.oLabelTorqueCoefficient);
            this.Controls.Add(this.oMinCMK);
            this.Controls.Add(this.oMinCM);
            this.Controls.Add(this.oLabelMinCMK);
            this.Controls.Add(this.oLabelMinCM);
            this.Controls.Add(this.oUnitOfMeasure);
            this.Controls.Add(this.oLabelTargetAngle2);
            this.Controls.Add(this.oTargetAngle);
            this.Controls.Add(this.oLabelTargetAngle);
            this.Controls.Add(this.oCycleStart);
            this.Controls.Add(this.oMinTorque);
            this.Controls.Add(this.oMaxTorque);
            this.Controls.Add(this.oLabelUnitOfMeasure);
            this.Controls.Add(this.oChangeScrew);
            this.Controls.Add(this.oLabelChangeScrew);
            this.Controls.Add(this.oLabelCycleStart);
            this.Controls.Add(this.oLabelMaxTorque);
            this.Controls.Add(this.oLabelMinTorque);
            this.Controls.Add(this.pictureBoxStrategy);
            this.Name = "Strategy_LooseAndTighten";
            this.Load += new System.EventHandler(this.Strategy_LooseAndTighten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.groupBoxVibrationStart.ResumeLayout(false);
            this.groupBoxVibrationStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
        #region Controls Declaration

        private GroupBox groupBoxVibrationStart;
        private Label labelValue;
        private RadioButton radioButtonValue;
        private RadioButton radioButtonPercentage;
        private Label labelPercentage;
        private ToolsTalkTellenorTextBox textBoxVibrationStartValue;
        private ToolsTalkTellenorTextBox textBoxVibrationStart;
        private GroupBox groupBoxPretightening;
        #endregion
    }
}
