/*
 * Evaluates the stored single-tool results for one pset and tool serial number in two ways:
 * measurement-system capability (CM/CMK) and statistical process control (SPC). Both methods build
 * the same DataTable filter from the pset's limits and targets, select the matching rows newest
 * first, and keep only rows whose detailed status is empty or accepted by Utilities.IsValidResult.
 * Each method sets timestamp to the newest matching result's time and returns an integer error
 * code. The CMK check looks only at the newest batch and combines StatisticsComputation results
 * with per-family thresholds. The SPC check copies all matching results into a measurement table
 * and lets StatisticsControlWnd evaluate seven rules. Exceptions inside each method's main block
 * are traced and turned into an Undefined code rather than passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using BaseObjectsUIBLM;

using CommonSignatureEventsBLM;
using DataCollectorStrategySource;

using STanalyser.Results;

namespace STanalyser.Statistics
{
    #region Statistics UI Class

    public partial class StatisticsWnd : Form
    {
        #region Statistical checks (CMK & SPC)

        /// <summary>
        /// Calculate measurement system status (CMK theory)
        /// </summary>
        internal int CalculateStatisticsCMK(DocumentDataCollector.DT_PsetRow psetInfo, string toolSN, 
            out System.DateTime timestamp)
        {
            #region Properties

            // Read from the newest result row later on. It chooses between the evaluation that
            // uses only the pass flags and the evaluation that compares values against thresholds.
            byte statisticsType = 0;
            double cmAngle = 0, cmkAngle = 0;
            double cmTorque = 0, cmkTorque = 0;
            // Minimum CM/CMK thresholds taken from the newest result row. A zero there is replaced
            // with the default expected capability, and only Delta pset comparisons use these
            // values.
            double cmMinAngle = 0, cmkMinAngle = 0, cmMinTorque = 0, cmkMinTorque = 0;
            // Used only by the free-angle branch: the allowed deviation band around the target
            // angle and the largest and smallest deviations actually measured.
            double nonStandardMinValue = 0, nonStandardMaxValue = 0, nonStandardMean = 0, nonStandardMax = 0, nonStandardMin = 0;
            int checkId = 0;
            byte deviceType = 0;
            byte transducerType = 0;
            bool angleCMKPassed = false, angleCMPassed = false, torqueCMKPassed = false, torqueCMPassed = false;
            string filter = string.Empty;
            string sort = string.Empty;
            string detailedStatus = string.Empty;
            string unitSymbol = string.Empty;
            bool isLocatedAnglePWA = false;
            bool isLocatedTorquePWA = false;
            // Torque and angle start as Undefined, so a channel that is never computed keeps that
            // code. The overall code starts at NoError, so a check type that matches no branch
            // below returns NoError.
            int torqueError = Convert.ToInt32(StatisticsErrorCodes.Undefined);
            int angleError = Convert.ToInt32(StatisticsErrorCodes.Undefined);
            int overallError = Convert.ToInt32(StatisticsErrorCodes.NoError);
            ManageStrategy.StrategyDetail currentStrategy = null;

            List<double> angleValues = new List<double>();
            List<double> torqueValues = new List<double>();

            // Returned when nothing matches or when an exception happens before the newest row is
            // read.
            timestamp = DateTime.Today;

            #endregion

            try
            {
                // The general flag is written as a 16-character binary string before the check
                // type id is derived from it. For example, flag 5 becomes "0000000000000101". The
                // resulting id is compared against CheckTypes throughout the method.
                checkId = Utilities.GetCheckTypeId(
                    Convert.ToString(Convert.ToInt32(psetInfo.DF_General_Flag), 2).PadLeft(16, '0'));

                // Resolved in the current UI culture. It supplies the required-parameter metadata
                // for Delta and Cart2, and the strategy id used later for the free-angle test.
                currentStrategy = ManageStrategy.GetStrategyDetail(
                    psetInfo.DF_StrategyId, System.Threading.Thread.CurrentThread.CurrentUICulture);

                #region filter for Datatable
                //VERIFY IF 'TARGET TORQUE' IS REQUIRED
                if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) ||
                    psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    // For Delta and Cart2, the strategy's own parameter metadata decides whether
                    // target torque and target angle belong to the pset. These flags only control
                    // which target columns join the filter.
                    if (currentStrategy.GetParameterDetail("targettorque").Required == true)
                    {
                        isLocatedTorquePWA = true;
                    }

                    if (currentStrategy.GetParameterDetail("targetangle").Required == true)
                    {
                        isLocatedAnglePWA = true;
                    }
                }
                
                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    // Cart always filters on target torque and never on target angle.
                    isLocatedTorquePWA = true;
                }

                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench) ||
                    psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                {
                    // DeltaWrench and QShield look up whether each parameter is required by
                    // strategy id through Utilities, instead of through the strategy detail.
                    if (Utilities.DWTA_GetParameterDetail("targettorque", psetInfo.DF_StrategyId) == true)
                    {
                        isLocatedTorquePWA = true;
                    }

                    if (Utilities.DWTA_GetParameterDetail("targetangle", psetInfo.DF_StrategyId) == true)
                    {
                        isLocatedAnglePWA = true;
                    }
                }

                // Builds a DataTable.Select expression. Single quotes in names are doubled so the
                // string literal stays closed; for example, a name A'B is written as 'A''B'.
                filter = "PSetMSName = '" + psetInfo.DF_Name.Replace("'", "''") + "'";
                filter = filter + " and ToolSerialNumber = '" + toolSN.Replace("'", "''") + "'";
                // Numbers are formatted in the current culture. Commas are replaced with dots
                // because the DataTable expression parser reads dots as the decimal point, so a
                // value shown as "2,5" becomes 2.5.
                filter = filter + " and FinalTorqueMin = " + psetInfo.DF_Min_Torque.ToString().Replace(',', '.');
                if (isLocatedTorquePWA == true)
                {
                    filter = filter + " and FinalTorqueTarget = " + psetInfo.DF_Target_Torque.ToString().Replace(',', '.');
                }
                filter = filter + " and FinalTorqueMax = " + psetInfo.DF_Max_Torque.ToString().Replace(',', '.');
                filter = filter + " and FinalAngleMin = " + psetInfo.DF_Min_Angle.ToString().Replace(',', '.');
                if (isLocatedAnglePWA == true)
                {
                    // Residual torque-angle strategies store their target in the float angle
                    // field, so the filter compares FinalTargetAngle against that field instead of
                    // the usual one.
                    if (Utilities.IsResidualTorqueAngleStrategy(psetInfo.DF_StrategyId))
                    {
                        filter = filter + " and FinalTargetAngle = " + psetInfo.DF_Target_Angle_Float.ToString().Replace(',', '.');
                    }
                    else
                    {
                        filter = filter + " and FinalTargetAngle = " + psetInfo.DF_Target_Angle.ToString().Replace(',', '.');
                    }
                }
                filter = filter + " and FinalAngleMax = " + psetInfo.DF_Max_Angle.ToString().Replace(',', '.');

                // Strategy and statistical test type must also match, so results from other test
                // types for the same pset are excluded.
                filter = filter + " and StrategyID = " + psetInfo.DF_StrategyId.ToString();
                filter = filter + " and StatisticalID = " + psetInfo.DF_TestType.ToString();

                #endregion

                // Newest first, so rows[0] supplies the timestamp, the threshold columns and the
                // batch id.
                sort = "DateTimeResult desc";

                // Queries the shared in-memory results table of the current data source.
                DataRow[] rows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filter, sort);

                if (rows.Length != 0)
                {
                    //TIMESTAMP
                    timestamp = Convert.ToDateTime(rows[0]["DateTimeResult"]);
                    // Statistic type, device type and transducer type all come from the newest
                    // result only.
                    statisticsType = Convert.ToByte(rows[0]["StatisticType"]);
                    deviceType = Convert.ToByte(rows[0]["DeviceType"]);
                    transducerType = Convert.ToByte(rows[0]["TransducerType"]);

                    //CM ANGLE
                    cmMinAngle = Convert.ToDouble(rows[0]["MinCMAngle"]);

                    //CMK ANGLE
                    cmkMinAngle = Convert.ToDouble(rows[0]["MinCMKAngle"]);

                    //CM
                    cmMinTorque = Convert.ToDouble(rows[0]["MinCM"]);

                    //CMK
                    cmkMinTorque = Convert.ToDouble(rows[0]["MinCMK"]);

                    // Replaces the earlier strategy-based angle flag with whether the newest row's
                    // transducer and device types measure angle. From here on, this flag decides
                    // whether angle statistics are computed and which check branch applies. The
                    // ResultsViewerWnd is created with an empty list and used only for this call.
                    isLocatedAnglePWA =
                        new ResultsViewerWnd(new List<DS_ResultDataCollector.SingleResultDataCollectorRow>()).
                        IsTorqueAngleTransdcuer(transducerType, deviceType);

                    var statistics = new StatisticsComputation();

                    // A zero minimum stored in the result falls back to StatisticsComputation's
                    // expected process capability. This keeps the Delta threshold comparisons
                    // below from passing trivially.
                    if (cmMinAngle == 0) { cmMinAngle = statistics.EXPECTED_PROCESS_CAPABILITY; }
                    if (cmkMinAngle == 0) { cmkMinAngle = statistics.EXPECTED_PROCESS_CAPABILITY; }
                    if (cmMinTorque == 0) { cmMinTorque = statistics.EXPECTED_PROCESS_CAPABILITY; }
                    if (cmkMinTorque == 0) { cmkMinTorque = statistics.EXPECTED_PROCESS_CAPABILITY; }
                    
                    #region Filter last batch only
                    // Narrows the same filter to the batch of the newest result. Sorting by
                    // BatchNumber ascending puts the values into the lists in batch order rather
                    // than newest first.
                    filter = filter + " and BatchID = " + Convert.ToInt32(rows[0]["BatchID"]);

                    sort = "BatchNumber";
                    
                    rows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filter, sort);

                    #endregion

                    #region Current rows

                    if (rows.Length != 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            // The typed row exposes a null check. Reading DetailedStatus directly
                            // on a null cell of a typed DataSet row throws, so the status is
                            // normalised to an empty string first.
                            if (((DS_ResultDataCollector.SingleResultDataCollectorRow)row).IsDetailedStatusNull())
                            {
                                detailedStatus = string.Empty;
                            }
                            else
                            {
                                detailedStatus = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).DetailedStatus;
                            }

                            // Rows with no status, or with a status Utilities accepts, contribute
                            // to both lists. Any other row is left out of torque and angle alike,
                            // so both lists always have the same length.
                            if (string.IsNullOrEmpty(detailedStatus) ||
                                (!string.IsNullOrEmpty(detailedStatus) && Utilities.IsValidResult(detailedStatus)))
                            {
                                // Angle is rounded to one decimal and torque to two before the
                                // statistics are computed. For example, 45.26 becomes 45.3 and
                                // 12.347 becomes 12.35; Math.Round rounds exact midpoints to even.
                                angleValues.Add(Math.Round(((DS_ResultDataCollector.SingleResultDataCollectorRow)row).AngleResult, 1));

                                torqueValues.Add(Math.Round(((DS_ResultDataCollector.SingleResultDataCollectorRow)row).TorqueResult, 2));
                            }
                        }

                        //CALCULATE TORQUE TEST RESULTS
                        torqueError = statistics.GetStatistics(statisticsType, torqueValues, psetInfo.DF_Max_Torque, psetInfo.DF_Min_Torque,
                            out cmTorque, out cmkTorque, out torqueCMPassed, out torqueCMKPassed);

                        //CALCULATE ANGLE TEST RESULTS
                        if ((checkId != Convert.ToInt32(CheckTypes.OnlyTorque)) &&
                            isLocatedAnglePWA == true)
                        {
                            // Torque statistics, computed just above, always run against the pset
                            // torque limits. Angle statistics run only when the check type is not
                            // torque-only and the transducer measures angle. Otherwise angleError
                            // stays Undefined and cmAngle, cmkAngle and both angle pass flags stay
                            // at their defaults.
                            angleError = statistics.GetStatistics(statisticsType, angleValues, psetInfo.DF_Max_Angle, psetInfo.DF_Min_Angle,
                            out cmAngle, out cmkAngle, out angleCMPassed, out angleCMKPassed);
                        }

                        #region differentiate free-angle strategy

                        // For free-angle strategies, the result depends only on whether each
                        // measured angle's deviation from the target stays inside the band given
                        // by the pset limits.
                        if (Utilities.IsFreeAngleStrategy(Convert.ToByte(currentStrategy.StrategyId)))
                        {
                            // Example: min 10, target 30, max 50 gives an allowed band from -20 to
                            // +20 around the target.
                            nonStandardMinValue = psetInfo.DF_Min_Angle - psetInfo.DF_Target_Angle;

                            nonStandardMaxValue = psetInfo.DF_Max_Angle - psetInfo.DF_Target_Angle;

                            foreach (double value in angleValues)
                            {
                                // Each angle's deviation from the target is rounded to one decimal
                                // and passed through float. A measured 55 with target 30 gives a
                                // deviation of 25.
                                nonStandardMean = (float)Math.Round(value - psetInfo.DF_Target_Angle, 1);

                                // Both extremes start at 0, so zero deviation is always part of
                                // the range being checked. In the example, 25 becomes the maximum
                                // and exceeds the +20 bound.
                                if (nonStandardMean > nonStandardMax)
                                {
                                    nonStandardMax = nonStandardMean;
                                }

                                if (nonStandardMean < nonStandardMin)
                                {
                                    nonStandardMin = nonStandardMean;
                                }
                            }

                            // Any deviation outside the band returns code 9. Otherwise the code
                            // stays NoError.
                            if (nonStandardMax > nonStandardMaxValue || nonStandardMin < nonStandardMinValue)
                            {
                                overallError = 9;
                            }

                            // Returns early, so for free-angle strategies the CM/CMK values and
                            // error codes computed above are not used.
                            return overallError;
                        }
                        #endregion

                        // For the OnlyCM and OnlyCK statistic types, only the CMK pass flags from
                        // GetStatistics and their error codes decide the result. No thresholds are
                        // compared.
                        if (statisticsType == Convert.ToByte(StatisticsWnd.StatisticsAnalysis.OnlyCM) ||
                            statisticsType == Convert.ToByte(StatisticsWnd.StatisticsAnalysis.OnlyCK))
                        {
                            // The torque-only path is also taken whenever the transducer does not
                            // measure angle, whatever check id the pset has.
                            if (checkId == Convert.ToInt32(CheckTypes.OnlyTorque) || isLocatedAnglePWA == false)
                            {
                                if (torqueCMKPassed == false)
                                {
                                    overallError = Convert.ToInt32(StatisticsErrorCodes.TestNotPassed);
                                }
                                else
                                {
                                    // When CMK passed, the computation's own torque error code is
                                    // returned, and that code can itself be nonzero.
                                    overallError = torqueError;
                                }
                            }
                            else if (checkId == Convert.ToInt32(CheckTypes.OnlyAngle))
                            {
                                if (angleCMKPassed == false)
                                {
                                    overallError = Convert.ToInt32(StatisticsErrorCodes.TestNotPassed);
                                }
                                else
                                {
                                    // When CMK passed, the computation's own angle error code is
                                    // returned.
                                    overallError = angleError;
                                }
                            }
                            else if (checkId == Convert.ToInt32(CheckTypes.TorqueAndAngle))
                            {
                                // Both computations must report NoError before the pass flags are
                                // examined. A nonzero code on either side yields Undefined rather
                                // than that specific code.
                                if (torqueError == Convert.ToInt32(StatisticsErrorCodes.NoError) && angleError == Convert.ToInt32(StatisticsErrorCodes.NoError))
                                {
                                    if (torqueCMKPassed == false || angleCMKPassed == false)
                                    {
                                        overallError = Convert.ToInt32(StatisticsErrorCodes.TestNotPassed);
                                    }
                                    else
                                    {
                                        overallError = Convert.ToInt32(StatisticsErrorCodes.NoError);
                                    }
                                }
                                else
                                {
                                    overallError = Convert.ToInt32(StatisticsErrorCodes.Undefined);
                                }
                            }
                        }
                        else
                        {
                            // Threshold evaluation: each value is rounded to two decimals and
                            // compared against a minimum, with any shortfall giving CmCmkLow.
                            if (checkId == Convert.ToInt32(CheckTypes.OnlyTorque) || isLocatedAnglePWA == false)
                            {
                                if (torqueError == Convert.ToInt32(StatisticsErrorCodes.NoError))
                                {
                                    // Delta compares against the thresholds stored with the result
                                    // (after the zero fallback). Other families compare against
                                    // the pset's own DF_Min_CM and DF_Min_CMK.
                                    if (psetInfo.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                                    {
                                        // Example: a cmTorque of 1.334 rounds to 1.33 and passes a
                                        // minimum of 1.33. Because the comparison is negated, a
                                        // NaN value also counts as low.
                                        if (!(Math.Round(cmTorque, 2) >= cmMinTorque)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkTorque, 2) >= cmkMinTorque)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                    else
                                    {
                                        // Non-Delta torque thresholds come straight from the pset
                                        // row, with no zero fallback.
                                        if (!(Math.Round(cmTorque, 2) >= psetInfo.DF_Min_CM)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkTorque, 2) >= psetInfo.DF_Min_CMK)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                }
                                else
                                {
                                    // A failed torque computation returns its own error code, and
                                    // the thresholds are skipped.
                                    overallError = torqueError;
                                }
                            }
                            else if (checkId == Convert.ToInt32(CheckTypes.OnlyAngle))
                            {
                                // Same pattern for angle-only checks, using the angle values and
                                // angle thresholds.
                                if (angleError == Convert.ToInt32(StatisticsErrorCodes.NoError))
                                {
                                    if (psetInfo.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                                    {
                                        if (!(Math.Round(cmAngle, 2) >= cmMinAngle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkAngle, 2) >= cmkMinAngle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                    else
                                    {
                                        // Non-Delta angle thresholds come from the pset's
                                        // DF_Min_CM_Angle and DF_Min_CMK_Angle.
                                        if (!(Math.Round(cmAngle, 2) >= psetInfo.DF_Min_CM_Angle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkAngle, 2) >= psetInfo.DF_Min_CMK_Angle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                }
                                else
                                {
                                    overallError = angleError;
                                }
                            }
                            else if (checkId == Convert.ToInt32(CheckTypes.TorqueAndAngle))
                            {
                                // For torque and angle together, torque is evaluated first, and
                                // the angle block that follows can overwrite its outcome.
                                if (torqueError == Convert.ToInt32(StatisticsErrorCodes.NoError))
                                {
                                    if (psetInfo.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                                    {
                                        if (!(Math.Round(cmTorque, 2) >= cmMinTorque)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkTorque, 2) >= cmkMinTorque)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                    else
                                    {
                                        if (!(Math.Round(cmTorque, 2) >= psetInfo.DF_Min_CM)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkTorque, 2) >= psetInfo.DF_Min_CMK)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                }
                                else
                                {
                                    overallError = torqueError;
                                }

                                // A nonzero angle error replaces any torque outcome, including a
                                // torque CmCmkLow. An angle result that meets its thresholds
                                // leaves the torque outcome unchanged.
                                if (angleError == Convert.ToInt32(StatisticsErrorCodes.NoError))
                                {
                                    if (psetInfo.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                                    {
                                        if (!(Math.Round(cmAngle, 2) >= cmMinAngle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkAngle, 2) >= cmkMinAngle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                    else
                                    {
                                        if (!(Math.Round(cmAngle, 2) >= psetInfo.DF_Min_CM_Angle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }

                                        if (!(Math.Round(cmkAngle, 2) >= psetInfo.DF_Min_CMK_Angle)) { overallError = Convert.ToInt32(StatisticsErrorCodes.CmCmkLow); }
                                    }
                                }
                                else
                                {
                                    overallError = angleError;
                                }
                            }

                            // Statistic types 3 and 4 also require the CM pass flags. A failure
                            // here overrides every earlier code with TestNotPassed.
                            if (statisticsType == 3 || statisticsType == 4)
                            {
                                // Uses the same branch order as above: torque-only, or no angle
                                // transducer, first; then angle-only; then both.
                                if (checkId == Convert.ToInt32(CheckTypes.OnlyTorque) || isLocatedAnglePWA == false)
                                {
                                    if (torqueCMPassed == false)
                                    {
                                        overallError = Convert.ToInt32(StatisticsErrorCodes.TestNotPassed);
                                    }
                                }
                                else if (checkId == Convert.ToInt32(CheckTypes.OnlyAngle))
                                {
                                    if (angleCMPassed == false)
                                    {
                                        overallError = Convert.ToInt32(StatisticsErrorCodes.TestNotPassed);
                                    }
                                }
                                else if (checkId == Convert.ToInt32(CheckTypes.TorqueAndAngle))
                                {
                                    if (torqueCMPassed == false || angleCMPassed == false)
                                    {
                                        overallError = Convert.ToInt32(StatisticsErrorCodes.TestNotPassed);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the newest-batch query returns no rows.
                        overallError = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);
                    }

                    #endregion
                }
                else
                {
                    // No stored result matches the pset, tool and limits at all.
                    overallError = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the evaluation is reported as Undefined. The timestamp keeps
                // whatever value it held at that point, either today or the newest result's time.
                overallError = Convert.ToInt32(StatisticsErrorCodes.Undefined);

                Utilities.Trace(ex.Message);
            }

            // Only the free-angle branch returns earlier.
            return overallError;
        }

        /// <summary>
        /// Calculate process status (SPC theory)
        /// </summary>
        internal int CalculateStatisticsSPC(DocumentDataCollector.DT_PsetRow psetInfo, string toolSN, 
            out System.DateTime timestamp)
        {
            #region Properties

            // Derived later from the general flag. It decides whether angle or torque values feed
            // the control chart.
            int checkId = 0;
            double angleMean = 0;
            double torqueMean = 0;
            string sort = string.Empty;
            string filter = string.Empty;
            // Device family label taken from application settings and passed to the control
            // window. It stays empty for families not listed below.
            string deviceType = string.Empty;
            string detailedStatus = string.Empty;
            bool isLocatedAnglePWA = false;
            bool isLocatedTorquePWA = false;
            List<RuleInfo> rules = null;
            StatisticsControlWnd myStatisticsSPC = null;
            int myError = Convert.ToInt32(StatisticsErrorCodes.Undefined);
            ManageStrategy.StrategyDetail currentStrategy = null;

            // Measurement table filled with one row per valid result and handed to
            // StatisticsControlWnd. Each column is typed explicitly, so values stored into it are
            // converted to these types.
            DataTable valuesTable = new DataTable("measurements");
            DataColumn myColumn = new DataColumn("batch_id");
            myColumn.DataType = Type.GetType("System.Int32");
            valuesTable.Columns.Add(myColumn);
            myColumn = new DataColumn("batch_size");
            myColumn.DataType = Type.GetType("System.Int32");
            valuesTable.Columns.Add(myColumn);
            myColumn = new DataColumn("batch_number");
            myColumn.DataType = Type.GetType("System.Int32");
            valuesTable.Columns.Add(myColumn);
            myColumn = new DataColumn("device_sn");
            myColumn.DataType = Type.GetType("System.String");
            valuesTable.Columns.Add(myColumn);
            myColumn = new DataColumn("value");
            myColumn.DataType = Type.GetType("System.Double");
            valuesTable.Columns.Add(myColumn);
            myColumn = new DataColumn("date");
            myColumn.DataType = Type.GetType("System.DateTime");
            valuesTable.Columns.Add(myColumn);
            myColumn = new DataColumn("device_type");
            myColumn.DataType = Type.GetType("System.Byte");
            valuesTable.Columns.Add(myColumn);

            // The detailed status is carried along with every measurement, even though only valid
            // rows are added.
            myColumn = new DataColumn("detailed_status");
            myColumn.DataType = Type.GetType("System.String");
            valuesTable.Columns.Add(myColumn);
            #endregion

            // Returned when nothing matches or when an exception happens before the newest row is
            // read.
            timestamp = DateTime.Today;

            try
            {
                // Same 16-character binary derivation of the check type id as in the CMK check.
                checkId = Utilities.GetCheckTypeId(
                    Convert.ToString(Convert.ToInt32(psetInfo.DF_General_Flag), 2).PadLeft(16, '0'));
                
                currentStrategy = ManageStrategy.GetStrategyDetail(
                    psetInfo.DF_StrategyId, System.Threading.Thread.CurrentThread.CurrentUICulture);

                #region Filter
                //VERIFY IF 'TARGET TORQUE' AND 'TARGET ANGLE' ARE REQUIRED
                if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) ||
                    psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    // Same required-target rules as the CMK check, plus selection of the device
                    // family label.
                    if (currentStrategy.GetParameterDetail("targettorque").Required == true)
                    {
                        isLocatedTorquePWA = true;
                    }

                    if (currentStrategy.GetParameterDetail("targetangle").Required == true)
                    {
                        isLocatedAnglePWA = true;
                    }
                                        
                    // The device label is chosen per family from settings.
                    if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                    {
                        deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta;
                    }
                    else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                    {
                        deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2;
                    }
                }
                
                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    // Cart always filters on target torque.
                    isLocatedTorquePWA = true;

                    deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart;
                }

                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench) ||
                    psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                {
                    // DeltaWrench and QShield resolve whether each target is required by strategy
                    // id through Utilities.
                    if (Utilities.DWTA_GetParameterDetail("targettorque", psetInfo.DF_StrategyId) == true)
                    {
                        isLocatedTorquePWA = true;
                    }

                    if (Utilities.DWTA_GetParameterDetail("targetangle", psetInfo.DF_StrategyId) == true)
                    {
                        isLocatedAnglePWA = true;
                    }
                    
                    if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                    {
                        deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta;
                    }
                    else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                    {
                        deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield;
                    }
                }

                // Builds the same base filter as the CMK check: quotes doubled, decimal commas
                // turned into dots, and target columns included only when required.
                filter = "PSetMSName = '" + psetInfo.DF_Name.Replace("'", "''") + "'";
                filter = filter + " and ToolSerialNumber = '" + toolSN.Replace("'", "''") + "'";
                filter = filter + " and FinalTorqueMin = " + psetInfo.DF_Min_Torque.ToString().Replace(',', '.');
                if (isLocatedTorquePWA == true)
                {
                    filter = filter + " and FinalTorqueTarget = " + psetInfo.DF_Target_Torque.ToString().Replace(',', '.');
                }
                filter = filter + " and FinalTorqueMax = " + psetInfo.DF_Max_Torque.ToString().Replace(',', '.');
                filter = filter + " and FinalAngleMin = " + psetInfo.DF_Min_Angle.ToString().Replace(',', '.');
                if (isLocatedAnglePWA == true)
                {
                    if (Utilities.IsResidualTorqueAngleStrategy(psetInfo.DF_StrategyId))
                    {
                        filter = filter + " and FinalTargetAngle = " + psetInfo.DF_Target_Angle_Float.ToString().Replace(',', '.');
                    }
                    else
                    {
                        filter = filter + " and FinalTargetAngle = " + psetInfo.DF_Target_Angle.ToString().Replace(',', '.');
                    }
                }
                filter = filter + " and FinalAngleMax = " + psetInfo.DF_Max_Angle.ToString().Replace(',', '.');

                filter = filter + " and StrategyID = " + psetInfo.DF_StrategyId.ToString();
                filter = filter + " and StatisticalID = " + psetInfo.DF_TestType.ToString();
                // The SPC check also restricts DeviceType to the family's known devices, compared
                // as quoted strings of their byte values. The parentheses matter because "and"
                // binds tighter than "or" in DataTable expressions; without them, an "or
                // DeviceType" clause would match rows that ignore every other condition.
                if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    filter = filter + " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.SIDE).ToString() + "'";
                    filter = filter + " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.INSIDE).ToString() + "'";
                    filter = filter + " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.SE).ToString() + "')";
                }
                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    filter = filter + " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CART2).ToString() + "'";
                }
                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    filter = filter + " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CART).ToString() + "'";
                }
                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                {
                    filter = filter + " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DWTA).ToString() + "'";
                    filter = filter + " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DWTAPIN).ToString() + "')";
                }
                else if (psetInfo.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                {
                    filter = filter + " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.QSH).ToString() + "'";
                    filter = filter + " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.QSHPIN).ToString() + "')";
                }

                #endregion

                // Newest first, so rows[0] supplies the timestamp and the stored target values.
                sort = "DateTimeResult desc";

                DataRow[] rows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filter, sort);

                // No match gives NoMeasurements, and the control window is not created.
                if (rows.Length != 0)
                {
                    //TIMESTAMP
                    timestamp = Convert.ToDateTime(rows[0]["DateTimeResult"]);

                    #region MEAN

                    // The chart centre is the target stored in the newest row when the target is
                    // part of the filter. Otherwise it is the midpoint of the limits; for example,
                    // a minimum of 10 and a maximum of 20 give 15.
                    if (isLocatedTorquePWA)
                    {
                        torqueMean = Convert.ToDouble(rows[0]["FinalTorqueTarget"]);
                    }
                    else
                    {
                        torqueMean = Convert.ToDouble(psetInfo.DF_Max_Torque + psetInfo.DF_Min_Torque) / 2;
                    }

                    if (isLocatedAnglePWA)
                    {
                        angleMean = Convert.ToDouble(rows[0]["FinalTargetAngle"]);
                    }
                    else
                    {
                        angleMean = Convert.ToDouble(psetInfo.DF_Max_Angle + psetInfo.DF_Min_Angle) / 2;
                    }
                    #endregion

                    #region rows
                    // Unlike the CMK check, every matching batch is included, in newest-first
                    // order, and the values are not rounded.
                    foreach (var row in rows)
                    {
                        // The null status is normalised before the typed property is read, as in
                        // the CMK check.
                        if (((DS_ResultDataCollector.SingleResultDataCollectorRow)row).IsDetailedStatusNull())
                        {
                            detailedStatus = string.Empty;
                        }
                        else
                        {
                            detailedStatus = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).DetailedStatus;
                        }

                        // Only rows with no status, or with a status Utilities accepts, become
                        // measurements.
                        if (string.IsNullOrEmpty(detailedStatus) ||
                                (!string.IsNullOrEmpty(detailedStatus) && Utilities.IsValidResult(detailedStatus)))
                        {
                            // One measurement row per valid result, carrying the batch
                            // identifiers, the date, the device serial number and the device type.
                            DataRow valuesRow = valuesTable.NewRow();

                            valuesRow["batch_id"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).BatchID;

                            valuesRow["batch_size"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).BatchSize;

                            valuesRow["batch_number"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).BatchNumber;

                            valuesRow["date"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).DateTimeResult;

                            valuesRow["device_sn"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).DeviceSerialNumber;

                            valuesRow["device_type"] = Convert.ToByte(((DS_ResultDataCollector.SingleResultDataCollectorRow)row).DeviceType);

                            valuesRow["detailed_status"] = detailedStatus;

                            // Angle is charted for free-angle strategies and angle-only checks,
                            // and torque otherwise. This must stay consistent with the limits and
                            // mean chosen for the control window below.
                            if (Utilities.IsFreeAngleStrategy(psetInfo.DF_StrategyId) ||
                                checkId == Convert.ToInt32(StatisticsWnd.CheckTypes.OnlyAngle))
                            {
                                valuesRow["value"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).AngleResult;
                            }
                            else
                            {
                                valuesRow["value"] = ((DS_ResultDataCollector.SingleResultDataCollectorRow)row).TorqueResult;
                            }

                            valuesTable.Rows.Add(valuesRow);
                        }
                    }
                    #endregion

                    // The same condition picks the angle limits and angle mean, or the torque
                    // limits and torque mean, so the values and the limits describe the same
                    // quantity.
                    if (Utilities.IsFreeAngleStrategy(psetInfo.DF_StrategyId) ||
                        checkId == Convert.ToInt32(StatisticsWnd.CheckTypes.OnlyAngle))
                    {
                        myStatisticsSPC = new StatisticsControlWnd(this, valuesTable, psetInfo.DF_Max_Angle,
                            psetInfo.DF_Min_Angle, angleMean, string.Empty, deviceType, true);
                    }
                    else
                    {
                        myStatisticsSPC = new StatisticsControlWnd(this, valuesTable, psetInfo.DF_Max_Torque,
                            psetInfo.DF_Min_Torque, torqueMean, string.Empty, deviceType, true);
                    }                    

                    // If SetParameters returns false, no rules are checked and myError stays
                    // Undefined.
                    if (myStatisticsSPC.SetParameters())
                    {
                        // Indexes 0 to 6 are read from the returned list. A shorter list would
                        // throw an out-of-range exception, which the catch below turns into
                        // Undefined.
                        rules = myStatisticsSPC.CheckAllSevenRules();
                        #region Evaluate error
                        // NotEnoghMeasurements is returned only when all seven rules report that
                        // there are not enough tests.
                        if (rules[0].result == Convert.ToInt32(RuleResult.NotEnoughTests) &&
                            rules[1].result == Convert.ToInt32(RuleResult.NotEnoughTests) &&
                            rules[2].result == Convert.ToInt32(RuleResult.NotEnoughTests) &&
                            rules[3].result == Convert.ToInt32(RuleResult.NotEnoughTests) &&
                            rules[4].result == Convert.ToInt32(RuleResult.NotEnoughTests) &&
                            rules[5].result == Convert.ToInt32(RuleResult.NotEnoughTests) &&
                            rules[6].result == Convert.ToInt32(RuleResult.NotEnoughTests))
                        {
                            myError = Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements);
                        }

                        else if (rules[0].result == Convert.ToInt32(RuleResult.Failure) ||
                            rules[1].result == Convert.ToInt32(RuleResult.Failure) ||
                            rules[2].result == Convert.ToInt32(RuleResult.Failure) ||
                            rules[3].result == Convert.ToInt32(RuleResult.Failure) ||
                            rules[4].result == Convert.ToInt32(RuleResult.Failure) ||
                            rules[5].result == Convert.ToInt32(RuleResult.Failure) ||
                            rules[6].result == Convert.ToInt32(RuleResult.Failure))
                        {
                            // A single failed rule is enough to report the process as out of
                            // control.
                            myError = Convert.ToInt32(StatisticsErrorCodes.SPCRuleUnsatisfied);
                        }
                        else
                        {
                            // Any mix of passed rules and rules without enough tests, with no
                            // failure, counts as NoError.
                            myError = Convert.ToInt32(StatisticsErrorCodes.NoError);
                        }
                        #endregion
                    }
                }
                else
                {
                    // No stored result matches the pset, tool, limits and device family.
                    myError = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);
                }
            }
            catch (Exception ex)
            {
                // Any exception during filtering, table building or rule evaluation is reported as
                // Undefined, and its message is traced.
                myError = Convert.ToInt32(StatisticsErrorCodes.Undefined);

                Utilities.Trace(ex.Message);
            }

            // Undefined, NoMeasurements or a rule-based code, depending on which path was taken.
            return myError;
        }
        #endregion
    }

    #endregion
}
