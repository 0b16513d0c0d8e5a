/*
 * Computes capability or normality statistics for the values listed in oListViewValues and shows
 * the results on the statistics form. CalculateStatistics reads one measured quantity (torque,
 * force or angle) and the tolerance limits from the list view rows. It passes that list to the
 * calculator object for the standard picked in oComboBoxStandard and copies the calculator's
 * results into that standard's text boxes. Capability and repeatability results are compared with
 * thresholds typed by the user, which builds a multi-line verdict in oLabelStatisticDetails whose
 * colour turns red on any failed check. The calculator's integer return code then chooses between
 * that verdict and a localized error message, and decides which chart buttons are enabled;
 * exceptions raised during the computation are shown in the same label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using LogManagementBLM;

namespace STanalyser.Statistics
{
    public partial class StatisticsWnd : Form
    {
        #region Private Methods

        /// <summary>
        /// Calculates the statistics.
        /// </summary>
        private void CalculateStatistics()
        {
            // position serves as the loop index twice: first over the list view rows, and again in
            // the Shapiro-Wilk case to copy a capped number of measurements. Its value is not
            // carried between the two loops, because each for statement resets it to 0.
            int position = 0;
            double temp = 0.0;
            // minVal and maxVal start at 0. If the list view has no rows, the loop never runs, so
            // both limits and the range stay 0, and the calculators receive an empty list with
            // zero limits. Whatever code a calculator returns for that input decides which message
            // the label shows.
            double minVal = 0.0;
            double maxVal = 0.0;
            double range = 0.0;
            string resString = string.Empty;
            // Values are appended in list view row order. Order matters for the Shapiro-Wilk case,
            // which keeps only the first MeasurementsLimit entries of this list.
            List<double> measurements = new List<double>();
            // ret starts as NoError and is overwritten only when a branch calls a calculator or
            // sets a code itself. A branch that skips the computation therefore leaves NoError in
            // place. The success path after the switch then runs with whatever resString holds,
            // which may be empty.
            int ret = Convert.ToInt32(StatisticsErrorCodes.NoError);

            // fill the measurements array with the list of values available
            for (position = 0; position < oListViewValues.Items.Count; position++)
            {
                // get the correct array column
                if (this.oRadioButtonTorque.Checked)
                {
                    temp = Convert.ToDouble(oListViewValues.Items[position].SubItems[Convert.ToInt32(ValuesColumnIndex.Torque)].Text);
                }
                else if (this.radioButtonForce.Checked)
                {
                    // Force is read the same way as torque. Later formatting treats torque and
                    // force alike (three decimals) and angle differently (one decimal).
                    temp = Convert.ToDouble(oListViewValues.Items[position].SubItems[Convert.ToInt32(ValuesColumnIndex.Force)].Text);
                }
                else if (this.oRadioButtonAngle.Checked)
                {
                    temp = Convert.ToDouble(oListViewValues.Items[position].SubItems[Convert.ToInt32(ValuesColumnIndex.Angle)].Text);
                }

                // One value is added per row, so measurements.Count equals the number of rows in
                // oListViewValues. That count is what the "measurements selected" boxes display in
                // every standard.
                measurements.Add(temp);

                // get the lower and upper limit
                minVal = Convert.ToDouble(oListViewValues.Items[position].SubItems[Convert.ToInt32(ValuesColumnIndex.MinVal)].Text);
                // The limits are read on every row and overwritten each time, so after the loop
                // minVal and maxVal hold the last row's limits. For example, a row with MinVal 10
                // and MaxVal 20 followed by a row with 12 and 18 leaves minVal 12, maxVal 18 and a
                // tolerance interval (range) of 6. These values are what the calculators receive
                // and what the IT boxes show.
                maxVal = Convert.ToDouble(oListViewValues.Items[position].SubItems[Convert.ToInt32(ValuesColumnIndex.MaxVal)].Text);

            }

            // compute the tolerance interval
            range = maxVal - minVal;

            // reset colour
            oLabelStatisticDetails.ForeColor = System.Drawing.Color.Green;

            // Everything from here on runs inside the try: reading the chosen standard, the
            // calculator calls, parsing the expected-threshold text boxes and filling the result
            // controls. Any exception thrown in these steps is handled by the catch at the end,
            // which disables the result buttons and shows the exception text.
            try
            {
                // reset statistic details message
                oLabelStatisticDetails.Text = string.Empty;

                // select the statistics standard required
                StatisticsStandard stat = (StatisticsStandard)oComboBoxStandard.SelectedIndex;
                // based on statistics, select appropriate methods
                switch (stat)
                {
                    // ISO case. With the Cmk option checked, the ISO calculator runs on all
                    // measurements with the last row's limits and 0 as its fourth argument. With
                    // the SPC option checked, nothing is computed, and only the control chart
                    // button is enabled after the switch.
                    case StatisticsStandard.Iso:
                        // check if computation depends on Cm (ISO)
                        if (oRadioButtonCmk.Checked)
                        {
                            // The calculator's properties (Average, StandardDeviation and the
                            // capability values) are read only when it returns NoError. On any
                            // other code, none of the ISO boxes are updated, and the code is
                            // handled after the switch.
                            ret = _statISO.CalculateStatistics(measurements, maxVal, minVal, 0);
                            if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                            {
                                // The ISO page shows one measurement count, the full list size.
                                // Standards whose calculators expose MeasurementsComputed also
                                // show how many values were actually used.
                                oTextBoxIsoMeasurements.Text = measurements.Count.ToString();
                                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                {
                                    // Torque and force use three decimals and angle uses one. For
                                    // example, a mean of 12.3456 is shown as "12.346" for torque
                                    // but "12.3" for angle. ToString("F3") uses the current
                                    // culture's decimal separator.
                                    oTextBoxIsoMean.Text = _statISO.Average.ToString("F3");
                                    oTextBoxIsoSigma.Text = _statISO.StandardDeviation.ToString("F3");
                                    // The IT box shows maxVal - minVal computed before the try,
                                    // which comes from the last row's limits, not from the ISO
                                    // calculator.
                                    oTextBoxIsoIT.Text = range.ToString("F3");
                                }
                                else
                                {
                                    oTextBoxIsoMean.Text = _statISO.Average.ToString("F1");
                                    oTextBoxIsoSigma.Text = _statISO.StandardDeviation.ToString("F1");
                                    oTextBoxIsoIT.Text = range.ToString("F1");
                                }

                                // The two capability indices are always shown with three decimals,
                                // whatever quantity is selected, because they are ratios rather
                                // than values in the measured unit.
                                oTextBoxIsoCp.Text = _statISO.ProcessCapability.ToString("F3");
                                oTextBoxIsoCpk.Text = _statISO.DispersionCoefficient.ToString("F3");
                                // The Tool option compares results with the expected Cam and Cmk
                                // boxes and uses station messages. The Quality option compares
                                // with the expected Cap and Cpk boxes and uses process messages.
                                // If neither option is checked, the numbers are still shown but
                                // resString stays empty.
                                if (oRadioButtonTool.Checked)
                                {
                                    // The threshold text is parsed with the UI culture, so under
                                    // de-DE the text "1,33" parses as 1.33. The comparison is
                                    // strict: a ProcessCapability of exactly 1.33 against an
                                    // expected "1.33" falls into the not-capable branch and turns
                                    // the label red. Text that cannot be parsed throws, and the
                                    // catch block handles it.
                                    if (_statISO.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCam.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        // The verdict is the localized resource text followed by a
                                        // short suffix that repeats the comparison and the
                                        // threshold exactly as the user typed it.
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_CAPABLE");
                                        // Culture names are compared with string.Equals, which is
                                        // ordinal and case-sensitive. Only the exact names "de-DE"
                                        // and "fr-FR" get their own symbols; every other culture,
                                        // including other German or French regions, falls to the
                                        // last branch.
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            // For example, under de-DE with an expected value of
                                            // "1,33", the line ends with " (cm > 1,33)". Under
                                            // en-US with "1.33", it ends with " (Cm > 1.33)".
                                            resString += " (cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if(Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        // The not-capable branch builds the same message pattern
                                        // as the capable branch, but uses "<=" in the suffix and
                                        // also switches the label to red.
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        // The colour was reset to green before the try and is
                                        // never set back to green later in this method. One failed
                                        // check is therefore enough to show the whole multi-line
                                        // verdict in red.
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Repeatability is judged on DispersionCoefficient, the value
                                    // shown in the ISO Cpk box, against the expected Cmk threshold
                                    // under the Tool option. The same strict greater-than rule
                                    // applies.
                                    if (_statISO.DispersionCoefficient > Convert.ToDouble(oTextBoxExpectedCmk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        // The "\r\n" prefix puts the repeatability verdict on a
                                        // second line under the capability verdict in the label.
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_OK");
                                        // The repeatability suffix has no French branch, so fr-FR
                                        // gets "Cmk", while the capability suffix above uses "Cam"
                                        // for French.
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        // A repeatability failure adds a second line with "<=" and
                                        // sets red independently of the capability result. The
                                        // label can therefore be red even when the first line
                                        // reports the station as capable.
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                else if (oRadioButtonQuality.Checked)
                                {
                                    // Under the Quality option, the same ProcessCapability value
                                    // is compared with the expected Cap box instead of the
                                    // expected Cam box, and the process messages are used.
                                    if (_statISO.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCap.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        // Under de-DE the process suffix uses lowercase "cp",
                                        // under fr-FR "Cap", and "Cp" elsewhere, mirroring the
                                        // station branch above.
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Process repeatability compares DispersionCoefficient with
                                    // the expected Cpk box. As with the station case, only German
                                    // gets lowercase symbols.
                                    if (_statISO.DispersionCoefficient > Convert.ToDouble(oTextBoxExpectedCpk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }                                
                        }
                        else if (oRadioButtonSPC.Checked)
                        {
                            // The SPC option computes nothing here and only restates NoError. The
                            // label therefore ends up empty, and the button logic after the switch
                            // enables only the control chart.
                            ret = Convert.ToInt32(StatisticsErrorCodes.NoError);
                        }
                        break;
                    // CNOMO case. Unlike ISO, the CNOMO calculator receives an expected capability
                    // as its fourth argument, and it reports extra results: computed count, sets,
                    // instantaneous and corrected sigmas, and a homogeneity flag.
                    case StatisticsStandard.Cnomo:
                        if (oRadioButtonCmk.Checked)
                        {
                            // call the statistics computation methods of the DLL
                            if (oRadioButtonTool.Checked)
                            {
                                ret = _statCNOMO.CalculateStatistics(measurements, maxVal, minVal, Convert.ToDouble(oTextBoxExpectedCam.Text));
                            }
                            else
                            {
                                // This else covers the Quality option and any state in which Tool
                                // is unchecked, so the expected Cap value is passed then.
                                ret = _statCNOMO.CalculateStatistics(measurements, maxVal, minVal, Convert.ToDouble(oTextBoxExpectedCap.Text));
                            }

                            // check the result
                            if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                            {
                                oTextBoxCnomoMeasurementsSelected.Text = measurements.Count.ToString();
                                // MeasurementsComputed can hold a different number of values than
                                // the list passed in, so the selected and computed counts are
                                // shown side by side.
                                oTextBoxCnomoMeasurementsComputed.Text = _statCNOMO.MeasurementsComputed.Count.ToString();
                                // NumberOfSets is shown as the sample count. It is an integer, so
                                // it needs no decimal formatting.
                                oTextBoxCnomoSamples.Text = _statCNOMO.NumberOfSets.ToString();
                                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                {
                                    oTextBoxCnomoMean.Text = _statCNOMO.Average.ToString("F3");
                                    oTextBoxCnomoSigma.Text = _statCNOMO.StandardDeviation.ToString("F3");
                                    oTextBoxCnomoIT.Text = range.ToString("F3");
                                    // The instantaneous and corrected sigmas and the instantaneous
                                    // dispersion are in the measured unit, so they follow the same
                                    // F3/F1 rule as the mean.
                                    oTextBoxCnomoSigmaInstantaneous.Text = _statCNOMO.InstantaneousStandardDeviation.ToString("F3");
                                    oTextBoxCnomoSigmaCorrected.Text = _statCNOMO.CorrectedStandardDeviation.ToString("F3");
                                    oTextBoxCnomoDispInstantaneous.Text = _statCNOMO.InstantaneousDispersion.ToString("F3");
                                }
                                else
                                {
                                    oTextBoxCnomoMean.Text = _statCNOMO.Average.ToString("F1");
                                    oTextBoxCnomoSigma.Text = _statCNOMO.StandardDeviation.ToString("F1");
                                    oTextBoxCnomoIT.Text = range.ToString("F1");
                                    oTextBoxCnomoSigmaInstantaneous.Text = _statCNOMO.InstantaneousStandardDeviation.ToString("F1");
                                    oTextBoxCnomoSigmaCorrected.Text = _statCNOMO.CorrectedStandardDeviation.ToString("F1");
                                    oTextBoxCnomoDispInstantaneous.Text = _statCNOMO.InstantaneousDispersion.ToString("F1");
                                }

                                // The CNOMO Cam box shows ProcessCapability and the Cpk box shows
                                // DispersionCoefficient. These are the same two values that the
                                // verdicts below compare.
                                oTextBoxCnomoCam.Text = _statCNOMO.ProcessCapability.ToString("F3");
                                oTextBoxCnomoCpk.Text = _statCNOMO.DispersionCoefficient.ToString("F3");

                                // based on tool capability display relevant messages
                                if (oRadioButtonTool.Checked)
                                {
                                    // The verdict text for CNOMO is built exactly as for ISO,
                                    // using the same resources, culture suffixes and strict
                                    // comparisons, but reading _statCNOMO.
                                    if (_statCNOMO.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCam.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // As for ISO, station repeatability compares
                                    // DispersionCoefficient with the expected Cmk box.
                                    if (_statCNOMO.DispersionCoefficient > Convert.ToDouble(oTextBoxExpectedCmk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }

                                else if (oRadioButtonQuality.Checked)
                                {
                                    // Under the Quality option, CNOMO compares ProcessCapability
                                    // with the expected Cap box, which is the same value already
                                    // passed to the calculator above.
                                    if (_statCNOMO.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCap.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Process repeatability for CNOMO compares
                                    // DispersionCoefficient with the expected Cpk box.
                                    if (_statCNOMO.DispersionCoefficient > Convert.ToDouble(oTextBoxExpectedCpk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }

                                // check if the population is homegeneous or not
                                if (_statCNOMO.HomogeneousCheck)
                                {
                                    // The homogeneity line is appended after both verdicts,
                                    // whichever of Tool or Quality is checked, so a CNOMO result
                                    // can span three lines. A non-homogeneous population alone is
                                    // enough to make the label red.
                                    resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_POPULATION_HOMOGENEOUS");
                                }
                                else
                                {
                                    // The not-homogeneous line sets red without touching the
                                    // earlier lines, so the colour reflects the worst of all three
                                    // checks.
                                    resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_POPULATION_NOT_HOMOGENEOUS");
                                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        break;
                    // NF case. The NF calculator is called with the last row's limits and 0 as its
                    // fourth argument. It reports intrinsic sigma and dispersion instead of the
                    // instantaneous and corrected values that CNOMO reports.
                    case StatisticsStandard.Nf:
                        if (oRadioButtonCmk.Checked)
                        {
                            // call the statistics computation methods of the DLL
                            ret = _statNF.CalculateStatistics(measurements, maxVal, minVal, 0);

                            // check the result
                            if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                            {
                                // As for CNOMO, the page shows both the full list size and the
                                // calculator's MeasurementsComputed count, together with
                                // NumberOfSets.
                                oTextBoxNfMeasurementsSelected.Text = measurements.Count.ToString();
                                oTextBoxNfMeasurementsComputed.Text = _statNF.MeasurementsComputed.Count.ToString();
                                oTextBoxNfSamples.Text = _statNF.NumberOfSets.ToString();
                                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                {
                                    oTextBoxNfMean.Text = _statNF.Average.ToString("F3");
                                    oTextBoxNfSigma.Text = _statNF.StandardDeviation.ToString("F3");
                                    oTextBoxNfIT.Text = range.ToString("F3");
                                    // The intrinsic standard deviation and dispersion are in the
                                    // measured unit and follow the F3/F1 rule.
                                    oTextBoxNfSigmaIntrinsic.Text = _statNF.IntrinsicStandardDeviation.ToString("F3");
                                    oTextBoxNfDispIntrinsic.Text = _statNF.IntrinsicDispersion.ToString("F3");
                                }
                                else
                                {
                                    oTextBoxNfMean.Text = _statNF.Average.ToString("F1");
                                    oTextBoxNfSigma.Text = _statNF.StandardDeviation.ToString("F1");
                                    oTextBoxNfIT.Text = range.ToString("F1");
                                    oTextBoxNfSigmaIntrinsic.Text = _statNF.IntrinsicStandardDeviation.ToString("F1");
                                    oTextBoxNfDispIntrinsic.Text = _statNF.IntrinsicDispersion.ToString("F1");
                                }

                                // The NF Cap box shows ProcessCapability and the Cpk box shows
                                // DispersionCoefficient, both with three decimals.
                                oTextBoxNfCap.Text = _statNF.ProcessCapability.ToString("F3");
                                oTextBoxNfCpk.Text = _statNF.DispersionCoefficient.ToString("F3");

                                // based on tool capability display relevant messages
                                if (oRadioButtonTool.Checked)
                                {
                                    // Under the Tool option, the NF station verdict compares
                                    // ProcessCapability with the expected Cam box, as the other
                                    // standards do.
                                    if (_statNF.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCam.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // NF station repeatability compares DispersionCoefficient with
                                    // the expected Cmk box.
                                    if (_statNF.DispersionCoefficient > Convert.ToDouble(oTextBoxExpectedCmk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }

                                else if (oRadioButtonQuality.Checked)
                                {
                                    // In the NF Quality branch, the process capability verdict
                                    // reads CapCoefficient rather than the ProcessCapability value
                                    // displayed in oTextBoxNfCap. The text shown in that box and
                                    // the value compared here can therefore differ.
                                    if (_statNF.CapCoefficient > Convert.ToDouble(oTextBoxExpectedCap.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // NF process repeatability still reads DispersionCoefficient,
                                    // the value in the Cpk box, against the expected Cpk
                                    // threshold.
                                    if (_statNF.DispersionCoefficient > Convert.ToDouble(oTextBoxExpectedCpk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }

                                // check if the population is homegeneous or not
                                if (_statNF.HomogeneousCheck)
                                {
                                    // As with CNOMO, NF adds a third line for the homogeneity
                                    // result, and a non-homogeneous population turns the label
                                    // red.
                                    resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_POPULATION_HOMOGENEOUS");
                                }
                                else
                                {
                                    resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_POPULATION_NOT_HOMOGENEOUS");
                                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        break;
                    // Shapiro-Wilk case. Tolerance limits play no part here: the normality
                    // calculator receives zeros for them. The Cmk/SPC options are not consulted
                    // either, so this case runs whichever of them is checked.
                    case StatisticsStandard.ShapiroWilk:
                        // select only number of measurements indicated
                        List<double> selectedMeasurements = new List<double>();
                        // Only the first MeasurementsLimit values are copied. For example, with a
                        // limit of 50, a list of 80 values yields 50, and a list of 30 yields 30
                        // because the inner check stops early.
                        for (position = 0; position < _statNd.MeasurementsLimit; position++)
                        {
                            if (position >= measurements.Count)
                            {
                                // This break leaves only the for loop, not the switch case, so
                                // execution continues with the calculator call on whatever was
                                // copied.
                                break;
                            }
                            selectedMeasurements.Add(measurements[position]);
                        }

                        // call the statistics computation methods of the DLL
                        ret = _statNd.CalculateStatistics(selectedMeasurements, 0, 0, 0);

                        // check the result
                        if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                        {
                            // The selected box shows the full list size, while the computed box
                            // shows the capped count actually passed to the test. This makes any
                            // truncation visible.
                            oTextBoxNdMeasurementsSelected.Text = measurements.Count.ToString();
                            oTextBoxNdMeasurementsComputed.Text = selectedMeasurements.Count.ToString();
                            // When the calculator returns NoError but ShapiroWilkTestInstance is
                            // null, only the two counts are updated and resString stays empty, so
                            // the label ends up blank and green.
                            if (_statNd.ShapiroWilkTestInstance != null)
                            {
                                // The Nd text boxes are shared with the chi-squared case.
                                // Whichever normality test ran last determines what they show.
                                oTextBoxNdSamples.Text = _statNd.ShapiroWilkTestInstance.NumberOfSets.ToString();
                                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                {
                                    oTextBoxNdMean.Text = _statNd.ShapiroWilkTestInstance.Average.ToString("F3");
                                    oTextBoxNdSigma.Text = _statNd.ShapiroWilkTestInstance.StandardDeviation.ToString("F3");
                                }
                                else
                                {
                                    oTextBoxNdMean.Text = _statNd.ShapiroWilkTestInstance.Average.ToString("F1");
                                    oTextBoxNdSigma.Text = _statNd.ShapiroWilkTestInstance.StandardDeviation.ToString("F1");
                                }

                                // The W statistic is a dimensionless value, so it is always shown
                                // with three decimals.
                                oTextBoxNdWCoefficient.Text = _statNd.ShapiroWilkTestInstance.WParameter.ToString("F3");
                                // The test's boolean result is copied into the checkbox first, and
                                // the checkbox state then selects the message. The checkbox is
                                // therefore the single source for the verdict.
                                oCheckBoxNdShapiroWilk.Checked = _statNd.ShapiroWilkTestInstance.WParameterResult;
                                if (oCheckBoxNdShapiroWilk.Checked)
                                {
                                    resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NORMAL_DISTRIBUTION");
                                }
                                else
                                {
                                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_NORMAL_DISTRIBUTION");
                                }
                            }
                        }
                        break;
                    // Chi-squared case. It works on the full list but needs more values than the
                    // limit that caps Shapiro-Wilk, so the two tests split the range of sample
                    // sizes between them.
                    case StatisticsStandard.ChiSquared:
                        // The check is strict: with a limit of 50, 50 measurements still give
                        // NotEnoghMeasurements, while 51 run the test. The calculator is not
                        // called at all below that size.
                        if ((measurements.Count <= _statNd.MeasurementsLimit))
                        {
                            // This code is handled after the switch. It shows the
                            // not-enough-measures message and disables the statistics sub-tab.
                            ret = Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements);
                        }
                        else
                        {
                            // call the statistics computation methods of the DLL
                            ret = _statNd.CalculateStatistics(measurements, 0, 0, 0);

                            // check the result
                            if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                            {
                                oTextBoxNdMeasurementsSelected.Text = measurements.Count.ToString();
                                // The chi-squared test uses every measurement, so the selected and
                                // computed boxes show the same number.
                                oTextBoxNdMeasurementsComputed.Text = measurements.Count.ToString();
                                if (_statNd.ChiSquaredTestInstance != null)
                                {
                                    // The samples box is reused to show the number of classes the
                                    // chi-squared test grouped the data into.
                                    oTextBoxNdSamples.Text = _statNd.ChiSquaredTestInstance.NumberOfClasses.ToString();
                                    if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                    {
                                        oTextBoxNdMean.Text = _statNd.ChiSquaredTestInstance.Average.ToString("F3");
                                        oTextBoxNdSigma.Text = _statNd.ChiSquaredTestInstance.StandardDeviation.ToString("F3");
                                    }
                                    else
                                    {
                                        oTextBoxNdMean.Text = _statNd.ChiSquaredTestInstance.Average.ToString("F1");
                                        oTextBoxNdSigma.Text = _statNd.ChiSquaredTestInstance.StandardDeviation.ToString("F1");
                                    }

                                    // W belongs to Shapiro-Wilk only. Writing "N.A." replaces any
                                    // value a previous Shapiro-Wilk run left in this shared box.
                                    oTextBoxNdWCoefficient.Text = "N.A.";
                                    // As in the Shapiro-Wilk branch, the checkbox is set from the
                                    // test result and then drives the normal or not-normal message
                                    // and the red colour.
                                    oCheckBoxNdChiSquared.Checked = _statNd.ChiSquaredTestInstance.ResultOfChiSquaredTest;
                                    if (oCheckBoxNdChiSquared.Checked)
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NORMAL_DISTRIBUTION");
                                    }
                                    else
                                    {
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_NORMAL_DISTRIBUTION");
                                    }
                                }
                            }
                        }
                        break;
                    // Q544000-1990 case. Q544000-1990 and Q544000-2004 share one set of Q544 text
                    // boxes, so each branch sets every box it depends on, including the enabled
                    // state of the corrected sigma box.
                    case StatisticsStandard.Q544000_1990:
                        // check if computation depends on Cm
                        if (oRadioButtonCmk.Checked)
                        {
                            ret = _statQ1990.CalculateStatistics(measurements, maxVal, minVal, 0);
                            if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                            {
                                oTextBoxQ544MeasurementSelected.Text = measurements.Count.ToString();
                                oTextBoxQ544MeasurementComputed.Text = _statQ1990.MeasurementsComputed.Count.ToString();
                                // NumberOfSamples and NumberOfGroups are both integers and are
                                // written without formatting.
                                oTextBoxQ544Samples.Text = _statQ1990.NumberOfSamples.ToString();
                                oTextBoxQ544Groups.Text = _statQ1990.NumberOfGroups.ToString();
                                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                {
                                    oTextBoxQ544IT.Text = range.ToString("F3");
                                    oTextBoxQ544Mean.Text = _statQ1990.Average.ToString("F3");
                                    oTextBoxQ544Sigma.Text = _statQ1990.StandardDeviation.ToString("F3");
                                    // The corrected standard deviation exists for this standard
                                    // and is filled here; the 2004 branch writes "N.A." into the
                                    // same box instead.
                                    oTextBoxQ544SigmaCorrected.Text = _statQ1990.CorrectedStandardDeviation.ToString("F3");
                                }
                                else
                                {
                                    oTextBoxQ544IT.Text = range.ToString("F1");
                                    oTextBoxQ544Mean.Text = _statQ1990.Average.ToString("F1");
                                    oTextBoxQ544Sigma.Text = _statQ1990.StandardDeviation.ToString("F1");
                                    oTextBoxQ544SigmaCorrected.Text = _statQ1990.CorrectedStandardDeviation.ToString("F1");
                                }

                                // The box is re-enabled because a previous Q544000-2004 run
                                // disables it; without this step it would stay greyed out after
                                // switching back.
                                oTextBoxQ544SigmaCorrected.Enabled = true;
                                oTextBoxQ544Cam.Text = _statQ1990.ProcessCapability.ToString("F3");
                                // For Q544, the Cmk box shows MachineCapability, and the
                                // repeatability checks below compare MachineCapability rather than
                                // a dispersion coefficient.
                                oTextBoxQ544Cmk.Text = _statQ1990.MachineCapability.ToString("F3");
                                if (oRadioButtonTool.Checked)
                                {
                                    // Under the Tool option, the Q544000-1990 station verdict
                                    // compares ProcessCapability with the expected Cam box, using
                                    // the same culture suffixes and strict comparison as the other
                                    // standards.
                                    if (_statQ1990.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCam.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Station repeatability for Q544000-1990 is judged on
                                    // MachineCapability against the expected Cmk box.
                                    if (_statQ1990.MachineCapability > Convert.ToDouble(oTextBoxExpectedCmk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                else if (oRadioButtonQuality.Checked)
                                {
                                    // Under the Quality option, Q544000-1990 compares
                                    // ProcessCapability with the expected Cap box.
                                    if (_statQ1990.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCap.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Process repeatability also uses MachineCapability, here
                                    // against the expected Cpk box.
                                    if (_statQ1990.MachineCapability > Convert.ToDouble(oTextBoxExpectedCpk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                        }
                        break;
                    // Q544000-2004 case. It fills the same boxes as the 1990 variant but has no
                    // corrected sigma, which is shown as not available below.
                    case StatisticsStandard.Q544000_2004:
                        // check if computation depends on Cm
                        if (oRadioButtonCmk.Checked)
                        {
                            ret = _statQ2004.CalculateStatistics(measurements, maxVal, minVal, 0);
                            if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                            {
                                oTextBoxQ544MeasurementSelected.Text = measurements.Count.ToString();
                                oTextBoxQ544MeasurementComputed.Text = _statQ2004.MeasurementsComputed.Count.ToString();
                                // Sample and group counts overwrite the values a previous 1990 run
                                // left in the shared boxes.
                                oTextBoxQ544Samples.Text = _statQ2004.NumberOfSamples.ToString();
                                oTextBoxQ544Groups.Text = _statQ2004.NumberOfGroups.ToString();
                                if (this.oRadioButtonTorque.Checked || this.radioButtonForce.Checked)
                                {
                                    oTextBoxQ544IT.Text = range.ToString("F3");
                                    oTextBoxQ544Mean.Text = _statQ2004.Average.ToString("F3");
                                    oTextBoxQ544Sigma.Text = _statQ2004.StandardDeviation.ToString("F3");
                                }
                                else
                                {
                                    oTextBoxQ544IT.Text = range.ToString("F1");
                                    oTextBoxQ544Mean.Text = _statQ2004.Average.ToString("F1");
                                    oTextBoxQ544Sigma.Text = _statQ2004.StandardDeviation.ToString("F1");
                                }

                                // The corrected sigma box gets "N.A." and is disabled, which the
                                // 1990 branch undoes when that standard is chosen again.
                                oTextBoxQ544SigmaCorrected.Text = "N.A.";
                                oTextBoxQ544SigmaCorrected.Enabled = false;
                                // The Cam and Cmk boxes show ProcessCapability and
                                // MachineCapability with three decimals, as for 1990.
                                oTextBoxQ544Cam.Text = _statQ2004.ProcessCapability.ToString("F3");
                                oTextBoxQ544Cmk.Text = _statQ2004.MachineCapability.ToString("F3");
                                if (oRadioButtonTool.Checked)
                                {
                                    // Under the Tool option, the Q544000-2004 station verdict
                                    // compares ProcessCapability with the expected Cam box.
                                    if (_statQ2004.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCam.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm > " + oTextBoxExpectedCam.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cam <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cm <= " + oTextBoxExpectedCam.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Station repeatability for 2004 compares MachineCapability
                                    // with the expected Cmk box.
                                    if (_statQ2004.MachineCapability > Convert.ToDouble(oTextBoxExpectedCmk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk > " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_STATION_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cmk <= " + oTextBoxExpectedCmk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                else if (oRadioButtonQuality.Checked)
                                {
                                    // Under the Quality option, the 2004 process verdict compares
                                    // ProcessCapability with the expected Cap box.
                                    if (_statQ2004.ProcessCapability > Convert.ToDouble(oTextBoxExpectedCap.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp > " + oTextBoxExpectedCap.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_NOT_CAPABLE");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                                        {
                                            resString += " (Cap <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cp <= " + oTextBoxExpectedCap.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }

                                    // Process repeatability for 2004 compares MachineCapability
                                    // with the expected Cpk box.
                                    if (_statQ2004.MachineCapability > Convert.ToDouble(oTextBoxExpectedCpk.Text, Thread.CurrentThread.CurrentUICulture))
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_OK");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk > " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                    }
                                    else
                                    {
                                        resString += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_PROCESS_REPEATABILITY_KO");
                                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                                        {
                                            resString += " (cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        else
                                        {
                                            resString += " (Cpk <= " + oTextBoxExpectedCpk.Text + ")";
                                        }
                                        oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                        }
                        // If SelectedIndex is -1 or matches no case, no branch runs and ret stays
                        // NoError. The label is then set to the empty resString and the buttons
                        // take the non-ISO settings.
                        break;
                }

                // error message only of no error occured
                if (ret == Convert.ToInt32(StatisticsErrorCodes.NoError))
                {
                    // set the result message
                    oLabelStatisticDetails.Text = resString;

                    // set the visibility of the buttons
                    if (stat == StatisticsStandard.Iso)
                    {
                        // Under ISO, the SPC option enables only the control chart, while the Cmk
                        // option enables the three capability views. This mirrors which
                        // computation ran in the ISO case.
                        if (oRadioButtonSPC.Checked)
                        {
                            // After an SPC run, the control chart is the only result view enabled.
                            oButtonControlChart.Enabled = true;
                            oButtonGraphicalDisplay.Enabled = false;
                            oButtonHistogram.Enabled = false;
                            oButtonCapabilityChart.Enabled = false;
                        }
                        else
                        {
                            // After a capability run under ISO, the graphical display, histogram
                            // and capability chart are enabled and the control chart is disabled.
                            oButtonControlChart.Enabled = false;
                            oButtonGraphicalDisplay.Enabled = true;
                            oButtonHistogram.Enabled = true;
                            oButtonCapabilityChart.Enabled = true;
                        }
                    }
                    else
                    {
                        // Every standard other than ISO gets the capability views, including the
                        // normality tests and runs in which the Cmk option was unchecked so no
                        // calculator ran.
                        oButtonControlChart.Enabled = false;
                        oButtonGraphicalDisplay.Enabled = true;
                        oButtonHistogram.Enabled = true;
                        oButtonCapabilityChart.Enabled = true;
                    }
                }
                else if (ret == Convert.ToInt32(StatisticsErrorCodes.NoMeasurements))
                {
                    // NoMeasurements disables the statistics sub-tab and all four chart buttons,
                    // replaces the verdict text with the localized no-measures message and shows
                    // it in red.
                    oSubTabStatistics.Enabled = false;
                    oButtonGraphicalDisplay.Enabled = false;
                    oButtonControlChart.Enabled = false;
                    oButtonHistogram.Enabled = false;
                    oButtonCapabilityChart.Enabled = false;
                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                    oLabelStatisticDetails.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NO_MEASURES");
                }
                else if (ret == Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements))
                {
                    oSubTabStatistics.Enabled = false;
                    // The chained assignment evaluates right to left, so the histogram, control
                    // chart and graphical display buttons all receive false. The capability chart
                    // button is not part of this chain.
                    oButtonGraphicalDisplay.Enabled = oButtonControlChart.Enabled = oButtonHistogram.Enabled = false;
                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                    oLabelStatisticDetails.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_MEASURES");
                }
                else if (ret == Convert.ToInt32(StatisticsErrorCodes.InvalidMinTolerance))
                {
                    // InvalidMinTolerance is handled like the other error codes: the sub-tab and
                    // all four chart buttons are disabled and the localized message is shown in
                    // red.
                    oSubTabStatistics.Enabled = false;
                    oButtonGraphicalDisplay.Enabled = false;
                    oButtonControlChart.Enabled = false;
                    oButtonHistogram.Enabled = false;
                    oButtonCapabilityChart.Enabled = false;
                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                    oLabelStatisticDetails.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_INVALID_MIN_TOLERANCE");
                }
                else if (ret == Convert.ToInt32(StatisticsErrorCodes.InvalidMaxTolerance))
                {
                    // InvalidMaxTolerance uses the same disabling pattern with its own localized
                    // message.
                    oSubTabStatistics.Enabled = false;
                    oButtonGraphicalDisplay.Enabled = false;
                    oButtonControlChart.Enabled = false;
                    oButtonHistogram.Enabled = false;
                    oButtonCapabilityChart.Enabled = false;
                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                    oLabelStatisticDetails.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_INVALID_MAX_TOLERANCE");
                }
                else if (ret == Convert.ToInt32(StatisticsErrorCodes.InvalidToleranceInterval))
                {
                    // InvalidToleranceInterval uses the same disabling pattern with its own
                    // message. A return code outside the listed values matches no branch, so the
                    // label stays empty and green and the button states are left unchanged.
                    oSubTabStatistics.Enabled = false;
                    oButtonGraphicalDisplay.Enabled = false;
                    oButtonControlChart.Enabled = false;
                    oButtonHistogram.Enabled = false;
                    oButtonCapabilityChart.Enabled = false;
                    oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                    oLabelStatisticDetails.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_INVALID_TOLERANCE_INTERVAL");
                }
            }
            catch (Exception exc)
            {
                // Any exception inside the try, such as an unparsable threshold box or an error
                // thrown by a calculator, disables the statistics sub-tab and all four chart
                // buttons.
                oSubTabStatistics.Enabled = false;
                oButtonGraphicalDisplay.Enabled = false;
                oButtonControlChart.Enabled = false;
                oButtonHistogram.Enabled = false;
                oButtonCapabilityChart.Enabled = false;
                oLabelStatisticDetails.ForeColor = System.Drawing.Color.Red;
                // The raw exception message replaces any verdict text, in red. Some result text
                // boxes may already have been updated before the exception was thrown.
                oLabelStatisticDetails.Text = exc.Message;;
            }
        }
        #endregion
    }
}
