/*
 * Shows torque and angle curves on tab pages, one curve per page, loaded either from a connected
 * analyzer or from the local database according to RBUSTanalyzerManagement.RBUAppMode. After Load,
 * a one-shot timer runs LoadCurvesList, which fills _curveInfoList, and ShowCurves then stores
 * each CurveInfo in its page's Tag and puts a CurveDetails control in the page as its first
 * control. The toolbar handlers act on the selected page: refresh from the device, build a
 * comparison page, delete from the database, open a report, or export the values to Excel and the
 * chart to JPEG. They rely on page i pairing with _curveInfoList[i] and on Controls[0] holding the
 * page's viewer control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using BaseObjectsUIBLM;
using LogManagementBLM;

using Steema.TeeChart;
using Steema.TeeChart.Export;
using OfficeOpenXml;
using OfficeOpenXml.Style;


namespace STanalyser.Curves
{
    /// <summary>
    /// Fornece os métodos para a carregar, visualizar e eliminar a curva
    /// </summary>
    internal partial class CurvesViewerWnd : Form
    {
        #region ATTRIBUTES

        /// <summary>
        /// Worksheet row of the header in both sheets. EPPlus rows and columns are 1-based, so row
        /// 1 is the first row and data starts at row 2.
        /// </summary>
        private const int HEADER_ROW_INDEX = 1;

        /// <summary>
        /// Indexes into the local sheets list of ExportValues, matching the order in which the two
        /// worksheets are added there: parameters first, points second.
        /// </summary>
        private const int SHEET_PARAMETERS = 0;
        private const int SHEET_POINTS = 1;

        /// <summary>
        /// 1-based columns of the parameters sheet: the parameter label goes in column A and its
        /// value in column B.
        /// </summary>
        private const int COLUMN_PARAMETER = 1;
        private const int COLUMN_VALUE = 2;

        /// <summary>
        /// 1-based columns of the points sheet: time in A, torque in B and angle in C, one sample
        /// per row.
        /// </summary>
        private const int COLUMN_TIME = 1;
        private const int COLUMN_TORQUE = 2;
        private const int COLUMN_ANGLE = 3;

        /// <summary>
        /// Largest number of samples for which ExportValues still auto-fits the three columns of
        /// the points sheet. Above it those columns keep their default width, because auto-fit has
        /// to measure every cell of a column.
        /// </summary>
        private const int POINT_THRESHOLD = 500000;

        /// <summary>
        /// Name prefix of the curve pages that RefreshCurves recreates, giving keys tabPageCurve1,
        /// tabPageCurve2 and so on, the same names the designer gives its pages.
        /// </summary>
        private const string TAB_PAGE_CURVE = "tabPageCurve";
        /// <summary>
        /// Key of the comparison page, added by CompareCurves and removed by DeleteCurve. While no
        /// page has this key, the string indexer of TabPages returns null.
        /// </summary>
        private const string TAB_PAGE_COMPARISON = "tabPageComparison";

        /// <summary>
        /// Number of curve pages to prepare. The constructor indexes TabPages from 0 up to this
        /// value, so it must not exceed the 25 pages created in InitializeComponent, or an
        /// ArgumentOutOfRangeException is thrown there.
        /// </summary>
        private int _maxCurves;
        /// <summary>
        /// Identifier the analyzer reports as its last curve. It stays 0 in database mode, where
        /// nothing reads it from a device, so in that mode no page gets the last-curve caption or
        /// is selected as the last curve.
        /// </summary>
        private int _lastCurveId;
        /// <summary>
        /// Curve identifiers to load. The field keeps the reference handed in by the caller, so
        /// RefreshCurves and DeleteCurve change the caller's list as well.
        /// </summary>
        private List<int> _curveIdList;
        /// <summary>
        /// Loaded curves, kept in the same order as the curve pages: ShowCurves puts entry i on
        /// page i, and CompareCurves reads entry i back by that same page index.
        /// </summary>
        private List<CurveInfo> _curveInfoList;

        private MainFrame _mainFrame;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Create a new instance of this structure. 
        /// </summary>
        /// <param name="mainFrame">Pointer to main frame of the application</param>
        /// <param name="curveIdList">List of the identifiers of the curves to show</param>
        /// <param name="maxCurves">Maximum number of curves to show</param>
        public CurvesViewerWnd(MainFrame mainFrame, List<int> curveIdList, int maxCurves)
        {
            // -----------------------------------------
            // Initialize attributes
            // -----------------------------------------

            InitializeComponent();

            // The fields are set only after InitializeComponent has created the controls, because
            // the rest of the constructor writes to those controls.
            _mainFrame = mainFrame;
            _lastCurveId = 0;
            _maxCurves = maxCurves;
            _curveIdList = curveIdList;
            _curveInfoList = new List<CurveInfo>();

            // The timer is only meant to start from the Load handler. Stopping it here and
            // clearing the label leaves both idle while the form is being built.
            timerCurveLoading.Stop();
            labelCurveLoading.ResetText();

            // -----------------------------------------
            // Replace the labels by the indicated values
            // -----------------------------------------

            buttonRefresh.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_REFRESH");
            // Button captions come from the localized string resources and replace the English
            // texts set in the designer.
            buttonCompare.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_COMPARE");
            buttonReport.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_REPORT");
            buttonDelete.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_DELETE");
            buttonValues.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_VALUES");
            buttonImage.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_CHART");

            // -----------------------------------------
            // Add all curves' tab pages
            // -----------------------------------------

            for (int i = 0; i < _maxCurves; i++)
            {
                // Each of the first _maxCurves pages gets the localized CURVES_LABEL_ID text with
                // its #ID# marker replaced by the 1-based position, so page 0 shows 1 and page 4
                // shows 5. ShowCurves later replaces these captions with the real identifiers.
                tabControlCurves.TabPages[i].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", Convert.ToString(i + 1));
            }
        }

        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// Called once the form is created, before it is first shown.
        /// </summary>
        private void CurvesViewerWnd_Load(object sender, EventArgs e)
        {
            // Loading is not done here. Starting the timer lets Load return so the form can
            // appear; the blocking device or database reads then run in timerCurveLoading_Tick on
            // the UI thread after the designer's 500 ms interval.
            timerCurveLoading.Start();
        }

        /// <summary>
        /// Runs the first load of the window, exactly once, after the delay started in the Load
        /// handler.
        /// </summary>
        private void timerCurveLoading_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick fires only once; otherwise the curves would be reloaded
            // and every page rebuilt every 500 ms.
            timerCurveLoading.Stop();

            // -----------------------------------------
            // Load curves' list from device considering the mode in which the application is running
            // -----------------------------------------

            LoadCurvesList();

            // -----------------------------------------
            // Show all available curves
            // -----------------------------------------

            this.Cursor = Cursors.WaitCursor;
            // LoadCurvesList has already reset the cursor at its end, so the wait cursor is set
            // again to cover the page building in ShowCurves.
            this.UseWaitCursor = true;

            // ShowCurves must run after LoadCurvesList has filled _curveInfoList; with an empty
            // list it would remove every curve page and disable Compare.
            ShowCurves();

            // The cursor is reset without a try/finally; ShowCurves traces its own errors instead
            // of throwing, so this line is still reached.
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The form expects to be an MDI child of a MainFrame: MdiParent is cast here on closing,
        /// which throws if the parent is missing or of another type. Closing calls ShowLTADocument
        /// and UpdateToolbarInterfaceLTA on that parent.
        /// </summary>
        private void CurvesViewerWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((MainFrame)MdiParent).ShowLTADocument();
            ((MainFrame)MdiParent).UpdateToolbarInterfaceLTA();
        }

        /// <summary>
        /// The X button in the top panel; the form has no control box of its own, so this is the
        /// way to close it.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refresh runs synchronously on the UI thread, so the wait cursor, progress bar and label
        /// are set up before RefreshCurves blocks on the device.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            progressBarLoading.Visible = true;
            labelCurveLoading.Visible = true;

            labelCurveLoading.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING");
            // Refresh repaints the label at once; without it the new text would only show after
            // the handler returns, when the load is already over.
            labelCurveLoading.Refresh();

            // -----------------------------------------
            // Refresh the screen and re-load all available curves
            // -----------------------------------------

            if (RefreshCurves())
            {
                // ShowCurves is skipped when RefreshCurves reports failure. After a busy-device
                // error the pages have already been cleared, so the window is left without curve
                // pages.
                ShowCurves();
            }

            // The loaded text is set and the bar and label hidden whether or not the refresh
            // succeeded.
            labelCurveLoading.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADED");
            labelCurveLoading.Refresh();

            progressBarLoading.Visible = false;
            labelCurveLoading.Visible = false;

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds or shows the comparison page from all loaded curves.
        /// </summary>
        private void buttonCompare_Click(object sender, EventArgs e)
        {
            // -----------------------------------------
            // Compare all curves
            // -----------------------------------------

            CompareCurves();
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            // -----------------------------------------
            // Show the report of the single curve or the report of the comparison of multiple curves
            // -----------------------------------------

            if (tabControlCurves.SelectedTab == tabControlCurves.TabPages[TAB_PAGE_COMPARISON])
            {
                // The comparison page holds a CurveComparison and the curve pages a CurveDetails,
                // so each report takes its chart from a different control type.
                ShowCompareReport();
            }
            else
            {
                // Also reached when the selected page is a curve page without a CurveDetails; the
                // cast then fails inside ShowCurveReport and the error is traced.
                ShowCurveReport();
            }
        }

        /// <summary>
        /// Removes the selected curve from the database after the user confirms.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // -----------------------------------------
            // Erase a curve
            // -----------------------------------------

            DeleteCurve();
        }

        /// <summary>
        /// Writes the selected curve's parameters and points to an Excel workbook chosen by the
        /// user.
        /// </summary>
        private void buttonValues_Click(object sender, EventArgs e)
        {
            // -----------------------------------------
            // Export curve's values to an Excel document
            // -----------------------------------------

            ExportValues();  
        }

        /// <summary>
        /// Saves the selected page's chart, curve or comparison, as a JPEG file.
        /// </summary>
        private void buttonImage_Click(object sender, EventArgs e)
        {
            // -----------------------------------------
            // Export curve's chart as an image file
            // -----------------------------------------

            SaveChartImage();
        }

        private void tabControlCurves_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While no comparison page exists, the key lookup returns null, so this test is true
            // on the comparison page or when no page is selected at all.
            if (tabControlCurves.SelectedTab == tabControlCurves.TabPages[TAB_PAGE_COMPARISON])
            {
                // Delete and Values are turned off on the comparison page because DeleteCurve
                // reads a CurveInfo from the page's Tag and ExportValues casts Controls[0] to
                // CurveDetails, and that page has neither. Chart stays enabled since
                // SaveChartImage handles both kinds of page.
                buttonDelete.Enabled = false;
                buttonValues.Enabled = false;
            }
            else
            {
                // Values is enabled again on every curve page, in both application modes.
                buttonValues.Enabled = true;

                // -----------------------------------------
                // Enable the deletion only on database mode
                // -----------------------------------------

                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MODE_DATABASE)
                {
                    // Delete is only re-enabled in database mode. In analyzer mode it stays off as
                    // LoadCurvesList set it, because DeleteCurve removes rows from the local
                    // database.
                    buttonDelete.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles keys pressed while the tab control has focus.
        /// </summary>
        private void tabControlCurves_KeyDown(object sender, KeyEventArgs e)
        {
            // -----------------------------------------
            // Prevent shortcut keys from working
            // -----------------------------------------

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                // Marking the arrow, Home and End keys handled keeps the tab control from moving
                // the selection between pages with them.
                e.Handled = true;
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Loads all the curves' points and parameters available in the selected device
        /// </summary>
        private void LoadCurvesList()
        {
            // Chooses the source by application mode, fills _curveInfoList through one of the two
            // loaders and then resets the loading UI. Both loaders only trace their errors, so
            // this method always reaches the reset with whatever curves were loaded before any
            // failure.
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            // Only the text is set; the label is repainted later, so this text may not be seen
            // while the loader blocks the UI thread.
            labelCurveLoading.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING");

            // -----------------------------------------
            // If the software is on analyzer mode, the program load the curves from analyzer
            // -----------------------------------------

            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MODE_ANALYZER)
            {
                // Curves read from the analyzer are not rows in the database, so deletion is
                // unavailable in this mode.
                buttonDelete.Enabled = false;
                
                // -----------------------------------------
                // Disable refresh for this device type
                // -----------------------------------------

                if (RBUSTanalyzerManagement.DeviceType == 14)
                {
                    // Refresh is turned off for device type 14; other analyzer types keep it
                    // enabled.
                    buttonRefresh.Enabled = false;
                }

                // SendOnLineRequest fills RBUInfo, whose SoftwareSN is then passed to the device
                // loader as the serial number that some device types show as the transducer
                // serial.
                CommunicationManagerBLM.CommonExchangingClasses.RBUStructure RBUInfo = new CommunicationManagerBLM.CommonExchangingClasses.RBUStructure();
                StartSTanalyserManagement.STAProtocol.SendOnLineRequest(out RBUInfo);

                LoadCurvesListFromDevice(RBUInfo.SoftwareSN);

            }
            // -----------------------------------------
            // Else if the software is on database mode, the data is loaded from database
            // -----------------------------------------
            else
            {
                // Refresh is disabled in database mode because RefreshCurves only reads curves
                // from the analyzer.
                buttonRefresh.Enabled = false;

                LoadCurvesListFromDatabase();
            }

            labelCurveLoading.Text = (Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADED"));

            // The label is repainted before being hidden, so its text is updated even if it is
            // shown again later.
            labelCurveLoading.Refresh();

            // Hidden after the first load; buttonRefresh_Click shows both again for its own load.
            progressBarLoading.Visible = false;
            labelCurveLoading.Visible = false;

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Load curves list from device
        /// </summary>
        /// <param name="deviceSN">The device serian number</param>
        private void LoadCurvesListFromDevice(string deviceSN)
        {
            // Asks the analyzer for each identifier in _curveIdList, first its parameters and then
            // its points. A curve is added only when both calls return CALL_RESULT_OK; an
            // identifier that fails is skipped but still advances the progress bar.
            try
            {
                // Cleared first so loading again does not append the same curves a second time.
                _curveInfoList.Clear();

                progressBarLoading.Minimum = 0;
                // One step per requested identifier, whether it loads or not, so the bar reaches
                // its maximum when the loop finishes.
                progressBarLoading.Maximum = _curveIdList.Count;
                progressBarLoading.Step = 1;
                progressBarLoading.Value = 0;

                // The last-curve identifier is read before the loop; ShowCurves compares each
                // CurveId with it to caption and select that page.
                StartSTanalyserManagement.STAProtocol.GetLastCurve(out _lastCurveId);

                foreach (int id in _curveIdList)
                {
                    CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure curveParameters = new CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure();

                    // Parameters are requested first; the points are only requested for an
                    // identifier whose parameters were returned.
                    if (StartSTanalyserManagement.STAProtocol.GetCurveParameters(id, out curveParameters) == CommunicationManagerBLM.Common.CallResult.CALL_RESULT_OK)
                    {
                        // -----------------------------------------
                        // When on device mode, the transducer serial number to be displayed on the curve is taken from the analyzer connect, because the
                        // transducer number to be returned from the analyzer is the real transducer number and not the virtual transducer.
                        // -----------------------------------------

                        if (RBUSTanalyzerManagement.DeviceType == 4 ||
                            RBUSTanalyzerManagement.DeviceType == 5 ||
                            RBUSTanalyzerManagement.DeviceType == 10 ||
                            RBUSTanalyzerManagement.DeviceType == 9 ||
                            RBUSTanalyzerManagement.DeviceType == 6)
                        {
                            // For these device types the analyzer's serial replaces the transducer
                            // serial. The first two characters are dropped when the string has
                            // more than three characters, so "XY12345" gives "12345"; a string of
                            // three characters or fewer gives an empty serial.
                            curveParameters.TransducerSerialNumber = deviceSN.Length > 3 ? deviceSN.Substring(2) : string.Empty;
                        }
                        
                        CommunicationManagerBLM.CommonExchangingClasses.CurveDetailStructure curvePoints = new CommunicationManagerBLM.CommonExchangingClasses.CurveDetailStructure();
                        // Without points the curve is not added, even though its parameters were
                        // read.
                        if (StartSTanalyserManagement.STAProtocol.GetCurveData(id, out curvePoints) == CommunicationManagerBLM.Common.CallResult.CALL_RESULT_OK)
                        {
                            // In device mode SeqOrder equals the analyzer's identifier, unlike the
                            // database loader, which numbers the loaded curves from 1.
                            CurveInfo curveInfo = new CurveInfo
                            {
                                CurveId = id,
                                SeqOrder = id,
                                CurveParameters = curveParameters
                            };
                            // DeviceType is set from the connected analyzer's type, as the
                            // parameter structure is filled by the device itself.
                            curveInfo.CurveParameters.DeviceType = RBUSTanalyzerManagement.DeviceType.ToString();
                            curveInfo.CurvePoints = curvePoints;
                            _curveInfoList.Add(curveInfo);
                        }
                    }
                    // Repainted after every step because the loop blocks the UI thread and the bar
                    // would otherwise not be redrawn until the end.
                    progressBarLoading.PerformStep();
                    progressBarLoading.Refresh();
                }

                // Sets the bar full after the loop. An exception jumps past this to the catch,
                // leaving the bar part-filled and the list holding only the curves added before
                // it.
                progressBarLoading.Value = progressBarLoading.Maximum;
                progressBarLoading.Refresh();
            }
            catch (Exception ex)
            {
                // Errors are traced and not rethrown, so LoadCurvesList carries on and ShowCurves
                // shows whatever was loaded.
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Load curves list from database
        /// </summary>
        private void LoadCurvesListFromDatabase()
        {
            // Running sequence number given only to loaded rows: for identifiers 7, 9 and 12 where
            // 9 has no row, the curves get SeqOrder 1 and 2.
            int i = 1;
            // Numeric values are formatted with en-GB, so decimals use a dot whatever the user's
            // culture; only the date and time below use the current thread culture.
            CultureInfo cult = new CultureInfo("en-GB");

            try
            {
                _curveInfoList.Clear();

                // One step per requested identifier, matching the device loader.
                progressBarLoading.Minimum = 0;
                progressBarLoading.Maximum = _curveIdList.Count;
                progressBarLoading.Step = 1;
                progressBarLoading.Value = 0;

                foreach (int id in _curveIdList)
                {
                    // Looks up the stored row for this identifier; an identifier with no row, or
                    // whose row carries another CurveID, is skipped but still counted on the
                    // progress bar.
                    CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow row = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Curve_Detail(id);

                    if (row != null && row.CurveID == id)
                    {
                        // The row's typed columns are turned into the strings held by
                        // CurveParametersStructure, the same structure the device loader receives
                        // from the analyzer, so both sources reach ShowCurves in one shape.
                        CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure curveParameters = new CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure();

                        curveParameters.AllStatus = row.AllStatus.ToString();
                        curveParameters.AngleMax = row.FinalAngleMax.ToString(cult);
                        curveParameters.AngleMin = row.FinalAngleMin.ToString(cult);
                        curveParameters.AngleResult = row.AngleResult.ToString(cult);
                        curveParameters.AngleStatus = row.AngleStatus.ToString();
                        curveParameters.AngleTarget = row.FinalTargetAngle.ToString(cult);
                        curveParameters.BytesCurveLength = row.BytesCurveLength.ToString();
                        curveParameters.CycleStart = row.CycleStart.ToString(cult);
                        // The result date and time is formatted with the current thread culture
                        // instead of en-GB.
                        curveParameters.DateTime = row.DateTimeResult.ToString(Thread.CurrentThread.CurrentCulture);
                        curveParameters.MeasuredUnit = row.MeasuredUnit.ToString();
                        curveParameters.PsetMSName = row.PSetMSName;
                        curveParameters.ResultID = row.DeviceResultID.ToString();
                        curveParameters.StartFinalAngle = row.StartFinalAngle.ToString(cult);
                        curveParameters.StrategyID = row.StrategyID.ToString();
                        curveParameters.CountSample = row.CountSample.ToString();
                        curveParameters.TimeIndex = row.TimeIndex.ToString();
                        curveParameters.TorqueMax = row.FinalTorqueMax.ToString(cult);
                        curveParameters.TorqueMin = row.FinalTorqueMin.ToString(cult);
                        curveParameters.TorqueResult = row.TorqueResult.ToString(cult);
                        curveParameters.TorqueStatus = row.TorqueStatus.ToString();
                        curveParameters.TorqueTarget = row.FinalTorqueTarget.ToString(cult);
                        // The transducer serial is copied as stored; unlike in device mode, it is
                        // not replaced by an analyzer serial.
                        curveParameters.TransducerSerialNumber = row.TrasducerSerialNumber;
                        curveParameters.TorqueCoefficient = row.TorqueCoefficient.ToString(cult);
                        curveParameters.AngleCoefficient = row.AngleCoefficient.ToString(cult);
                        curveParameters.TimeSampling = row.TimeSampling.ToString();
                        curveParameters.TransducerType = row.TransducerType.ToString();
                        curveParameters.ResidualTorqueMax = row.ResidualTorqueMax.ToString(cult);
                        curveParameters.TimeIndexAngle = row.TimeIndexAngle.ToString();
                        curveParameters.AngleResultAt = row.AngleResultAt.ToString();
                        curveParameters.DeviceType = row.DeviceType.ToString();
                        curveParameters.LoadKCoefficient = row.LoadKCoefficient.ToString(cult);
                        curveParameters.LoadResult = row.LoadResult.ToString(cult);
                        curveParameters.DragTorqueResult = row.ResidualTorqueMax.ToString(cult);
                       
                        // GeneralFlags is built as a string of bits and then turned into a decimal
                        // number: four zero bits, one bit that is DragTorqueMode for strategies
                        // accepted by IsResidualTorqueAngleAutomaticStrategy and 0 otherwise,
                        // DragTorqueMode again, and DragTorqueOption padded to two bits. With an
                        // accepted strategy, mode 1 and option 2, the string is "00001110", which
                        // becomes "14".
                        curveParameters.GeneralFlags = "0000";
                        if ( Utilities.IsResidualTorqueAngleAutomaticStrategy(row.StrategyID) ) 
                            curveParameters.GeneralFlags = curveParameters.GeneralFlags + Convert.ToString(row.DragTorqueMode, 2).PadLeft(1, '0');
                        else curveParameters.GeneralFlags = curveParameters.GeneralFlags + "0";
                        curveParameters.GeneralFlags = curveParameters.GeneralFlags + Convert.ToString(row.DragTorqueMode, 2).PadLeft(1, '0');
                        // PadLeft(2, '0') keeps the option at two bits for values 0 to 3, so
                        // option 1 is written as "01".
                        curveParameters.GeneralFlags = curveParameters.GeneralFlags + Convert.ToString(row.DragTorqueOption, 2).PadLeft(2, '0');
                        // The device sends the flags as a decimal number, which CurveDetails reads.
                        curveParameters.GeneralFlags = Convert.ToInt32(curveParameters.GeneralFlags, 2).ToString();

                        curveParameters.PrevailingTorqueMin = row.PrevailingTorqueMin.ToString(cult);
                        curveParameters.PrevailingTorqueMax = row.PrevailingTorqueMax.ToString(cult);
                        curveParameters.PrevailingAngleMin = row.PrevailingAngleMin.ToString(cult);
                        curveParameters.PrevailingAngleMax = row.PrevailingAngleMax.ToString(cult);

                        CommunicationManagerBLM.CommonExchangingClasses.CurveDetailStructure curvePoints = new CommunicationManagerBLM.CommonExchangingClasses.CurveDetailStructure();
                        // The stored curve data goes into CurvePoints as it is; it is not decoded
                        // into points here.
                        curvePoints.CurvePoints = row.CurveData;

                        // CurveId keeps the database identifier, which DeleteCurve later passes to
                        // DT_Curve_Remove.
                        _curveInfoList.Add(new CurveInfo {SeqOrder = i++, CurveId = id, CurveParameters = curveParameters, CurvePoints = curvePoints });
                    }
                    progressBarLoading.PerformStep();
                    progressBarLoading.Refresh();
                }

                // Sets the bar full; an exception skips this and leaves it part-filled.
                progressBarLoading.Value = progressBarLoading.Maximum;
                progressBarLoading.Refresh();
            }
            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Show the curves points and all parameters
        /// </summary>
        private void ShowCurves()
        {
            // Rebuilds the curve pages from _curveInfoList: it trims surplus pages, then for each
            // curve sets the caption, stores the CurveInfo in Tag and replaces the page's content
            // with a new CurveDetails. In analyzer mode it afterwards selects the page of the last
            // curve.
            int i = 0;
            int curveId = 0;

            try
            {
                // -----------------------------------------
                // Dont make a traceability comparison with only one curve
                // -----------------------------------------

                if (_curveInfoList.Count <= 1)
                {
                    // A comparison needs at least two curves, so Compare is off with none or one.
                    buttonCompare.Enabled = false;
                }
                else
                {
                    buttonCompare.Enabled = true;
                }

                // -----------------------------------------
                // Remove the unused pages from the tab page control
                // -----------------------------------------

                for (i = _maxCurves; i > _curveInfoList.Count; i--)
                {
                    // Pages are removed from the end down to the number of loaded curves: with
                    // _maxCurves 10 and 3 curves, indexes 9 to 3 are removed, leaving pages 0 to
                    // 2. Removing from the back keeps the lower indexes valid while the loop runs.
                    tabControlCurves.TabPages.RemoveAt(i - 1);
                }

                tabControlCurves.Refresh();

                // -----------------------------------------
                // Add or show the pages
                // -----------------------------------------

                for (i = 0; (i < _curveInfoList.Count) && (i < _maxCurves); i++)
                {
                    // -----------------------------------------
                    // On analyzer mode, the curve Id is the value taken from the analyzer. On a database mode, this value is contained inside the struct.
                    // -----------------------------------------

                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MODE_ANALYZER)
                    {
                        // In device mode the caption shows the analyzer's identifier.
                        curveId = _curveInfoList[i].CurveId;
                    }
                    else
                    {
                        // In database mode the caption shows the 1-based position, so pages read
                        // 1, 2, 3 whatever the database identifiers are.
                        curveId = i + 1;
                    }

                    // -----------------------------------------
                    // Set the name of the tab page
                    // -----------------------------------------
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MODE_ANALYZER)
                    {
                        // The last curve reported by the analyzer gets the CURVES_LABEL_ID_LAST
                        // text and the others CURVES_LABEL_ID, both with #ID# replaced by the
                        // identifier.
                        if (curveId == _lastCurveId)
                        {
                            tabControlCurves.TabPages[i].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID_LAST").Replace("#ID#", curveId.ToString());
                        }
                        else
                        {
                            tabControlCurves.TabPages[i].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", curveId.ToString());
                        }
                    }
                    else
                    {
                        tabControlCurves.TabPages[i].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", curveId.ToString());
                    }

                    // -----------------------------------------
                    // Assign a CurveInfo to a tag page
                    // -----------------------------------------

                    tabControlCurves.TabPages[i].Tag = _curveInfoList[i];
                    // Any earlier content is cleared so that Controls[0] is the new CurveDetails;
                    // the export, report and compare code cast Controls[0] to CurveDetails.
                    tabControlCurves.TabPages[i].Controls.Clear();

                    tabControlCurves.TabPages[i].Controls.Add(new CurveDetails(_curveInfoList[i]));
                    // Docked to fill the page so the curve view follows the page's size.
                    tabControlCurves.TabPages[i].Controls[0].Dock = DockStyle.Fill;
                }

                try
                {
                    // Selects the first page whose CurveInfo has the last-curve identifier. A page
                    // without a CurveInfo in Tag makes this lookup throw, and the empty catch then
                    // ends the search, leaving the current selection.
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MODE_ANALYZER)
                    {
                        foreach (TabPage tp in tabControlCurves.TabPages)
                        {
                            if (((CurveInfo)tp.Tag).CurveId == _lastCurveId)
                            {
                                tabControlCurves.SelectedTab = tp;
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // The traced error leaves the pages as far as they were built.
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Method to refresh the curves
        /// </summary>
        /// <returns>Yes/No</returns>
        private bool RefreshCurves()
        {
            // Rebuilds everything from the analyzer's slots 1 to _maxCurves instead of from
            // _curveIdList: pages are recreated, each slot's parameters and points are requested,
            // and loaded curves get new consecutive identifiers. Returns false on a system error
            // from the device or on any exception, and true otherwise, even when no slot loaded.
            int i = 0;
            // Next identifier to hand out; it advances only when a curve loads, so with slots 1,
            // 2, 4 and 5 loaded and slot 3 failing, the curves get identifiers 1, 2, 3 and 4.
            int idValue = 1;
            bool OK = true;

            try
            {
                // Reset before asking the device again, so a failed refresh leaves no stale
                // last-curve identifier.
                _lastCurveId = 0;
                // Clears the caller's identifier list too, since the field holds the caller's
                // reference; it is refilled with the new identifiers below.
                _curveIdList.Clear();
                _curveInfoList.Clear();

                progressBarLoading.Minimum = 0;
                // Here the bar counts analyzer slots, _maxCurves in all, instead of requested
                // identifiers.
                progressBarLoading.Maximum = _maxCurves;
                progressBarLoading.Step = 1;
                progressBarLoading.Value = 0;
                progressBarLoading.Refresh();

                // -----------------------------------------
                // Clear the tap pages when refreshing
                // -----------------------------------------

                tabControlCurves.TabPages.Clear();

                // -----------------------------------------
                // Add the pages of the curve according to the number of curves of the RBU
                // -----------------------------------------

                for (i = 0; i < _maxCurves; i++)
                {
                    // Pages are recreated with keys tabPageCurve1 to tabPageCurveN and the
                    // localized caption, replacing the existing pages and any comparison page;
                    // ShowCurves later trims them to the number of curves loaded.
                    tabControlCurves.TabPages.Add(TAB_PAGE_CURVE + Convert.ToString(i + 1), Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", Convert.ToString(i + 1)));
                }

                // -----------------------------------------
                // Ask the analyzer for the last curve
                // -----------------------------------------

                StartSTanalyserManagement.STAProtocol.GetLastCurve(out _lastCurveId);

                // -----------------------------------------
                // Get the parameters and the points of the curve
                // -----------------------------------------

                for (i = 0; i < _maxCurves; i++)
                {
                    // -----------------------------------------
                    // Declare the parameters and results structures
                    // -----------------------------------------

                    CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure curveParameters = new CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure();
                    // Slots are numbered from 1 on the analyzer, hence i + 1 for loop index i.
                    CommunicationManagerBLM.Common.CallResult result = StartSTanalyserManagement.STAProtocol.GetCurveParameters(i + 1, out curveParameters);

                    // -----------------------------------------
                    // Do the request of the curve for the id of the analyzer
                    // -----------------------------------------

                    if (result == CommunicationManagerBLM.Common.CallResult.CALL_RESULT_OK)
                    {
                        CommunicationManagerBLM.CommonExchangingClasses.CurveDetailStructure curvePoints = new CommunicationManagerBLM.CommonExchangingClasses.CurveDetailStructure();
                        // The points are requested only for a slot whose parameters were returned.
                        result = StartSTanalyserManagement.STAProtocol.GetCurveData(i + 1, out curvePoints);

                        // -----------------------------------------
                        // Add a page to the tab control with the certain parameters and points
                        // -----------------------------------------

                        if (result == CommunicationManagerBLM.Common.CallResult.CALL_RESULT_OK)
                        {

                            // The new identifier goes into the caller's list and into the
                            // CurveInfo, so both lists stay in the same order.
                            _curveIdList.Add(idValue);

                            CurveInfo curveInfo = new CurveInfo();
                            curveInfo.CurveId = idValue++;
                            curveInfo.SeqOrder = curveInfo.CurveId;
                            curveInfo.CurveParameters = curveParameters;
                            // As in the device loader, DeviceType comes from the connected
                            // analyzer.
                            curveInfo.CurveParameters.DeviceType = RBUSTanalyzerManagement.DeviceType.ToString();
                            curveInfo.CurvePoints = curvePoints;
                            _curveInfoList.Add(curveInfo);
                        }
                    }
                    else if (result == CommunicationManagerBLM.Common.CallResult.CALL_RESULT_SYSTEM_ERROR)
                    {
                        // A system error stops the loop: all pages are removed, the busy message
                        // is traced and false is returned, so buttonRefresh_Click skips
                        // ShowCurves. Any other result that is not OK only skips that slot.
                        tabControlCurves.TabPages.Clear();
                        Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));

                        OK = false;
                      
                        break;
                    }

                    // One step per slot, loaded or not; a slot skipped by the system error never
                    // reaches this line.
                    progressBarLoading.PerformStep();
                    progressBarLoading.Refresh();
                }

                // Also reached after the break, so the bar shows full even when the loop stopped
                // early.
                progressBarLoading.Value = progressBarLoading.Maximum;
                progressBarLoading.Refresh();
            }
            catch (Exception ex)
            {
                // Any exception, including one from the device calls, makes the refresh count as
                // failed.
                OK = false;
                Utilities.Trace(ex.Message);
            }

            return OK;
        }

        /// <summary>
        /// Delete a curve
        /// </summary>
        private void DeleteCurve()
        {
            // Deletes the curve of the selected page after confirmation: the database row by
            // CurveId, then the page, the comparison page and the entries in both lists, and
            // finally sets the buttons by the number of curves left.
            CurveInfo curveInfo = new CurveInfo();
            string strConfirmation = Utilities.GetLocalizedStringResource("CURVE_DELETE_CONFIRMATION");

            try
            {
                // The selected page's Tag holds the CurveInfo set by ShowCurves. On a page without
                // one the cast still gives null, and reading CurveId after confirmation throws;
                // the error is traced and nothing is removed.
                curveInfo = (CurveInfo)tabControlCurves.SelectedTab.Tag;

                // Nothing is changed unless the user answers Yes.
                if (Utilities.ConfirmationBox(strConfirmation) == DialogResult.Yes)
                {
                    // -----------------------------------------
                    // Ask the system to remove the curve
                    // -----------------------------------------

                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Curve_Remove(curveInfo.CurveId);

                    // -----------------------------------------
                    // Remove the tab page
                    // -----------------------------------------

                    tabControlCurves.TabPages.Remove(tabControlCurves.SelectedTab);

                    // -----------------------------------------
                    // Remove the comparison page
                    // -----------------------------------------

                    tabControlCurves.TabPages.RemoveByKey(TAB_PAGE_COMPARISON);

                    // -----------------------------------------
                    // Remove curve from the list
                    // -----------------------------------------

                    _curveIdList.Remove(curveInfo.CurveId);
                    // The comparison page was built from the earlier list, so it is removed above
                    // and has to be rebuilt through Compare. Removing the page and the list
                    // entries together keeps page i paired with _curveInfoList[i].
                    _curveInfoList.Remove(curveInfo);

                    // -----------------------------------------
                    // If there are not any curves in the database, disable the buttons
                    // -----------------------------------------

                    if (_curveIdList.Count == 0)
                    {
                        // With no curve left, every action that reads a curve page is disabled.
                        buttonDelete.Enabled = false;
                        buttonReport.Enabled = false;
                        buttonCompare.Enabled = false;
                        buttonValues.Enabled = false;
                        buttonImage.Enabled = false;
                    }
                    // -----------------------------------------
                    // If there are only one curve in the database, disable the comparison
                    // -----------------------------------------
                    else if (_curveIdList.Count == 1)
                    {
                        // One curve left is too few to compare.
                        buttonCompare.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Show report
        /// </summary>
        private void ShowCurveReport()
        {
            // Exports the selected page's chart to a temporary JPEG in a Curves folder under the
            // application's startup folder, then opens CurveReportWnd with the page's displayed
            // parameters and the image's file URI.
            string reportFilename = string.Empty;
            string imageFilename = string.Empty;
            string curvePath;
            TChart tc = null;

            try
            {
                // -----------------------------------------
                // Create the Curves directory
                // -----------------------------------------

                curvePath = Application.StartupPath;

                // reportFilename holds the Curves folder path, which is created when missing.
                reportFilename = Path.Combine(curvePath, "Curves");

                if (Directory.Exists(reportFilename) == false)
                {
                    Directory.CreateDirectory(reportFilename);
                }

                // -----------------------------------------
                // Build the image to show in report
                // -----------------------------------------

                tc = ((CurveDetails)tabControlCurves.SelectedTab.Controls[0]).CurveChart;
                // The report uses the values as CurveDetails displays them, not the raw structure
                // from the device or database.
                CurveParametersDisplayed curveParameters = ((CurveDetails)tabControlCurves.SelectedTab.Controls[0]).CurveParametersDisplayed;

                // The name is _temp_ plus the chart title with "/" and "*" turned into "_", a dot
                // and TeeChart's JPEG extension: a title "A/B*C" gives "_temp_A_B_C." followed by
                // that extension.
                imageFilename = "_temp_";
                imageFilename += tc.Text.Replace("/", "_").Replace("*", "_");
                imageFilename += ".";
                imageFilename += tc.Export.Image.JPEG.FileExtension;
                imageFilename = Path.Combine(reportFilename, imageFilename);

                // A temporary image left from an earlier report with the same title is deleted
                // before saving.
                if (File.Exists(imageFilename))
                {
                    File.Delete(imageFilename);
                }

                // Exports the chart as a .jpeg file
                tc.Export.Image.JPEG.Save(imageFilename);
                imageFilename = new Uri(imageFilename).AbsoluteUri;

                CurveReportWnd crw = new CurveReportWnd(curveParameters, curvePath, imageFilename);
                // Shown modally, so this window waits until the report is closed.
                crw.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures in folder creation, export or the report window are only traced.
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Compare the curves, catching their info previously to prevent the delay in comparison
        /// </summary>
        private void CompareCurves()
        {
            // Copies every curve page's CurveParametersDisplayed into the matching CurveInfo, adds
            // the comparison page once with a CurveComparison built from _curveInfoList, and
            // selects it. The Compare button is disabled at the start and is not enabled again
            // here.
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            buttonCompare.Enabled = false;

            // -----------------------------------------
            // Store the displayed information of each curve (about all, angle and torque states, for example)
            // -----------------------------------------

            for (int i = 0; i < tabControlCurves.TabPages.Count; i++)
            {
                // The comparison page is skipped. For curve pages the loop index is also the index
                // into _curveInfoList, which holds because the comparison page is always added
                // last and DeleteCurve removes a page and its list entry together.
                if ((tabControlCurves.TabPages[i].Name.Equals(TAB_PAGE_COMPARISON)) == false)
                {
                    // Each curve page is made the selected page before its CurveDetails is read,
                    // so all curve pages are visited in turn.
                    tabControlCurves.SelectedTab = tabControlCurves.TabPages[i];

                    CurveDetails curveDetails = (CurveDetails)tabControlCurves.TabPages[i].Controls[0];
                    // The values shown on each page are stored on its CurveInfo, so the comparison
                    // works from them instead of reading every page again.
                    _curveInfoList[i].CurveParametersDisplayed = curveDetails.CurveParametersDisplayed;
                }
            }

            // -----------------------------------------
            // Add a tap page of the comparison
            // -----------------------------------------

            if (!tabControlCurves.TabPages.ContainsKey(TAB_PAGE_COMPARISON))
            {
                // Added only once; a later Compare reuses the existing page and the
                // CurveComparison built when it was created.
                tabControlCurves.TabPages.Add(TAB_PAGE_COMPARISON, Utilities.GetLocalizedStringResource("CURVES_LABEL_COMPARISON"));
                tabControlCurves.TabPages[tabControlCurves.TabPages.Count - 1].Controls.Clear();
                // The comparison control receives the whole list, including the displayed values
                // copied in above.
                tabControlCurves.TabPages[tabControlCurves.TabPages.Count - 1].Controls.Add(new CurveComparison(_curveInfoList));
                tabControlCurves.TabPages[tabControlCurves.TabPages.Count - 1].Controls[0].Dock = DockStyle.Fill;
            }

            // -----------------------------------------
            // Select the tab page (see if the compare tab is still there)
            // -----------------------------------------

            tabControlCurves.SelectedTab = tabControlCurves.TabPages[TAB_PAGE_COMPARISON];


            // The selection above ends on the comparison page, so SelectedIndexChanged has already
            // disabled Delete and Values.
            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Export the curve info and points to an excel document
        /// </summary>
        private void ExportValues()
        {
            // Writes the selected curve to a new workbook chosen by the user: a parameters sheet
            // with one labelled row per displayed value and a points sheet with time, torque and
            // angle per sample. The file is then saved and opened with the program associated with
            // its type.
            int i = 0;
            int row = 0;
            ExcelRange cel = null;

            FileInfo file = null;
            ExcelPackage pkg = null;

            string sheetname = string.Empty;

            CurveProcessing curvePoints = null;
            CurveParametersDisplayed curveSavedParameters = null;

            SaveFileDialog sfd = new SaveFileDialog();
            List<ExcelWorksheet> sheets = new List<ExcelWorksheet>();

            try
            {
                //-------------------------------
                // Save the current values
                //-------------------------------

                sfd.DefaultExt = ".xlsx";
                // The file type filter comes from a localized resource string.
                sfd.Filter = Utilities.GetLocalizedStringResource("CURVES_EXPORT_EXCEL");
                sfd.OverwritePrompt = true;
                sfd.RestoreDirectory = true;

                // Cancelling the dialog writes nothing; the finally block still resets the cursor.
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The wait cursor is set only after the dialog closes, so the dialog itself
                    // shows the normal cursor.
                    this.Cursor = Cursors.WaitCursor;
                    this.UseWaitCursor = true;

                    // -----------------------------------------
                    // Since the IO doesn't let overwriting, it needs to be deleted
                    // -----------------------------------------

                    Application.DoEvents();

                    // new ExcelPackage(FileInfo) opens an existing file instead of creating one,
                    // and adding worksheets with the same names would then fail, so any file at
                    // the chosen path is deleted first; the dialog has already asked before
                    // overwriting.
                    if (File.Exists(sfd.FileName))
                    {
                        File.Delete(sfd.FileName);
                    }

                    // -----------------------------------------
                    // Create the new file and set the sheet names
                    // -----------------------------------------

                    file = new FileInfo(sfd.FileName);
                    // The package is only written to disk by Save at the end; an error before that
                    // leaves no new file.
                    pkg = new ExcelPackage(file);

                    // Sheet names come from localized resources; SHEET_PARAMETERS and SHEET_POINTS
                    // index this list in the order the sheets are added.
                    sheetname = Utilities.GetLocalizedStringResource("CURVES_LABEL_PARAMETERS");
                    sheets.Add(pkg.Workbook.Worksheets.Add(sheetname));

                    sheetname = Utilities.GetLocalizedStringResource("CURVES_LABEL_POINTS");
                    sheets.Add(pkg.Workbook.Worksheets.Add(sheetname));

                    // -----------------------------------------
                    // Set the parameters sheet with the header
                    // -----------------------------------------

                    cel = sheets[SHEET_PARAMETERS].Cells[HEADER_ROW_INDEX, COLUMN_PARAMETER];

                    // Header cells are bold white text on a blue fill.
                    cel.Style.Font.Bold = true;
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Blue);
                    cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    sheets[SHEET_PARAMETERS].Cells[HEADER_ROW_INDEX, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_PARAMETER");

                    cel = sheets[SHEET_PARAMETERS].Cells[HEADER_ROW_INDEX, COLUMN_VALUE];

                    cel.Style.Font.Bold = true;
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Blue);
                    cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    sheets[SHEET_PARAMETERS].Cells[HEADER_ROW_INDEX, COLUMN_VALUE].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_VALUE");

                    // Values are taken from the selected page's CurveDetails, so this fails on the
                    // comparison page; there the cast throws and the error is traced.
                    curveSavedParameters = ((CurveDetails)tabControlCurves.SelectedTab.Controls[0]).CurveParametersDisplayed;

                    // Parameter rows start under the header. Each block below writes a label in
                    // column A on a light grey fill and the value in column B, then moves one row
                    // down, ending at row 44 after 43 parameters.
                    row = 2;

                    // -----------------------------------------
                    // Set the parameters in the sheet
                    // -----------------------------------------

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.DeviceType;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_PSET_NAME");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.PsetName;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_STRATEGY");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.StrategyType;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_UNIT_OF_MEASURE");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.UnitOfMeasure;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TRANSDUCER_TYPE");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TransducerType;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TRANSDUCER_SN");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TransducerSN;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_DATE");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.Date;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TIME");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.Time;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULT_ID");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.ResultId;
                    row++;

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_STATUS_ALL");

                    cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;

                    // The overall status cell is dark green with white text when it equals the
                    // localized OK label, and red with white text for any other text.
                    if (curveSavedParameters.AllStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                    {
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.DarkGreen);
                        cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    }
                    else
                    {
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Red);
                        cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    }

                    sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AllStatus;
                    row++;


                        // The torque status cell is coloured by comparing its text with the
                        // localized labels: LOW yellow, OK dark green, HIGH red, and any other
                        // text grey. The comparison uses display text, so it matches only labels
                        // in the current language.
                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_STATUS");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;

                        if (curveSavedParameters.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW")))
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Yellow);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.Black);
                        }
                        else if (curveSavedParameters.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.DarkGreen);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                        }
                        else if (curveSavedParameters.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH")))
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Red);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                        }
                        else
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gray);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.Black);
                        }

                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorqueStatus;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULT_TIME_TORQUE");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorqueResultTime;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_RESULT");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorqueResult;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_PEAK");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorquePeak;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_PEAK_DETECTION");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorquePeakDetection;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_CYCLE_START");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.CycleStart;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_MIN");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorqueMin;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_TARGET");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorqueTarget;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_MAX");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.TorqueMax;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_PREVAILING_TORQUE_MIN");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.PrevailingTorqueMin;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_PREVAILING_TORQUE_MAX");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.PrevailingTorqueMax;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_BREAKAWAY_TORQUE");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.BreakawayTorque;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_DRAG_TORQUE_RESULT");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.DragTorqueResult;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_DRAG_TORQUE_TYPE");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.DragTorqueType;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_DRAG_TORQUE_COMPENSATION");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.DragTorqueCompensation;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_LOAD_K_COEFFICIENT");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.LoadKCoefficient;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_LOAD_RESULT");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.LoadResult;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_STATUS");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;

                        // Same colouring as the torque status, except that text matching no label
                        // gets light grey instead of grey.
                        if (curveSavedParameters.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW")))
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Yellow);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.Black);
                        }
                        else if (curveSavedParameters.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.DarkGreen);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                        }
                        else if (curveSavedParameters.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH")))
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Red);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                        }
                        else
                        {
                            cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.LightGray);
                            cel.Style.Font.Color.SetColor(System.Drawing.Color.Black);
                        }

                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleStatus;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULT_TIME_ANGLE");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleResultTime;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_RESULT_AT");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleResultAt;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_RESULT");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleResult;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_PEAK");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AnglePeak;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_THRESHOLD");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleThreshold;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_MIN");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleMin;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_TARGET");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleTarget;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_MAX");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.AngleMax;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_PREVAILING_ANGLE_MIN");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.PrevailingAngleMin;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_PREVAILING_ANGLE_MAX");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.PrevailingAngleMax;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_BREAKAWAY_ANGLE");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.BreakawayAngle;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_1");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.ResidualAngleThreshold1;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_2");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.ResidualAngleThreshold2;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_3");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.ResidualAngleThreshold3;
                        row++;

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER];
                        cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gainsboro);
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_PARAMETER].Value = Utilities.GetLocalizedStringResource("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_4");

                        cel = sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE];
                        // The last parameter row is not followed by row++, since nothing more is
                        // written to this sheet.
                        sheets[SHEET_PARAMETERS].Cells[row, COLUMN_VALUE].Value = curveSavedParameters.ResidualAngleThreshold4;

                    // -----------------------------------------
                    // Set the points sheet with the header
                    // -----------------------------------------

                    cel = sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_TIME];

                    // The time header is bold white on grey, torque on blue and angle on
                    // firebrick.
                    cel.Style.Font.Bold = true;
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Gray);
                    cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_TIME].Value = Utilities.GetLocalizedStringResource("CURVES_AXES_TIME");

                    cel = sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_TORQUE];

                    cel.Style.Font.Bold = true;
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Blue);
                    cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    // The torque header contains #UNIT#, which is replaced by the displayed unit
                    // of measure.
                    sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_TORQUE].Value = Utilities.GetLocalizedStringResource("CURVES_AXES_TORQUE").Replace("#UNIT#", curveSavedParameters.UnitOfMeasure);

                    cel = sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_ANGLE];

                    cel.Style.Font.Bold = true;
                    cel.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cel.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Firebrick);
                    cel.Style.Font.Color.SetColor(System.Drawing.Color.White);
                    sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_ANGLE].Value = Utilities.GetLocalizedStringResource("CURVES_AXES_ANGLE");

                    // The points come from the CurveDetails control rather than from the raw data
                    // in the CurveInfo.
                    curvePoints = ((CurveDetails)tabControlCurves.SelectedTab.Controls[0]).CurvePoints;

                    // One row per torque sample, starting at row 2. AngleTime is read at the same
                    // index, so it must hold at least as many samples as TorqueTime; otherwise the
                    // index throws, the error is traced and the workbook is not saved.
                    row = 2;
                    for (i = 0; i < curvePoints.TorqueTime.Count; i++)
                    {
                        sheets[SHEET_POINTS].Cells[row, COLUMN_TIME].Value = curvePoints.TorqueTime[i].X;
                        sheets[SHEET_POINTS].Cells[row, COLUMN_TORQUE].Value = curvePoints.TorqueTime[i].Y;
                        sheets[SHEET_POINTS].Cells[row, COLUMN_ANGLE].Value = curvePoints.AngleTime[i].Y;
                        row++;
                    }

                    cel = sheets[SHEET_PARAMETERS].Cells[HEADER_ROW_INDEX, COLUMN_PARAMETER];
                    // Both parameter columns are always auto-fitted, as that sheet has only 44
                    // rows.
                    sheets[SHEET_PARAMETERS].Column(COLUMN_PARAMETER).AutoFit();

                    cel = sheets[SHEET_PARAMETERS].Cells[HEADER_ROW_INDEX, COLUMN_VALUE];
                    sheets[SHEET_PARAMETERS].Column(COLUMN_VALUE).AutoFit();

                    // The points columns are auto-fitted only up to POINT_THRESHOLD samples; with
                    // 600000 samples they keep the default width.
                    if (curvePoints.TorqueTime.Count <= POINT_THRESHOLD)
                    {
                        cel = sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_TIME];
                        sheets[SHEET_POINTS].Column(COLUMN_TIME).AutoFit();

                        cel = sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_TORQUE];
                        sheets[SHEET_POINTS].Column(COLUMN_TORQUE).AutoFit();

                        cel = sheets[SHEET_POINTS].Cells[HEADER_ROW_INDEX, COLUMN_ANGLE];
                        sheets[SHEET_POINTS].Column(COLUMN_ANGLE).AutoFit();
                    }

                    // Save writes the package to the chosen file; Process.Start then opens it
                    // through the shell with the program registered for .xlsx.
                    pkg.Save();
                    System.Diagnostics.Process.Start(file.FullName);
                }
            }

            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }

            finally
            {
                // Reset in finally so the cursor is restored after a cancelled dialog, a
                // successful export or a traced error.
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the compare report
        /// </summary>
        private void ShowCompareReport()
        {
            // Works like ShowCurveReport but with the comparison chart. When CurveComparison
            // reports selected curves, the chart is saved as a temporary JPEG in the Curves folder
            // and CurveReportWnd is opened without curve parameters; otherwise a message is shown.
            string reportFilename = string.Empty;
            string imageFilename = string.Empty;
            string curvePath;

            TChart tc = null;
            CurveComparison cc = null;

            try
            {
                // -----------------------------------------
                // Create the Curves directory
                // -----------------------------------------

                curvePath = Application.StartupPath;

                reportFilename = Path.Combine(curvePath, "Curves");

                if (Directory.Exists(reportFilename) == false)
                {
                    Directory.CreateDirectory(reportFilename);
                }

                // -----------------------------------------
                // Build the image to show in report
                // -----------------------------------------

                tc = ((CurveComparison)tabControlCurves.SelectedTab.Controls[0]).CompareChart;

                cc = ((CurveComparison)tabControlCurves.SelectedTab.Controls[0]);

                // A report is only made when curves are selected in the comparison.
                if (cc.SelectedCurves)
                {
                    imageFilename = "_temp_";
                    // Only "/" is replaced here; any "*" in the title stays in the file name.
                    imageFilename += tc.Text.Replace("/", "_");
                    imageFilename += ".";
                    imageFilename += tc.Export.Image.JPEG.FileExtension;
                    imageFilename = Path.Combine(reportFilename, imageFilename);

                    if (File.Exists(imageFilename))
                    {
                        File.Delete(imageFilename);
                    }

                    // Exports the chart as a .jpeg file
                    tc.Export.Image.JPEG.Save(imageFilename);

                    imageFilename = new Uri(imageFilename).AbsoluteUri;

                    // Null is passed for the parameters, as the comparison report has no single
                    // curve's values.
                    CurveReportWnd crw = new CurveReportWnd(null, curvePath, imageFilename);
                    crw.ShowDialog();
                }
                else
                {
                    // Nothing is exported when no curve is selected; the user only gets the
                    // message.
                    Utilities.InfoMessage(Utilities.GetLocalizedStringResource("CURVES_LABEL_COMPARISON_NO_SELECTION"));
                }
            }
            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Save the image of the curve like a .jpg file
        /// </summary>
        private void SaveChartImage()
        {
            // Saves the chart of the selected page as a JPEG at a path chosen by the user: the
            // CurveComparison chart on the comparison page, the CurveDetails chart on any other
            // page.
            TChart tc = null;
            SaveFileDialog sfd = new SaveFileDialog();

            try
            {
                if (tabControlCurves.SelectedTab == tabControlCurves.TabPages[TAB_PAGE_COMPARISON])
                {
                    tc = ((CurveComparison)tabControlCurves.SelectedTab.Controls[0]).CompareChart;
                }
                else
                {
                    tc = ((CurveDetails)tabControlCurves.SelectedTab.Controls[0]).CurveChart;
                }

                // The default extension is taken from TeeChart's JPEG exporter, so it matches the
                // format that Save writes.
                sfd.DefaultExt = tc.Export.Image.JPEG.FileExtension;
                sfd.Filter = Utilities.GetLocalizedStringResource("CURVES_EXPORT_JPEG");
                sfd.OverwritePrompt = true;
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // -----------------------------------------
                    // Since the IO doesn't let overwriting, it needs to be deleted
                    // -----------------------------------------

                    if (File.Exists(sfd.FileName))
                    {
                        // The dialog has already asked before overwriting, so an existing file at
                        // the path is deleted and a new one written.
                        File.Delete(sfd.FileName);
                    }

                    tc.Export.Image.JPEG.Save(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }
        }

        #endregion
    }
}
