using System;
using System.Windows.Forms;
using System.Data;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using BaseObjectsUIBLM;

namespace STanalyser.Results
{
    /// <summary>
    /// Keeps the state shared between the availability check and the loading call: the chosen mode,
    /// the result count and the device serial number.
    /// </summary>
    class ResultsManager
    {
        private int _count;
        private string _deviceSN;
        private bool _resultsStatus;

        public ResultsManager()
        {
            _count = 0;
            _resultsStatus = false;
            _deviceSN = string.Empty;
        }
        /// <summary>
        ///     Checks whether results loading can be done using status mode, i.e. whether the connected
        ///     device reports its results status.
        /// </summary>
        private bool ResultsStatusAvailable()
        {
            bool available = false;
            string[] results = null;

            try
            {
                // The device is queried only in Server mode. In any other mode this returns false
                // without contacting the device.
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Server)
                {
                    // Only the success of the call matters here. The returned status strings are
                    // not examined.
                    if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetResultsStatus(out results) == CallResult.All_OK)
                    {
                        //Check if results are available
                        available = true;                            
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and then swallowed. The method returns false in
                // that case.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return available;
        }

        /// <summary>
        ///     Checks whether results are available for loading based on the results status read from the remote device.
        /// </summary>
        private bool ResultsAvailableByStatus()
        {
            // 'a' indexes the status registers. Register 1 holds the bit mask, and every register
            // after it is matched to one set bit of that mask.
            int i = 0, a = 1;
            int val = 0;
            int j = 0;
            string[] resultsStatus = null;
            string bitVal = string.Empty;
            RBUStructure conn = new RBUStructure();
            _count = 0;

            try
            {
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Server)
                {
                    // The device serial number is stored before the status is read. LoadResults
                    // later passes it to the loading window.
                    if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendOnLineRequest(out conn) == CallResult.All_OK)
                    {
                        _deviceSN = conn.SoftwareSN;
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetResultsStatus(out resultsStatus) == CallResult.All_OK)
                        {
                            //Go through all registers that contain status information and find out which results are ready for uploading (if any).
                            i = 0;

                            // Only complete two-character pairs are read. A trailing odd character
                            // is skipped, so "0F3" yields only "0F".
                            while (j + 2 <= resultsStatus[a].Length)
                            {
                                //Convert hex value in the register to its decimal equivalent for checking bits related to each results and 
                                //assigning their bit values to 'bitVal' string.
                                string s = resultsStatus[a].Substring(j, 2);
                                j = j + 2;
                                // Each pair of hex characters becomes one byte, written as 8 bits
                                // with the most significant first. For example "A5" gives 165,
                                // which adds "10100101" to bitVal.
                                val = System.Convert.ToInt32(s, 16);
                                bitVal = bitVal + System.Convert.ToString(val, 2).PadLeft(8, '0');
                                i++;
                            }
                            // Move past the mask register. From here on, 'a' points at the
                            // register that belongs to the next set bit.
                            a++;
                            for (i = 0; i < bitVal.Length; i++)
                            {
                                // Every set bit uses up one register, whether or not that register
                                // is counted. That keeps the mask bits and the registers in step.
                                if (bitVal.ToCharArray()[i] == '1')
                                {
                                    //Ignore the register which includes statistics data
                                    if (a < resultsStatus.Length)
                                    {
                                        // Only registers exactly 14 characters long count as
                                        // results. Any other length is passed over, but it still
                                        // takes up its bit.
                                        if (resultsStatus[a].Length == 14)
                                        {
                                            // _count is reset at the start of this method, so it
                                            // holds only the registers counted in this call.
                                            _count++;
                                        }
                                        a++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When an exception occurs, whatever was counted before it is kept in _count and
                // still decides the return value.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // True when at least one 14-character result register has been counted in this call.
            return (_count > 0) ? true : false;
        }
        /// <summary>
        ///     Checks whether loading can be done using results count. The last result date and time reported by the currently
        ///     connected device is checked against the last result saved in the local database. If the device has no results in the
        ///     local database, results are available whenever the device reports any.
        /// </summary>
        private bool ResultsAvailableByDateTime(out int count)
        {
            bool available = false;
            //Holds total number of results.
            int resultsCount = 0;
            //Holds the last result number (id) from the local database.
            int prevResultID = 0;
            //Holds total number of measurement cycles.
            int measurementCount = 0;
            DateTime conndatetime = DateTime.Now;
            //Array holding the last result data if it exists in the local database.
            DataRow[] resultsData = null;
            //Holds the Date and Time from the Results data found in the local database.
            DateTime deviceDateTime = DateTime.Now;
            // This DataTable.Select filter returns every row whose DateTimeResult equals the
            // newest one. Only the first match is used.
            string selectQuery = "DateTimeResult = Max(DateTimeResult)";
            RBUStructure conn = new RBUStructure();
            count = 0;

            try
            {
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Server)
                {
                    if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendOnLineRequest(out conn) == CallResult.All_OK)
                    {
                        _deviceSN = conn.SoftwareSN;
                        //Get the number of results available for uploading on the currently connected device.
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetLastResult(out resultsCount, out measurementCount, out conndatetime) == CallResult.All_OK)
                        {
                            // The out count is set as soon as the device answers, even when
                            // 'available' stays false. ResultsAvailable relies on this to tell "no
                            // results" apart from "results present but not newer".
                            count = resultsCount;
                            resultsData = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(selectQuery);
                            //Check if the device has any saved results, if yes then check for the last result data and time stamp.
                            if (resultsData.Length > 0)
                            {
                                prevResultID = ((CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow)resultsData[0]).ResultID;
                                deviceDateTime = ((CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow)resultsData[0]).DateTimeResult;

                                //Compare presently obtained device's date and time with the one saved in the local database. If the one presently 
                                //obtained from the device is "greater" results needs to be loaded and an appropriate flag is set.
                                if (DateTime.Compare(conndatetime, deviceDateTime) > 0)
                                {
                                    available = true;
                                }
                                //Otherwise results are available only if the device reports the maximum results count for its model.
                                else if (RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DeltaA ||
                                         RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DeltaC ||
                                         RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DeltaF)
                                {
                                    if (resultsCount == STanalyser.Properties.Settings.Default.MaxResultsCountDELTA)
                                    {
                                        available = true;
                                    }
                                }
                                else if (RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DeltaATSB ||
                                         RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DeltaCTSB ||
                                         RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DeltaFTSB)
                                {
                                    if (resultsCount == STanalyser.Properties.Settings.Default.MaxResultsCountDWTA)
                                    {
                                        available = true;
                                    }
                                }
                                else if (RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.EMU ||
                                         RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DqEMU)
                                {
                                    if (resultsCount == STanalyser.Properties.Settings.Default.MaxResultsCountQSHIELD)
                                    {
                                        available = true;
                                    }
                                }
                                else if (RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.WRT)
                                {
                                    if (resultsCount == STanalyser.Properties.Settings.Default.MaxResultsCountWRT)
                                    {
                                        available = true;
                                    }
                                }
                            }
                            //In case the device has no results in the local database we simply check
                            //if there are any results available on the device.
                            else
                            {
                                // With an empty local table, any positive count on the device is
                                // enough.
                                if (resultsCount > 0)
                                {
                                    available = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception after the count was read leaves the out count set, while
                // 'available' may still be false.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return available;
        }
        /// <summary>
        ///     Gets results range. Depending on whether all or some results are to be loaded using date and time it is determined which result id
        ///     loading should begin from and which one it should end with.
        /// </summary>
        /// <param name="startIndex">Results loading is to be started from this result id.</param>
        /// <param name="stopIndex">Results loading is to be stopped at this index.</param>
        private void GetResultsRangeIndex(out int startIndex, out int stopIndex)
        {
            //Holds the maximum number of results for the connected model.
            int resultsCount = 0;
            //Holds the last result number (id) reported by the remote device.
            int prevResultID = 0;
            //Holds the last result number (id) from the local database.
            int currentResultID = 0;
            DateTime deviceDateTime = DateTime.Now;
            //Holds total number of measurement cycles.
            int measurementCount = 0;
            DateTime diaDateTime = DateTime.Now;
            //Array holding the last result data if it exists in the local database.
            DataRow[] resultsData = null;
            string selectQuery = "DateTimeResult = Max(DateTimeResult)";
            // Both outputs start at 0, so any early exit or exception leaves them at 0.
            startIndex = stopIndex = 0;

            try
            {
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Server)
                {
                    // The model family decides the expected maximum. For any other device type
                    // resultsCount stays 0, so it can only equal a reported value of 0.
                    if (RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DeltaA) ||
                        RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DeltaC) ||
                        RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DeltaF))
                    {
                        resultsCount = STanalyser.Properties.Settings.Default.MaxResultsCountDELTA;
                    }
                    else if (RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DeltaATSB) ||
                             RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DeltaCTSB) ||
                             RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DeltaFTSB))
                    {
                        resultsCount = STanalyser.Properties.Settings.Default.MaxResultsCountDWTA;
                    }
                    else if (RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.EMU) ||
                             RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.DqEMU))
                    {
                        resultsCount = STanalyser.Properties.Settings.Default.MaxResultsCountQSHIELD;
                    }
                    else if (RBUSTanalyzerManagement.DeviceType == System.Convert.ToInt16(KnownDevices.WRT))
                    {
                        resultsCount = STanalyser.Properties.Settings.Default.MaxResultsCountWRT;
                    }

                    // Here prevResultID receives the device's result count, not an id from the
                    // local database.
                    if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetLastResult(out prevResultID, out measurementCount, out diaDateTime) == CallResult.All_OK)
                    {
                        resultsData = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(selectQuery);

                        //Check if the device has any saved results, if yes then check for the last result data and time stamp.
                        if (resultsData.Length > 0)
                        {
                            // When the device reports the model maximum, every result is reloaded
                            // from 1 to that maximum, and the local table is emptied first.
                            if (resultsCount == prevResultID)             //All results to be loaded.
                            {
                                startIndex = 1;
                                stopIndex = resultsCount;
                                //Reset the dataset for results.
                                DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Clear();
                                //The following is called in order for the 'GetChanges' function to work properly.
                                DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AcceptChanges();
                            }
                            else
                            {
                                currentResultID = ((CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow)resultsData[0]).ResultID;
                                deviceDateTime = ((CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow)resultsData[0]).DateTimeResult;
                                //Check if date range loading must be performed.
                                if (DateTime.Compare(diaDateTime, deviceDateTime) > 0)
                                {
                                    //loading must start from the first result newer than the one saved in the local database
                                    //and end with the last result available on a remote device.
                                    startIndex = currentResultID + 1;
                                    stopIndex = measurementCount;
                                }
                            }
                        }
                        //Full loading
                        else
                        {
                            // With no local results, everything the device reports is loaded, from
                            // 1 up to its count. A count of 0 leaves both indexes at 0.
                            if (prevResultID > 0)
                            {
                                startIndex = 1;
                                stopIndex = prevResultID;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the range stays as far as it was set, and the local table may already
                // have been cleared.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        ///     Determines whether any results are available to load and sets 'available'.
        ///     Additionally, 'loading' indicates whether results need to be loaded from the device.
        ///     Returns a message when no results are available.
        /// </summary>
        internal string ResultsAvailable(out bool available, out bool loading)
        {
            int resultsCount = 0;
            string eStr = string.Empty;
            loading = available = false;
            try
            {
                // In Client mode the device is not contacted. Availability depends only on whether
                // the local table already holds rows.
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Client)
                {
                    if (DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows.Count > 0)
                    {
                        available = true;
                    }
                    else
                    {
                        eStr = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_NO_RESULTS");
                    }
                }
                else
                {
                    // The mode picked here is kept in _resultsStatus. LoadResults reads it, so
                    // ResultsAvailable has to run before LoadResults.
                    _resultsStatus = ResultsStatusAvailable();
                    if (_resultsStatus)
                    {
                        available = ResultsAvailableByStatus();
                    }
                    else
                    {
                        // resultsCount is filled only on this path. After the status path it stays
                        // 0, so an unavailable result there always produces the "no results"
                        // message.
                        available = ResultsAvailableByDateTime(out resultsCount);
                    }
                    if (available)
                    {
                        loading = true;
                    }
                    else
                    {
                        if (!available && resultsCount == 0)
                        {
                            eStr = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_NO_RESULTS");
                        }
                        else if (!available && resultsCount > 0)
                        {
                            //Case when all results need to be loaded - base case
                            available = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception clears both flags, even if one had already been set, so callers
                // never act on a half-finished check.
                loading = available = false;
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return eStr;
        }
        /// <summary>
        ///     Loads results by invoking 'ResultsLoadingWnd'.
        /// </summary>
        internal void LoadResults()
        {
            int stopIndex = 0;
            int startIndex = 0;

            try
            {
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Server)
                {
                    //Depending on whether all or some results are to be loaded using date and time it is determined which result id
                    //loading should begin from and which one it should end with.
                    if (!_resultsStatus)
                    {
                        // The count is inclusive. For example, 41 to 55 gives 55 - 41 + 1 = 15
                        // results. A range left at 0 (none found) holds no result.
                        GetResultsRangeIndex(out startIndex, out stopIndex);
                        //Calculate total number of results that needs to be loaded (count equals 'stop - start + 1').
                        _count = (startIndex > 0) ? stopIndex - startIndex + 1 : 0;
                    }
                    //Open results loading window and perform loading, when there are results to load.
                    if (_count > 0)
                    {
                        ResultsLoadingWnd loading = new ResultsLoadingWnd(_resultsStatus, startIndex, stopIndex, _count, _deviceSN);
                        // The dialog is modal, so this method returns only after the loading window
                        // closes.
                        loading.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
