/*
 * Validates and adjusts the pset entry fields of the TorqueAndAngle strategy control, branching on
 * the runtime type of `_parentUserCtrl`. Delta parents decide which angle and Cm/Cmk fields are
 * enabled, and blank fields are filled with defaults taken from each field's `ValueMajorEqual` or
 * `Tag`. Dwta parents with `DF_UtilizationMode` above zero work in percentage mode, where the
 * target torque is capped by `GetNominalTorque` and an embedded `PreTighteningCtrl` is shown. That
 * embedded control is built in `SetPretighteningControl` and kept as the first child of
 * `groupBoxPretightening`. `UpdatetPretighteningControl` refreshes its limits, and its
 * `ApplySettings` event writes results back through `ApplyPretighteningSettings`. Numbers written
 * to text fields use either `_decimalSeparator` or the current UI culture with two decimals.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    /// <summary>
    /// Pset details strategies - TorqueAndAngle Control.
    /// </summary>
    public partial class Strategy_TorqueAndAngle : UserControl
    {
        //****************************************************************************
        #region Private Methods

        /// <summary>
        /// Checks the target torque.
        /// </summary>
        /// <returns>if the insert data are correct or not</returns>
        private bool CheckTargetTorque()
        {
            // Starts as valid, so a parent that is neither a Delta nor a Dwta control skips every
            // check and the method returns true.
            bool control = true;

            // Any exception raised while reading `TargetTorque` or the bounds, or while casting
            // the parent, is swallowed and turns the result into false instead of propagating.
            try
            {
                // Verifica se il tipo di controllo è DELTA
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // The accepted interval is closed, with `ValueMajorEqual` acting as the lower
                    // bound and `ValueMinorEqual` as the upper bound. With bounds 1 and 10, a
                    // target of 10 passes and 10.01 fails.
                    if (TargetTorque < oTargetTorque.ValueMajorEqual || TargetTorque > oTargetTorque.ValueMinorEqual)
                    {
                        control = false;
                    }
                }
                // Verifica se il tipo di controllo è DWTA
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Verifico in quale modo è stato impostato il Range (Coppia o Percentuale)
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        // Il Range è controllato in Percentuale
                        if (TargetTorque < oTargetTorque.ValueMajorEqual || TargetTorque > ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient))
                        {
                            // In percentage mode the upper bound is the parent's nominal torque
                            // after applying `TorqueCorrectionCoefficient`, not the field's own
                            // `ValueMinorEqual`.
                            control = false;
                        }
                    }
                    else
                    {
                        // Il Range è controllato in Coppia
                        if (TargetTorque < oTargetTorque.ValueMajorEqual || TargetTorque > oTargetTorque.ValueMinorEqual)
                        {
                            control = false;
                        }
                    }
                }
            }
            catch
            {
                control = false;
            }

            return control;
        }

        /// <summary>
        /// Manages the angle parameters.
        /// </summary>
        internal void ManageAngleParameters()
        {
            // Only Delta parents are handled here; for any other parent the method changes
            // nothing.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Enable or disable the ctrls for the angle slot
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyTorque)
                {
                    // The three check-type branches decide which fields are enabled. If none of
                    // the three flags is true, every field keeps its current `Enabled` state, and
                    // the default-filling below then follows those old states.
                    oStartFinalAngle.Enabled = false;
                    oMinAngle.Enabled = false;
                    oMaxAngle.Enabled = false;
                    oMinCMAngle.Enabled = false;
                    oMinCMKAngle.Enabled = false;

                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
                else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyAngle)
                {
                    oStartFinalAngle.Enabled = true;
                    oMinAngle.Enabled = true;
                    oMaxAngle.Enabled = true;
                    oMinCMAngle.Enabled = true;
                    oMinCMKAngle.Enabled = true;

                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;
                }
                else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeTorqueAndAngle)
                {
                    oStartFinalAngle.Enabled = true;
                    oMinAngle.Enabled = true;
                    oMaxAngle.Enabled = true;
                    oMinCMAngle.Enabled = true;
                    oMinCMKAngle.Enabled = true;

                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }

                // Keeps the final-angle start at or above the cycle start. A blank value copies
                // the cycle start, or the field minimum if the cycle start is also blank. A filled
                // value lower than the cycle start is raised to it. A disabled field is reset to
                // its minimum.
                if (oStartFinalAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oStartFinalAngle.Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(oCycleStart.Text.Trim()))
                        {
                            oStartFinalAngle.Text = oCycleStart.Text;
                        }
                        else
                        {
                            // The default is formatted with `ToString`, and any comma is then
                            // replaced with `_decimalSeparator` so the text uses the separator
                            // this control works with.
                            oStartFinalAngle.Text = oStartFinalAngle.ValueMajorEqual.ToString().Replace(",", _decimalSeparator);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(oCycleStart.Text.Trim()))
                        {
                            // Both texts are parsed with the current UI culture. Text that cannot
                            // be parsed throws a `FormatException`, and nothing in this method
                            // catches it.
                            if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                            {
                                oStartFinalAngle.Text = oCycleStart.Text;
                            }
                        }
                    }
                }
                else
                {
                    oStartFinalAngle.Text = oStartFinalAngle.ValueMajorEqual.ToString().Replace(",", _decimalSeparator);
                }

                // The minimum angle defaults to "0" when it is blank or when the field is
                // disabled.
                if (oMinAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinAngle.Text.Trim()))
                    {
                        oMinAngle.Text = "0";
                    }
                }
                else
                {
                    oMinAngle.Text = "0";
                }

                if (oMaxAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMaxAngle.Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(oMinAngle.Text.Trim()))
                        {
                            // Both values are converted as integers, so a decimal minimum-angle
                            // text throws. For example, with a minimum of 400 and a `Tag` of 360
                            // the maximum becomes 400; with a minimum of 90 it becomes 360.
                            if (Convert.ToInt32(oMinAngle.Text) > Convert.ToInt32(oMaxAngle.Tag))
                                oMaxAngle.Text = oMinAngle.Text;
                            else
                                oMaxAngle.Text = oMaxAngle.Tag.ToString();
                        }
                        else
                        {
                            oMaxAngle.Text = oMaxAngle.Tag.ToString();
                        }
                    }
                }
                else
                {
                    oMaxAngle.Text = oMaxAngle.Tag.ToString();
                }

                // The four Cm/Cmk fields that follow share one rule: an enabled field keeps what
                // the user typed and falls back to its `Tag` default only when blank, while a
                // disabled field is always overwritten with the `Tag` default.
                if (oMinCMAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCMAngle.Text.Trim()))
                    {
                        oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }

                if (oMinCMKAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCMKAngle.Text.Trim()))
                    {
                        oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }

                if (oMinCM.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
                    {
                        oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                }

                if (oMinCMK.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
                    {
                        oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
            }
        }

        /// <summary>
        /// Manages the cm cmk parameters.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            // Also sets `Enabled` on the same four Cm/Cmk fields that `ManageAngleParameters`
            // touches. When both methods run, whichever runs later decides their final enabled
            // state.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                #region Gestione Cm e Cmk
                // SPC
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    // An SPC test type disables all four capability fields, whatever the check
                    // type is.
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;
                    oMinCMAngle.Enabled = false;
                    oMinCMKAngle.Enabled = false;
                }
                // CMCMK
                else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeCmCmk)
                {
                    if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyTorque)
                    {
                        oMinCM.Enabled = true;
                        oMinCMK.Enabled = true;
                        oMinCMAngle.Enabled = false;
                        oMinCMKAngle.Enabled = false;
                    }
                    else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyAngle)
                    {
                        oMinCM.Enabled = false;
                        oMinCMK.Enabled = false;
                        oMinCMAngle.Enabled = true;
                        oMinCMKAngle.Enabled = true;
                    }
                    else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeTorqueAndAngle)
                    {
                        oMinCM.Enabled = true;
                        oMinCMK.Enabled = true;
                        oMinCMAngle.Enabled = true;
                        oMinCMKAngle.Enabled = true;
                    }
                }

                // Blank fields get their `Tag` default whether or not they are enabled. Unlike
                // `ManageAngleParameters`, this method never overwrites a value that is already
                // filled.
                if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
                {
                    oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                }
                if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
                {
                    oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
                if (string.IsNullOrEmpty(oMinCMAngle.Text.Trim()))
                {
                    oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
                if (string.IsNullOrEmpty(oMinCMKAngle.Text.Trim()))
                {
                    oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
                #endregion Gestione Cm e Cmk
            }
        }

        /// <summary>
        /// Loads the general flags parameters.
        /// </summary>
        internal void LoadGeneralFlagsParams()
        {
            try
            {
                if (_parentUserCtrl is PsetDetailsCtrl_Dwta)
                {
                    // Reads the eighth character (index 7) of `GeneralFlag`. A character of 0
                    // selects percentage mode, and any other digit value becomes true through
                    // `Convert.ToBoolean`, which selects value mode. A flag shorter than eight
                    // characters, a null flag, or a non-numeric character throws and lands in the
                    // catch below.
                    string flagValue = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);

                    radioButtonPercentage.Checked = Convert.ToBoolean(Convert.ToByte(flagValue)) ? false : true; // 0-->Percentuale 1-->Coppia
                    // The second radio button is set explicitly to the opposite of the first, so
                    // exactly one of the two stays checked.
                    radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
            }
            catch
            {
                // On any failure, percentage mode is the default.
                radioButtonPercentage.Checked = true;
                radioButtonValue.Checked = false;
            }
        }

        /// <summary>
        /// Sets the pretightening control.
        /// </summary>
        private void SetPretighteningControl()
        {
            // Casts the parent to `PsetDetailsCtrl_Dwta` without checking its type, so calling
            // this method with any other parent throws `InvalidCastException`.
            double setMax = 0, nominalTorque = 0;

            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Mostro il controllo
                groupBoxPretightening.Visible = true;
                groupBoxPretightening.ResetText();

                // Imposto il valore Max (se Analyzer o computer)
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Analyzer)
                {
                    // In Analyzer mode the upper limit comes from the change-screw field's
                    // maximum. In the other mode it equals the nominal torque, which is also
                    // passed separately below.
                    setMax = oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    setMax = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                }

                // Ottengo la coppia nominale
                nominalTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                // Passo al controllo i parametri da analizzare
                PreTighteningCtrl shape = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, setMax, nominalTorque, oCycleStart.UnitOfMeasure, false, false, TargetTorque);

                // Inserisco nel controllo gruppo
                groupBoxPretightening.Controls.Clear();
                // The group is cleared before the add so that the new control is `Controls[0]`,
                // the index that `ApplyPretighteningSettings` and `UpdatetPretighteningControl`
                // read. Each call builds a new control and attaches a new `ApplySettings` handler
                // to it.
                groupBoxPretightening.Controls.Add(shape);

                // Visualizzo ancora a tutto schermo il controllo 
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;

                // Mi registro all'evento di applicazione delle impostazioni
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
            else
            {
                // Muovo il controllo per la start finale sotto (quello del pretightening è nascosto)
                groupBoxVibrationStart.Location = groupBoxPretightening.Location;
            }
        }

        /// <summary>
        /// Applies the pretightening settings.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // Does nothing unless the first child of the group is a `PreTighteningCtrl`, for
            // example when `SetPretighteningControl` took the branch that does not build one.
            if (groupBoxPretightening.Controls.Count > 0 &&
                groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                // All four values are written with two decimals in the current UI culture, so they
                // can be parsed back with that same culture.
                oStartFinalAngle.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oTargetTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueTarget.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                double dCycleStart;
                // Pulls the cycle start down to the new angle threshold when it is larger. For
                // example, a cycle start of 50 with a threshold of 30 becomes "30.00". Text that
                // cannot be parsed is left unchanged.
                if (Double.TryParse(oCycleStart.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                    oCycleStart.Text = oStartFinalAngle.Text;
                }

                double dChangeScrew;
                // Raises the change-screw torque to at least the new maximum torque. For example,
                // 20 with a `TorqueMax` of 25.5 becomes "25.50". Text that cannot be parsed is
                // left unchanged.
                if (Double.TryParse(oChangeScrew.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                {
                    oChangeScrew.Text = oMaxTorque.Text;
                }
            }
        }

        /// <summary>
        /// Sets the target torque warning.
        /// Siccome nelle strategie utilizzo un'altra coppia sgancio diversa
        /// da quella impostata che scende al 30%...Devo verificare se la Coppia di target è minore del 10%
        /// della coppia max Pset --> Se portata inferiore --> Messaggio warning
        /// </summary>
        private void SetTargetTorqueWarning()
        {

            // Any exception is swallowed, which leaves the warning label and the field colour as
            // they were before the call.
            try
            {
                // Verifico se ci sono in gioco delle percentuali
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) &&
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                {
                    double value = 0;

                    try
                    {
                        // If the `TargetTorque` getter throws, the value stays 0. That is below
                        // any positive threshold, so the warning is then shown.
                        value = this.TargetTorque;
                    }
                    catch { }

                    double newTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                    // The threshold is 10% of the target field's `ValueMinorEqual`, rounded to two
                    // decimals. A maximum of 50 gives 5.00, so a target of 4.99 triggers the
                    // warning.
                    if (value < Math.Round(oTargetTorque.ValueMinorEqual * (double)0.10, 2))
                    {
                        oTargetTorque.BackColor = Color.Yellow;

                        // Recupero la stringa
                        labelWarningMessage.Text = Utilities.GetLocalizedStringResource("MSG_TARGET_TORQUE_TOO_LOW");

                        // Sostituisco le variabili
                        labelWarningMessage.Text = labelWarningMessage.Text.Replace("#UPPER_LIMIT#", newTorque.ToString("F2", Thread.CurrentThread.CurrentUICulture));
                        // The limits shown in the message come from the nominal torque. A nominal
                        // torque of 40 shows an upper limit of "40.00" and a low limit of "4.00".
                        labelWarningMessage.Text = labelWarningMessage.Text.Replace("#LOW_LIMIT#", Math.Round(newTorque * (double)0.10, 2).ToString("F2", Thread.CurrentThread.CurrentUICulture));
                        labelWarningMessage.Text = labelWarningMessage.Text.Replace("#UNIT#", oTargetTorque.UnitOfMeasure);

                        // Mostro il messaggio
                        labelWarningMessage.Visible = true;
                    }
                    else
                    {
                        // Clears any earlier warning, restoring the normal background and hiding
                        // the emptied label.
                        oTargetTorque.BackColor = Color.White;
                        labelWarningMessage.ResetText();
                        labelWarningMessage.Visible = false;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Updatets the pretightening control.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            // Verifico se mi trovo in DWTA, ed inseguito se il controllo di Pretightening è on
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 &&
                groupBoxPretightening.Controls.Count > 0)
            {
                // Procedo con l'aggiornamento dei valori insieme ad un ridisegno del controllo
                if (groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                {
                    // Aggiorno i valori massimi
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                }
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only when `disposing` is true and the container exists. The
            // base control is always disposed as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
