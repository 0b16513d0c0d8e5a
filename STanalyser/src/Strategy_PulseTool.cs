/*
 * Edits the parameters of a pulse-tool pset (torque limits, thresholds, coefficients, first-peak
 * percentages and screw class) and exposes each one to the parent control as a parsed property. On
 * Load it fills the unit and class combos, copies values from the parent's current pset row or
 * from strategy defaults, then hides, moves or locks fields by device family, test type and
 * strategy id 18. While _intialize is true every change handler is muted; afterwards any edit asks
 * the parent to enable its save button. A unit change first runs CheckSettings, then rescales the
 * torque fields and their range bounds through per-unit coefficients read from resources, with
 * each field's Tag carrying the unrounded value. ParentUserCtrl must be set before Load, since
 * Load and most handlers call into it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    public partial class Strategy_PulseTool : UserControl
    {
        #region Private members

        /// <summary>
        /// Input limits for the torque coefficient when strategy 18 is selected:
        /// LoadPulseToolPreloadedParams swaps them into the textbox in place of the designer's 5
        /// characters and 3 decimals, so a four-decimal value such as 0,1800 (six characters) fits.
        /// </summary>
        private readonly short PTP_TORQUE_COEFFICIENT_TOTAL_DIGITS = 6;
        private readonly short PTP_TORQUE_COEFFICIENT_DECIMAL_DIGITS = 4;

        /// <summary>
        /// Inclusive band put on the torque coefficient textbox for strategy 18 and then enforced
        /// by CheckSettings through ValueMajorEqual and ValueMinorEqual; internal so other classes
        /// in the assembly can read the same limits.
        /// </summary>
        internal readonly double PTP_TORQUE_COEFFICIENT_MIN_VALUE = 0.070;
        internal readonly double PTP_TORQUE_COEFFICIENT_MAX_VALUE = 0.245;
        /// <summary>
        /// Coefficient shown for a new strategy-18 pset when the parent's defaults supply none
        /// (zero or negative).
        /// </summary>
        private readonly double PTP_TORQUE_COEFFICIENT_DEF_VALUE = 0.180;

        /// <summary>
        /// True only while an existing pset is being loaded: every change handler checks it and
        /// does nothing, so copying stored values into the fields neither marks the pset as
        /// modified nor triggers unit conversion or class restrictions. Load clears it at the end;
        /// for a new pset it starts false, so the handlers already run during Load.
        /// </summary>
        private bool _intialize;                                                        //Indica che la form deve essere inizializzata
        /// <summary>
        /// Index of the unit the torque fields are currently expressed in. It lags behind
        /// oUnitOfMeasure.SelectedIndex until a conversion succeeds, which lets the unit handler
        /// revert a rejected choice and lets ApplyClassTypeRestrictions tell that a conversion is
        /// in progress.
        /// </summary>
        private int _currentUnitMeasure;                                                //Conserva l'unit di misura corrente
        /// <summary>
        /// Index-aligned with comboBoxClassType: entry 0 is a 0 placeholder for the undefined
        /// class, entries 1 onward are the registry values in the order they were returned.
        /// </summary>
        private List<double> _classTypeList;                                            //Lista con la percentuale di slittamento relativa alla classe di chiusura della vite
        /// <summary>
        /// Owner of the current pset row, the strategy id and the save button; it is dereferenced
        /// without a null check, so it has to be assigned through ParentUserCtrl before the control
        /// loads.
        /// </summary>
        private PsetDetailsCtrl_Delta _parentUserCtrl;

        /// <summary>
        /// UI culture and its decimal separator captured once in the constructor; code using these
        /// two fields does not see later culture changes on the thread, unlike the properties,
        /// which read CurrentUICulture on every call.
        /// </summary>
        private CultureInfo _currentCulture;
        private string _decimalSeparator;

        #endregion

        #region Internal members

        internal PsetDetailsCtrl_Delta ParentUserCtrl
        { set { _parentUserCtrl = value; } }

        /// <summary>
        /// Lets the owner see whether Load has finished; it stays true from construction to the end
        /// of Load when the control was created for an existing pset.
        /// </summary>
        internal bool Initialize
        { get { return _intialize; } }

        /// <summary>
        /// Each numeric getter parses the field's current text with the thread's UI culture at call
        /// time, so under an it-IT UI culture "12,5" reads as 12.5. Empty or non-numeric text makes
        /// Convert throw, so callers are expected to run CheckSettings first. Torque values come
        /// back in the unit currently selected, with no conversion to the base unit.
        /// </summary>
        internal double CycleStart
        {
            get
            {
                return Convert.ToDouble(oCycleStart.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinTorque
        {
            get
            {
                return Convert.ToDouble(oMinTorque.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double TargetTorque
        {
            get
            {
                return Convert.ToDouble(oTargetTorque.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MaxTorque
        {
            get
            {
                return Convert.ToDouble(oMaxTorque.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Convert.ToByte(string) parses with the thread's current culture rather than the UI
        /// culture; text holding a fraction, or a number above 255, would make it throw.
        /// </summary>
        internal byte SecondThreshold
        {
            get
            {
                return Convert.ToByte(oIIThr.Text);
            }
        }

        internal double MinCm
        {
            get
            {
                return Convert.ToDouble(oMinCM.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinCmk
        {
            get
            {
                return Convert.ToDouble(oMinCMK.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// The setter formats with the UI culture so the getter can parse the value back; assigning
        /// Text fires oTorqueCoefficient_TextChanged, which marks the pset as modified once loading
        /// is over.
        /// </summary>
        internal double TorqueCoefficient
        {
            get
            {
                return Convert.ToDouble(oTorqueCoefficient.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            set
            {
                oTorqueCoefficient.Text = value.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Returns the selected index as the unit code and falls back to 0 when nothing is
        /// selected. The same number is used in the IDS_UNIT_MEASURE_n resource keys, so the order
        /// in which LoadUnitOfMeasures adds items must match the resource numbering.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get
            {
                byte indexUOM = 0;

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    indexUOM = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }

                return indexUOM;
            }
        }

        internal double TorqueCorrectionCoefficient
        {
            get
            {
                return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Encodes the checkbox as 1 or 0; ShowExistingPset reads the stored flag back as DF_FCut
        /// &gt; 0, so any positive stored value comes back checked.
        /// </summary>
        internal byte UseFirstPeak
        {
            get
            {
                if (checkBoxUseFirstPeak.Checked)
                { return 1; }
                else
                { return 0; }
            }
        }

        /// <summary>
        /// Integer percentage parsed with Convert.ToByte; when the first-peak option is off the
        /// field holds its lower bound, "1", so the getter still returns a number instead of
        /// throwing.
        /// </summary>
        internal byte FirstPeakPerc
        {
            get
            {
                return Convert.ToByte(textFirstPeakPerc.Text);
            }
        }

        internal byte FirstPeakPercDesc
        {
            get
            {
                return Convert.ToByte(textFirstPeakPercDesc.Text);
            }
        }

        /// <summary>
        /// Same pattern as UnitOfMeasure: index 0 is the undefined class, 1 to 10 are the letters A
        /// to L added in LoadClassTypes, and no selection (-1) maps to 0.
        /// </summary>
        internal byte ClassType
        {
            get
            {
                byte classTypeVal = 0;
                if (comboBoxClassType.SelectedIndex != -1)
                {
                    classTypeVal = Convert.ToByte(comboBoxClassType.SelectedIndex);
                }
                return classTypeVal;
            }
        }

        #endregion

        #region Initializers

        /// <summary>
        /// InitializeComponent runs first so every control exists before Load. Pass true to show
        /// the parent's current pset row, false to start from strategy defaults; the choice is
        /// stored in _intialize and acted on in Load.
        /// </summary>
        public Strategy_PulseTool(bool intialize)
        {
            InitializeComponent();

            _parentUserCtrl = null;
            _intialize = intialize;
            _currentUnitMeasure = 0;
            _classTypeList = new List<double>();

            _currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            _decimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Order matters here: the unit and class combos must be filled before ShowExistingPset
        /// selects stored indexes in them, the value loaders must run before ManageCmCmkParameters
        /// and AdjustViewForDeltaCart2 lock or hide fields, and LoadPulseToolPreloadedParams still
        /// needs _intialize to tell an existing pset from a new one, so the flag is cleared only at
        /// the very end.
        /// </summary>
        private void Strategy_PulseTool_Load(object sender, EventArgs e)
        {
            // Every log call in this class is guarded by StartSTanalyserManagement.LogEnabled, so
            // with logging off nothing is formatted or written.
            if (StartSTanalyserManagement.LogEnabled) { Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for PULSE TOOL strategy ..."); }

            // Default torque coefficient filled by ShowNewPset for a new pset; it stays 0 for an
            // existing one and is only consumed when the strategy id is 18.
            double dltTorqueCoefficient = 0;

            //Carica il nome delle unità di misura all'interno della combo
            LoadUnitOfMeasures();

            //Carica tipi di classe di chisura viti vinvolanti
            LoadClassTypes();

            //Inizializza le etichette della status bar in base alla lingua
            InitStatusBarMessages();

            //Check if pset is new or not, SHOW values in the proper view
            if (_intialize)
            { ShowExistingPset(); }
            else
            { ShowNewPset(out dltTorqueCoefficient); }

            //Gestione della visualizzazione dei parametri di controllo statistico dei processi
            ManageCmCmkParameters();

            //Change view for DELTA CART 2
            AdjustViewForDeltaCart2();

            //Differenze di layout per la strategia PULSE TOOL P.
            if (_parentUserCtrl.GetSelectedStrategyId == 18)
            { LoadPulseToolPreloadedParams(dltTorqueCoefficient); }

            // From here on every field edit marks the pset as modified, and unit or class changes
            // are applied.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled) { Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for PULSE TOOL strategy loaded!"); }
        }

        /// <summary>
        /// Handlers of this kind only mark the pset as modified by enabling the parent's save
        /// button; they are muted while an existing pset is loading.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }


        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        /// <summary>
        /// Changing the target re-derives min and max torque from the class percentage whenever a
        /// class is chosen, so min, target and max stay consistent. The writes to min, max and
        /// possibly cycle start then fire their own handlers, which only enable the save button.
        /// </summary>
        private void oTargetTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                //Apply class restrictions from MIN TORQUE and MAX TORQUE
                if (comboBoxClassType.SelectedIndex != Convert.ToInt32(RegistryInfo.ClassIndex.Undefined))
                { ApplyClassTypeRestrictions(); }

                _parentUserCtrl.SetActionButtonState(true);                        //Abilita il pulsante di salvataggio
            }
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        private void oIIThr_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        private void oTorqueCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {_parentUserCtrl.SetActionButtonState(true);}                         //Abilita il pulsante di salvataggio
        }

        /// <summary>
        /// Converts the torque fields only when the current values pass CheckSettings, because
        /// ApplyUnitOfMeasure parses every torque text and would throw on an empty one. A rejected
        /// change leaves the values untouched and puts the previous unit back.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (CheckSettings())
                {
                    // en-GB fixes the decimal separator to a dot for the IDS_UNIT_MEASURE_n_CONV
                    // resource strings, whatever the UI language is.
                    CultureInfo enGBCultInfo = new CultureInfo("en-GB");

                    double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), enGBCultInfo);
                    double coeffConvOld = 0;

                    coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), enGBCultInfo);

                    //Applica i coefficienti di conversione per l'unità di misura scelta
                    ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);

                    // Committed only after the conversion, so during ApplyUnitOfMeasure this field
                    // still differs from the combo index; ApplyClassTypeRestrictions uses that
                    // difference to keep out of the way while the target text is rewritten.
                    _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
                    
                    _parentUserCtrl.SetActionButtonState(true);
                }
                else
                {
                    // Setting SelectedIndex re-enters this handler. The index then equals
                    // _currentUnitMeasure, so the re-entrant call either fails the same check and
                    // stops at this comparison, or converts with equal old and new coefficients,
                    // and the recursion ends there.
                    if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                    { oUnitOfMeasure.SelectedIndex = _currentUnitMeasure; }
                }
            }
        }

        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        /// <summary>
        /// Turning the option off resets both percentages to their own lower bound and disables
        /// them, the same state ShowNewPset and ShowExistingPset set when the option is off, so a
        /// disabled pair holds a value inside its range.
        /// </summary>
        private void checkBoxUseFirstPeak_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (checkBoxUseFirstPeak.Checked)
                {
                    textFirstPeakPerc.Enabled = true;
                    textFirstPeakPercDesc.Enabled = true;
                }
                else
                {
                    textFirstPeakPerc.Text = textFirstPeakPerc.ValueMajorEqual.ToString();
                    textFirstPeakPerc.Enabled = false;

                    textFirstPeakPercDesc.Text = textFirstPeakPercDesc.ValueMajorEqual.ToString();
                    textFirstPeakPercDesc.Enabled = false;
                }
                _parentUserCtrl.SetActionButtonState(true);                        //Abilita il pulsante di salvataggio
            }
        }

        private void textFirstPeakPerc_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        private void textFirstPeakPercDesc_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            { _parentUserCtrl.SetActionButtonState(true); }                        //Abilita il pulsante di salvataggio
        }

        /// <summary>
        /// Recomputes min and max torque for the new class; choosing the undefined class leaves
        /// them as they are, because ApplyClassTypeRestrictions writes nothing for that index.
        /// </summary>
        private void comboBoxClassType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                //Apply class restrictions from MIN TORQUE and MAX TORQUE
                ApplyClassTypeRestrictions();

                _parentUserCtrl.SetActionButtonState(true);                        //Abilita il pulsante di salvataggio
            }
        }

        /// <summary>
        /// Resets the four torque Tags to a boxed 0, so the tag-versus-text comparison in
        /// ApplyUnitOfMeasure has a numeric value even when ShowNewPset finds no defaults.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = 0;

            oUnitOfMeasure.Items.Clear();

            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

            // The first nine units are always offered; the last two only in order mode, or
            // stand-alone when Utilities.IsDSTxsTransducerManagedByDelta returns true. Otherwise a
            // stored unit index of 9 or 10 is out of range, and ShowExistingPset falls back to
            // index 0.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Order ||
                (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.StandAlone && Utilities.IsDSTxsTransducerManagedByDelta()))
            {
                oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
            }

            // Selecting index 0 fires oUnitOfMeasure_SelectedIndexChanged; for an existing pset
            // the handler is muted, and for a new one it runs with index 0 against
            // _currentUnitMeasure 0.
            oUnitOfMeasure.SelectedIndex = 0;
        }

        private void LoadClassTypes()
        {
            _classTypeList.Clear();

            //Tipologia di classe UNDEFINED
            _classTypeList.Add(0);

            List<string> classTypeList = RegistryInfo.GetPsetClassTypes();
            foreach (string classType in classTypeList)
            {
                _classTypeList.Add(Convert.ToDouble(classType));
            }

            comboBoxClassType.Items.Clear();

            //UNDEFINED
            comboBoxClassType.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNDEFINED"));

            // Ten class letters A to L, without J and K, follow the undefined entry, giving 11
            // items; ApplyClassTypeRestrictions only acts when the percentage list also has 11
            // entries, that is when the registry returned exactly ten values.
            comboBoxClassType.Items.Add("A");
            comboBoxClassType.Items.Add("B");
            comboBoxClassType.Items.Add("C");
            comboBoxClassType.Items.Add("D");
            comboBoxClassType.Items.Add("E");
            comboBoxClassType.Items.Add("F");
            comboBoxClassType.Items.Add("G");
            comboBoxClassType.Items.Add("H");
            comboBoxClassType.Items.Add("I");
            comboBoxClassType.Items.Add("L");
        }

        /// <summary>
        /// Gives the application's shared status-strip label to each of the eleven custom
        /// textboxes, so all of them receive the same label object.
        /// </summary>
        private void InitStatusBarMessages()
        {
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;            
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oIIThr.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFirstPeakPerc.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFirstPeakPercDesc.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Copies the parent's current pset row into the fields. A row with target 0 and a positive
        /// min first gets the rounded midpoint as target, written back into the row itself: min 8
        /// and max 12 give 10. Torque texts are written as stored, their Tags keep the unrounded
        /// numbers, the unit and class combos are set to the stored indexes, and finally only the
        /// range bounds and unit labels move to the stored unit.
        /// </summary>
        private void ShowExistingPset()
        {
            //Real-time problem on AS1
            if (_parentUserCtrl.CurrentPsetRow.DF_Target_Torque == 0 && (_parentUserCtrl.CurrentPsetRow.DF_Min_Torque > _parentUserCtrl.CurrentPsetRow.DF_Target_Torque))
            { _parentUserCtrl.CurrentPsetRow.DF_Target_Torque = Math.Round((_parentUserCtrl.CurrentPsetRow.DF_Min_Torque + _parentUserCtrl.CurrentPsetRow.DF_Max_Torque) / 2, 2); }

            //Caricamento valori del pset            
            oCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            oTargetTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            oIIThr.Text = _parentUserCtrl.CurrentPsetRow.DF_IIThr.ToString();
            // CM and CMK are shown with exactly two decimals ("F2"), so 1.6666 shows as 1,67 under
            // it-IT; the torque values above use the general format with no fixed decimals.
            oMinCM.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // The row stores the coefficient scaled by 1000, so a stored 1250 shows as 1,25 under
            // it-IT; for strategy 18 LoadPulseToolPreloadedParams later overwrites this text using
            // a scale of 10000.
            double torqueCoeffDaDB = (Convert.ToDouble(_parentUserCtrl.CurrentPsetRow.DF_TorqueCoefficient) / 1000.0);
            oTorqueCoefficient.Text = torqueCoeffDaDB.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

            //Fattore di correzione coppia
            oTorqueCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            // A stored 0 would fall outside the 0.1..10 range and fail CheckSettings, so it is
            // shown as the factor 1. The comparison is on the formatted text, so it only matches a
            // value that prints exactly as "0".
            if (oTorqueCorrectionCoefficient.Text.Equals("0")) { oTorqueCorrectionCoefficient.Text = "1"; }

            //Flag per l'utilizzo o meno del primo picco come rilevatore degli inizi di tratto
            //Percentuale dal lato ascendente della coppia
            //Percentuale dal lato descendente della coppia
            if (_parentUserCtrl.CurrentPsetRow.DF_FCut > 0)
            {
                // Both percentages come from the threshold columns: ascending from DF_IThr and
                // descending from DF_IIThr, the same column oIIThr shows.
                checkBoxUseFirstPeak.Checked = true;
                textFirstPeakPerc.Text = _parentUserCtrl.CurrentPsetRow.DF_IThr.ToString();
                textFirstPeakPercDesc.Text = _parentUserCtrl.CurrentPsetRow.DF_IIThr.ToString();
            }
            else
            {
                checkBoxUseFirstPeak.Checked = false;
                textFirstPeakPerc.Text = textFirstPeakPerc.ValueMajorEqual.ToString();
                textFirstPeakPerc.Enabled = false;

                textFirstPeakPercDesc.Text = textFirstPeakPercDesc.ValueMajorEqual.ToString();
                textFirstPeakPercDesc.Enabled = false;
            }

            //Tipo di classe di serraggio della vite
            comboBoxClassType.SelectedIndex = _parentUserCtrl.CurrentPsetRow.DF_Class;

            //Establish the actual unit of measure
            oCycleStart.Tag = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
            // Like the cycle start Tag above, these keep the stored values unrounded;
            // ApplyUnitOfMeasure uses a Tag instead of the two-decimal text as long as the text
            // still equals the Tag rounded to two places, which prevents rounding drift over
            // repeated unit changes.
            oMinTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
            oTargetTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque;
            oMaxTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque;

            try
            {
                // A stored unit beyond the items loaded makes SelectedIndex throw, and the catch
                // falls back to the first unit. The unit handler does not run on this assignment,
                // because _intialize is still true.
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }
            // Records the unit the values are now expressed in, so the first user change converts
            // from it.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            //Applica i coefficienti di conversione per l'unità di misura scelta
            CultureInfo enGBCultInfo = new CultureInfo("en-GB");

            // Coefficients of the base unit (index 0) and of the stored unit, parsed with en-GB as
            // in the unit handler.
            double coeffConvFrom = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), enGBCultInfo);
            double coeffConvTo = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), enGBCultInfo);

            // ApplyUnitOfMeasureOnlyLabels divides the texts by the base-unit coefficient but does
            // not multiply them by the stored-unit one, so the stored torques keep their values
            // while their range bounds and unit labels move to the selected unit.
            ApplyUnitOfMeasureOnlyLabels(coeffConvTo, coeffConvFrom);
        }

        /// <summary>
        /// Seeds a new pset from the parent's strategy defaults: cycle start and min take the first
        /// returned value, target and max take the third, each shown with the "F" format (two
        /// decimals under it-IT or en-GB) and kept unrounded in the Tags. When no defaults are
        /// returned the texts keep their designer values and the Tags are 0, so the first unit
        /// change converts from the text. The coefficient output is handed back to Load for
        /// LoadPulseToolPreloadedParams.
        /// </summary>
        private void ShowNewPset(out double dltTorqueCoefficient)
        {
            double targetTorque = 0;
            double localMin = 0;
            double localMax = 0;

            if (_parentUserCtrl.GetStrategyDefaultValues(out targetTorque, out localMin, out localMax, out dltTorqueCoefficient))
            {
                oCycleStart.Text = oMinTorque.Text = targetTorque.ToString("F", System.Threading.Thread.CurrentThread.CurrentUICulture);
                oTargetTorque.Text = oMaxTorque.Text = localMax.ToString("F", System.Threading.Thread.CurrentThread.CurrentUICulture);

                oCycleStart.Tag = oMinTorque.Tag = targetTorque;
                oTargetTorque.Tag = oMaxTorque.Tag = localMax;
            }
            else
            { oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = 0; }


            //Flag per l'utilizzo o meno del primo picco come rilevatore degli inizi di tratto
            //Percentuale dal lato ascendente della coppia
            //Percentuale dal lato descendente della coppia
            checkBoxUseFirstPeak.Checked = false;
            textFirstPeakPerc.Text = textFirstPeakPerc.ValueMajorEqual.ToString();
            textFirstPeakPerc.Enabled = false;
            textFirstPeakPercDesc.Text = textFirstPeakPercDesc.ValueMajorEqual.ToString();
            textFirstPeakPercDesc.Enabled = false;
        }

        /// <summary>
        /// Adapts the layout to the device family of the current row. For Cart, the fields it does
        /// not use are disabled and hidden, target and correction coefficient appear, and the
        /// first-peak controls take the CM and CMK slots. For Cart2, target and class appear, and a
        /// Max or Min statistic type locks torque, class and unit. Other families keep the designer
        /// layout. CheckSettings gates several checks on Enabled or Visible, so this method also
        /// decides which fields are validated.
        /// </summary>
        private void AdjustViewForDeltaCart2()
        {
            if (_parentUserCtrl.CurrentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                //Disable for DELTA/CART 
                oCycleStart.Enabled = false;
                oMinCM.Enabled = false;
                oMinCMK.Enabled = false;
                oIIThr.Enabled = false;
                oTorqueCoefficient.Enabled = false;

                //Invisible for DELTA/CART
                oLabelCycleStart.Visible = false;
                oLabelMinCM.Visible = false;
                oLabelMinCMK.Visible = false;
                oLabelIIThr.Visible = false;
                oLabelTorqueCoefficient.Visible = false;
                oCycleStart.Visible = false;
                oMinCM.Visible = false;
                oMinCMK.Visible = false;
                oIIThr.Visible = false;
                oTorqueCoefficient.Visible = false;

                //Visible for DELTA/CART
                oLabelTargetTorque.Visible = true;
                oTargetTorque.Visible = true;
                oTargetTorque.Enabled = true;
                oLabelTorqueCorrectionCoefficient.Visible = true;
                oTorqueCorrectionCoefficient.Visible = true;
                oTorqueCorrectionCoefficient.Enabled = true;
                // The CM and CMK controls were hidden just above but keep their locations, so
                // reading them here moves the first-peak controls into the freed slots.
                labelFirstPeakPerc.Location = oLabelMinCM.Location;
                labelFirstPeakPercDesc.Location = oLabelMinCMK.Location;
                textFirstPeakPerc.Location = oMinCM.Location;
                textFirstPeakPercDesc.Location = oMinCMK.Location;
                checkBoxUseFirstPeak.Visible = true;
                labelFirstPeakPerc.Visible = true;
                labelFirstPeakPercDesc.Visible = true;
                textFirstPeakPerc.Visible = true;
                textFirstPeakPercDesc.Visible = true;
            }
            else if (_parentUserCtrl.CurrentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                //Visible for DELTA/CART2
                oLabelTargetTorque.Visible = true;
                oTargetTorque.Visible = true;
                oTargetTorque.Enabled = true;
                labelClassType.Visible = true;
                comboBoxClassType.Visible = true;

                // With a Max or Min statistic type the user can no longer change the torque
                // values, the class or the unit, so none of their handlers can fire from user
                // input.
                if (_parentUserCtrl.CurrentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.Max) ||
                    _parentUserCtrl.CurrentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.Min))
                {
                    oMinTorque.Enabled = false;
                    oTargetTorque.Enabled = false;
                    oMaxTorque.Enabled = false;
                    comboBoxClassType.Enabled = false;
                    oUnitOfMeasure.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reconfigures the control for strategy 18: IIThr is hidden, which also takes it out of
        /// CheckSettings, the coefficient gets the four-decimal 0.070..0.245 limits, the strategy
        /// picture is replaced, and the four torque fields are placed at fixed coordinates.
        /// </summary>
        private void LoadPulseToolPreloadedParams(double dltTorqueCoefficient)
        {
            //Nascondere labels per inserire o meno IIThr
            oLabelIIThr.Visible = false;
            oIIThr.Visible = false;

            //Torque coefficient
            oTorqueCoefficient.MaxLengthInput = PTP_TORQUE_COEFFICIENT_TOTAL_DIGITS;
            oTorqueCoefficient.DecimalPlaces = PTP_TORQUE_COEFFICIENT_DECIMAL_DIGITS;
            oTorqueCoefficient.ValueMajorEqual = PTP_TORQUE_COEFFICIENT_MIN_VALUE;
            oTorqueCoefficient.ValueMinorEqual = PTP_TORQUE_COEFFICIENT_MAX_VALUE;

            //Cambio immagine di background
            pictureBoxStrategy.Image = Properties.Resources.Strategy_PulseToolPreloaded;

            //Resetting positions
            oLabelCycleStart.Location = new System.Drawing.Point(9, 236);
            // Positions are absolute pixels in this control's client area and override the layout
            // applied from resources by the designer code.
            oCycleStart.Location = new System.Drawing.Point(49, 256);
            oLabelMinTorque.Location = new System.Drawing.Point(9, 173);
            oMinTorque.Location = new System.Drawing.Point(49, 193);
            oLabelTargetTorque.Location = new System.Drawing.Point(9, 116);
            oTargetTorque.Location = new System.Drawing.Point(49, 137);
            oLabelMaxTorque.Location = new System.Drawing.Point(9, 66);
            oMaxTorque.Location = new System.Drawing.Point(49, 87);


            //Valore percentuale coefficiente coppia da inserire
            if (_intialize)
            {
                // For this strategy the stored coefficient is read with a scale of 10000,
                // replacing the text ShowExistingPset wrote with a scale of 1000: a stored 1800
                // becomes 0,18 here instead of 1,8. _currentCulture is the UI culture captured in
                // the constructor.
                double torqueCoeffDaDB = (Convert.ToDouble(_parentUserCtrl.CurrentPsetRow.DF_TorqueCoefficient) / 10000.0);
                oTorqueCoefficient.Text = torqueCoeffDaDB.ToString(_currentCulture);
            }
            else
            {
                // A new pset takes the parent's default when it is positive, otherwise 0.180. "F4"
                // followed by TrimEnd('0') drops trailing zeros: 0.125 becomes "0,1250" and then
                // "0,125" under it-IT, while the default already prints as "0,18".
                if (dltTorqueCoefficient > 0)
                { oTorqueCoefficient.Text = dltTorqueCoefficient.ToString("F4", _currentCulture).TrimEnd('0'); }
                else
                { oTorqueCoefficient.Text = PTP_TORQUE_COEFFICIENT_DEF_VALUE.ToString(_currentCulture).TrimEnd('0'); }
            }
        }

        /// <summary>
        /// Rescales cycle start, min, target and max from the old unit to the new one: each value
        /// is divided by coeffConvOld to reach the base unit and multiplied by coeffConvAct. The
        /// Tag receives the unrounded result and the text the result rounded to two places; the
        /// range bounds are rescaled by the same ratio without rounding, so validation follows the
        /// new unit. Fields are converted in the order cycle start, min, target, max, and each text
        /// assignment fires its TextChanged handler.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled) { Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ..."); }

            string decimalSeparatorOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string decimalSeparatorNew = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            double parameter = 0;
            double temp = 0, oldTemp = 0;

            //CYCLE START---------------------------------------------
            if (!string.IsNullOrEmpty(oCycleStart.Tag.ToString()))
            {
                // When the text still equals the Tag rounded to two places, the value was not
                // edited since the last conversion and the unrounded Tag is used. Example with old
                // coefficient 1 and new 2: Tag 12.3456 and text 12,35 give Tag 24.6912 and text
                // 24,69; converting back gives 12.3456 and 12,35 again instead of recomputing from
                // the rounded 24,69.
                double tagValue = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                oldTemp = Convert.ToDouble(oCycleStart.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture);

                //Suppongo che sia stato appena caricato il valore del database e calcolo la costante di conversione
                if (tagValue == oldTemp)
                { parameter = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld; }
                else
                { parameter = Convert.ToDouble(oCycleStart.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld; }
            }
            else
            {
                parameter = Convert.ToDouble(oCycleStart.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            oCycleStart.Tag = (coeffConvAct * parameter);
            temp = Math.Round((coeffConvAct * parameter), 2);
            oCycleStart.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            // Skipped when no unit is selected, so the field's unit label keeps its previous text.
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text; }

            // Bounds are scaled by the same ratio: with ratio 2 the designer range 0.01..99999.99
            // becomes 0.02..199999.98. They are not rounded, so a round trip restores them up to
            // floating-point error.
            parameter = Convert.ToDouble(oCycleStart.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oCycleStart.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oCycleStart.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oCycleStart.ValueMinorEqual = temp;


            //MIN TORQUE---------------------------------------------
            if (!string.IsNullOrEmpty(oMinTorque.Tag.ToString()))
            {
                double tagValue = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                oldTemp = Convert.ToDouble(oMinTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture);

                //Suppongo che sia stato appena caricato il valore del database e calcolo la costante di conversione
                if (tagValue == oldTemp)
                { parameter = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld; }
                else
                { parameter = Convert.ToDouble(oMinTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld; }

            }
            else
            {
                parameter = Convert.ToDouble(oMinTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            oMinTorque.Tag = (coeffConvAct * parameter);
            temp = Math.Round((coeffConvAct * parameter), 2);
            oMinTorque.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oMinTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMinTorque.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oMinTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMinTorque.ValueMinorEqual = temp;


            //TARGET TORQUE---------------------------------------------
            if (!string.IsNullOrEmpty(oTargetTorque.Tag.ToString()))
            {
                double tagValue = Math.Round(Convert.ToDouble(oTargetTorque.Tag), 2);
                oldTemp = Convert.ToDouble(oTargetTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture);

                //Suppongo che sia stato appena caricato il valore del database e calcolo la costante di conversione
                if (tagValue == oldTemp)
                { parameter = Convert.ToDouble(oTargetTorque.Tag) / coeffConvOld; }
                else
                { parameter = Convert.ToDouble(oTargetTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld; }

            }
            else
            {
                parameter = Convert.ToDouble(oTargetTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            oTargetTorque.Tag = (coeffConvAct * parameter);
            temp = Math.Round((coeffConvAct * parameter), 2);
            // This assignment fires oTargetTorque_TextChanged, but ApplyClassTypeRestrictions does
            // nothing yet because _currentUnitMeasure is updated only after this method returns,
            // so max is not overwritten before its own conversion below.
            oTargetTorque.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oTargetTorque.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oTargetTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oTargetTorque.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oTargetTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oTargetTorque.ValueMinorEqual = temp;


            //MAX TORQUE---------------------------------------------
            if (!string.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
            {
                double tagValue = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                oldTemp = Convert.ToDouble(oMaxTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture);

                //Suppongo che sia stato appena caricato il valore del database e calcolo la costante di conversione
                if (tagValue == oldTemp)
                { parameter = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld; }
                else
                { parameter = Convert.ToDouble(oMaxTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld; }

            }
            else
            {
                parameter = Convert.ToDouble(oMaxTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            oMaxTorque.Tag = (coeffConvAct * parameter);
            temp = Math.Round((coeffConvAct * parameter), 2);
            oMaxTorque.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oMaxTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMaxTorque.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oMaxTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMaxTorque.ValueMinorEqual = temp;


            if (StartSTanalyserManagement.LogEnabled) { Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!"); }
        }

        /// <summary>
        /// Called from ShowExistingPset. Each text is only divided by coeffConvOld and rounded to
        /// two places, while the bounds get the full coeffConvAct / coeffConvOld ratio. Example:
        /// coeffConvOld 1 and coeffConvAct 2 leave text 12,5 as 12,5 but turn the range
        /// 0.01..99999.99 into 0.02..199999.98. Tags are not touched, so they still hold the stored
        /// values, and the text assignments fire no handler work because _intialize is true.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled) { Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ..."); }

            string decimalSeparatorOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string decimalSeparatorNew = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            double parameter = 0;
            double temp = 0;

            //CYCLE START
            parameter = Convert.ToDouble(oCycleStart.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            // Rounding changes the displayed value only when the stored one has more than two
            // decimals; the Tag keeps the full value, so the tag-versus-text check in
            // ApplyUnitOfMeasure still matches later.
            temp = Math.Round(parameter, 2);
            oCycleStart.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oCycleStart.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oCycleStart.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oCycleStart.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oCycleStart.ValueMinorEqual = temp;


            //MIN TORQUE
            parameter = Convert.ToDouble(oMinTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            temp = Math.Round(parameter, 2);
            oMinTorque.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oMinTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMinTorque.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oMinTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMinTorque.ValueMinorEqual = temp;

            //TARGET TORQUE
            parameter = Convert.ToDouble(oTargetTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            temp = Math.Round(parameter, 2);
            oTargetTorque.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oTargetTorque.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oTargetTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oTargetTorque.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oTargetTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oTargetTorque.ValueMinorEqual = temp;

            //MAX TORQUE
            parameter = Convert.ToDouble(oMaxTorque.Text.Replace(decimalSeparatorOld, decimalSeparatorNew), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            temp = Math.Round(parameter, 2);
            oMaxTorque.Text = temp.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            { oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text; }

            parameter = Convert.ToDouble(oMaxTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMaxTorque.ValueMajorEqual = temp;

            parameter = Convert.ToDouble(oMaxTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp = coeffConvAct * parameter;
            oMaxTorque.ValueMinorEqual = temp;


            if (StartSTanalyserManagement.LogEnabled) { Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!"); }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, because the checks form one
        /// else-if chain: cycle start, min, target, max, IIThr, CM, CMK, coefficient, correction
        /// coefficient, the two first-peak percentages, then the ordering rules cycle start ≤ min,
        /// min ≤ target, min ≤ max, target ≤ max. Previous errors are cleared first, so each call
        /// flags one field or one pair. Bounds are inclusive, ValueMajorEqual being the lower
        /// limit; text Convert cannot parse throws instead of returning false.
        /// </summary>
        internal bool CheckSettings()
        {
            bool checkOk = true;
            oErrorProvider.Clear();

            //CYCLE START==========================================
            if (oCycleStart.Enabled && oCycleStart.Text.Trim().Equals(""))
            {
                // Every failing branch sets the same blink style, an icon on the left with 4
                // pixels of padding, and the field's own ErrorMessage text.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (oCycleStart.Enabled &&
                     (Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual ||
                      Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }

            //MIN TORQUE==========================================
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                // Min and max torque are checked regardless of Enabled or Visible, unlike the
                // other fields, so they are validated even when Cart2 with a Max or Min statistic
                // type has disabled them.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual ||
                     Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }

            //TARGET TORQUE==========================================
            else if (oTargetTorque.Visible && oTargetTorque.Text.Trim().Equals(""))
            {
                // WinForms reports Visible as false while the control or any of its parents is
                // hidden, so this check and the other Visible-gated ones are skipped if validation
                // runs while the control is not displayed.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
            }
            else if (oTargetTorque.Visible &&
                     (Convert.ToDouble(oTargetTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oTargetTorque.ValueMajorEqual ||
                      Convert.ToDouble(oTargetTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oTargetTorque.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
            }

            //MAX TORQUE==========================================
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual ||
                     Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            //FINE COPPIA==========================================
            else if (oIIThr.Enabled && oIIThr.Visible && oIIThr.Text.Trim().Equals(""))
            {
                // IIThr is checked only when it is both enabled and visible: Cart disables it and
                // strategy 18 hides it, and either is enough to skip it. It is parsed as an
                // integer, so a fractional entry throws.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oIIThr, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oIIThr, 4);
                oErrorProvider.SetError(oIIThr, oIIThr.ErrorMessage);
            }
            else if (oIIThr.Enabled && oIIThr.Visible &&
                     (Convert.ToInt32(oIIThr.Text.Trim()) < oIIThr.ValueMajorEqual ||
                      Convert.ToInt32(oIIThr.Text.Trim()) > oIIThr.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oIIThr, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oIIThr, 4);
                oErrorProvider.SetError(oIIThr, oIIThr.ErrorMessage);
            }

            //MIN CM==========================================
            else if (oMinCM.Enabled && oMinCM.Text.Trim().Equals(""))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Enabled &&
                     (Convert.ToDouble(oMinCM.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual ||
                      Convert.ToDouble(oMinCM.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }

            //MIN CMK==========================================
            else if (oMinCMK.Enabled && oMinCMK.Text.Trim().Equals(""))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Enabled &&
                     (Convert.ToDouble(oMinCMK.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual ||
                      Convert.ToDouble(oMinCMK.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }

            //COEFFICIENT==========================================
            else if (oTorqueCoefficient.Enabled && oTorqueCoefficient.Text.Trim().Equals(""))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCoefficient, 4);
                oErrorProvider.SetError(oTorqueCoefficient, oTorqueCoefficient.ErrorMessage);
            }
            else if (oTorqueCoefficient.Enabled &&
                     (Convert.ToDouble(oTorqueCoefficient.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oTorqueCoefficient.ValueMajorEqual ||
                      Convert.ToDouble(oTorqueCoefficient.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oTorqueCoefficient.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCoefficient, 4);
                oErrorProvider.SetError(oTorqueCoefficient, oTorqueCoefficient.ErrorMessage);
            }

            //TORQUE CORRECTION COEFFICIENT==========================================
            else if (oTorqueCorrectionCoefficient.Visible && oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible &&
                     (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual ||
                      Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }

            //Percentuale dal lato ascendente della coppia==============
            else if (checkBoxUseFirstPeak.Visible && checkBoxUseFirstPeak.Checked && textFirstPeakPerc.Text.Trim().Equals(""))
            {
                // The first-peak percentages are checked only when the option is visible and on;
                // when it is off they were reset to their lower bound by the checkbox handler or
                // the loaders.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textFirstPeakPerc, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textFirstPeakPerc, 4);
                oErrorProvider.SetError(textFirstPeakPerc, textFirstPeakPerc.ErrorMessage);
            }
            else if (checkBoxUseFirstPeak.Visible && checkBoxUseFirstPeak.Checked &&
                     (Convert.ToInt32(textFirstPeakPerc.Text.Trim()) < textFirstPeakPerc.ValueMajorEqual ||
                      Convert.ToInt32(textFirstPeakPerc.Text.Trim()) > textFirstPeakPerc.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textFirstPeakPerc, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textFirstPeakPerc, 4);
                oErrorProvider.SetError(textFirstPeakPerc, textFirstPeakPerc.ErrorMessage);
            }

            //Percentuale dal lato descendente della coppia==============
            else if (checkBoxUseFirstPeak.Visible && checkBoxUseFirstPeak.Checked && textFirstPeakPercDesc.Text.Trim().Equals(""))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textFirstPeakPercDesc, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textFirstPeakPercDesc, 4);
                oErrorProvider.SetError(textFirstPeakPercDesc, textFirstPeakPercDesc.ErrorMessage);
            }
            else if (checkBoxUseFirstPeak.Visible && checkBoxUseFirstPeak.Checked &&
                     (Convert.ToInt32(textFirstPeakPercDesc.Text.Trim()) < textFirstPeakPercDesc.ValueMajorEqual ||
                      Convert.ToInt32(textFirstPeakPercDesc.Text.Trim()) > textFirstPeakPercDesc.ValueMinorEqual))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textFirstPeakPercDesc, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textFirstPeakPercDesc, 4);
                oErrorProvider.SetError(textFirstPeakPercDesc, textFirstPeakPercDesc.ErrorMessage);
            }

            //CONFRONTI COERENZA DATI TRA PARAMETRI=================
            else if (oCycleStart.Enabled && Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
            {
                // Ordering rules are reached only after every single-field rule passed. Example:
                // cycle start 12 with min 10 flags both fields; min 10 with a visible target of 8
                // flags min and target.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (oTargetTorque.Visible && Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
            {
                // Min against max has no gate, so it applies on every layout, including those
                // where target is hidden.
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (oTargetTorque.Visible && Convert.ToDouble(oTargetTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
            {
                checkOk = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            // True when no rule failed; a false result leaves one field or one pair flagged in
            // oErrorProvider.
            return checkOk;
        }

        /// <summary>
        /// Affects only the Delta family. For an SPC test the CM and CMK minimums are locked, and
        /// an empty one is refilled from its Tag, which the designer sets to "1,67"; the comma is
        /// replaced by the separator captured in the constructor, so under en-GB it becomes 1.67.
        /// Otherwise both are unlocked. Locking also takes them out of CheckSettings, which checks
        /// only enabled CM and CMK fields. Being internal, it can also be called from elsewhere in
        /// the assembly after Load.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            if (_parentUserCtrl.CurrentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                if (_parentUserCtrl.IsTestTypeSPC)
                {
                    //DISABILITO LA MODIFICA DA PARTE DELL'UTENTE
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;

                    if(String.IsNullOrEmpty(oMinCM.Text.Trim()))
                    { oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator); }
                    if(String.IsNullOrEmpty(oMinCMK.Text.Trim()))
                    { oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator); }
                }
                else
                {
                    //RABILITO ALL'UTENTE LA MODIFICA
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets min and max torque to target ± the class percentage, each rounded to two places:
        /// target 20 with a class value of 10 gives min 18 and max 22. Cycle start is pulled down
        /// to min when it is empty or above it, so 19 becomes 18. Any exception, such as target
        /// text that does not parse, is traced and logged, and the fields keep whatever was written
        /// before it.
        /// </summary>
        private void ApplyClassTypeRestrictions()
        {
            double minTorque = 0;
            double maxTorque = 0;
            double torque = 0;
            try 
	        {	   
                // The list must hold the placeholder plus ten registry values, the target must be
                // visible and filled, and the unit comparison fails while a unit change has not
                // been committed, notably during ApplyUnitOfMeasure, which keeps the rescaled min
                // and max from being overwritten.
                if (_classTypeList.Count == 11 && 
                    _currentUnitMeasure == oUnitOfMeasure.SelectedIndex &&
                    oTargetTorque.Visible && !string.IsNullOrEmpty(oTargetTorque.Text.Trim()))
                {
                    torque = Convert.ToDouble(oTargetTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);

                    if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_A))
                    {
                        // Each branch reads the percentage at the same index as the selected
                        // class, which works because _classTypeList and the combo share the layout
                        // set up in LoadClassTypes.
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_A)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_A)] / 100.0)), 2);
                    }
                    else if(comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_B))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_B)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_B)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_C))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_C)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_C)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_D))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_D)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_D)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_E))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_E)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_E)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_F))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_F)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_F)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_G))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_G)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_G)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_H))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_H)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_H)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_I))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_I)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_I)] / 100.0)), 2);
                    }
                    else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_L))
                    {
                        minTorque = Math.Round(torque - (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_L)] / 100.0)), 2);
                        maxTorque = Math.Round(torque + (torque * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.TYPE_L)] / 100.0)), 2);
                    }

                    // The undefined class matches none of the branches above, so nothing is
                    // written and min and max keep the values already in the fields.
                    if (comboBoxClassType.SelectedIndex != Convert.ToInt32(RegistryInfo.ClassIndex.Undefined))
                    {
                        // These assignments fire the min and max TextChanged handlers, which only
                        // enable the save button; formatting with the UI culture lets the numeric
                        // properties parse the values back.
                        oMinTorque.Text = minTorque.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
                        oMaxTorque.Text = maxTorque.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

                        if (string.IsNullOrEmpty(oCycleStart.Text.Trim()))
                        {
                            oCycleStart.Text = oMinTorque.Text;
                        }
                        else if (Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > minTorque)
                        {
                            oCycleStart.Text = oMinTorque.Text;
                        }

                    }
                }
	        }
	        catch (Exception ex)
	        {
		        // Only the message goes to the trace; the full exception goes to the log when
		        // logging is on.
		        Utilities.Trace(ex.Message);
                if (StartSTanalyserManagement.LogEnabled) Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (PSET OBJECT)!", ex);
	        }
        }

        #endregion
    }
}
