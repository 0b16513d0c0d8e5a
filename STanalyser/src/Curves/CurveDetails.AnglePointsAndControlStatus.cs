/*
 * Partial members of the curve-detail user control that draw individual marker points and limit
 * lines on the TeeChart torque/angle curve and decide which overlay check boxes may be enabled.
 * Plot methods activate a series by its SeriesIndex position, clear it, then add one point whose
 * coordinates depend on which view radio button is checked: angle-time, torque-angle-time or
 * torque-angle. Status methods read the strategy id, the device id, the general flags string and
 * the displayed curve parameters. Most of them can only disable a check box, so any enabling has
 * to happen before they run. Cursor methods switch one of four cursor tools on and fill a
 * localized label template from the cursor event.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using BaseObjectsUIBLM;
using Steema.TeeChart.Styles;
using Steema.TeeChart;
using Steema.TeeChart.Tools;


namespace STanalyser.Curves
{
    public partial class CurveDetails : System.Windows.Forms.UserControl
    {
        #region Graphic functions

        #region Point plotting on curve

        /// <summary>
        /// Plot the angle result point on the curve.
        /// </summary>
        /// <param name="plot">Plots angle result point if true; erases the point if false.</param>
        private void PlotAngleResultPoint(bool plot)
        {
            #region Variables
            // Filled from the stored angle result only for residual-intersection strategies;
            // otherwise the processed curve point is used directly.
            double angleResultVal;
            double torqueResultVal;
            // Starts at 0, so if the unit-of-measure lookup below throws, the plotted torque
            // result becomes 0.
            double torqueMUcoeff = 0;

            // Culture used to convert the stored values.
            CultureInfo invariantCulture = new CultureInfo("en-GB");
            #endregion

            // With plot false the series is only deactivated and hidden, not cleared, so its old
            // point comes back if it is later activated without a new plot call.
            if (plot)
            {
                // Activation, visibility and Clear come before Add, so the series holds exactly
                // one point after each call. Series that are never re-added stay empty.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Visible = true;

                // Empty the respective series before displaying the point.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Clear();
                // Compares the displayed status text against the localized OK label, so any other
                // status, including an empty one, gets the red diagonal-cross marker.
                if (!_curveInfo.CurveParametersDisplayed.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                {
                    // The marker style is only changed in the not-OK case; an OK status keeps
                    // whatever pointer style the series already has.
                    pointsAngleResult.Pointer.Style = PointerStyles.DiagCross;
                    pointsAngleResult.Pointer.Pen.Color = Color.Red;
                    pointsAngleResult.Pointer.Pen.Width = 5;
                }
                // When plot is true but the torque-time view is selected, neither branch runs and
                // the series stays active and visible but empty.
                if (radioButtonAngleTime.Checked || radioButtonTorqueAngleTime.Checked)
                {
                    if (radioButtonTorqueAngleTime.Checked)
                    {
                        // In the combined torque-angle-time view the angle values belong to the
                        // right-hand axis, so the marker must be bound there to line up with the
                        // angle trace.
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].VertAxis = VerticalAxis.Right;
                    }

                    // For residual-intersection strategies the time comes from the processed curve
                    // point but the angle comes from the stored result text, parsed with en-GB
                    // culture (dot decimal separator).
                    if (Utilities.IsResidualIntersectionStrategy((byte)_strategyId))
                    {
                        angleResultVal = Convert.ToDouble(_curveInfo.CurveParameters.AngleResult, invariantCulture);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Add(_curveProcessing.AngleResult.X, angleResultVal);
                    }
                    else
                    {
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Add(_curveProcessing.AngleResult.X, _curveProcessing.AngleResult.Y);
                    }
                }
                else if (radioButtonTorqueAngle.Checked)
                {
                    // The helper's result is checked for the (-1, -1) pair, which this method
                    // treats as "no angle result on this curve".
                    PointF tempAngleResultPoint = GetAngleResultPoint_TorqueAngleCurve();

                    // Both coordinates must be -1 for the no-point case; a point with only one
                    // coordinate equal to -1 is still plotted.
                    if (tempAngleResultPoint.X == -1 && tempAngleResultPoint.Y == -1)
                    {
                        // When no point exists, both the angle-result and torque-result boxes are
                        // disabled and unchecked, and the method returns before adding anything.
                        // The series is left cleared but still active.
                        checkBoxAngleResult.Enabled = checkBoxTorqueResult.Enabled = false;
                        checkBoxAngleResult.Checked = checkBoxTorqueResult.Checked = false;
                        return;
                    }

                    // Residual-intersection strategies plot the stored numeric results instead of
                    // the point read from the curve. The torque is scaled by a unit coefficient
                    // chosen by the measured-unit code.
                    if (Utilities.IsResidualIntersectionStrategy((byte)_strategyId))
                    {
                        // Any exception from parsing the unit code or looking up its coefficient
                        // is swallowed, and the coefficient stays 0.
                        try
                        {
                            torqueMUcoeff = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit));
                        }
                        catch { }
                        torqueResultVal = Convert.ToDouble(_curveInfo.CurveParameters.TorqueResult, invariantCulture);
                        // Example: a stored torque result of "10.5" with a coefficient of 2 gives
                        // 21.0 on the torque axis. A failed lookup gives 0.
                        torqueResultVal = torqueResultVal * torqueMUcoeff;
                        angleResultVal = Convert.ToDouble(_curveInfo.CurveParameters.AngleResult, invariantCulture);
                        // In the torque-angle view X is angle and Y is torque, so the parsed angle
                        // goes first.
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Add(angleResultVal, torqueResultVal);
                    }
                    else
                    {
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Add(tempAngleResultPoint.X, tempAngleResultPoint.Y);
                    }
                }
            }
            else
            {
                // Erasing only deactivates and hides the series; the point and the checkbox states
                // stay as they were.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Visible = false;
            }
        }

        /// <summary>
        /// Plot the breakaway angle point on the curve.
        /// </summary>
        /// <param name="plot">Plots breakaway angle point if true; erases the point if false.</param>
        private void PlotBreakawayAnglePoint(bool plot)
        {
            // Follows the same activate, clear, add sequence as the angle result point. Unlike
            // that method, it has no status colouring and no check for a missing point.
            if (plot)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Visible = true;

                // Empty the respective series before displaying the point.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Clear();

                // In the time-based views the point comes straight from the processed breakaway
                // angle, whose X is time and Y is angle.
                if (radioButtonAngleTime.Checked || radioButtonTorqueAngleTime.Checked)
                {
                    if (radioButtonTorqueAngleTime.Checked)
                    {
                        // Bound to the right axis in the combined view so the angle value is
                        // scaled against the angle axis rather than the torque axis.
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].VertAxis = VerticalAxis.Right;
                    }
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Add(_curveProcessing.AngleBreakaway.X, _curveProcessing.AngleBreakaway.Y);
                }
                else if (radioButtonTorqueAngle.Checked)
                {
                    // The torque-angle view needs the breakaway point expressed as (angle,
                    // torque), which the helper supplies. Its result is added without any sentinel
                    // check.
                    PointF tempBreakawayAnglePoint = GetBreakawayAnglePoint_TorqueAngleCurve();
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Add(tempBreakawayAnglePoint.X, tempBreakawayAnglePoint.Y);
                }
            }
            else
            {
                // Hiding keeps the existing point in the series; it is only replaced on the next
                // call with plot set to true.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Visible = false;
            }
        }

        /// <summary>
        /// Plot the angle peak point on the curve.
        /// </summary>
        /// <param name="plot">Plots angle peak point if true; erases the point if false.</param>
        private void PlotAnglePeakPoint(bool plot)
        {
            // Same sequence as the other point plotters: enable and show the series, empty it,
            // then add one point for the current view.
            if (plot)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Visible = true;

                // Empty the respective series before displaying the point.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Clear();

                // In both time-based views the processed angle peak is used as (time, angle).
                if (radioButtonAngleTime.Checked || radioButtonTorqueAngleTime.Checked)
                {
                    if (radioButtonTorqueAngleTime.Checked)
                    {
                        // The combined view keeps torque on the left axis, so angle markers must
                        // move to the right axis.
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].VertAxis = VerticalAxis.Right;
                    }
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Add(_curveProcessing.AnglePeak.X, _curveProcessing.AnglePeak.Y);
                }
                else if (radioButtonTorqueAngle.Checked)
                {
                    // The torque-angle view plots the peak through the helper, which returns it as
                    // an (angle, torque) coordinate.
                    PointF anglePeakPoint = GetAnglePeakPoint_TorqueAngleCurve();
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Add(anglePeakPoint.X, anglePeakPoint.Y);
                }
            }
            else
            {
                // Only visibility is switched off; the stored point is not removed.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Visible = false;
            }
        }

        /// <summary>
        /// Manage cursor status (visible/hidden).
        /// </summary>
        private void ManageCursorStatus()
        {
            // The button's Tag acts as the on/off toggle. Convert.ToBoolean returns false for a
            // null Tag, so an unset Tag is treated as hidden.
            if (Convert.ToBoolean(buttonCursor.Tag))
            {
                // All four cursor tools are switched off first, so at most one stays active after
                // the view-specific branch below.
                cursorTorqueTime.Active = false;
                cursorAngleTime.Active = false;
                cursorTorqueAngle.Active = false;
                cursorToolTorqueAngleTime.Active = false;

                // Exactly one cursor matches each view radio button. If none of them is checked,
                // no cursor is active even though the button shows the "hide" state.
                if (radioButtonTorqueTime.Checked)
                {
                    cursorTorqueTime.Active = true;
                }
                else if (radioButtonAngleTime.Checked)
                {
                    cursorAngleTime.Active = true;
                }
                else if (radioButtonTorqueAngle.Checked)
                {
                    cursorTorqueAngle.Active = true;
                }
                else if (radioButtonTorqueAngleTime.Checked)
                {
                    cursorToolTorqueAngleTime.Active = true;
                }

                buttonCursor.BackColor = Color.Blue;
                buttonCursor.ForeColor = Color.White;
                buttonCursor.Text = Utilities.GetLocalizedStringResource("CURVES_CURSOR_HIDE");
            }
            else
            {
                cursorTorqueTime.Active = false;
                cursorAngleTime.Active = false;
                cursorTorqueAngle.Active = false;
                cursorToolTorqueAngleTime.Active = false;
                // Clearing the label removes stale values left by the last cursor move.
                labelCursor.ResetText();
                buttonCursor.BackColor = Color.White;
                buttonCursor.ForeColor = Color.Black;
                buttonCursor.Text = Utilities.GetLocalizedStringResource("CURVES_CURSOR_SHOW");
            }
        }

        /// <summary>
        /// Manage cursor values.
        /// </summary>
        /// <param name="e">Cursor event.</param>
        private void ManageCursorValues(CursorChangeEventArgs e)
        {
            // Built by successive Replace calls on a localized template, so every placeholder
            // missing from the template is simply left out.
            string tempCursorVal;
            
            tempCursorVal = Utilities.GetLocalizedStringResource("CURVES_CURSOR_VALUES");
            // Axis titles are read at call time, so the label follows whatever titles the chart
            // currently shows.
            tempCursorVal = tempCursorVal.Replace("#ASX#", teeChartCurve.Axes.Bottom.Title.Text);
            tempCursorVal = tempCursorVal.Replace("#ASY1#", teeChartCurve.Axes.Left.Title.Text);            

            // Angle-time values are always shown with two decimals. Both axes carry angle or time
            // there, so no extra precision is needed.
            if (radioButtonAngleTime.Checked)
            {
                tempCursorVal = tempCursorVal.Replace("#XVAL#", e.XValue.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture));
                tempCursorVal = tempCursorVal.Replace("#Y1VAL#", e.YValue.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture));
            }
            else
            {
                tempCursorVal = tempCursorVal.Replace("#XVAL#", e.XValue.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture));
                // Small Y values get more precision. For example, 0.5 is shown as "0.5000" (F4)
                // and 12.3456 as "12.346" (F3), both in the current UI culture.
                if (e.YValue < 1.0)
                {
                    tempCursorVal = tempCursorVal.Replace("#Y1VAL#", e.YValue.ToString("F4", System.Threading.Thread.CurrentThread.CurrentUICulture));
                }
                else
                {
                    tempCursorVal = tempCursorVal.Replace("#Y1VAL#", e.YValue.ToString("F3", System.Threading.Thread.CurrentThread.CurrentUICulture));
                }
            }

            // Only the combined view has a second Y value; it is looked up from the angle-time
            // samples by exact match on X.
            if (radioButtonTorqueAngleTime.Checked)
            {
                tempCursorVal = tempCursorVal.Replace("#ASY2#", teeChartCurve.Axes.Right.Title.Text);
                // The float X of each sample is widened to double and compared with the cursor X
                // for exact equality. If no sample matches, the #Y2VAL# placeholder is left in the
                // label text.
                foreach (PointF item in _curveProcessing.AngleTime)
                {
                    if (item.X == e.XValue)
                    {
                        tempCursorVal = tempCursorVal.Replace("#Y2VAL#", item.Y.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture));
                        break;
                    }
                }
            }
            else
            {
                // Removes the second-axis part only when the template contains exactly the text
                // "#ASY2# = #Y2VAL#". Any other spacing in the template would leave the
                // placeholders visible.
                tempCursorVal = tempCursorVal.Replace("#ASY2# = #Y2VAL#", string.Empty);
            }
            labelCursor.Text = tempCursorVal;
        }

        #endregion

        #region Control status

        /// <summary>
        /// Determine if the torque peak in not shared by more than one point.
        /// </summary>
        /// <returns>True if the torque peak value is unique; false otherwise.</returns>
        private bool IsTorquePeakUnique()
        {
            // Counts every torque-time sample whose Y equals the peak Y exactly, with no
            // tolerance.
            int count = 0;
            foreach (PointF item in _curveProcessing.TorqueTime)
            {
                if (item.Y == _curveProcessing.TorquePeak.Y)
                {
                    count++;
                }
            }

            // Example: samples with Y values 3, 5, 5 and a peak of 5 give count 2 and return
            // false. A peak value absent from the samples gives 0, which also returns false.
            return (count == 1);
        }

        /// <summary>
        /// Determine if the angle peak in not shared by more than one point.
        /// </summary>
        /// <returns>True if the angle peak value is unique; false otherwise.</returns>
        private bool IsAnglePeakUnique()
        {
            // Same exact-equality count as the torque peak check, but over the angle-time samples.
            int count = 0;

            foreach (PointF item in _curveProcessing.AngleTime)
            {
                if (item.Y == _curveProcessing.AnglePeak.Y)
                {
                    count++;
                }
            }

            return (count == 1);
        }

        /// <summary>
        /// Manage peak points status.
        /// </summary>
        private void ManagePeakPointsStatus()
        {

            // The peak check boxes are always disabled in the torque-angle view. The peaks are
            // only plotted in the time-based views.
            if (radioButtonTorqueAngle.Checked)
            {
                checkBoxTorquePeak.Enabled = false;
                checkBoxAnglePeak.Enabled = false;
            }
            else
            {
                // The torque peak needs a single matching sample and a strategy that is not the
                // prevailing-torque AC variant. Either failing disables the box.
                if (IsTorquePeakUnique() && !Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_strategyId)))
                {
                    checkBoxTorquePeak.Enabled = true;
                }
                else
                {
                    checkBoxTorquePeak.Enabled = false;
                }

                // The angle peak depends only on uniqueness, with no strategy condition.
                if (IsAnglePeakUnique())
                {
                    checkBoxAnglePeak.Enabled = true;
                }
                else
                {
                    checkBoxAnglePeak.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Manage torque result points status.
        /// </summary>
        private void ManageTorqueResultPointStatus()
        {
            // The first criterion is specific to strategy 'Torque Prevailing'.
            if (Utilities.IsPrevailingTorqueStrategy(Convert.ToByte(_strategyId)))
            {
                // Every branch in this method only sets Enabled to false. A box that is already
                // disabled stays disabled, and an enabled one stays enabled unless a rule below
                // applies.
                checkBoxTorqueResult.Enabled = false;
            }
            else if (radioButtonTorqueAngle.Checked)
            {
                // In the torque-angle view the rules depend on the strategy family, checked in
                // this order: loose-and-tightening, then peak-wrench or power-tool, then all
                // others.
                if (Utilities.IsLooseAndTighteningStrategy(Convert.ToByte(_strategyId)))
                {
                    checkBoxTorqueResult.Enabled = false;
                }
                else if (Utilities.IsPeakWrenchStrategy(Convert.ToByte(_strategyId))
                    || Utilities.IsPowerToolStrategy(Convert.ToByte(_strategyId)))
                {
                    // For peak-wrench and power-tool strategies the box stays enabled only when
                    // the displayed "angle result at" text equals the localized "at 0" label.
                    if (!_curveInfo.CurveParametersDisplayed.AngleResultAt.Equals(Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_0")))
                    {
                        checkBoxTorqueResult.Enabled = false;
                    }
                }
                else
                {
                    // Other strategies rely on the helper. A (-1, -1) result means the curve has
                    // no torque result point.
                    PointF tempTorqueResultPoint = GetTorqueResultPoint_TorqueAngleCurve();
                    if (tempTorqueResultPoint.X == -1 && tempTorqueResultPoint.Y == -1)
                    {
                        checkBoxTorqueResult.Enabled = false;
                    }
                }
            }
            else if (radioButtonTorqueTime.Checked || radioButtonAngleTime.Checked || radioButtonTorqueAngleTime.Checked)
            {
                // In the time-based views only residual-intersection strategies disable the box.
                if (Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_strategyId)))
                {
                    checkBoxTorqueResult.Enabled = false;
                }
            }
            // Runs last because it only narrows an already enabled box further and reads its
            // current Enabled state.
            CheckTorqueResultPoint();
        }

        /// <summary>
        /// Manage breakaway torque points status.
        /// </summary>
        private void ManageBreakawayTorquePointStatus()
        {
            // Reset first, so the box is enabled only when every condition below holds.
            checkBoxBreakawayTorque.Enabled = false;
            // The device list here includes BLM4000, which the breakaway angle check leaves out.
            if (_deviceId == Convert.ToByte(KnownDevices.BLM4000)
                || _deviceId == Convert.ToByte(KnownDevices.BLM5000)
                || _deviceId == Convert.ToByte(KnownDevices.BLM5000_TCP_IP)
                || _deviceId == Convert.ToByte(KnownDevices.ACD_TCP_IP))
            {
                if (_strategyId == Convert.ToInt16(DataCollectorStrategies.PeakWrench))
                {
                    // Character 4 (zero-based) of the flags string is parsed as a base-2 digit.
                    // For example, "00001000" has '1' there and enables the box. A string shorter
                    // than five characters or a non-binary character there throws.
                    if (Convert.ToInt32(_generalFlags.Substring(4, 1), 2) == 1)
                    {
                        checkBoxBreakawayTorque.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Manage breakaway angle points status.
        /// </summary>
        private void ManageBreakawayAnglePointStatus()
        {
            // Same reset-then-enable pattern as the breakaway torque check.
            checkBoxBreakawayAngle.Enabled = false;
            // Same conditions as the breakaway torque check, with BLM4000 left out of the device
            // list.
            if (_deviceId == Convert.ToByte(KnownDevices.BLM5000)
                || _deviceId == Convert.ToByte(KnownDevices.BLM5000_TCP_IP)
                || _deviceId == Convert.ToByte(KnownDevices.ACD_TCP_IP))
            {
                if (_strategyId == Convert.ToInt16(DataCollectorStrategies.PeakWrench))
                {
                    // Reads the same flag bit as the breakaway torque check, so both boxes share
                    // one general flag.
                    if (Convert.ToInt32(_generalFlags.Substring(4, 1), 2) == 1)
                    {
                        checkBoxBreakawayAngle.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Manage angle sesult points status.
        /// </summary>
        private void ManageAngleResultPointStatus()
        {
            // The first criterion is specific to strategy 'Torque Prevailing'.
            if (Utilities.IsPrevailingTorqueStrategy(Convert.ToByte(_strategyId)))
            {
                // Mirrors the torque result rules exactly: each branch can only disable the box,
                // never enable it.
                checkBoxAngleResult.Enabled = false;
            }
            else if (radioButtonTorqueAngle.Checked)
            {
                // Strategy rules are checked in order: loose-and-tightening, then peak-wrench or
                // power-tool, then a curve-derived check for all others.
                if (Utilities.IsLooseAndTighteningStrategy(Convert.ToByte(_strategyId)))
                {
                    checkBoxAngleResult.Enabled = false;
                }
                else if (Utilities.IsPeakWrenchStrategy(Convert.ToByte(_strategyId))
                    || Utilities.IsPowerToolStrategy(Convert.ToByte(_strategyId)))
                {
                    // The box stays enabled only when the displayed "angle result at" text matches
                    // the localized "at 0" label.
                    if (!_curveInfo.CurveParametersDisplayed.AngleResultAt.Equals(Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_0")))
                    {
                        checkBoxAngleResult.Enabled = false;
                    }
                }
                else
                {
                    // The same helper and (-1, -1) test used by PlotAngleResultPoint, so plotting
                    // and enabling agree on when no point exists.
                    PointF tempAngleResultPoint = GetAngleResultPoint_TorqueAngleCurve();
                    if (tempAngleResultPoint.X == -1 && tempAngleResultPoint.Y == -1)
                    {
                        checkBoxAngleResult.Enabled = false;
                    }
                }
            }
            else if (radioButtonTorqueTime.Checked || radioButtonAngleTime.Checked || radioButtonTorqueAngleTime.Checked)
            {
                // In every time-based view, residual-intersection strategies disable the angle
                // result box.
                if (Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_strategyId)))
                {
                    checkBoxAngleResult.Enabled = false;
                }
            }
            // Calls CheckAngleResultPoint, which is not shown here, as the last step of this
            // method.
            CheckAngleResultPoint();
        }

        /// <summary>
        /// Refresh displayed angle limits and thresholds.
        /// </summary>
        private void RefreshDisplayedAngleLimits()
        {
            // Limits are drawn only in the torque-angle view, and each one becomes a vertical line
            // at its angle value.
            double tempThreshold = 0;

            // Culture used to convert the stored values.
            CultureInfo invariantCulture = new CultureInfo("en-GB");

            if (radioButtonTorqueAngle.Checked)
            {
                if (checkBoxAngleMax.Checked)
                {
                    tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.AngleMax, invariantCulture);
                    // Two points at the same X, from the left axis minimum to its maximum, draw a
                    // full-height vertical line. The axis range must already be set before this
                    // runs, or the line will not span the plot.
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Add(tempThreshold, teeChartCurve.Axes.Left.MinYValue);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Add(tempThreshold, teeChartCurve.Axes.Left.MaxYValue);

                    // Prevailing-torque AC and residual-intersection strategies also get a second
                    // vertical line in the prevailing-angle-max series.
                    if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID))
                        || Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        if (Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                        {
                            if (_deviceId == (byte)KnownDevices.BLM3000)
                            {
                                tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.LoadResult, invariantCulture);

                            }
                            else
                            {
                                // On devices other than BLM3000 the stored value is divided by 10.
                                // For example, a stored "125" is drawn at 12.5.
                                tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMax, invariantCulture) /10;
                            }
                        }
                        else
                        {
                            // For the prevailing-torque AC strategy the stored prevailing maximum
                            // is used unscaled.
                            tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMax, invariantCulture);
                        }
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Add(tempThreshold, teeChartCurve.Axes.Left.MinYValue);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Add(tempThreshold, teeChartCurve.Axes.Left.MaxYValue);
                    }
                }

                // The target is drawn with no strategy-specific companion line.
                if (checkBoxAngleTarget.Checked)
                {
                    tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.AngleTarget, invariantCulture);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(tempThreshold, teeChartCurve.Axes.Left.MinYValue);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(tempThreshold, teeChartCurve.Axes.Left.MaxYValue);
                }

                if (checkBoxAngleMin.Checked)
                {
                    // The minimum follows the same pattern as the maximum. The paired prevailing
                    // line goes into the prevailing-angle-min series.
                    tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.AngleMin, invariantCulture);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Add(tempThreshold, teeChartCurve.Axes.Left.MinYValue);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Add(tempThreshold, teeChartCurve.Axes.Left.MaxYValue);

                    if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID))
                        || Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        if (Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                        {
                            if (_deviceId == (byte)KnownDevices.BLM3000)
                            {
                                tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.AngleTarget, invariantCulture);
                            }
                            else 
                            {
                                // Non-BLM3000 devices again divide the stored prevailing minimum
                                // by 10.
                                tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMin,invariantCulture) /10;
                            }
                        }
                        else
                        {
                            tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMin, invariantCulture);
                        }
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Add(tempThreshold, teeChartCurve.Axes.Left.MinYValue);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Add(tempThreshold, teeChartCurve.Axes.Left.MaxYValue);
                    }
                }
            }
        }

        /// <summary>
        /// Refresh displayed torque limits and thresholds.
        /// </summary>
        private void RefreshDisplayedTorqueLimits()
        {
            // Torque limits are horizontal lines, also drawn only in the torque-angle view.
            double tempThreshold = 0;

            // Culture used to convert the stored values.
            CultureInfo invariantCulture = new CultureInfo("en-GB");

            if (radioButtonTorqueAngle.Checked)
            {
                if (checkBoxTorqueMax.Checked)
                {
                    tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.TorqueMax, invariantCulture);
                    // Two points at the bottom axis minimum and maximum X, sharing the same Y,
                    // give a horizontal line across the plotted angle range.
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Add(teeChartCurve.Axes.Bottom.MinXValue, tempThreshold);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Add(teeChartCurve.Axes.Bottom.MaxXValue, tempThreshold);

                    // Only the prevailing-torque AC strategy adds a horizontal line for the
                    // prevailing torque maximum, placed in the BreakawayTorque series.
                    if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingTorqueMax, invariantCulture);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Add(teeChartCurve.Axes.Bottom.MinXValue, tempThreshold);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Add(teeChartCurve.Axes.Bottom.MaxXValue, tempThreshold);
                    }
                }

                if (checkBoxTorqueTarget.Checked)
                {
                    // The target line uses the stored target, parsed with en-GB culture.
                    tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.TorqueTarget, invariantCulture);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Add(teeChartCurve.Axes.Bottom.MinXValue, tempThreshold);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Add(teeChartCurve.Axes.Bottom.MaxXValue, tempThreshold);
                }

                if (checkBoxTorqueMin.Checked)
                {
                    // The minimum follows the same two-point horizontal pattern as the maximum.
                    tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.TorqueMin, invariantCulture);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Add(teeChartCurve.Axes.Bottom.MinXValue, tempThreshold);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Add(teeChartCurve.Axes.Bottom.MaxXValue, tempThreshold);

                    if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        tempThreshold = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingTorqueMin, invariantCulture);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Add(teeChartCurve.Axes.Bottom.MinXValue, tempThreshold);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Add(teeChartCurve.Axes.Bottom.MaxXValue, tempThreshold);
                    }
                }
            }
        }

        /// <summary>
        /// Check if transducer is torque/angle based.
        /// </summary>
        /// <param name="transducerType">Transducer type.</param>
        /// <param name="deviceType">Device type.</param>
        /// <returns>True if transducer is torque/angle based; false otherwise.</returns>
        private bool IsTorqueAngleTransdcuer(string transducerType, byte deviceType)
        {
            bool retVal = false;

            string tempTransducerDescr = string.Empty;

            // Devices in the first case group are treated as torque/angle capable whatever the
            // transducer type. All other devices are judged by the transducer description.
            switch (deviceType)
            {
                case (byte)KnownDevices.BLM5000:
                case (byte)KnownDevices.BLM5000_WIFI:
                case (byte)KnownDevices.BLM5000_TCP_IP:
                case (byte)KnownDevices.ACD_TCP_IP:
                    retVal = true;
                    break;
                default:
                    // The description is looked up by appending the transducer type to a resource
                    // key prefix, so an unknown type depends on what the lookup returns for a
                    // missing key.
                    tempTransducerDescr = Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_" + transducerType);
                    // Prefix tests are case-sensitive except the last one, which upper-cases the
                    // description first so any casing of "QAUDIT" matches.
                    if (tempTransducerDescr.StartsWith("DRT5") || tempTransducerDescr.StartsWith("CMD5")
                        || tempTransducerDescr.StartsWith("ART 5") || tempTransducerDescr.StartsWith("GSE8500 038531")
                        || tempTransducerDescr.StartsWith("GSE8500 038526") || tempTransducerDescr.StartsWith("GSE8500 038538")
                        || tempTransducerDescr.StartsWith("GSE8500 038541") || tempTransducerDescr.StartsWith("GSE8500 038552")
                        || tempTransducerDescr.StartsWith("GSE8500 038576") || tempTransducerDescr.StartsWith("GSE8500 038513")
                        || tempTransducerDescr.StartsWith("CUSTOM") || tempTransducerDescr.StartsWith("DWTA")
                        || tempTransducerDescr.ToUpper().StartsWith("QAUDIT"))
                    {
                        retVal = true;
                    }
                    break;
            }
            return retVal;
        }


        /// <summary>
        /// Create a FastLine series with specified title and line color.
        /// </summary>
        /// <param name="title">Title of the line.</param>
        /// <param name="lineColor">Color of the line.</param>
        /// <returns>A FastLine series with specified properties.</returns>
        private FastLine CreateSeriesLimit(string title, Color lineColor)
        {
            // Builds an unattached line series; the caller decides where it goes and what points
            // it gets.
            FastLine tempSeries = new FastLine();

            // The series colour is fixed, but the line itself is drawn with the lineColor pen at
            // width 2.
            tempSeries.Color = Color.DodgerBlue;
            tempSeries.ColorEach = false;
            tempSeries.LinePen.Color = lineColor;
            tempSeries.LinePen.Width = 2;
            tempSeries.Marks.Callout.ArrowHead = ArrowHeadStyles.None;
            tempSeries.Marks.Callout.ArrowHeadSize = 8;
            tempSeries.Marks.Callout.Brush.Color = Color.Black;
            tempSeries.Marks.Callout.Distance = 0;
            tempSeries.Marks.Callout.Draw3D = false;
            tempSeries.Marks.Callout.Length = 10;
            tempSeries.Marks.Callout.Style = PointerStyles.Rectangle;
            tempSeries.Marks.Callout.Visible = false;
            // Marks are clipped to the chart area and show the series title in white text, with
            // the callout hidden.
            tempSeries.Marks.Clip = true;
            tempSeries.Marks.Font.Brush.Color = Color.FromArgb(255, 255, 255);
            tempSeries.Marks.Style = MarksStyles.SeriesTitle;
            tempSeries.Title = title;
            // Null points are ignored rather than breaking or joining the line.
            tempSeries.TreatNulls = TreatNullsStyle.Ignore;
            tempSeries.XValues.DataMember = "X";
            // X values are kept in ascending order, so points added out of order are sorted by X.
            tempSeries.XValues.Order = ValueListOrder.Ascending;
            tempSeries.YValues.DataMember = "Y";
            
            return tempSeries;
        }

        /// <summary>
        /// Disable the torque result point for the threshold/target, target and torque prevailing strategies when a load coefficient
        /// is defined and the densified time index is below it.
        /// </summary>
        private void CheckTorqueResultPoint()
        {
            // Applies only to the two TCP/IP device types and to three strategies; every other
            // combination leaves the box unchanged.
            if (_deviceId == Convert.ToByte(KnownDevices.ACD_TCP_IP) || _deviceId == Convert.ToByte(KnownDevices.BLM5000_TCP_IP))
            {
                if (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.Threshold_Target) ||
                    Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.Target) ||
                    Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.Torque_Prevailing))
                {
                    // Only the exact text "0" counts as no coefficient. A value such as "0.0"
                    // still goes on to the comparison.
                    if (!string.IsNullOrEmpty(_curveInfo.CurveParameters.LoadKCoefficient) && !_curveInfo.CurveParameters.LoadKCoefficient.Equals("0"))
                    {
                        // Evaluated only while the box is enabled, so the assignment below can
                        // keep or clear Enabled but never turn a disabled box on.
                        if (checkBoxTorqueResult.Enabled)
                        {
                            // Example: TimeIndex "500" and TimeSampling "2" give 250. With a
                            // coefficient of "300" the box is disabled because 250 < 300. A
                            // sampling of "0" gives infinity (box kept) or NaN for a zero index
                            // (box disabled), since float division does not throw.
                            float timeIndexDensified = Convert.ToSingle(_curveInfo.CurveParameters.TimeIndex, CultureInfo.InvariantCulture) / Convert.ToSingle( _curveInfo.CurveParameters.TimeSampling, CultureInfo.InvariantCulture);
                            checkBoxTorqueResult.Enabled = timeIndexDensified >= Convert.ToSingle(_curveInfo.CurveParameters.LoadKCoefficient, CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
