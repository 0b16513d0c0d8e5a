/*
 * Draws and hides the tightening limit lines and result points on the TeeChart curve. Each method
 * takes a plot flag: true activates, clears and refills one series, and false deactivates and
 * hides it. Limit values are read as text from _curveInfo.CurveParameters and parsed with an en-GB
 * culture. A limit becomes a two-point line stretched across the current extent of the opposite
 * axis. Which axis carries the value depends on the checked view radio button. In the torque-angle
 * view, plotting a limit on one axis clears the series on the other axis and calls the matching
 * RefreshDisplayed… method, so those lines are rebuilt after this one.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using BaseObjectsUIBLM;
using Steema.TeeChart.Styles;

namespace STanalyser.Curves
{
    public partial class CurveDetails : UserControl
    {
        #region "Private methods"

        #region "Plot Limits"

        #region "Torque min."

        /// <summary>
        /// Draws the torque minimum as a horizontal line at the parsed value times the
        /// unit-of-measure coefficient. For the prevailing-torque AC strategy, it also draws the
        /// prevailing torque minimum in the BreakawayAngle series. For example, TorqueMin "12.5"
        /// with a coefficient of 2 gives a line at y = 25.0 from Bottom.MinXValue to
        /// Bottom.MaxXValue.
        /// </summary>
        private void PlotTorqueMinLimit(bool plot)
        {
            var torqueMin = 0.0;
            var prevTorqueMin = 0.0;
            var unitOfMeasureCoeff = 0.0;
            // en-GB uses '.' as the decimal separator and ',' for grouping. So "1,234.5" parses as
            // 1234.5 whatever the machine's own culture is.
            var ciAusa = new CultureInfo("en-GB");
            if (plot)
            {
                // If the unit lookup throws, unitOfMeasureCoeff stays 0.0. Every torque value
                // multiplied by it then becomes 0.
                try { unitOfMeasureCoeff = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit)); }
                catch { }
                // Convert.ToByte throws for a strategy value outside 0–255. This test and the ones
                // in the hide branch are not inside a try.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    try
                    {
                        prevTorqueMin = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingTorqueMin, ciAusa);
                        prevTorqueMin *= unitOfMeasureCoeff;

                        // The prevailing minimum is carried by the BreakawayAngle series. The
                        // whole block is in one try, so any parse or chart failure leaves that
                        // line out, but the TorqueMin line below is still drawn.
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Active = true;
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Visible = true;
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Clear();
                        // Both points take their X from the bottom axis's current Min/Max values.
                        // The line therefore only spans what the axis shows at the moment of this
                        // call.
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Add(teeChartCurve.Axes.Bottom.MinXValue,
                                                                                              prevTorqueMin);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Add(teeChartCurve.Axes.Bottom.MaxXValue,
                                                                                              prevTorqueMin);
                    }
                    catch { }
                }
                // If TorqueMin is unparsable, torqueMin keeps 0.0 and the line is drawn at y = 0
                // rather than skipped.
                try
                {
                    torqueMin = Convert.ToDouble(_curveInfo.CurveParameters.TorqueMin, ciAusa);
                    torqueMin *= unitOfMeasureCoeff;
                }
                catch { }
                // Clear comes before Add so that repeated calls replace the two endpoints instead
                // of accumulating points.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Clear();
                // Torque is always on the vertical axis here, so the torque minimum is a
                // horizontal line in every view.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Add(teeChartCurve.Axes.Bottom.MinXValue, torqueMin);
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Add(teeChartCurve.Axes.Bottom.MaxXValue, torqueMin);
            }
            else
            {
                // Hiding only touches the BreakawayAngle series for the prevailing-torque AC
                // strategy, the same case in which it was shown.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Active = false;
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Visible = false;
                }
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Visible = false;
            }
            // Runs whether plot was true or false. The angle lines span the left axis's Y range,
            // which may have changed, so they are emptied and rebuilt by
            // RefreshDisplayedAngleLimits.
            if (radioButtonTorqueAngle.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Clear();
                // Prevailing angle series exist for both the prevailing-torque AC and
                // residual-intersection strategies. This matches the condition used in
                // PlotAngleMaxLimit and PlotAngleMinLimit.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Clear();
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Clear();
                }
                // Called after the clears, so the refresh starts from empty angle series.
                RefreshDisplayedAngleLimits();
            }
        }

        #endregion

        #region "Angle max."

        /// <summary>
        /// Draws the maximum angle, plus a prevailing maximum angle for the prevailing-torque AC
        /// and residual-intersection strategies. The line is vertical in the torque-angle view
        /// (angle on X) and horizontal otherwise. Angle values are not multiplied by the
        /// unit-of-measure coefficient.
        /// </summary>
        private void PlotAngleMaxLimit(bool plot)
        {
            var angleMax = 0.0;
            var prevAngleMax = 0.0;
            var ciAusa = new CultureInfo("en-GB");
            // In the torque-angle-time view, angle shares the time X axis with torque, so the
            // angle series are moved to the right vertical axis. This is set even when plot is
            // false.
            if (radioButtonTorqueAngleTime.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].VertAxis = VerticalAxis.Right;
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].VertAxis = VerticalAxis.Right;
                }
            }
            if (plot)
            {
                // The try covers parsing and drawing of the prevailing line only. A failure there
                // still leaves the AngleMax line below to be drawn.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    try
                    {
                        // For residual intersection, the source depends on _deviceId. With 3,
                        // LoadResult is used as is; otherwise PrevailingAngleMax is divided by 10,
                        // so "1250" becomes 125.0. Other strategies use PrevailingAngleMax
                        // unscaled.
                        if (Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                        {
                            if (_deviceId == 3)
                                prevAngleMax = Convert.ToDouble(_curveInfo.CurveParameters.LoadResult, ciAusa);
                            else
                                prevAngleMax = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMax, ciAusa)/10.0;
                        }
                        else
                            prevAngleMax = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMax, ciAusa);

                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Active = true;
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Visible = true;
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Clear();
                        // In the torque-angle view the angle is the X coordinate, so the line runs
                        // from the left axis's minimum to maximum Y at x = prevAngleMax.
                        if (radioButtonTorqueAngle.Checked)
                        {
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Add(
                                prevAngleMax, teeChartCurve.Axes.Left.MinYValue);
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Add(
                                prevAngleMax, teeChartCurve.Axes.Left.MaxYValue);
                        }
                        else
                        {
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Add(
                                teeChartCurve.Axes.Bottom.MinXValue, prevAngleMax);
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Add(
                                teeChartCurve.Axes.Bottom.MaxXValue, prevAngleMax);
                        }
                    }
                    catch { }
                }
                // An unparsable AngleMax leaves angleMax at 0.0, and the line is drawn at angle 0.
                try { angleMax = Convert.ToDouble(_curveInfo.CurveParameters.AngleMax, ciAusa); }
                catch { }
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Clear();
                // The same orientation rule as the prevailing line: vertical at x = angleMax in
                // the torque-angle view, horizontal at y = angleMax otherwise.
                if (radioButtonTorqueAngle.Checked)
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Add(angleMax, teeChartCurve.Axes.Left.MinYValue);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Add(angleMax, teeChartCurve.Axes.Left.MaxYValue);
                }
                else
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Add(teeChartCurve.Axes.Bottom.MinXValue, angleMax);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Add(teeChartCurve.Axes.Bottom.MaxXValue, angleMax);
                }
            }
            else
            {
                // Hides the prevailing series only for the two strategies that show it.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Active = false;
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Visible = false;
                }
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Visible = false;
            }
            // In the torque-angle view the torque lines span the bottom axis's X range, which this
            // angle line may affect. The torque and breakaway series are emptied and
            // RefreshDisplayedTorqueLimits rebuilds them.
            if (radioButtonTorqueAngle.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Clear();
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Clear();
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Clear();
                }
                RefreshDisplayedTorqueLimits();
            }
        }

        #endregion

        #region "Angle target."

        /// <summary>
        /// Draws or hides the target angle line. Unlike the other limits the parse is outside a
        /// try, so an unparsable AngleTarget throws here when plot is true.
        /// </summary>
        private void PlotAngleTargetLimit(bool plot)
        {
            // Parsing happens before any series is touched, so an exception leaves the chart
            // unchanged.
            var ciAusa = new CultureInfo("en-GB");
            var angleTarget = 0.0;
            if (plot)
                angleTarget = Convert.ToDouble(_curveInfo.CurveParameters.AngleTarget, ciAusa);
            // Moved to the right axis in the torque-angle-time view, as with the other angle
            // limits.
            if (radioButtonTorqueAngleTime.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].VertAxis = VerticalAxis.Right;
            }
            if (plot)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Clear();
                if (radioButtonTorqueAngle.Checked)
                {
                    // For the loose-and-tightening strategy the target is drawn at the negated
                    // angle. For example, a target of 90 gives a vertical line at x = -90.
                    if (Utilities.IsLooseAndTighteningStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            -angleTarget, teeChartCurve.Axes.Left.MinYValue);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            -angleTarget, teeChartCurve.Axes.Left.MaxYValue);
                    }
                    else
                    {
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            angleTarget, teeChartCurve.Axes.Left.MinYValue);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            angleTarget, teeChartCurve.Axes.Left.MaxYValue);
                    }
                }
                else
                {
                    // Same negation in the time-based views, where the line is horizontal at y =
                    // -angleTarget.
                    if (Utilities.IsLooseAndTighteningStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            teeChartCurve.Axes.Bottom.MinXValue, -angleTarget);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            teeChartCurve.Axes.Bottom.MaxXValue, -angleTarget);
                    }
                    else
                    {
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            teeChartCurve.Axes.Bottom.MinXValue, angleTarget);
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Add(
                            teeChartCurve.Axes.Bottom.MaxXValue, angleTarget);
                    }
                }
            }
            else
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Visible = false;
            }
            // As in PlotAngleMaxLimit, the torque-side series are cleared and rebuilt after any
            // angle target change in the torque-angle view.
            if (radioButtonTorqueAngle.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Clear();
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Clear();
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Clear();
                }
                RefreshDisplayedTorqueLimits();
            }
        }

        #endregion

        #region "Angle min."

        /// <summary>
        /// Mirrors PlotAngleMaxLimit for the minimum angle. The difference is where the
        /// residual-intersection prevailing minimum comes from.
        /// </summary>
        private void PlotAngleMinLimit(bool plot)
        {
            var angleMin = 0.0;
            var prevAngleMin = 0.0;
            var ciAusa = new CultureInfo("en-GB");
            // Moved to the right axis in the torque-angle-time view even when hiding.
            if (radioButtonTorqueAngleTime.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].VertAxis = VerticalAxis.Right;
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].VertAxis = VerticalAxis.Right;
                }
            }
            if (plot)
            {
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    try
                    {
                        // For residual intersection with _deviceId 3, the prevailing minimum comes
                        // from AngleTarget. Otherwise PrevailingAngleMin is divided by 10, so
                        // "450" becomes 45.0. Other strategies use it unscaled.
                        if (Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                        {
                            if (_deviceId == 3)
                                prevAngleMin = Convert.ToDouble(_curveInfo.CurveParameters.AngleTarget, ciAusa);
                            else
                                prevAngleMin = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMin, ciAusa) / 10.0;
                        }
                        else
                            prevAngleMin = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingAngleMin, ciAusa);

                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Active = true;
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Visible = true;
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Clear();
                        if (radioButtonTorqueAngle.Checked)
                        {
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Add(
                                prevAngleMin, teeChartCurve.Axes.Left.MinYValue);
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Add(
                                prevAngleMin, teeChartCurve.Axes.Left.MaxYValue);
                        }
                        else
                        {
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Add(
                                teeChartCurve.Axes.Bottom.MinXValue, prevAngleMin);
                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Add(
                                teeChartCurve.Axes.Bottom.MaxXValue, prevAngleMin);
                        }
                    }
                    catch { }
                }
                // An unparsable AngleMin leaves the line at angle 0.
                try { angleMin = Convert.ToDouble(_curveInfo.CurveParameters.AngleMin, ciAusa); }
                catch { }
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Clear();
                if (radioButtonTorqueAngle.Checked)
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Add(angleMin, teeChartCurve.Axes.Left.MinYValue);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Add(angleMin, teeChartCurve.Axes.Left.MaxYValue);
                }
                else
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Add(teeChartCurve.Axes.Bottom.MinXValue, angleMin);
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Add(teeChartCurve.Axes.Bottom.MaxXValue, angleMin);
                }
            }
            else
            {
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Active = false;
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Visible = false;
                }
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Visible = false;
            }
            // Rebuilds the torque-side lines in the torque-angle view, as the other angle-limit
            // methods do.
            if (radioButtonTorqueAngle.Checked)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Clear();
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Clear();
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Clear();
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Clear();
                }
                RefreshDisplayedTorqueLimits();
            }
        }

        #endregion

        #endregion

        #region "Plot Points"

        #region "Torque Result"

        /// <summary>
        /// Places a single point for the torque result. In the time-based views it uses the
        /// processed curve's TorqueResult. In the torque-angle view it uses
        /// GetTorqueResultPoint_TorqueAngleCurve. The residual-intersection strategy replaces the
        /// torque (and in the torque-angle view the angle) with values parsed from CurveParameters.
        /// </summary>
        private void PlotTorqueResultPoint(bool plot)
        {
            var torqueResult = 0.0;
            var angleResult = 0.0;
            var unitOfMeasureCoeff = 0.0;
            var ciAusa = new CultureInfo("en-GB");
            if (plot)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Clear();

                // Any displayed torque status other than the localized OK label switches the
                // marker to a red diagonal cross with pen width 5.
                if (!_curveInfo.CurveParametersDisplayed.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                {
                    pointsTorqueResult.Pointer.Style = PointerStyles.DiagCross;
                    pointsTorqueResult.Pointer.Pen.Color = System.Drawing.Color.Red;
                    pointsTorqueResult.Pointer.Pen.Width = 5;
                }
                // In both time-based views the X coordinate is time from _curveProcessing. The
                // strategy is taken from the _strategyId field rather than from CurveParameters.
                if (radioButtonTorqueTime.Checked || radioButtonTorqueAngleTime.Checked)
                {
                    // Set torque point
                    // Residual intersection strategy
                    if (Utilities.IsResidualIntersectionStrategy((byte)_strategyId))
                    {
                        // A failed coefficient lookup leaves 0.0, which puts the residual torque
                        // point at y = 0.
                        try { unitOfMeasureCoeff = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit)); }
                        catch { }
                        // Unlike the coefficient, this parse is not wrapped, so an unparsable
                        // TorqueResult throws out of the method after the series has been cleared.
                        torqueResult = Convert.ToDouble(_curveInfo.CurveParameters.TorqueResult, ciAusa);
                        torqueResult *= unitOfMeasureCoeff;

                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Add(_curveProcessing.TorqueResult.X, torqueResult);
                    }
                    else teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Add(_curveProcessing.TorqueResult.X, _curveProcessing.TorqueResult.Y);
                }
                else
                {
                    if (radioButtonTorqueAngle.Checked)
                    {
                        var point = GetTorqueResultPoint_TorqueAngleCurve();
                        // (-1, -1) is the no-point result. Both result check boxes are disabled
                        // and unchecked, and the method returns with the series active but empty.
                        if (point.X == -1 && point.Y == -1)
                        {
                            checkBoxAngleResult.Enabled = checkBoxTorqueResult.Enabled = false;
                            checkBoxAngleResult.Checked = checkBoxTorqueResult.Checked = false;
                            return;
                        }
                        // Residual intersection ignores the computed point's coordinates. It plots
                        // the parsed AngleResult against TorqueResult times the coefficient.
                        // Neither parse is wrapped, so either can throw.
                        if (Utilities.IsResidualIntersectionStrategy((byte)_strategyId))
                        {
                            // Set torque/angle point for residual intersection
                            try { unitOfMeasureCoeff = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit)); }
                            catch { }
                            torqueResult = Convert.ToDouble(_curveInfo.CurveParameters.TorqueResult, ciAusa);
                            torqueResult *= unitOfMeasureCoeff;
                            angleResult = Convert.ToDouble(_curveInfo.CurveParameters.AngleResult, ciAusa);

                            teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Add(angleResult, torqueResult);
                        }
                        else teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Add(point.X, point.Y);
                    }
                }
            }
            else
            {
                // Hiding does not reset the pointer style set above.
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Visible = false;
            }
        }

        #endregion

        #region "Torque Peak"

        /// <summary>
        /// Places the torque peak as one point: the processed curve's TorquePeak in the time-based
        /// views, or GetTorquePeakPoint_TorqueAngleCurve in the torque-angle view. No sentinel
        /// check is made here, so whatever point is returned is added.
        /// </summary>
        private void PlotTorquePeakPoint(bool plot)
        {
            if (plot)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Clear();
                // When no view radio button is checked, the series is left active and empty.
                if (radioButtonTorqueTime.Checked || radioButtonTorqueAngleTime.Checked)
                {
                    // Set torque peak point
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Add(_curveProcessing.TorquePeak.X, _curveProcessing.TorquePeak.Y);
                }
                else
                {
                    if (radioButtonTorqueAngle.Checked)
                    {
                        // The point is added as returned, with no (-1, -1) check like the one in
                        // PlotTorqueResultPoint.
                        var point = GetTorquePeakPoint_TorqueAngleCurve();
                        // Set torque/angle peak point
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Add(point.X, point.Y);
                    }
                }
            }
            else
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Visible = false;
            }
        }

        #endregion

        #region "Breakaway Torque"

        /// <summary>
        /// Places the breakaway torque as one point, using the same view rule as
        /// PlotTorquePeakPoint. The time-based views read _curveProcessing.TorqueBreakaway.
        /// </summary>
        private void PlotBreakawayTorquePoint(bool plot)
        {
            if (plot)
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Active = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Visible = true;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Clear();
                // X is time here, taken from the processed breakaway point, with no strategy
                // check.
                if (radioButtonTorqueTime.Checked || radioButtonTorqueAngleTime.Checked)
                {
                    // Set breakaway torque point
                    teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Add(_curveProcessing.TorqueBreakaway.X, _curveProcessing.TorqueBreakaway.Y);
                }
                else
                {
                    if (radioButtonTorqueAngle.Checked)
                    {
                        // The torque-angle coordinates come from
                        // GetBreakawawyTorquePoint_TorqueAngleCurve and are added without
                        // validation.
                        var point = GetBreakawawyTorquePoint_TorqueAngleCurve();
                        // Set torque/angle breakaway point
                        teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Add(point.X, point.Y);
                    }
                }
            }
            else
            {
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Active = false;
                teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Visible = false;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
