/*
 * Downloads tightening results from the connected device on a BackgroundWorker while showing a
 * count and a progress bar, and stores each result as a row of the shared in-memory results data
 * set. Load sizes the bar to the expected count and starts the worker. In status mode the worker
 * reads the device's result-status bitmap and dates, prunes memory rows the device no longer
 * holds, and fetches only the IDs whose row is missing or dated differently; otherwise it fetches
 * every ID in an inclusive range. Each processed ID is reported as progress, and the form closes
 * itself when the worker ends, because closing is refused while the worker is still running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

using BaseObjectsUIBLM;

using CommonSignatureEventsBLM;

using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;

namespace STanalyser.Results
{
    /// <summary>
    /// This window loads the results from the device, showing the progress.
    /// </summary>
    public class ResultsLoadingWnd : Form
    {
        #region MEMBERS

        /// <summary>
        /// Results. compensation position
        /// </summary>
        private const int COMPENSATION_POSITION = 5;

        /// <summary>
        /// Results. compensation length
        /// </summary>
        private const int COMPENSATION_LENGTH = 1;

        /// <summary>
        /// Results. drag torque position
        /// </summary>
        private const int DRAG_TORQUE_POSITION = 6;

        /// <summary>
        /// Results. drag torque length
        /// </summary>
        private const int DRAG_TORQUE_LENGTH = 2;

        /// <summary>
        /// Expected number of results: the progress bar maximum and the denominator of the
        /// "n/count" label. In status mode the worker reports one step per flagged device ID, which
        /// need not equal this value.
        /// </summary>
        private readonly Int32 _count;

        /// <summary>
        /// First result ID fetched in range mode, inclusive.
        /// </summary>
        private readonly Int32 _startIndex;

        /// <summary>
        /// Last result ID fetched in range mode, inclusive; if it is below the start index, nothing
        /// is fetched.
        /// </summary>
        private readonly Int32 _stopIndex;

        /// <summary>
        /// Serial number written into every row this window creates.
        /// </summary>
        private readonly String _deviceSN;

        /// <summary>
        /// Chooses the worker's mode: true fetches by device status bitmap, false fetches the whole
        /// start-to-stop range.
        /// </summary>
        private readonly Boolean _resultsStatus;

        /// <summary>
        /// True when the last device status reply was read in full, with a date for every flagged result.
        /// </summary>
        private Boolean _deviceStatusComplete;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private ProgressBar progressBar;

        private Label labelCount;

        private Button buttonCancel;

        /// <summary>
        /// Runs DoWork off the UI thread; progress reporting and cancellation are both enabled in
        /// InitializeComponent.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        #endregion MEMBERS

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        /// <param name="resultsStatus">Get results status flag</param>
        /// <param name="startIndex">Start index</param>
        /// <param name="stopIndex">stop index</param>
        /// <param name="count">number of results to get</param>
        /// <param name="deviceSN">cnsidered device serial number</param>
        public ResultsLoadingWnd(Boolean resultsStatus, Int32 startIndex, Int32 stopIndex, Int32 count, String deviceSN)
        {
            // Builds the controls and wires the event handlers first; the fields set below are
            // read only once Load fires.
            InitializeComponent();

            this._count = count;
            this._deviceSN = deviceSN;
            this._stopIndex = stopIndex;
            this._startIndex = startIndex;
            this._resultsStatus = resultsStatus;
        }

        /// <summary>
        /// This function initializes the graphical controls on the window.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arguments</param>
        private void ResultsLoadingWnd_Load(object sender, EventArgs e)
        {
            this.progressBar.Step = 1;
            this.progressBar.Minimum = 0;
            // The designer leaves Maximum at 0, so the bar is only usable after this line; each
            // reported step then advances it by Step = 1.
            this.progressBar.Maximum = this._count;
            this.progressBar.Value = 0;
            this.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
            // Starts the download once the form is loading, so the progress handlers always have
            // live controls to update.
            this.backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// This function handles the backgroundWorker DoWork event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arguments</param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Counts processed IDs; the count is passed through ReportProgress as the "percentage"
            // value, so it is an absolute count, not a percent.
            Int32 index = 0;
            Dictionary<Int32, DateTime> deviceResults = null;
            // GetSingleResult reads this thread's UI culture for strategy names and localized
            // texts, so the worker thread is set to the configured language, with en-GB passed as
            // the fallback.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(new CustomRegistry().GetRegistryValue("DefaultLanguage", "en-GB").ToString());

            if (this._resultsStatus)
            {
                // Also sets _deviceStatusComplete, which the test below depends on, so this call
                // must come first.
                deviceResults = this.GetDeviceResultsByStatus();
                // Every memory row whose ID is not a key of deviceResults is removed, but only when
                // the device status was read in full.
                if (this._deviceStatusComplete)
                {
                    this.DeleteMemoryResults(deviceResults);
                }

                // Each flagged ID counts as one progress step, whether it is fetched or skipped as
                // already present.
                foreach (Int32 resultId in deviceResults.Keys)
                {
                    // Cancellation is checked only between IDs, so a result being fetched when
                    // Cancel is pressed still finishes and is stored.
                    if (this.backgroundWorker.CancellationPending)
                    {
                        return;
                    }

                    // This check may remove a stale memory row; a false return then triggers a
                    // fresh download of the same ID.
                    if (!this.IsDeviceResultAlreadyPresent(resultId, deviceResults))
                    {
                        this.GetSingleResult(resultId);
                    }

                    index++;
                    this.backgroundWorker.ReportProgress(index);
                }
            }
            else
            {
                // Inclusive range: start 1 and stop 10 give ten fetch attempts and ten progress
                // steps, even if some fetches fail.
                for (Int32 resultId = this._startIndex; resultId <= this._stopIndex; resultId++)
                {
                    if (this.backgroundWorker.CancellationPending)
                    {
                        break;
                    }

                    // Range mode does not look for an existing row with the same ID before adding.
                    this.GetSingleResult(resultId);
                    index++;
                    this.backgroundWorker.ReportProgress(index);
                }
            }
        }

        /// <summary>
        /// This function handles the backgroundWorker ProgressChanged event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arguments</param>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage holds the running count from DoWork; for example, the third of
            // ten results shows "3/10".
            this.labelCount.Text = e.ProgressPercentage.ToString() + "/" + this._count.ToString();
            this.labelCount.Refresh();
            // Advances by one Step per report, so the bar position follows the same count as the
            // label.
            this.progressBar.PerformStep();
            this.progressBar.Refresh();
        }

        /// <summary>
        /// This function handles the backgroundWorker RunWorkerCompleted event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arguments</param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fills the bar even after cancellation or a shorter run, so the window always ends
            // full.
            this.progressBar.Value = this.progressBar.Maximum;
            this.progressBar.Refresh();
            // IsBusy is already false here, so FormClosing lets this Close through; this is where
            // the window actually closes after Cancel.
            this.Close();
        }

        /// <summary>
        /// This function handles the ResultsLoadingWnd FormClosing event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arguments</param>
        private void ResultsLoadingWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refuses any close, including the Cancel button's and the title bar's, while DoWork
            // runs; the form then closes from RunWorkerCompleted.
            if (this.backgroundWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// This function handles the buttonCancel Click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">arguments</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (this.backgroundWorker.IsBusy)
            {
                // Only sets CancellationPending; DoWork sees it before its next ID and stops.
                this.backgroundWorker.CancelAsync();
            }

            // While the worker is still busy, FormClosing cancels this close, so the window stays
            // open until the worker completes.
            this.Close();
        }

        /// <summary>
        /// This function gets device results.
        /// </summary>
        /// <returns>dictionary of pairs of result ID and DateTime</returns>
        private Dictionary<Int32, DateTime> GetDeviceResultsByStatus()
        {
            Int32 i = 0;
            // Reply slot 1 holds the hex status bitmap, and the slots after it hold one date per
            // set bit; slot 0 is not read here.
            Int32 index = 1;
            Int32 bitStatusValue = 0;
            Int32 indexToken = 0;
            String[] results = null;
            String actualResult = String.Empty;
            String statusList = String.Empty;
            DateTime newTime = DateTime.Now;
            Dictionary<Int32, DateTime> deviceResults = new Dictionary<int, DateTime>();
            Boolean complete = true;
            // Cleared before parsing, so a failed call or an exception leaves it false and DoWork
            // skips the memory pruning.
            this._deviceStatusComplete = false;
            
            try
            {
                if (StartSTanalyserManagement.STAProtocol.GetResultsStatus(out results) == CallResult.WIN_API_SUCCESS)
                {
                    // Analyze buffer for result status
                    i = 0;
                    // Consumes two hex characters per byte; a trailing odd character is ignored,
                    // and an empty bitmap string yields no results.
                    while (indexToken + 2 <= results[index].Length)
                    {
                        String bitStatusString = results[index].Substring(indexToken, 2);
                        indexToken = indexToken + 2;
                        bitStatusValue = Convert.ToInt32(bitStatusString, 16);
                        // Each byte becomes eight binary digits, most significant first; for
                        // example, "A1" gives 161 and then "10100001".
                        statusList = statusList + Convert.ToString(bitStatusValue, 2).PadLeft(8, '0');
                        i++;
                    }

                    // Moves to the first date slot, which belongs to the first set bit.
                    index++;

                    // Fill results status with date time if results are present in the device
                    i = 0;
                    // Bit position i stands for result ID i + 1: "10100001" flags IDs 1, 3 and 8,
                    // whose dates come from slots 2, 3 and 4 in that order.
                    while (i < statusList.Length)
                    {
                        if (statusList.ToCharArray()[i] == '1')
                        {
                            // A date slot is used only when it exists and has exactly 14
                            // characters in DDMMYYYYhhmmss order.
                            if (index < results.Length && results[index].Length == 14) // DDMMYYYYhhmmss
                            {
                                // Builds the date from day (0-1), month (2-3), year (4-7), hour,
                                // minute and second; a non-numeric field or an impossible date
                                // throws and lands in the catch below.
                                DateTime dateTime = new DateTime(Convert.ToInt32(results[index].Substring(4, 4)), Convert.ToInt32(results[index].Substring(2, 2)), Convert.ToInt32(results[index].Substring(0, 2)), Convert.ToInt32(results[index].Substring(8, 2)), Convert.ToInt32(results[index].Substring(10, 2)), Convert.ToInt32(results[index].Substring(12, 2)));
                                deviceResults.Add(i + 1, dateTime);
                            }
                            else
                            {
                                // The ID is left out and the whole reply is marked partial, which
                                // later blocks the pruning of memory rows.
                                complete = false;
                            }

                            // Advances on every set bit, even an unusable one, so the following
                            // dates stay aligned with their bits.
                            index++;
                        }

                        i++;
                    }

                    // Set only after the whole bitmap has been walked; an exception part-way
                    // leaves the flag false and returns the IDs parsed so far.
                    this._deviceStatusComplete = complete;
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not rethrown, so DoWork still runs with a
                // partial or empty dictionary.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return deviceResults;
        }

        /// <summary>
        /// This function deletes results remained in the memory for results no more present on the device.
        /// </summary>
        /// <param name="deviceResults">dictionary of pairs of result ID and DateTime</param>
        private void DeleteMemoryResults(Dictionary<Int32, DateTime> deviceResults)
        {
            String filter = String.Empty;
            DataRow[] resultRows = null;
            List<Int32> deletedRecords = new List<Int32>();

            try
            {
                // IDs are collected in a first pass so that the Rows collection is not changed
                // while it is enumerated.
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow singleResultRow in
                    DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    if (!deviceResults.ContainsKey(singleResultRow.ResultID))
                    {
                        deletedRecords.Add(singleResultRow.ResultID);
                    }
                }

                foreach (int deletedRecord in deletedRecords)
                {
                    filter = "ResultID = " + deletedRecord.ToString();
                    resultRows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filter);
                    // A row is removed only when exactly one row matches; with no match or several
                    // matches for the ID, nothing is deleted.
                    if (resultRows.Length == 1)
                    {
                        DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.RemoveSingleResultDataCollectorRow((DS_ResultDataCollector.SingleResultDataCollectorRow)resultRows[0]);
                        // Commits each removal at once, so the table holds no pending deletions
                        // afterwards.
                        DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// This function checks if the result already exists in the memory with the device date time; a memory row with a different date time is removed.
        /// </summary>
        /// <param name="deviceResultId">result ID</param>
        /// <param name="deviceResults">dictionary of pairs of result ID and DateTime</param>
        /// <returns>true if result already present in the memory</returns>
        private Boolean IsDeviceResultAlreadyPresent(Int32 deviceResultId, Dictionary<Int32, DateTime> deviceResults)
        {
            // Starts as true, so an exception or several rows with the same ID both report the
            // result as present and it is not downloaded.
            Boolean isResultPresented = true;
            String filter = String.Empty;
            DataRow[] resultRows = null;
            DateTime memoryDateTimeResult = DateTime.Now;
            DateTime deviceDateTimeResult = DateTime.Now;

            try
            {
                filter = "ResultID = " + deviceResultId.ToString();
                resultRows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filter);
                // The device date is compared only when there is exactly one memory row.
                if (resultRows.Length == 1)
                {
                    memoryDateTimeResult = ((DS_ResultDataCollector.SingleResultDataCollectorRow)resultRows[0]).DateTimeResult;
                }

                // Compare the memory row date time with the device one
                deviceResults.TryGetValue(deviceResultId, out deviceDateTimeResult);
                // Dates must match to the tick; for example, a memory row at 12:00:00 and a device
                // date of 12:00:05 counts as different.
                if (resultRows.Length == 0 || (resultRows.Length == 1 && memoryDateTimeResult.CompareTo(deviceDateTimeResult) != 0))
                {
                    isResultPresented = false;
                    // The outdated row is removed here so that the fresh download in
                    // GetSingleResult does not sit beside it.
                    if (resultRows.Length == 1)
                    {
                        DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.RemoveSingleResultDataCollectorRow((DS_ResultDataCollector.SingleResultDataCollectorRow)resultRows[0]);
                        DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return isResultPresented;
        }

        /// <summary>
        /// This function retrieves single STA result.
        /// </summary>
        /// <param name="resultId">result ID</param>
        private void GetSingleResult(Int32 resultId)
        {
            Int32 i = 0;
            Double factor = 0;
            String generalFlags = String.Empty;
            String localizedResult = String.Empty;
            CultureInfo englishCulture = new CultureInfo("en-GB");
            CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
            DS_ResultDataCollector.SingleResultDataCollectorRow newRow = null;
            var strStructure = new DataCollectorResultDetailStructure();

            try
            {
                // Any reply other than success adds no row and shows no message.
                if (StartSTanalyserManagement.STAProtocol.GetResult(resultId, out strStructure) == CallResult.WIN_API_SUCCESS)
                {
                    // The row is built detached and joins the table only at the end, so an
                    // exception part-way adds nothing.
                    newRow = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.NewSingleResultDataCollectorRow();
                    newRow.AllStatus = Convert.ToByte(strStructure.AllStatus);
                    newRow.AngleStatus = Convert.ToByte(strStructure.AngleStatus);
                    newRow.TorqueStatus = Convert.ToByte(strStructure.TorqueStatus);
                    newRow.BarCode1 = strStructure.BarcodePart1;
                    newRow.BarCode2 = strStructure.BarcodePart2;
                    newRow.BarCode3 = strStructure.BarcodePart3;
                    newRow.BarCode4 = strStructure.BarcodePart4;
                    newRow.BatchID = strStructure.BatchId;
                    newRow.BatchNumber = (Int16)strStructure.BatchNumber;
                    newRow.BatchSize = strStructure.BatchSize;
                    newRow.BatchStatus = Convert.ToByte(strStructure.BatchStatus);
                    newRow.DateTimeResult = strStructure.DateTimeResult;
                    newRow.DetailedStatus = String.Empty;
                    newRow.DetailedStatusDescr = String.Empty;
                    // Codes are joined with '|' and each description is looked up from the code;
                    // for example, codes 3 and 17 give "3|17" and two texts. A null or empty array
                    // leaves both fields empty.
                    if (strStructure.DetailedStatus != null && strStructure.DetailedStatus.Length != 0)
                    {
                        for (i = 0; i < strStructure.DetailedStatus.Length; i++)
                        {
                            newRow.DetailedStatus = newRow.DetailedStatus + Convert.ToByte(strStructure.DetailedStatus[i]).ToString() + "|";

                            // Under a residual-torque-angle automatic strategy, the head-slip code
                            // is described with the NOT_DETECTED text instead of its own.
                            if ((Convert.ToByte(strStructure.DetailedStatus[i]) == (Byte)DataCollectorResultDetailedStatus.RESULT_DETAIL_STATUS_HEAD_SLIP_BUT_NOT_DETECTED) &&
                                (Utilities.IsResidualTorqueAngleAutomaticStrategy(Convert.ToByte(strStructure.StrategyID))))
                            {
                                localizedResult = Utilities.GetLocalizedStringResource("IDS_RESULT_DETAIL_STATUS_NOT_DETECTED");
                                newRow.DetailedStatusDescr = newRow.DetailedStatusDescr + localizedResult + "|";
                            }
                            else
                            {
                                localizedResult = Utilities.GetLocalizedStringResource("IDS_RESULT_DETAIL_STATUS_" + Convert.ToByte(strStructure.DetailedStatus[i]).ToString());
                                newRow.DetailedStatusDescr = newRow.DetailedStatusDescr + localizedResult + "|";
                            }
                        }

                        // Removes the separator left after the last code.
                        newRow.DetailedStatus = newRow.DetailedStatus.TrimEnd(new Char[] { '|' });
                        newRow.DetailedStatusDescr = newRow.DetailedStatusDescr.TrimEnd(new Char[] { '|' });
                    }

                    // DeviceType is kept as the decimal text of the device byte and is converted
                    // back with Convert.ToByte for each family test below.
                    newRow.DeviceSerialNumber = this._deviceSN;
                    newRow.DeviceType = Convert.ToByte(strStructure.DeviceType).ToString();
                    localizedResult = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + newRow.DeviceType.ToString());
                    newRow.DeviceTypeDescr = localizedResult;
                    newRow.FinalAngleMax = strStructure.FinalAngleMax;
                    // For prevailing-torque AC strategies the device's FinalTargetAngle field is
                    // stored as PrevailingTorqueMin, and the row's FinalTargetAngle is left unset.
                    if (Utilities.IsPrevailingTorqueStrategyAC((Byte)strStructure.StrategyID))
                    {
                        newRow.PrevailingTorqueMin = strStructure.FinalTargetAngle;
                    }
                    else
                    {
                        newRow.FinalTargetAngle = strStructure.FinalTargetAngle;
                    }

                    newRow.FinalAngleMin = strStructure.FinalAngleMin;
                    newRow.AngleResult = strStructure.AngleResult;
                    newRow.CycleStart = strStructure.CycleStart;
                    newRow.StartFinalAngle = strStructure.StartFinalAngle;
                    newRow.FinalTorqueMax = strStructure.FinalTorqueMax;
                    newRow.FinalTorqueTarget = strStructure.FinalTargetTorque;
                    newRow.FinalTorqueMin = strStructure.FinalTorqueMin;
                    newRow.TorqueResult = strStructure.TorqueResult;
                    newRow.ResidualTorqueMax = strStructure.ResidualTorqueMax;
                    newRow.IsPSet = true;
                    newRow.IsRemovedFromDevice = false;
                    newRow.JobID = strStructure.JobID;
                    newRow.MaxCoherentNOK = strStructure.MaxCoherentNOK;
                    newRow.ActualPulseNumber = strStructure.ActualNumberPulses;
                    newRow.MaxPulseNumber = strStructure.MaxNumberPulses;
                    newRow.MinPulseNumber = strStructure.MinNumberPulses;
                    newRow.MeasuredUnit = Convert.ToByte(strStructure.MeasuredUnit);
                    localizedResult = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + newRow.MeasuredUnit.ToString());
                    newRow.UnitMeasureDescr = localizedResult;
                    newRow.PSetMSID = strStructure.PsetMSID;
                    localizedResult = Utilities.GetLocalizedStringResource("IDS_UNDEFINED");
                    // An empty PSet name is replaced by the localized "undefined" text; that text
                    // also stays in localizedResult for the strategy step below.
                    newRow.PSetMSName = (String.IsNullOrEmpty(strStructure.PsetMSName)) ? localizedResult : strStructure.PsetMSName;
                    newRow.ResultID = strStructure.ResultID;
                    newRow.StatisticalID = strStructure.StatisticalID;
                    newRow.StrategyID = Convert.ToByte(strStructure.StrategyID);
                    // Delta and WRT devices take the strategy name in the worker's UI culture, and
                    // DeltaWrench and QShield use their own description. For any other type,
                    // localizedResult still holds the "undefined" text from the PSet name.
                    if (Utilities.IsDeltaFamily(Convert.ToByte(newRow.DeviceType)) ||
                        Utilities.IsWRTDevice(Convert.ToByte(newRow.DeviceType)))
                    {
                        localizedResult = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail((short)newRow.StrategyID, currentCulture).StrategyName;
                    }
                    else if (Utilities.IsDeltaWrenchFamily(Convert.ToByte(newRow.DeviceType)) ||
                             Utilities.IsQShieldFamily(Convert.ToByte(newRow.DeviceType)))
                    {
                        localizedResult = Utilities.DWTA_GetStrategyDescription(Convert.ToByte(newRow.DeviceType), newRow.StrategyID);
                    }

                    // Cut to at most 50 characters before it is stored.
                    newRow.StrategyDescr = (localizedResult.Length > 50) ? localizedResult.Substring(0, 50) : localizedResult;
                    newRow.ToolNumber = strStructure.ToolNumber;
                    newRow.ToolSerialNumber = strStructure.ToolSerialNumber;
                    newRow.TrasducerSerialNumber = strStructure.TransducerSerialNumber;
                    newRow.TransducerMinLoad = strStructure.TransducerMinLoad;
                    newRow.TransducerCapacity = strStructure.TransducerCapacity;
                    newRow.TransducerSensitivity = strStructure.TransducerSensitivity;
                    newRow.TransducerCalibration = strStructure.TransducerCalibration;
                    newRow.TransducerSpan = Convert.ToByte(strStructure.TransducerSpan);
                    localizedResult = Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_SPAN_DESCR_" + newRow.TransducerSpan.ToString());
                    newRow.TransducerSpanDescr = localizedResult;
                    newRow.TransducerType = Convert.ToByte(strStructure.TransducerType);
                    // Delta 1D, 6D and 7D devices describe the transducer by its type code; the
                    // other listed families reuse the device-type name. Any remaining type leaves
                    // TransducerTypeDescr unset.
                    if (Utilities.IsDelta1DDevice(Convert.ToByte(newRow.DeviceType)) ||
                        Utilities.IsDelta6DDevice(Convert.ToByte(newRow.DeviceType)) ||
                        Utilities.IsDelta7DDevice(Convert.ToByte(newRow.DeviceType)))
                    {
                        localizedResult = Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_" + newRow.TransducerType.ToString());
                        newRow.TransducerTypeDescr = localizedResult;
                    }
                    else if (Utilities.IsDeltaWrenchFamily(Convert.ToByte(newRow.DeviceType)) ||
                             Utilities.IsALPHADevice(Convert.ToByte(newRow.DeviceType)))
                    {
                        localizedResult = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + newRow.DeviceType.ToString());
                        newRow.TransducerTypeDescr = localizedResult;
                    }
                    else if (Utilities.IsQShieldFamily(Convert.ToByte(newRow.DeviceType)))
                    {
                        localizedResult = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + newRow.DeviceType.ToString());
                        newRow.TransducerTypeDescr = localizedResult;
                    }
                    else if (Utilities.IsWRTDevice(Convert.ToByte(newRow.DeviceType)))
                    {
                        localizedResult = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + newRow.DeviceType.ToString());
                        newRow.TransducerTypeDescr = localizedResult;
                    }

                    newRow.LoadResult = strStructure.LoadResult;
                    newRow.LoadKCoefficient = strStructure.LoadKCoefficient;

                    // Binary text of the flags, widened to at least eight digits; for example, 37
                    // gives "00100101".
                    generalFlags = Convert.ToString(strStructure.GeneralFlags, 2);
                    generalFlags = generalFlags.PadLeft(8, '0');

                    // Takes the last two digits of the padded text: for "00100101" that is "01",
                    // so the option is 1.
                    newRow.DragTorqueOption = Convert.ToInt32((generalFlags.Substring(DRAG_TORQUE_POSITION, DRAG_TORQUE_LENGTH)), 2);
                    // Takes the single digit at position 5: for "00100101" that is "1", so the
                    // mode is 1.
                    newRow.DragTorqueMode = Convert.ToInt32((generalFlags.Substring(5, 1)), 2);
                    newRow.PrevailingTorqueMax = strStructure.PrevailingTorqueMax;
                    newRow.PrevailingAngleMin = strStructure.PrevailingAngleMin;
                    newRow.PrevailingAngleMax = strStructure.PrevailingAngleMax;

                    // A conversion factor applies only when a "<...>_CONV" resource exists for the
                    // unit; when the lookup returns the "<?>" marker, values are kept as sent.
                    if (Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + newRow.MeasuredUnit.ToString() + "_CONV") != "<?>")
                    {
                        // Parsed with en-GB so that the resource's decimal point reads the same
                        // whatever the UI language is.
                        factor = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + newRow.MeasuredUnit.ToString() + "_CONV"), englishCulture);

                        // Limits, cycle start and start-final-angle values are scaled and rounded
                        // to 2 decimals away from zero; for example, 3.25 with factor 0.5 gives
                        // 1.625 and then 1.63. The angle limits and prevailing angles are not
                        // scaled.
                        newRow.CycleStart = Math.Round(newRow.CycleStart * factor, 2, MidpointRounding.AwayFromZero);
                        newRow.StartFinalAngle = Math.Round(newRow.StartFinalAngle * factor, 2, MidpointRounding.AwayFromZero);

                        newRow.PrevailingTorqueMin = Math.Round(newRow.PrevailingTorqueMin * factor, 2, MidpointRounding.AwayFromZero);
                        newRow.PrevailingTorqueMax = Math.Round(newRow.PrevailingTorqueMax * factor, 2, MidpointRounding.AwayFromZero);

                        newRow.FinalTorqueMin = Math.Round(newRow.FinalTorqueMin * factor, 2, MidpointRounding.AwayFromZero);
                        newRow.FinalTorqueTarget = Math.Round(newRow.FinalTorqueTarget * factor, 2, MidpointRounding.AwayFromZero);
                        newRow.FinalTorqueMax = Math.Round(newRow.FinalTorqueMax * factor, 2, MidpointRounding.AwayFromZero);

                        // The torque result and residual maximum keep 3 decimals, so 3.25 with
                        // factor 0.5 stays 1.625.
                        newRow.TorqueResult = Math.Round(newRow.TorqueResult * factor, 3, MidpointRounding.AwayFromZero);
                        newRow.ResidualTorqueMax = Math.Round(newRow.ResidualTorqueMax * factor, 3, MidpointRounding.AwayFromZero);
                    }

                    // Adding and then calling AcceptChanges leaves the new row unchanged, so no
                    // pending insert remains in the table.
                    DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AddSingleResultDataCollectorRow(newRow);
                    DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so DoWork moves on to the next ID and still
                // counts this one.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components only on an explicit Dispose, not from
            // the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResultsLoadingWnd));
            this.progressBar = new ProgressBar();
            this.labelCount = new Label();
            this.buttonCancel = new Button();
            this.backgroundWorker = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.AccessibleDescription = null;
            this.progressBar.AccessibleName = null;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.BackgroundImage = null;
            this.progressBar.Font = null;
            this.progressBar.Maximum = 0;
            this.progressBar.Name = "progressBar";
            this.progressBar.Step = 1;
            this.progressBar.Style = ProgressBarStyle.Continuous;
            // 
            // labelCount
            // 
            this.labelCount.AccessibleDescription = null;
            this.labelCount.AccessibleName = null;
            resources.ApplyResources(this.labelCount, "labelCount");
            this.labelCount.BackColor = SystemColors.GradientInactiveCaption;
            this.labelCount.Font = null;
            this.labelCount.Name = "labelCount";
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // ResultsLoadingWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.progressBar);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "ResultsLoadingWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.ResultsLoadingWnd_Load);
            this.FormClosing += new FormClosingEventHandler(this.ResultsLoadingWnd_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
