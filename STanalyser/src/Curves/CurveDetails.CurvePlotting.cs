/*
 * Draws a tightening curve on the TeeChart control and overlays horizontal torque limit lines. The
 * curves are torque over time, angle over time, torque over angle, or torque and angle over time
 * on two vertical axes. Each Plot*Curve method first calls ResetChart, which hides every series
 * and blanks the titles. It then shows only the series it needs, sets localized titles and refills
 * those series from the point lists in _curveProcessing. The limit methods read their values from
 * _curveInfo.CurveParameters, scale them by the unit coefficient and draw each line as a two-point
 * series across the bottom axis range. The angle and torque checkbox helpers switch groups of
 * selections on or off, and they always leave every box in the group unchecked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Steema.TeeChart;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;

namespace STanalyser.Curves
{
	public partial class CurveDetails : UserControl
    {
        #region Curve

        /// <summary>
        /// Unchecks each angle checkbox before disabling it, so no hidden selection stays checked
        /// while the user cannot change it. CheckedChanged is raised only for boxes that were
        /// checked.
        /// </summary>
        private void DisableAngleSelections()
        {
            this.checkBoxAngleMin.Checked = false;
            this.checkBoxAngleMin.Enabled = false;

            this.checkBoxAngleTarget.Checked = false;
            this.checkBoxAngleTarget.Enabled = false;

            this.checkBoxAngleMax.Checked = false;
            this.checkBoxAngleMax.Enabled = false;

            this.checkBoxAngleResult.Checked = false;
            this.checkBoxAngleResult.Enabled = false;

            this.checkBoxAnglePeak.Checked = false;
            this.checkBoxAnglePeak.Enabled = false;

            this.checkBoxBreakawayAngle.Checked = false;
            this.checkBoxBreakawayAngle.Enabled = false;
        }

        /// <summary>
        /// Unchecks and disables the six torque checkboxes, mirroring DisableAngleSelections.
        /// </summary>
        private void DisableTorqueSelections()
        {
            this.checkBoxTorqueMin.Checked = false;
            this.checkBoxTorqueMin.Enabled = false;

            this.checkBoxTorqueTarget.Checked = false;
            this.checkBoxTorqueTarget.Enabled = false;

            this.checkBoxTorqueMax.Checked = false;
            this.checkBoxTorqueMax.Enabled = false;

            this.checkBoxTorqueResult.Checked = false;
            this.checkBoxTorqueResult.Enabled = false;

            this.checkBoxTorquePeak.Checked = false;
            this.checkBoxTorquePeak.Enabled = false;

            this.checkBoxBreakawayTorque.Checked = false;
            this.checkBoxBreakawayTorque.Enabled = false;
        }

        /// <summary>
        /// Makes the six angle checkboxes usable again but also clears them, so any earlier angle
        /// selection is dropped and the user starts from an empty set.
        /// </summary>
        private void EnableAngleSelections()
        {
            this.checkBoxAngleMin.Enabled = true;
            this.checkBoxAngleTarget.Enabled = true;
            this.checkBoxAngleMax.Enabled = true;
            this.checkBoxAngleResult.Enabled = true;
            this.checkBoxAnglePeak.Enabled = true;
            this.checkBoxBreakawayAngle.Enabled = true;

            // The boxes are unchecked only after they are enabled, so a CheckedChanged raised here
            // comes from an enabled control.
            this.checkBoxAngleMin.Checked = false;
            this.checkBoxAngleTarget.Checked = false;
            this.checkBoxAngleMax.Checked = false;
            this.checkBoxAngleResult.Checked = false;
            this.checkBoxAnglePeak.Checked = false;
            this.checkBoxBreakawayAngle.Checked = false;
        }

        /// <summary>
        /// Enables the six torque checkboxes and unchecks them, the same way EnableAngleSelections
        /// does for angle.
        /// </summary>
        private void EnableTorqueSelections()
        {
            this.checkBoxTorqueMin.Enabled = true;
            this.checkBoxTorqueTarget.Enabled = true;
            this.checkBoxTorqueMax.Enabled = true;
            this.checkBoxTorqueResult.Enabled = true;
            this.checkBoxTorquePeak.Enabled = true;
            this.checkBoxBreakawayTorque.Enabled = true;

            this.checkBoxTorqueMin.Checked = false;
            this.checkBoxTorqueTarget.Checked = false;
            this.checkBoxTorqueMax.Checked = false;
            this.checkBoxTorqueResult.Checked = false;
            this.checkBoxTorquePeak.Checked = false;
            this.checkBoxBreakawayTorque.Checked = false;
        }

        /// <summary>
        /// Returns the chart to a neutral state that each Plot*Curve method builds on: empty
        /// titles, right axis hidden and the listed series inactive and invisible. Series data is
        /// not cleared here; each plot method clears only the series it refills.
        /// </summary>
        private void ResetChart()
        {
            this.teeChartCurve.Text = String.Empty;
            this.teeChartCurve.Axes.Bottom.Title.Text = String.Empty;
            this.teeChartCurve.Axes.Left.Title.Text = String.Empty;
            this.teeChartCurve.Axes.Right.Title.Text = String.Empty;
            this.teeChartCurve.Axes.Right.Visible = false;

            // PlotTorqueAngleTimeCurve moves AngleTime onto the right axis, so the angle series
            // are pointed back at the left axis here. Without this, a later single-axis plot would
            // draw AngleTime against the hidden right axis.
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;

            // All thirteen basic series are deactivated, so a switch of curve type never leaves
            // lines from the previous view on screen.
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Active = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Active = false;

            // Visible is also cleared alongside Active, and both flags are set again together
            // whenever a series is shown.
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AnglePeak)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleResult)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMin)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorquePeak)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueResult)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Visible = false;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Visible = false;
            //Residual
            if (_loading == false)
            {                
                // The prevailing and breakaway series are reset only when _loading is false, and
                // only for strategies that Utilities reports as prevailing-torque AC or residual
                // intersection. For other strategies these series keep whatever state they had.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {                    
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Left;

                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Active = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Active = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Active = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Active = false;

                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Visible = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Visible = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Visible = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayAngle)].Visible = false;
                }
            }
        }

        /// <summary>
        /// Scans the torque-angle points for the first one whose angle (X) equals the Y value of
        /// AngleResult and whose torque (Y) equals the Y value of TorqueResult. Float values are
        /// compared exactly, so a point is found only if it holds the very same numbers.
        /// </summary>
        private PointF GetTorqueResultPoint_TorqueAngleCurve()
        {
            PointF objTorqueAngle = new PointF(-1, -1);

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                // X in the torque-angle list is the angle, matching the bottom-axis title set in
                // PlotTorqueAngleCurve, so the angle part of AngleResult is its Y value.
                if (obj.X == _curveProcessing.AngleResult.Y)
                {
                    if (obj.Y == _curveProcessing.TorqueResult.Y)
                    {
                        objTorqueAngle.X = obj.X;
                        objTorqueAngle.Y = obj.Y;
                        break;
                    }
                }
            }

            // (-1, -1) is returned when no point matches, and also when the list is empty.
            return objTorqueAngle;
        }

        /// <summary>
        /// Same exact-match search as the result point, but against AngleBreakaway and
        /// TorqueBreakaway. When nothing matches it returns (0, 0), not (-1, -1), so a caller
        /// cannot tell a miss from a real point at the origin.
        /// </summary>
        private PointF GetBreakawawyTorquePoint_TorqueAngleCurve()
        {
            PointF objTorqueAngle = new PointF(0, 0);

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                if (obj.X == _curveProcessing.AngleBreakaway.Y)
                {
                    if (obj.Y == _curveProcessing.TorqueBreakaway.Y)
                    {
                        objTorqueAngle.X = obj.X;
                        objTorqueAngle.Y = obj.Y;
                        break;
                    }
                }
            }

            return objTorqueAngle;
        }

        /// <summary>
        /// Returns the point with the largest torque (Y) on the torque-angle curve. The search
        /// starts from (0, 0), so if every torque is zero or negative the result stays (0, 0).
        /// </summary>
        private PointF GetTorquePeakPoint_TorqueAngleCurve()
        {
            PointF objTorqueAngle = new PointF(0, 0);

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                // The strict comparison keeps the first of equal maxima. Example: (10, 5), (20,
                // 8), (30, 8) gives (20, 8).
                if (obj.Y > objTorqueAngle.Y)
                {
                    objTorqueAngle.X = obj.X;
                    objTorqueAngle.Y = obj.Y;
                }
            }

            return objTorqueAngle;
        }

        /// <summary>
        /// Uses the same matching rules as GetTorqueResultPoint_TorqueAngleCurve and returns the
        /// same point, including (-1, -1) when nothing matches.
        /// </summary>
        private PointF GetAngleResultPoint_TorqueAngleCurve()
        {
            PointF objTorqueAngle = new PointF(-1, -1);

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                if (obj.X == _curveProcessing.AngleResult.Y)
                {
                    if (obj.Y == _curveProcessing.TorqueResult.Y)
                    {
                        objTorqueAngle.X = obj.X;
                        objTorqueAngle.Y = obj.Y;
                        break;
                    }
                }
            }

            return objTorqueAngle;
        }
        
        /// <summary>
        /// Returns the point with the largest angle (X) together with the torque at that point.
        /// Because it starts from (0, 0), negative angles are never picked, and the result stays
        /// (0, 0) for an empty list.
        /// </summary>
        private PointF GetAnglePeakPoint_TorqueAngleCurve()
        {
            PointF objTorqueAngle = new PointF(0, 0);

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                // Ties keep the earlier point. Example: (40, 3), (55, 9), (55, 7) gives (55, 9).
                if (obj.X > objTorqueAngle.X)
                {
                    objTorqueAngle.X = obj.X;
                    objTorqueAngle.Y = obj.Y;
                }
            }

            return objTorqueAngle;
        }

        /// <summary>
        /// Uses the same breakaway match as GetBreakawawyTorquePoint_TorqueAngleCurve, with (0, 0)
        /// as the not-found value.
        /// </summary>
        private PointF GetBreakawayAnglePoint_TorqueAngleCurve()
        {
            PointF objTorqueAngle = new PointF(0, 0);

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                if (obj.X == _curveProcessing.AngleBreakaway.Y)
                {
                    if (obj.Y == _curveProcessing.TorqueBreakaway.Y)
                    {
                        objTorqueAngle.X = obj.X;
                        objTorqueAngle.Y = obj.Y;
                        break;
                    }
                }
            }

            return objTorqueAngle;
        }

        /// <summary>
        /// Shows only the torque-time series and refills it in list order from
        /// _curveProcessing.TorqueTime. ResetChart must come first, because it blanks the titles
        /// set next.
        /// </summary>
        private void PlotTorqueTimeCurve()
        {
            ResetChart();

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Visible = true;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Active = true;
            
            // The #UNIT# placeholder in the localized title and torque axis text is replaced with
            // the displayed unit of measure. Angle and time titles carry no unit.
            this.teeChartCurve.Text = Utilities.GetLocalizedStringResource("CURVES_TYPE_0").Replace("#UNIT#", this._curveInfo.CurveParametersDisplayed.UnitOfMeasure);
            this.teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TIME");
            this.teeChartCurve.Axes.Left.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TORQUE").Replace("#UNIT#", this._curveInfo.CurveParametersDisplayed.UnitOfMeasure);

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Clear();

            foreach (PointF obj in _curveProcessing.TorqueTime)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Add(obj.X, obj.Y);
            }
        }

        /// <summary>
        /// Shows only the angle-time series against the left axis, which ResetChart has just
        /// restored, and refills it from _curveProcessing.AngleTime.
        /// </summary>
        private void PlotAngleTimeCurve()
        {
            ResetChart();

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Visible = true;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Active = true;

            this.teeChartCurve.Text = Utilities.GetLocalizedStringResource("CURVES_TYPE_1");
            this.teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TIME");
            this.teeChartCurve.Axes.Left.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_ANGLE");

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Clear();

            foreach (PointF obj in _curveProcessing.AngleTime)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Add(obj.X, obj.Y);
            }
        }

        /// <summary>
        /// Shows torque over angle, with angle on the bottom axis and torque on the left, filled
        /// from _curveProcessing.TorqueAngle.
        /// </summary>
        private void PlotTorqueAngleCurve()
        {
            ResetChart();

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].Visible = true;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].Active = true;
            // Turning off X ordering keeps the points in the order they were added, so the line
            // follows the recorded sequence even when the angle goes back down.
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].XValues.Order = Steema.TeeChart.Styles.ValueListOrder.None;

            this.teeChartCurve.Text = Utilities.GetLocalizedStringResource("CURVES_TYPE_2").Replace("#UNIT#", this._curveInfo.CurveParametersDisplayed.UnitOfMeasure);
            this.teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_ANGLE");
            this.teeChartCurve.Axes.Left.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TORQUE").Replace("#UNIT#", this._curveInfo.CurveParametersDisplayed.UnitOfMeasure);

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].Clear();

            foreach (PointF obj in _curveProcessing.TorqueAngle)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueAngle)].Add(obj.X, obj.Y);
            }
        }

        /// <summary>
        /// Draws torque and angle over the same time axis, with torque on the left and angle on the
        /// right axis.
        /// </summary>
        private void PlotTorqueAngleTimeCurve()
        {
            ResetChart();

            // This must come after ResetChart, which hides the right axis and moves AngleTime back
            // to the left; reversing the order would undo both settings.
            this.teeChartCurve.Axes.Right.Visible = true;

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].VertAxis = Steema.TeeChart.Styles.VerticalAxis.Right;

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Visible = true;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Active = true;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Visible = true;
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Active = true;

            this.teeChartCurve.Text = Utilities.GetLocalizedStringResource("CURVES_TYPE_3").Replace("#UNIT#", this._curveInfo.CurveParametersDisplayed.UnitOfMeasure);
            this.teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TIME");
            this.teeChartCurve.Axes.Right.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_ANGLE");
            this.teeChartCurve.Axes.Left.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TORQUE").Replace("#UNIT#", this._curveInfo.CurveParametersDisplayed.UnitOfMeasure);

            // Each series is cleared before it is refilled, so calling this twice does not double
            // the points.
            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Clear();

            foreach (PointF obj in _curveProcessing.TorqueTime)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTime)].Add(obj.X, obj.Y);
            }

            this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Clear();

            foreach (PointF obj in _curveProcessing.AngleTime)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTime)].Add(obj.X, obj.Y);
            }
        }

        /// <summary>
        /// Shows or hides the maximum torque line. For prevailing-torque AC strategies it also
        /// shows or hides the prevailing torque maximum, drawn on the BreakawayTorque series. Each
        /// line is a horizontal segment from the bottom axis MinXValue to MaxXValue at the
        /// converted torque.
        /// </summary>
        private void PlotTorqueMaxLimit(bool plot)
        {
            double dMethodTorque = 0;
            double dPrevailingTorque = 0;
            double dTorqueConversion = 0;
            // Parameter values are parsed with en-GB rules, so '.' is the decimal separator
            // whatever the machine culture is.
            CultureInfo ci = new CultureInfo("en-GB");

            if (plot)
            {
                #region Conversion factor Nm to OtherUnits

                try
                {
                    // A failed coefficient lookup leaves the factor at 0. Every line drawn below
                    // then lies at 0 instead of being skipped.
                    dTorqueConversion = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit));
                }
                catch
                {
                    //Nothing is handled because the dTorqueConversion will remain set to 0 then the torque will be equal to 0
                }

                #endregion

                #region PREVAILING TORQUE STRATEGY

                //Check strategy
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    #region PrevailingTorqueMax

                    try
                    {
                        // If parsing throws, the catch skips the series calls that follow, so
                        // BreakawayTorque keeps its previous state. Example: "3.5" with
                        // coefficient 2 gives a line at 7.
                        dPrevailingTorque = Convert.ToDouble(_curveInfo.CurveParameters.PrevailingTorqueMax, ci);
                        dPrevailingTorque *= dTorqueConversion;

                        this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Active = true;
                        this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Visible = true;

                        this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Clear();

                        this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Add(this.teeChartCurve.Axes.Bottom.MinXValue, dPrevailingTorque);
                        this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Add(this.teeChartCurve.Axes.Bottom.MaxXValue, dPrevailingTorque);

                    }
                    catch
                    {
                        //Nothing is done
                    }
                    #endregion
                }

                #endregion
                #region METHOD TORQUE
                #region TorqueMax
                try
                {
                    // A failed parse leaves dMethodTorque at 0, yet the TorqueMax line is still
                    // shown below at 0. Example: "12.5" with coefficient 2 gives 25.
                    dMethodTorque = Convert.ToDouble(_curveInfo.CurveParameters.TorqueMax, ci);

                    dMethodTorque *= dTorqueConversion;
                }
                catch
                {
                    //Nothing is done
                }
                #endregion
                #endregion

                //Show
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Active = true;
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Visible = true;

                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Clear();

                // Two points at the bottom axis extremes make a flat line across the current X
                // range, at the same height at both ends.
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Add(this.teeChartCurve.Axes.Bottom.MinXValue, dMethodTorque);
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Add(this.teeChartCurve.Axes.Bottom.MaxXValue, dMethodTorque);
            }
            else
            {
                // Hiding only sets the flags; the points stay in the series until the next Clear.
                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Active = false;
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.BreakawayTorque)].Visible = false;
                }

                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Active = false;
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueMax)].Visible = false;

            }

            // On the torque-angle view, the angle and prevailing angle limit series are emptied
            // after any change to the torque lines, and RefreshDisplayedAngleLimits then redraws
            // them.
            if (this.radioButtonTorqueAngle.Checked)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Clear();
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Clear();
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Clear();

                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Clear();
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Clear();

                }

                RefreshDisplayedAngleLimits();
            }
        }

        /// <summary>
        /// Shows or hides the torque target line. The target value is computed before the plot flag
        /// is checked, so this work is done even when the line is only being hidden.
        /// </summary>
        private void PlotTorqueTargetLimit(bool plot)
        {
            double dTorqueMethodFinalTarget = 0;
            double dTorqueMethodMin = 0;
            double dTorqueMethodMax = 0;
            double dTorqueConversion = 0;
            CultureInfo ci = new CultureInfo("en-GB");

            #region Conversion factor Nm to OtherUnits

            try
            {
                // As in PlotTorqueMaxLimit, a failed lookup leaves the factor at 0, so the target
                // line is drawn at 0.
                dTorqueConversion = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit));
            }
            catch
            {
                //Nothing is handled because the dTorqueConversion will remain set to 0 then the torque will be equal to 0
            }

            #endregion

            #region TorqueTarget
            try
            {
                // If TorqueTarget cannot be parsed, the catch skips the rest of this block, the
                // min and max are never read, and the target stays 0.
                dTorqueMethodFinalTarget = Convert.ToDouble(_curveInfo.CurveParameters.TorqueTarget, ci);
                if (!string.IsNullOrEmpty(_curveInfo.CurveParameters.DeviceType) && (Convert.ToByte(_curveInfo.CurveParameters.DeviceType) == Convert.ToByte(KnownDevices.LTB_Pro)))
                {
                    dTorqueMethodMin = Convert.ToDouble(_curveInfo.CurveParameters.TorqueMin, ci);
                    dTorqueMethodMax = Convert.ToDouble(_curveInfo.CurveParameters.TorqueMax, ci);

                    // Only for LTB_Pro devices: a zero target with a positive minimum is read as a
                    // residual-torque setting, so the line is drawn at the midpoint of min and
                    // max. Example: min 8, max 12 and target 0 give a line at 10. This midpoint is
                    // then multiplied by the conversion factor like any other target.
                    if ((dTorqueMethodFinalTarget == 0) && (dTorqueMethodMin > dTorqueMethodFinalTarget))//Residual torque
                    {
                        dTorqueMethodFinalTarget = (dTorqueMethodMin + dTorqueMethodMax) / 2;
                    }
                    dTorqueMethodFinalTarget *= dTorqueConversion;
                }
                else
                {
                    // This branch also scales the target into the displayed unit. If
                    // the coefficient lookup failed, dTorqueConversion is still 0, so the target
                    // line sits at 0.
                    dTorqueMethodFinalTarget *= dTorqueConversion;
                }
            }
            catch
            {
                //Nothing is done
            }

            #endregion

            // When plot is true, the line is redrawn from scratch with the value computed above.
            if (plot)
            {
                //Show
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Active = true;
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Visible = true;

                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Clear();

                // Like the maximum line, the target spans the bottom axis from MinXValue to
                // MaxXValue at a single height.
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Add(this.teeChartCurve.Axes.Bottom.MinXValue, dTorqueMethodFinalTarget);
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Add(this.teeChartCurve.Axes.Bottom.MaxXValue, dTorqueMethodFinalTarget);
            }
            else
            {
                // Hiding clears only Active and Visible; the old points remain until the line is
                // plotted again.
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Active = false;
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.TorqueTarget)].Visible = false;
            }

            // On the torque-angle view, the angle limit series and, for prevailing or residual
            // intersection strategies, the prevailing angle series are cleared.
            // RefreshDisplayedAngleLimits then rebuilds them, as PlotTorqueMaxLimit does.
            if(this.radioButtonTorqueAngle.Checked)
            {
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMax)].Clear();
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleTarget)].Clear();
                this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.AngleMin)].Clear();

                if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsResidualIntersectionStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMax)].Clear();
                    this.teeChartCurve.Series[Convert.ToInt32(SeriesIndex.PrevailingAngleMin)].Clear();

                }
                RefreshDisplayedAngleLimits();  
            }
        }

        #endregion Curve    
    }
}
