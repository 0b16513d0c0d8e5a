/*
 * Each chart action takes the standard chosen in the combo box, casts the statistics object to the
 * matching type to get a value count or a measurement list, and reads values from the values list
 * view for whichever of torque, force or angle is selected. The gathered data is passed to a new
 * chart window, which is then shown modally. An exception anywhere in a chart action is traced and
 * not rethrown, so no window appears. The menu handlers copy the selected value rows to the
 * clipboard as semicolon-separated text and check or uncheck rows in the results list. A helper
 * reports whether a measure, a mode, a chart type and a standard have all been chosen.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using BaseObjectsUIBLM;
using System.Linq;

namespace STanalyser.Statistics
{
    public partial class StatisticsWnd : Form
    {
        #region Private Methods

        /// <summary>
        /// Plots the values over time. The selected standard gives only the number of values; the
        /// values and timestamps themselves come from the first that many rows of the values list
        /// view, read in row order.
        /// </summary>
        private void GraphicalDisplay(object statStandard)
        {
            int iIndexValue = 0;
            int iValuesCount = 0;
            double dY = 0;
            DateTime oTimeStamp = DateTime.MinValue;
            // Sorted by timestamp, so the plot receives points in time order whatever the order of
            // the list view rows.
            SortedDictionary<DateTime, double> dicValuesPerDateTime = new SortedDictionary<DateTime, double>();
            try
            {
                // Get data
                if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
                {
                    // Each branch casts the same object to a different type, so statStandard must
                    // be the type that matches the combo box selection, or the cast throws and the
                    // catch below ends the method.
                    iValuesCount = ((ISOStandard)statStandard).Measurements.Count;

                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
                {
                    iValuesCount = ((CNOMOStandard)statStandard).MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
                {
                    iValuesCount = ((NFStandard)statStandard).MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk))
                {
                    iValuesCount = ((NormalDistribution)statStandard).ShapiroWilkTestInstance.MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
                {
                    iValuesCount = ((NormalDistribution)statStandard).ChiSquaredTestInstance.Measurements.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990))
                {
                    iValuesCount = ((Q544000_1990)statStandard).MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
                {
                    iValuesCount = ((Q544000_2004)statStandard).MeasurementsComputed.Count;
                }
                else
                {
                    // A selection matching none of the known standards leaves the method without
                    // showing anything.
                    return;
                }
                // The radio buttons are checked in a fixed order: torque, then force, then angle.
                for (iIndexValue = 0; iIndexValue < iValuesCount; iIndexValue++)
                {
                    if (this.oRadioButtonTorque.Checked)
                    {
                        dY = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Torque)].Text);
                    }
                    else if (this.radioButtonForce.Checked)
                    {
                        dY = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Force)].Text);
                    }
                    else if (this.oRadioButtonAngle.Checked)
                    {
                        dY = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Angle)].Text);
                    }
                    oTimeStamp = Convert.ToDateTime(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.DateTime)].Text);
                    // A dictionary cannot hold two equal keys, so a repeated timestamp is moved
                    // rather than dropped, and every row stays on the plot.
                    if (!dicValuesPerDateTime.ContainsKey(oTimeStamp))
                    {
                        dicValuesPerDateTime.Add(oTimeStamp, dY);
                    }
                    else
                    {
                        // The timestamp moves forward in 5 ms steps until it no longer collides.
                        // For example, three rows stamped 10:00:00.000 are stored at .000, .005
                        // and .010.
                        do
                        {
                            oTimeStamp = oTimeStamp.AddMilliseconds(5);
                        } while (dicValuesPerDateTime.ContainsKey(oTimeStamp));
                        dicValuesPerDateTime.Add(oTimeStamp, dY);

                    }
                }

                // Torque and force share the form's unit of measure. Angle uses the localized
                // degree unit instead.
                StatisticsDisplayWnd oStatisticsDisplayWnd = new StatisticsDisplayWnd(this);
                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                {
                    oStatisticsDisplayWnd.PlotGraphicalDisplay(dicValuesPerDateTime, this.UnitOfMeasure);
                }
                else // Angle
                {
                    oStatisticsDisplayWnd.PlotGraphicalDisplay(dicValuesPerDateTime, Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"));
                }
                oStatisticsDisplayWnd.ShowDialog();
            }
            catch (Exception exc)
            {
                // Only the message is traced. Conversion errors from list view text and bad casts
                // all end here silently.
                Utilities.Trace(exc.Message);
            }
        }

        /// <summary>
        /// Builds a table of every row in the values list view, not just the ones counted by a
        /// standard, and opens the control chart window on it.
        /// </summary>
        private void ControlCharts()
        {
            int iIndexValue = 0;
            double dMinTolerance = 0;
            double dMaxTolerance = 0;
            try
            {
                
                // creation of the data table
                DataTable oDataTable = new DataTable("measurements");
                // Column types are set by name through Type.GetType. Assigning a value that cannot
                // convert to a column's type throws when the row is filled.
                DataColumn oDataColumn = new DataColumn("batch_id");
                oDataColumn.DataType = Type.GetType("System.Int32");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("batch_size");
                oDataColumn.DataType = Type.GetType("System.Int32");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("batch_number");
                oDataColumn.DataType = Type.GetType("System.Int32");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("device_sn");
                oDataColumn.DataType = Type.GetType("System.String");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("value");
                oDataColumn.DataType = Type.GetType("System.Double");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("date");
                oDataColumn.DataType = Type.GetType("System.DateTime");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("device_type");
                oDataColumn.DataType = Type.GetType("System.Byte");
                oDataTable.Columns.Add(oDataColumn);
                oDataColumn = new DataColumn("detailed_status");
                oDataColumn.DataType = Type.GetType("System.String");
                oDataTable.Columns.Add(oDataColumn);
                // insert measurements
                for (iIndexValue = 0; iIndexValue < this.oListViewValues.Items.Count; iIndexValue++)
                {
                    // Each item's Tag is expected to be a List<string> whose positions follow
                    // ResultTagIndex. The batch fields and the device type are parsed from those
                    // strings.
                    DataRow row = oDataTable.NewRow();
                    row["batch_id"] = Convert.ToInt32(((List<string>)this.oListViewValues.Items[iIndexValue].Tag)[Convert.ToInt32(ResultTagIndex.BatchId)]);
                    row["batch_size"] = Convert.ToInt32(((List<string>)this.oListViewValues.Items[iIndexValue].Tag)[Convert.ToInt32(ResultTagIndex.BatchSize)]);
                    row["batch_number"] = Convert.ToInt32(((List<string>)this.oListViewValues.Items[iIndexValue].Tag)[Convert.ToInt32(ResultTagIndex.BatchNumber)]);
                    row["device_sn"] = ((List<string>)this.oListViewValues.Items[iIndexValue].Tag)[Convert.ToInt32(ResultTagIndex.DeviceSN)];
                    row["device_type"] = Convert.ToByte(((List<string>)this.oListViewValues.Items[iIndexValue].Tag)[Convert.ToInt32(ResultTagIndex.DeviceType)]);
                    row["detailed_status"] = ((List<string>)this.oListViewValues.Items[iIndexValue].Tag)[Convert.ToInt32(ResultTagIndex.DetailedStatus)];
                    if (this.oRadioButtonTorque.Checked)
                    {
                        row["value"] = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Torque)].Text);
                    }
                    else if (this.radioButtonForce.Checked)
                    {
                        row["value"] = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Force)].Text);
                    }
                    else if (this.oRadioButtonAngle.Checked)
                    {
                        row["value"] = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Angle)].Text);
                    }
                    row["date"] = Convert.ToDateTime(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.DateTime)].Text);
                    oDataTable.Rows.Add(row);
                    // The tolerances are overwritten on every row, so the values passed on are
                    // those of the last row. With an empty list they stay 0 and the table has no
                    // rows.
                    dMinTolerance = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.MinVal)].Text);
                    dMaxTolerance = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.MaxVal)].Text);
                }

                // The constructor takes the maximum tolerance before the minimum. The two branches
                // differ only in the unit string.
                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                {
                    StatisticsControlWnd oStatisticsControlWnd = new StatisticsControlWnd(this, oDataTable, dMaxTolerance, dMinTolerance, 0, this.UnitOfMeasure, this.DeviceType, false);
                    oStatisticsControlWnd.ShowDialog();
                }
                else // Angle
                {
                    StatisticsControlWnd oStatisticsControlWnd = new StatisticsControlWnd(this, oDataTable, dMaxTolerance, dMinTolerance, 0, Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"), this.DeviceType, false);
                    oStatisticsControlWnd.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                Utilities.Trace(exc.Message);
            }
        }

        /// <summary>
        /// Builds a frequency histogram of the selected standard's measurements on up to about 20
        /// intervals, and shows it together with the form's tolerances and target value.
        /// </summary>
        private void DitributionHistrogram(object statStandard)
        {
            int iIndexValue = 0;
            int iValuesCount = 0;
            int iIntervalsCount = 0;
            int iConstRoundDec = 2;
            int iIntervalsCountMax = 20;
            int iExtraIntervals = 0;
            double dSpanX = 0;
            double dIntervalSupLimit = 0;
            double dIntervalInfLimit = 0;
            double dIntervalSize = 0;
            double dResolution = 0;
            double dRoundingValue = 0;
            double dXValue = 0;
            double dMinTolerance = 0;
            double dMaxTolerance = 0;
            double dTargetValue = 0;
            bool computeTolerances = false;
            double dAverage = 0;
            double dStandardDeviation = 0;
            List<double> measurements;
            List<double> dAxisValuesX = new List<double>();
            // Each key is the upper boundary of an interval and each value is the number of
            // measurements in it. Being sorted, it gives the bars in axis order.
            SortedDictionary<double, uint> dicValuesY = new SortedDictionary<double, uint>();            

            try
            {
                // Get data
                if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
                {
                    computeTolerances = true;
                    dAverage = ((ISOStandard)statStandard).Average;
                    dStandardDeviation = ((ISOStandard)statStandard).StandardDeviation;
                    measurements = ((ISOStandard)statStandard).Measurements;
                    // At this point dSpanX holds an estimate of the interval count, the square
                    // root of the number of measurements. For example, 25 measurements give 5. It
                    // is reused later as the axis start.
                    dSpanX = Math.Sqrt(Convert.ToDouble(measurements.Count));
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
                {
                    computeTolerances = true;
                    dAverage = ((CNOMOStandard)statStandard).Average;
                    dStandardDeviation = ((CNOMOStandard)statStandard).StandardDeviation;
                    measurements = ((CNOMOStandard)statStandard).MeasurementsComputed;
                    // CNOMO estimates the count as 1 + 10·log10(n)/3 instead. For example, 100
                    // measurements give 1 + 20/3 ≈ 7.67, which the ceiling below turns into 8
                    // intervals.
                    dSpanX = 1 + (10 * Math.Log10(Convert.ToDouble(measurements.Count)) / 3);
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
                {
                    computeTolerances = true;
                    dAverage = ((NFStandard)statStandard).Average;
                    dStandardDeviation = ((NFStandard)statStandard).StandardDeviation;
                    measurements = ((NFStandard)statStandard).MeasurementsComputed;
                    dSpanX = Math.Sqrt(Convert.ToDouble(measurements.Count));
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk))
                {
                    measurements = ((NormalDistribution)statStandard).ShapiroWilkTestInstance.MeasurementsComputed;
                    dSpanX = Math.Sqrt(Convert.ToDouble(measurements.Count));
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
                {
                    measurements = ((NormalDistribution)statStandard).ChiSquaredTestInstance.Measurements;
                    dSpanX = Math.Sqrt(Convert.ToDouble(measurements.Count));
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990))
                {
                    computeTolerances = true;
                    dAverage = ((Q544000_1990)statStandard).Average;
                    dStandardDeviation = ((Q544000_1990)statStandard).StandardDeviation;
                    measurements = ((Q544000_1990)statStandard).MeasurementsComputed;
                    dSpanX = Math.Sqrt(Convert.ToDouble(measurements.Count));
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
                {
                    computeTolerances = true;
                    dAverage = ((Q544000_2004)statStandard).Average;
                    dStandardDeviation = ((Q544000_2004)statStandard).StandardDeviation;
                    measurements = ((Q544000_2004)statStandard).MeasurementsComputed;
                    dSpanX = Math.Sqrt(Convert.ToDouble(measurements.Count));
                }
                else
                {
                    return;
                }
                // With two or more measurements the estimate is at least √2, so after the ceiling
                // there are at least 2 intervals.
                if (measurements.Count > 1)
                {
                    // 1. Definition of the intervals
                    // Intervals count
                    iIntervalsCount = Convert.ToInt32(Math.Ceiling(dSpanX));
                    // Get position values
                    measurements.Sort();
                    // Calculate size of the intervals
                    dResolution = measurements[measurements.Count - 1] - measurements[0];
                    // The resolution is the smallest nonzero gap between neighbouring sorted
                    // values. It starts from the full range, so it never exceeds the range, and it
                    // stays 0 when all values are equal.
                    for (iIndexValue = 0; iIndexValue < measurements.Count - 1; iIndexValue++)
                    {
                        if ((measurements[iIndexValue + 1] - measurements[iIndexValue] != 0) && (dResolution > (measurements[iIndexValue + 1] - measurements[iIndexValue])))
                        {
                            dResolution = measurements[iIndexValue + 1] - measurements[iIndexValue];
                        }
                    }
                    // With two decimals this is 0.01, the step the resolution is snapped to.
                    dRoundingValue = 1 / Math.Pow(10, Convert.ToDouble(iConstRoundDec));
                    if (dRoundingValue != 0)
                    {
                        // Adding 0.5 before Convert.ToInt64, which rounds to nearest, pushes most
                        // fractional results up to the next step. For example, 0.034 becomes 3.9
                        // steps, rounded to 4, giving 0.04.
                        dResolution = (Convert.ToDouble(Convert.ToInt64((dResolution / dRoundingValue) + 0.5))) * dRoundingValue;
                        // A resolution of 0, when all values are equal, is replaced by 0.01 so the
                        // divisions below never divide by zero.
                        if (dResolution == 0)
                        {
                            dResolution = dRoundingValue;
                        }
                    }
                    // If number of intervals is equal to zero all series are considered to have the same value;
                    if (iIntervalsCount > 0)
                    {
                        // The interval size spreads the data range evenly over the estimated
                        // count. For example, a range of 1.15 over 5 intervals gives 0.23.
                        dIntervalSize = (measurements[measurements.Count - 1] - measurements[0]) / iIntervalsCount;
                    }
                    // Math.IEEERemainder is positive only when the size lies above the nearest
                    // multiple of the resolution. Sizes just below a multiple, with a negative
                    // remainder, are kept as they are.
                    if (dResolution != 0 && (Math.IEEERemainder(dIntervalSize, dResolution) > 0))
                    {
                        // This raises the size to a multiple of the resolution. For example, a
                        // size of 0.23 with resolution 0.1 gives 2.3 + 1 = 3.3, rounded to 3, so
                        // the size becomes 0.3.
                        dIntervalSize = Convert.ToDouble(Convert.ToInt64((dIntervalSize / dResolution) + 1)) * (dResolution);
                    }
                    // Fit the all serie into 20 intervals with free interception with the X axis
                    iExtraIntervals = (iIntervalsCountMax - iIntervalsCount - 1) / 2;
                    // Padding is added in equal numbers on both sides with integer division. An
                    // estimate of 5 gives (20 − 5 − 1)/2 = 7 extra per side, so 19 intervals in
                    // all. Above 19 the extra count turns negative, so intervals are removed.
                    iIntervalsCount = iIntervalsCount + (iExtraIntervals * 2);
                    // The axis starts extraIntervals − 1 sizes below the minimum. For example, a
                    // minimum of 10.0, size 0.3 and 7 extra intervals give 10.0 − 6·0.3 = 8.2.
                    dSpanX = measurements[0] - (Convert.ToDouble(iExtraIntervals - 1) * dIntervalSize);
                    // The start is turned into a whole number of resolution steps. Negative starts
                    // take −0.5 and positive ones take +0.5 before rounding, which moves each away
                    // from zero.
                    if (dSpanX < 0)
                    {
                        if (dResolution != 0)
                        {
                            dSpanX = Convert.ToDouble(Convert.ToInt64((dSpanX / dResolution) - 0.5));
                        }
                    }
                    else if (dResolution != 0)
                    {
                        dSpanX = Convert.ToDouble(Convert.ToInt64((dSpanX / dResolution) + 0.5));
                    }
                    dSpanX = dSpanX * dResolution;
                    // Shifting by half a resolution puts boundaries between possible values, so a
                    // value rarely lands exactly on one. For example, 8.2 with resolution 0.1
                    // becomes 8.15.
                    dSpanX = dSpanX - (dResolution / 2);
                    // There are count + 1 boundaries, each rounded to two decimals. Boundary i is
                    // the start plus i interval sizes.
                    for (iIndexValue = 0; iIndexValue <= iIntervalsCount; iIndexValue++)
                    {
                        dXValue = Math.Round(dSpanX + (Convert.ToDouble(iIndexValue) * dIntervalSize), 2);
                        dAxisValuesX.Add(dXValue);
                    }

                    // This counts the measurements in each interval, scanning the whole list for
                    // every interval.
                    for (iIndexValue = 0; iIndexValue < (iIntervalsCount); iIndexValue++)
                    {
                        dIntervalInfLimit = dAxisValuesX[iIndexValue];
                        dIntervalSupLimit = dAxisValuesX[iIndexValue + 1];
                        int itemOcurrences = 0;
                        for (int j = 0; j < measurements.Count; j++)
                        {
                            // Intervals are open below and closed above. A value equal to the
                            // first boundary, or beyond the last one, is not counted anywhere.
                            if (measurements[j] > dIntervalInfLimit && measurements[j] <= dIntervalSupLimit)
                            {
                                itemOcurrences++;
                            }
                        }
                        // Rounding to two decimals can make two boundaries equal. The later
                        // interval is then skipped, because the key already exists.
                        if (!dicValuesY.ContainsKey(dAxisValuesX[iIndexValue + 1]))
                        {
                            dicValuesY.Add(dAxisValuesX[iIndexValue + 1], (uint)itemOcurrences);
                        }
                    }

                }
                else
                {
                    // A single measurement is drawn as one bar of height 1 at its value, with
                    // empty bars one unit either side, and the interval size stays 0. An empty
                    // list throws here, and the catch ends the method.
                    dicValuesY.Add(measurements[0]-1, 0);
                    dicValuesY.Add(measurements[0], 1);
                    dicValuesY.Add(measurements[0] + 1, 0);
                }

                StatisticsHistoWnd oStatisticsHistoWnd = new StatisticsHistoWnd(this);
                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                {
                    // Tolerance-related drawing is requested only for ISO, CNOMO, NF and the two
                    // Q544000 standards. For the normality tests the average and standard
                    // deviation are passed as 0. The last argument is the tallest bar's count.
                    oStatisticsHistoWnd.PlotHistogram(dicValuesY, dIntervalSize, this.UnitOfMeasure, Convert.ToDouble(this.MinTolerance), Convert.ToDouble(this.MaxTolerance), TargetValueNumber, computeTolerances, dAverage, dStandardDeviation, dicValuesY.Values.Max());
                }
                else // Angle
                {
                    oStatisticsHistoWnd.PlotHistogram(dicValuesY, dIntervalSize, Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"), Convert.ToDouble(this.MinTolerance), Convert.ToDouble(this.MaxTolerance), TargetValueNumber, computeTolerances, dAverage, dStandardDeviation, dicValuesY.Values.Max());
                }
                oStatisticsHistoWnd.ShowDialog();
            }
            catch (Exception exc)
            {
                Utilities.Trace(exc.Message);
            }
           
        }

        /// <summary>
        /// Collects the values of the chosen measure, in list view row order and without sorting,
        /// and plots a capability chart against the form's tolerance limits.
        /// </summary>
        private void CapabilityChart(object statStandard)
        {
            int iIndexValue = 0;
            int iValuesCount = 0;
            double dY = 0;
            List<double> dAxisValuesX = new List<double>();
            try
            {
                // Get data
                if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
                {
                    iValuesCount = ((ISOStandard)statStandard).Measurements.Count;

                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
                {
                    iValuesCount = ((CNOMOStandard)statStandard).MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
                {
                    iValuesCount = ((NFStandard)statStandard).MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk))
                {
                    iValuesCount = ((NormalDistribution)statStandard).ShapiroWilkTestInstance.MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
                {
                    iValuesCount = ((NormalDistribution)statStandard).ChiSquaredTestInstance.Measurements.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990))
                {
                    iValuesCount = ((Q544000_1990)statStandard).MeasurementsComputed.Count;
                }
                else if (this.oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
                {
                    iValuesCount = ((Q544000_2004)statStandard).MeasurementsComputed.Count;
                }
                else
                {
                    return;
                }
                // As in the time plot, the count comes from the standard, but the values are read
                // from the first that many list view rows.
                for (iIndexValue = 0; iIndexValue < iValuesCount; iIndexValue++)
                {
                    if (this.oRadioButtonTorque.Checked)
                    {
                        dY = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Torque)].Text);
                    }
                    else if (this.radioButtonForce.Checked)
                    {
                        dY = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Force)].Text);
                    }
                    else if (this.oRadioButtonAngle.Checked)
                    {
                        dY = Convert.ToDouble(this.oListViewValues.Items[iIndexValue].SubItems[Convert.ToInt32(ValuesColumnIndex.Angle)].Text);
                    }
                    dAxisValuesX.Add(dY);
                }

                // The two branches differ only in the unit: the form's unit for torque and force,
                // and the localized degree unit for angle.
                StatisticsCapabilityWnd oStatisticsCapabilityWnd = new StatisticsCapabilityWnd(this);
                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                {
                    oStatisticsCapabilityWnd.PlotCapabiliyChart(dAxisValuesX, this.UnitOfMeasure, Convert.ToDouble(this.MinTolerance), Convert.ToDouble(this.MaxTolerance));
                }
                else // Angle
                {
                    oStatisticsCapabilityWnd.PlotCapabiliyChart(dAxisValuesX, Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"), Convert.ToDouble(this.MinTolerance), Convert.ToDouble(this.MaxTolerance));
                }
                oStatisticsCapabilityWnd.ShowDialog();
            }
            catch (Exception exc)
            {
                Utilities.Trace(exc.Message);
            }
        }

        #endregion

        #region Events

        #region Menu

        /// <summary>
        /// Menu:Copy to clipboard: computes all selected values in text format
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event information</param>
        private void CopyToClipboard(object sender, EventArgs e)
        {
            // The wait cursor is set both for the whole application and on the tab control, and
            // both are restored at the end.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            // The header names six fields, and each row below writes the same six in the same
            // order, each ending with a semicolon. There is no force column. With nothing
            // selected, only the header is copied.
            string strSelectedValues = "ID;MIN_TOLERANCE;TORQUE;ANGLE;MAX_TOLERANCE;DATE;\r\n";
            // Rows are visited in SelectedIndices order, and each ends with CRLF, so the text
            // pastes as one line per row.
            foreach (int index in this.oListViewValues.SelectedIndices)
            {
                strSelectedValues += oListViewValues.Items[index].SubItems[Convert.ToInt32(ValuesColumnIndex.Id)].Text + ";";
                strSelectedValues += oListViewValues.Items[index].SubItems[Convert.ToInt32(ValuesColumnIndex.MinVal)].Text + ";";
                strSelectedValues += oListViewValues.Items[index].SubItems[Convert.ToInt32(ValuesColumnIndex.Torque)].Text + ";";
                strSelectedValues += oListViewValues.Items[index].SubItems[Convert.ToInt32(ValuesColumnIndex.Angle)].Text + ";";
                strSelectedValues += oListViewValues.Items[index].SubItems[Convert.ToInt32(ValuesColumnIndex.MaxVal)].Text + ";";
                strSelectedValues += oListViewValues.Items[index].SubItems[Convert.ToInt32(ValuesColumnIndex.DateTime)].Text + ";\r\n";

            }
            // The text is placed on the clipboard as a plain string, replacing whatever it held
            // before.
            Clipboard.SetDataObject(strSelectedValues);
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Menu:Results-Select All: Select all correct results
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event information</param>
        private void SelectAllResults(object sender, EventArgs e)
        {
            int index = 0;
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            for (index = 0; index < this.oListViewResults.Items.Count; index++)
            {
                // Only rows whose Tag entry at ToCompute is exactly the string produced by
                // true.ToString() ("True") get checked. This comparison is case-sensitive. Rows
                // that are already checked are left untouched.
                if (((List<string>)this.oListViewResults.Items[index].Tag)[Convert.ToInt32(ResultTagIndex.ToCompute)].Equals(true.ToString()) && (!this.oListViewResults.Items[index].Checked))
                {
                    this.oListViewResults.Items[index].Checked = true;
                }
            }
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Menu:Results-Unselect All: Unselect all correct results
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event information</param>
        private void UnselectAllResults(object sender, EventArgs e)
        {
            int index = 0;
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            // Unlike selecting all, unchecking ignores the ToCompute flag and clears every checked
            // row.
            for (index = 0; index < this.oListViewResults.Items.Count; index++)
            {
                if (this.oListViewResults.Items[index].Checked)
                {
                    this.oListViewResults.Items[index].Checked = false;
                }
            }
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        #endregion

        #endregion


        #region Private Methods

     
        /// <summary>
        /// Verify mandatory filters before to see either the Cmk or the SPC graphs.
        /// </summary>
        /// <returns>Return true if all necessary filters are checked</returns>
        private bool CheckNecessaryFilters()
        {
            // All four choices are needed: a measure (torque, angle or force), tool or quality,
            // Cmk or SPC, and a standard.
            Boolean bReturn = false;
            if (oRadioButtonTorque.Checked || oRadioButtonAngle.Checked || radioButtonForce.Checked)
            {
                if (oRadioButtonTool.Checked || oRadioButtonQuality.Checked)
                {
                    if (oRadioButtonCmk.Checked || oRadioButtonSPC.Checked)
                    {
                        // SelectedIndex is −1 when no standard is chosen, so any index of 0 or
                        // more counts as a selection.
                        if (oComboBoxStandard.SelectedIndex >= 0)
                        {
                            bReturn = true;
                        }
                    }
                }
            }
            return bReturn;
        }    

        #endregion
    }
}
