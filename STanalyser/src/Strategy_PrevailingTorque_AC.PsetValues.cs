/*
 * Fills the prevailing-torque strategy controls from the parent control's current pset row and
 * from its GeneralFlag string. ShowExistingPset and ShowNewPset are the entry points for a stored
 * pset and a new pset, and both branch on DF_UtilizationMode. For a positive mode, stored values
 * pass through SetParamValues, which converts the torques from DF_Class to DF_UnitOfMeasure and
 * writes them back into the row. Single characters of GeneralFlag select the vibration radio
 * buttons and the drag-torque combo boxes, with the first choice used when a character is missing
 * or cannot be parsed. Text boxes show numbers with two decimals in the UI culture, while in
 * several paths their Tag properties keep the raw double values.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;

namespace STanalyser
{
  public partial class Strategy_PrevailingTorque_AC : UserControl
  {
    #region Udpate Torque settings

    /// <summary>
    /// Shows the stored pset parameters. Torque values are converted to the display unit when the
    /// row's DF_Class and DF_UnitOfMeasure differ, and angles and the angle coefficient are shown
    /// as stored.
    /// </summary>
    private void SetParamValues()
    {
      textTorqueCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
      textAngleCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

      // The two fields differing means the stored torques are still in the DF_Class unit. Each
      // value is converted within the text box's ValueMajorEqual and ValueMinorEqual, assigned
      // back into the row, and then formatted. The assignment expression's result is the converted
      // value, so the text box and the row end up holding the same number.
      if (_parentUserCtrl.CurrentPsetRow.DF_Class != _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure)
      {
        textCycleStart.Text =
          (_parentUserCtrl.CurrentPsetRow.DF_Cycle_Start = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_Cycle_Start,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textCycleStart.ValueMajorEqual, textCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textAngleThreshold.Text =
          (_parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textAngleThreshold.ValueMajorEqual, textAngleThreshold.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textPrevailingMinTorque.Text = (_parentUserCtrl.CurrentPsetRow.DF_Min_CM = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_Min_CM,
                                                      _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                      _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                      textPrevailingMinTorque.ValueMajorEqual, textPrevailingMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textPrevailingMaxTorque.Text =
          (_parentUserCtrl.CurrentPsetRow.DF_Min_CMK = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_Min_CMK,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textPrevailingMaxTorque.ValueMajorEqual, textPrevailingMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMinTorque.Text =
          (_parentUserCtrl.CurrentPsetRow.DF_Min_Torque = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_Min_Torque,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textFinalMinTorque.ValueMajorEqual, textFinalMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalTargetTorque.Text =
          (_parentUserCtrl.CurrentPsetRow.DF_Target_Torque = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_Target_Torque,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textFinalTargetTorque.ValueMajorEqual, textFinalTargetTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMaxTorque.Text =
          (_parentUserCtrl.CurrentPsetRow.DF_Max_Torque = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_Max_Torque,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textFinalMaxTorque.ValueMajorEqual, textFinalMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textChangeScrew.Text = (_parentUserCtrl.CurrentPsetRow.DF_ChangeScrew = _parentUserCtrl.ApplyTorqueValueConversion(_parentUserCtrl.CurrentPsetRow.DF_ChangeScrew,
                                                      _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                      _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                      textChangeScrew.ValueMajorEqual, textChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

        // Setting DF_Class to the display unit makes the two fields equal. A later call therefore
        // takes the else branch and does not convert the already-converted values a second time.
        _parentUserCtrl.CurrentPsetRow.DF_Class = _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure;
        _parentUserCtrl.CurrentPsetRow.AcceptChanges();

      }
      else
      {
        textCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textAngleThreshold.Text = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textPrevailingMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textPrevailingMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalTargetTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textChangeScrew.Text = _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);

      }

      // Angles are independent of the torque unit, so they are shown unconverted in both branches.
      textPrevailingMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM_Angle.ToString();
      textPrevailingMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK_Angle.ToString();
      textFinalMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
      textFinalMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();

      // Characters 9 and 10 of GeneralFlag are read as a base-2 number, so "00" through "11" give
      // indices 0 to 3; "10", for example, gives index 2. A string that is too short, a non-binary
      // character, or an index beyond the combo's items throws, and the handler falls back to
      // index 0.
      try
      {
        comboBoxDragTorqueOption.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(9, 2), 2);
      }
      catch
      {
        comboBoxDragTorqueOption.SelectedIndex = 0;
      }

      try
      {
        // Character 8 is parsed as a decimal digit, so "1" selects index 1. Any failure selects
        // index 0.
        comboBoxDragTorqueMode.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(8, 1));
      }
      catch
      {
        comboBoxDragTorqueMode.SelectedIndex = 0;
      }
    }

    #endregion Udpate Torque settings

    #region Show psets

    /// <summary>
    /// Shows a stored pset. A positive utilization mode delegates to SetTorqueLimits,
    /// ShowVibrationSettings and SetParamValues. Otherwise the row values are shown as stored and
    /// copied into the text boxes' Tag properties.
    /// </summary>
    private void ShowExistingPset()
    {
      // ShowVibrationSettings must run before SetParamValues, because SetParamValues sets DF_Class
      // equal to DF_UnitOfMeasure. In the other order, the vibration torque would no longer see a
      // unit difference and would stay unconverted.
      if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
      {
        SetTorqueLimits(true);
        ShowVibrationSettings();
        SetParamValues();
        // Returning here means the unit-of-measure combo, _currentUnitMeasure and the label update
        // below run only for a utilization mode of zero or less.
        return;
      }
      else
      {
        // No unit conversion happens on this path, even if DF_Class and DF_UnitOfMeasure differ.
        textCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textAngleThreshold.Text = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textPrevailingMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textPrevailingMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalTargetTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textChangeScrew.Text = _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);

        textPrevailingMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM_Angle.ToString();
        textPrevailingMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK_Angle.ToString();
        textFinalMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
        textFinalMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();

        textTorqueCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textAngleCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

        try
        {
          comboBoxDragTorqueOption.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(9, 2), 2);
        }
        catch
        {
          comboBoxDragTorqueOption.SelectedIndex = 0;
        }

        try
        {
          comboBoxDragTorqueMode.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(8, 1));
        }
        catch
        {
          comboBoxDragTorqueMode.SelectedIndex = 0;
        }

        ShowVibrationSettings();

        // The Tags keep the stored numbers as doubles alongside the formatted text.
        textCycleStart.Tag = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
        textAngleThreshold.Tag = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle;
        textPrevailingMinTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_CM;
        textPrevailingMaxTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK;
        textFinalMinTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
        textFinalTargetTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque;
        textFinalMaxTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque;
        textChangeScrew.Tag = _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew;
      }

      try
      {
        // A DF_UnitOfMeasure that cannot be converted, or that is beyond the combo's items, falls
        // back to the first unit.
        comboUnitOfMeasure.SelectedIndex = Convert.ToInt32(_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
      }
      catch
      {
        comboUnitOfMeasure.SelectedIndex = 0;
      }
      // The selected index is recorded after the fallback, so it always matches what the combo
      // shows.
      _currentUnitMeasure = comboUnitOfMeasure.SelectedIndex;
      labelValue.Text = comboUnitOfMeasure.Text;

      // The conversion ratios are read with en-GB formatting, which uses a dot as the decimal
      // separator, independent of the UI culture.
      var usUSnumberFormat = new CultureInfo("en-GB");
      var ratioToEngUnits = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), usUSnumberFormat);
      // The resource key is built from the selected index, so index 2 reads
      // IDS_UNIT_MEASURE_2_CONV. That ratio is passed together with the ratio for unit 0.
      var currentRatioUnits = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + comboUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), usUSnumberFormat);
      ApplyUnitOfMeasureOnlyLabels(currentRatioUnits, ratioToEngUnits);
    }

    /// <summary>
    /// Shows the vibration-start group only when the parent reports vibro feedback. Character 7 of
    /// GeneralFlag chooses between the percentage field, filled from DF_FCut, and the value field,
    /// filled from DF_TransducerSN; the field that is not chosen is disabled and cleared.
    /// </summary>
    private void ShowVibrationSettings()
    {
      var usNumberFormat = new CultureInfo("en-GB");
      groupBoxVibrationStart.Visible = _parentUserCtrl.IsFeedbackTypeVibro;
      if (groupBoxVibrationStart.Visible)
      {
        try
        {
          string vibrationType = _parentUserCtrl.GeneralFlag.Substring(7, 1);
          // Character 7 is parsed as a byte. "0" gives false, which is negated to check
          // Percentage, while any non-zero digit checks Value. Each text box is enabled to match
          // its radio button.
          textBoxVibrationStart.Enabled = (radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(vibrationType)));
          textBoxVibrationStartValue.Enabled = (radioButtonValue.Checked = !radioButtonPercentage.Checked);
        }
        catch
        {
          // A missing or non-numeric character defaults to the percentage mode.
          textBoxVibrationStart.Enabled = (radioButtonPercentage.Checked = true);
          textBoxVibrationStartValue.Enabled = (radioButtonValue.Checked = false);
        }

        if (textBoxVibrationStart.Enabled)
        {
          // A DF_FCut of zero is treated as unset, and the Tag's default is shown instead.
          if (_parentUserCtrl.CurrentPsetRow.DF_FCut == 0)
          {
            textBoxVibrationStart.Text = textBoxVibrationStart.Tag.ToString();
          }
          else
          {
            textBoxVibrationStart.Text = _parentUserCtrl.CurrentPsetRow.DF_FCut.ToString();
          }
        }
        else
        {
          textBoxVibrationStart.ResetText();
        }

        if (textBoxVibrationStartValue.Enabled)
        {
          // An empty or blank DF_TransducerSN is treated as unset, and the value text box's Tag is
          // shown.
          if (string.IsNullOrEmpty(_parentUserCtrl.CurrentPsetRow.DF_TransducerSN.Trim()))
          {
            textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
          }
          else
          {
            try
            {
              // DF_TransducerSN holds the vibration torque as text in en-GB format, with a dot
              // decimal separator.
              double vibroTorqueValue = Convert.ToDouble(_parentUserCtrl.CurrentPsetRow.DF_TransducerSN.Trim(), usNumberFormat);

              if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
              {
                if (_parentUserCtrl.CurrentPsetRow.DF_Class != _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure)
                {
                  textBoxVibrationStartValue.Text = (vibroTorqueValue = _parentUserCtrl.ApplyTorqueValueConversion(vibroTorqueValue,
                                                                                                                 _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                                                                                 _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                                 textBoxVibrationStartValue.ValueMajorEqual,
                                                                                                                 textBoxVibrationStartValue.ValueMinorEqual)).ToString(
                                                                                                                 "F2",
                                                                                                                 Thread.CurrentThread.CurrentUICulture);
                  // The converted value is written back without a format string, so the row keeps
                  // full precision rather than the two decimals shown.
                  _parentUserCtrl.CurrentPsetRow.DF_TransducerSN = vibroTorqueValue.ToString(usNumberFormat);
                }
                else
                {
                  textBoxVibrationStartValue.Text = vibroTorqueValue.ToString(
                                                                                                                 "F2",
                                                                                                                 Thread.CurrentThread.CurrentUICulture);
                }
              }
              else
              {
                textBoxVibrationStartValue.Text = vibroTorqueValue.ToString("F2",
                        Thread.CurrentThread.CurrentUICulture);
                // Only the non-utilization path stores the parsed value in the Tag.
                textBoxVibrationStartValue.Tag = vibroTorqueValue;
              }
            }
            catch
            {
              // A DF_TransducerSN that cannot be parsed as a number falls back to the Tag's text.
              textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
            }
          }
        }
        else
        {
          textBoxVibrationStartValue.ResetText();
        }
      }
    }

    /// <summary>
    /// Fills the controls with defaults for a new pset. The cycle-start, angle-threshold and
    /// prevailing min/max fields share one default, final min and target share another, and final
    /// max and change screw share a third.
    /// </summary>
    private void ShowNewPset()
    {
      string tagAngleThreshold;
      string tagPrevailingMax;
      string tagPrevailingMin;

      if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
      {
        SetTorqueLimits(true);

        // The chained assignment evaluates from the inside out. textCycleStart.ValueMajorEqual,
        // formatted once, ends up in the prevailing max and min fields, the angle threshold and,
        // on the next line, the cycle start. The three local strings only pass that text along.
        tagAngleThreshold = textAngleThreshold.Text = (textPrevailingMinTorque.Text =
          (tagPrevailingMin = (textPrevailingMaxTorque.Text = tagPrevailingMax = textCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture))));
        textCycleStart.Text = tagAngleThreshold;

        // The parent's default target and nominal torques are both computed with this control's
        // TorqueCorrectionCoefficient.
        textFinalMinTorque.Text = textFinalTargetTorque.Text =
          _parentUserCtrl.GetDefaultTargetTorue(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        textFinalMaxTorque.Text = textChangeScrew.Text =
          _parentUserCtrl.GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
      }
      else
      {
        var tightningStrategy = 0.0;
        var defaultMin = 0.0;
        var defaultMax = 0.0;
        var usUSnumberFormat = new CultureInfo("en-GB");

        // When the parent supplies strategy defaults, they fill the texts and the same doubles go
        // into the Tags. The "F" format uses the UI culture's default number of decimals.
        if (_parentUserCtrl.GetStrategyDefaultValues(out tightningStrategy, out defaultMin, out defaultMax))
        {
          tagAngleThreshold = textAngleThreshold.Text = (textPrevailingMinTorque.Text =
            (tagPrevailingMin = (textPrevailingMaxTorque.Text = tagPrevailingMax = tightningStrategy.ToString("F", Thread.CurrentThread.CurrentUICulture))));
          textCycleStart.Text = tagAngleThreshold;

          textFinalMinTorque.Text = textFinalTargetTorque.Text = defaultMin.ToString("F", Thread.CurrentThread.CurrentUICulture);
          textFinalMaxTorque.Text = textChangeScrew.Text = defaultMax.ToString("F", Thread.CurrentThread.CurrentUICulture);

          textCycleStart.Tag = (textAngleThreshold.Tag = (textPrevailingMinTorque.Tag = (textPrevailingMaxTorque.Tag = tightningStrategy)));
          textFinalMinTorque.Tag = (textFinalTargetTorque.Tag = defaultMin);
          textFinalMaxTorque.Tag = (textChangeScrew.Tag = defaultMax);
        }
        else
        {
          tagAngleThreshold = textAngleThreshold.Text = (textPrevailingMinTorque.Text =
            (tagPrevailingMin = (textPrevailingMaxTorque.Text = tagPrevailingMax = textCycleStart.ValueMajorEqual.ToString("F", Thread.CurrentThread.CurrentUICulture))));
          textCycleStart.Text = tagAngleThreshold;

          textCycleStart.Tag = (textAngleThreshold.Tag = (textPrevailingMinTorque.Tag = (textPrevailingMaxTorque.Tag = textCycleStart.ValueMajorEqual)));

          // This branch leaves the final-torque texts untouched. All four final Tags are parsed
          // from whatever textChangeScrew currently shows, using en-GB formatting.
          textFinalMinTorque.Tag = (textFinalTargetTorque.Tag = (textFinalMaxTorque.Tag = (textChangeScrew.Tag = Convert.ToDouble(textChangeScrew.Text, usUSnumberFormat))));
        }
      }

      // A new pset always starts with the first drag-torque option and mode, without reading
      // GeneralFlag.
      comboBoxDragTorqueOption.SelectedIndex = 0;
      comboBoxDragTorqueMode.SelectedIndex = 0;

      groupBoxVibrationStart.Visible = _parentUserCtrl.IsFeedbackTypeVibro;
      if (groupBoxVibrationStart.Visible)
      {
        // Unlike ShowVibrationSettings, this reads the radio state from the current Enabled flags.
        // It clears whichever vibration field is not active.
        if (textBoxVibrationStart.Enabled)
        {
          textBoxVibrationStartValue.ResetText();
        }
        else
        {
          if (textBoxVibrationStartValue.Enabled)
          {
            textBoxVibrationStart.ResetText();
          }
        }
      }
    }

    #endregion Show psets

    /// <summary>
    /// Refreshes the drag-torque combos and the vibration radio buttons from GeneralFlag. Option,
    /// mode and vibration type come from characters 9–10, 8 and 7, and each falls back to its first
    /// choice on failure. LoadDragTorqueOptions runs before any index is set.
    /// </summary>
    internal void LoadGeneralFlagsParams()
    {
      LoadDragTorqueOptions();

      try
      {
        comboBoxDragTorqueOption.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(9, 2), 2);
      }
      catch
      {
        comboBoxDragTorqueOption.SelectedIndex = 0;
      }

      try
      {
        comboBoxDragTorqueMode.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(8, 1));
      }
      catch
      {
        comboBoxDragTorqueMode.SelectedIndex = 0;
      }

      try
      {
        // This uses the same decoding as ShowVibrationSettings, for example "0" for percentage and
        // "1" for value, but only the radio buttons are set here; text box enabling is left
        // unchanged.
        string vibrationType = _parentUserCtrl.GeneralFlag.Substring(7, 1);
        radioButtonPercentage.Checked = (!Convert.ToBoolean(Convert.ToByte(vibrationType)));
        radioButtonValue.Checked = (!radioButtonPercentage.Checked);
      }
      catch
      {
        radioButtonPercentage.Checked = true;
        radioButtonValue.Checked = false;
      }
    }
  }
}
