/*
 * Shows what a connected device holds (transducers, parameter sets, tools, results and curves)
 * beside the local SQLite database and copies the ticked items into it. On load, LoadDeviceData
 * classifies each device item by looking it up in the database and stores that status as an
 * ImageIndex value in the Tag of the row's Id cell, with the device DataRow in the row Tag; event
 * handlers and the grid save steps read those two tags rather than the grid text. Tool selections
 * feed back into the pset grid through _psetToolMap, UpdatePsetStatus and IsPsetDeselectable. Save
 * runs SavaData, which calls the save steps in a fixed order, and each step's loop stops early
 * once the static SavingPhase flag is cleared. Closing the form empties the campaign tables that
 * LoadDeviceData filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.CommonExchangingClasses;
using LogManagementBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using SQLiteManager;
using System.Drawing;
using DataCollectorStrategySource;
using CommonSignatureEventsBLM;
using System.Threading;


namespace STanalyser.General
{
    /// <summary>
    /// Form to syncronize database data w.r.t. device data.
    /// </summary>
    public partial class SynchronizationWnd : Form
    {
        /// <summary>
        /// Row status codes that also serve as positions in oImageListItems, whose image keys are
        /// set in InitializeComponent, so the enum order must match the image list order.
        /// LoadDeviceData writes Add, Update or Duplicated into each row's Id cell Tag, and the
        /// select-all loops and both save passes act only on Add and Update rows.
        /// </summary>
        private enum ImageIndex
        {
            /// <summary>
            /// Starting value for a local status variable before it is read from a cell Tag; it
            /// matches no image.
            /// </summary>
            None = -1,
            Transducer = 0,
            Pset = 1,
            Tool = 2,
            Results = 3,
            Curves = 4,
            /// <summary>
            /// A device item that has no local match and would be inserted with a newly allocated
            /// id.
            /// </summary>
            Add = 5,
            /// <summary>
            /// A device item that matches a local record and would overwrite it.
            /// </summary>
            Update = 6,
            /// <summary>
            /// A device item in conflict with the local database; LoadDeviceData shows such rows
            /// unchecked with a grey, read-only selection cell, so no save pass ever touches them.
            /// </summary>
            Duplicated = 7
        };

        /// <summary>
        /// Positions of the transducer grid columns, matching the order given to Columns.AddRange
        /// in InitializeComponent; changing the designer column order without changing these values
        /// makes every Cells[...] lookup read the wrong column.
        /// </summary>
        private enum TransducerColumnIndex
        {
            Id = 0,
            Selection = 1,
            SerialNumber = 2,
            Description = 3
        };

        /// <summary>
        /// Positions of the pset grid columns in designer order. The Campaign cell holds the
        /// campaign name in Value and its id in Tag (0 meaning none), and the Button cell opens the
        /// campaign picker.
        /// </summary>
        private enum PsetColumnIndex
        {
            Id = 0,
            Selection = 1,
            Name = 2,
            Strategy = 3,
            Campaign = 4,
            Button = 5
        };

        /// <summary>
        /// Positions of the tool grid columns in designer order; Campaign and Button follow the
        /// same Value and Tag convention as the pset grid.
        /// </summary>
        private enum ToolColumnIndex
        {
            Id = 0,
            Selection = 1,
            SerialNumber = 2,
            Description = 3,
            Campaign = 4,
            Button = 5
        };

        /// <summary>
        /// Cached outcome of the curve scan in ocheckBoxCurves_CheckedChanged, kept as an int in
        /// _curveInfo. NotLoaded means the scan has not run yet, NoData that it ran and found no
        /// usable curve, AtLeastOne that it found one; once it leaves NotLoaded, later ticks of the
        /// box skip the device scan.
        /// </summary>
        private enum CurvesInfoStatus
        {
            NotLoaded = 0,
            NoData = 1,
            AtLeastOne = 2
        };

        /// <summary>
        /// Results read from the current results data source when the results box is ticked; only
        /// its length is used here, to decide whether the box stays checked.
        /// </summary>
        private DataRow[] _deviceResults;
        /// <summary>
        /// Holds a CurvesInfoStatus value converted to int; it starts at NotLoaded in the
        /// constructor and lives as long as this window.
        /// </summary>
        private int _curveInfo;
        /// <summary>
        /// Static, so one flag is shared by every instance; SavaData raises it for the length of a
        /// save and lowers it in its finally block.
        /// </summary>
        private static bool _savingPhase;
        /// <summary>
        /// Owner window passed in by the caller; it is only handed on to TransducerDigitalCtrl when
        /// reading nominal torque and upper limit.
        /// </summary>
        private MainFrame _mainFrame;
        /// <summary>
        /// Document window passed in by the caller, used together with _mainFrame for
        /// TransducerDigitalCtrl.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;
        /// <summary>
        /// Maps a device tool id to the device pset numbers linked to that tool; built by
        /// LoadDeviceData and read by IsPsetDeselectable to keep tool-checking psets selected while
        /// a selected tool needs them.
        /// </summary>
        private Dictionary<int, List<int>> _psetToolMap;
        /// <summary>
        /// True for the mode that only transfers results and curves: the upper panel with the three
        /// grids is hidden and LoadDeviceData is never called.
        /// </summary>
        private bool _onlyResultsAndCurves;

        // Sleeping time in msec (just for synchronization messages visualization)
        private readonly int SLEEP_TIME = 1000;

        // Max curve to be read
        private int MAX_CURVES = Properties.Settings.Default.MaxCurvesCountDWTA;

        private const int BREAKAWAY_POSITION = 4;
        private const int BREAKAWAY_LENGTH = 1;
        private const int COMPENSATION_POSITION = 5;
        private const int COMPENSATION_LENGTH = 1;
        private const int DRAG_TORQUE_POSITION = 6;
        private const int DRAG_TORQUE_LENGTH = 2;


        /// <summary>
        /// Switch the form close phase.
        /// </summary>
        public static bool SavingPhase
        {
            // Because the field is static, clearing it through this setter from anywhere stops the
            // running save loops of whichever instance is saving; each loop checks it before every
            // row.
            get { return _savingPhase; }
            set { _savingPhase = value; }
        }

        /// <summary>
        /// Constructor from differents caller
        /// </summary>
        /// <param name="mainFrame"></param>
        /// <param name="documentLTAWnd"></param>
        /// <param name="onlyResultsAndCurves"></param>
        public SynchronizationWnd(Form mainFrame, Form documentLTAWnd, bool onlyResultsAndCurves)
        {
            // Creates every control and wires the event handlers, so it must run before any
            // control is touched.
            InitializeComponent();
            // Explicit casts: a form of another type throws InvalidCastException here, while null
            // passes through and only fails later when the torque helpers use it.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _onlyResultsAndCurves = onlyResultsAndCurves;
            _deviceResults = null;
            // Curves start as not scanned, so the first tick of the curves box in this window
            // always queries the device.
            _curveInfo = Convert.ToInt32(CurvesInfoStatus.NotLoaded);
            _psetToolMap = new Dictionary<int, List<int>>();
        }

        /// <summary>
        /// Form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SynchronizationWnd_Load(object sender, EventArgs e)
        {
            // Results-only mode hides the grids and keeps the two check boxes; full mode keeps the
            // grids, hides both check boxes and reads the device data into the grids.
            if (_onlyResultsAndCurves)
            {
                // Collaps container and resize window
                splitContainer.Panel1Collapsed = true;
                // Shrinks the window by 400 pixels so it does not keep the space of the collapsed
                // upper panel.
                Size = new Size(Width, Height - 400);

                // Enable result checkbox depending on licence state
                if (MainFrame.LicenceType != Convert.ToInt32(CommunicationManagerBLM.Common.LicenceType.Cap10000))
                {
                    // Without the Cap10000 licence neither results nor curves can be transferred,
                    // so both boxes are locked unchecked.
                    oCheckBoxResults.CheckState = CheckState.Unchecked;
                    oCheckBoxResults.Enabled = false;

                    // No curve synchronization allowed
                    ocheckBoxCurves.CheckState = CheckState.Unchecked;
                    ocheckBoxCurves.Enabled = false;
                }
                else
                {
                    // No curve synchronization allowed with qshield
                    if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.QSHIELD))
                    {

                        // With a Cap10000 licence a QSHIELD device still gets the curves box
                        // locked off, while results stay available.
                        ocheckBoxCurves.CheckState = CheckState.Unchecked;
                        ocheckBoxCurves.Enabled = false;
                    }
                }
            }
            else
            {
                // Full mode shows the localized legacy-mode warning in the info label above the
                // tabs.
                labelInfo.Text = Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_LEGACY_MODE_WARNING");

                // For BLTE_WR and BE_WR devices only the pset tab stays visible. Only the tab
                // pages are removed: their grids still get rows from LoadDeviceData and are still
                // read by SavaData.
                if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                {
                    // Contains is checked first so the removal is only attempted for a page still
                    // in the tab control.
                    if (oTabControl.TabPages.Contains(oTabPageTransducers))
                        oTabControl.TabPages.Remove(oTabPageTransducers);

                    if (oTabControl.TabPages.Contains(oTabPageTools))
                        oTabControl.TabPages.Remove(oTabPageTools);
                }
                else
                    if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)))
                    {
                        // ALPHA and ALPHA2 devices get the same treatment: only the pset tab is
                        // shown.
                        if (oTabControl.TabPages.Contains(oTabPageTransducers))
                            oTabControl.TabPages.Remove(oTabPageTransducers);

                        if (oTabControl.TabPages.Contains(oTabPageTools))
                            oTabControl.TabPages.Remove(oTabPageTools);
                    }

                // Disable result checkbox 
                oCheckBoxResults.CheckState = CheckState.Unchecked;
                // In full mode results cannot be transferred: the box is forced unchecked,
                // disabled and its group hidden, so SavaData never runs SaveResults here.
                oCheckBoxResults.Enabled = false;
                oGroupBoxResults.Visible = false;

                // No curve synchronization allowed
                ocheckBoxCurves.CheckState = CheckState.Unchecked;
                ocheckBoxCurves.Enabled = false;
                // Curves are likewise forced off and hidden in full mode, so SaveCurves never runs
                // from this branch.
                oGroupBoxCurves.Visible = false;

                // Runs only in full mode; in results-only mode the three grids stay empty, so
                // SavaData skips their save steps because each RowCount is 0.
                LoadDeviceData();
            }

            // Clears the progress caption, which SavaData later fills step by step.
            oLabelProgressBarSave.Text = string.Empty;

            // Each grid's context menu gets Select all and Unselect all entries here; the
            // ItemClicked handlers match the clicked entry by comparing its text with the same
            // localized resources, so labels and handlers must use the same resource keys.
            contextMenuStripTransducers.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL"));
            contextMenuStripTransducers.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL"));

            contextMenuStripPsets.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL"));
            contextMenuStripPsets.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL"));

            contextMenuStripTools.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL"));
            contextMenuStripTools.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL"));
        }

        /// <summary>
        /// Runs for every close, whether from the Close button, the title bar or a Close() call
        /// after a lost connection; it may cancel the close and, when not cancelled, empties the
        /// campaign tables.
        /// </summary>
        private void SynchronizationWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The three loops below stop at the first ticked row of each grid; only whether
            // anything is ticked matters, not how many rows are.
            int i = 0;
            bool transducerSelected = false;
            bool psetSelected = false;
            bool toolSelected = false;

            // Check if something was selected
            for (i = 0; i < oDataGridViewTransducers.RowCount; i++)
                if (Convert.ToBoolean(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Selection)].Value))
                {
                    transducerSelected = true;
                    break;
                }

            for (i = 0; i < oDataGridViewPsets.RowCount; i++)
                if (Convert.ToBoolean(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value))
                {
                    psetSelected = true;
                    break;
                }

            for (i = 0; i < oDataGridViewTools.RowCount; i++)
                if (Convert.ToBoolean(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value))
                {
                    toolSelected = true;
                    break;
                }

            // Ask to confirm that user wants to close the form
            if ((transducerSelected || psetSelected || toolSelected || oCheckBoxResults.Checked || ocheckBoxCurves.Checked))
            {
                // After a save Save stays disabled, because SavaData disables it and its finally
                // block re-enables only Close, so closing after a save never asks for
                // confirmation.
                if (oButtonSave.Enabled)
                {
                    if (Utilities.ConfirmationBox(Utilities.GetLocalizedStringResource("IDS_MSG_CONFIRM_CLOSE_FORM")) == DialogResult.No)
                        e.Cancel = true;
                }
            }

            // e.Cancel is true only if the user answered No above.
            if (!e.Cancel)
            {
                // Cleare the synhro datatable
                Cursor = Cursors.WaitCursor;
                // These rows were imported by LoadDeviceData; clearing them on every completed
                // close leaves the tables empty for the next window, which imports them again.
                DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Rows.Clear();
                DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Rows.Clear();
                DataSourceManager.GetCurrentDataSource.DT_Campaign.Rows.Clear();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Result check box state changed; if switch checked get results from device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oCheckBoxResults_CheckedChanged(object sender, EventArgs e)
        {
            // In FILE mode the device is not reachable, so the user is told the connection is lost
            // and the form closes instead of reading results.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.FILE)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }

            Cursor = Cursors.WaitCursor;

            // Requires the form to have been shown with a MainFrame owner; a null Owner makes the
            // next line throw a NullReferenceException and another form type makes this cast
            // throw.
            MainFrame mainFrame = (MainFrame)Owner;
            DocumentLTAWnd documentWnd = (DocumentLTAWnd)mainFrame._documentWnd;

            // Save and Close stay disabled while the device is queried; the matching call at the
            // end restores them.
            SetButtonsState(true);

            if (oCheckBoxResults.CheckState == CheckState.Checked)
            {
                // The box is disabled while results are loaded so it cannot be toggled during the
                // read.
                oCheckBoxResults.Enabled = false;

                // Calls the main window's ResultViewerManagement with true before the results
                // table is read.
                mainFrame.ResultViewerManagement(true);

                // Only rows with a positive ResultID are kept, ordered by ResultID.
                _deviceResults = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select("ResultID > 0", "ResultID");
                // With no results the box is unchecked, which raises CheckedChanged again; the
                // nested call finds it unchecked and only toggles the buttons, and the box stays
                // disabled because it is re-enabled only when results were found.
                if (_deviceResults.Length == 0)
                    oCheckBoxResults.CheckState = CheckState.Unchecked;
                else
                    oCheckBoxResults.Enabled = true;
            }

            // Recomputes whether Save can be used now that the box state is settled, and
            // re-enables Close.
            SetButtonsState(false);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Curve check box state changed; if switch checked get usable curve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ocheckBoxCurves_CheckedChanged(object sender, EventArgs e)
        {
            // lastCurveIndex receives the device's last curve slot; resultId holds the parsed
            // ResultID of each scanned curve.
            int i = 0;
            int resultId = 0;
            int lastCurveIndex = 0;

            // Same lost-connection check as the results box: in FILE mode the form closes without
            // touching the device.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.FILE)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Both buttons stay disabled for the whole device scan; the call after the try block
            // restores them even when the scan throws.
            SetButtonsState(true);

            try
            {
                if (ocheckBoxCurves.CheckState == CheckState.Checked)
                {
                    // The device must answer PASSED and report a last curve slot in the range 1 to
                    // MAX_CURVES; for example with MAX_CURVES 50, a reported 0 or 60 takes the
                    // else branch and locks the box off.
                    if ((StartSTanalyserManagement.STAProtocol.GetLastCurve(out lastCurveIndex) == CommunicationManagerBLM.Common.CallResult.PASSED) && (lastCurveIndex >= 1) && (lastCurveIndex <= MAX_CURVES))
                    {
                        // The slot-by-slot scan runs only the first time the box is ticked in this
                        // window; later ticks reuse the cached _curveInfo.
                        if (_curveInfo == Convert.ToInt32(CurvesInfoStatus.NotLoaded))
                        {
                            // Assume no usable curve until the scan finds one.
                            _curveInfo = Convert.ToInt32(CurvesInfoStatus.NoData);

                            CurveParametersStructure curveParams = null;
                            for (i = 1; i <= MAX_CURVES; i++)
                            {
                                // Slots whose parameters cannot be read are skipped and the scan
                                // moves to the next slot.
                                if (StartSTanalyserManagement.STAProtocol.GetCurveParameters(i, out curveParams) == CommunicationManagerBLM.Common.CallResult.PASSED)
                                {
                                    // A ResultID that is null, empty, blank or not positive means
                                    // the slot holds no usable curve.
                                    if (!String.IsNullOrEmpty(curveParams.ResultID))
                                        if (!curveParams.ResultID.Trim().Equals(""))
                                            if (Convert.ToInt32(curveParams.ResultID) > 0)
                                            {
                                                resultId = Convert.ToInt32(curveParams.ResultID);

                                                // Each device family has its own result cap in the
                                                // settings; a curve whose ResultID is above it is
                                                // skipped, for example ResultID 1200 with a cap of
                                                // 1000. Device types outside the listed families
                                                // have no cap here.
                                                if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.B_WR)))
                                                {
                                                    if (resultId > Properties.Settings.Default.MaxResultsCountDELTA)
                                                        continue;
                                                }
                                                else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)))
                                                {
                                                    if (resultId > Properties.Settings.Default.MaxResultsCountDWTA)
                                                        continue;
                                                }
                                                else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                                                {
                                                    if (resultId > Properties.Settings.Default.MaxResultsCountQSHIELD)
                                                        continue;
                                                }

                                                // One usable curve is enough to keep the box
                                                // checked, so the scan stops at the first one.
                                                _curveInfo = Convert.ToInt32(CurvesInfoStatus.AtLeastOne);

                                                break;
                                            }
                                }
                            }
                        }

                        // After a scan that found nothing, the box is locked off and the localized
                        // no-curves text is passed to Utilities.Trace.
                        if (_curveInfo == Convert.ToInt32(CurvesInfoStatus.NoData))
                        {
                            ocheckBoxCurves.CheckState = CheckState.Unchecked;
                            ocheckBoxCurves.Enabled = false;
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_NO_CURVES_TO_READ"));
                        }
                    }
                    else
                    {
                        // The device either did not answer PASSED or reported a last slot outside
                        // 1 to MAX_CURVES, so the box is locked off without scanning.
                        ocheckBoxCurves.CheckState = CheckState.Unchecked;
                        ocheckBoxCurves.Enabled = false;
                        this.Cursor = Cursors.Default;
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_NO_CURVES_TO_READ"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the scan is logged when logging is enabled and the box is
                // locked off rather than left checked with unknown data.
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                ocheckBoxCurves.CheckState = CheckState.Unchecked;
                ocheckBoxCurves.Enabled = false;
            }

            // Re-enables Close and sets Save from the box states and grid row counts.
            SetButtonsState(false);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Content click in PSETS grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oDataGridViewPsets_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the "..." button column reacts; other cell clicks are ignored here.
            if (e.ColumnIndex == Convert.ToInt32(PsetColumnIndex.Button))
            {
                // The row Tag holds the device pset DataRow stored by LoadDeviceData, used here
                // for its strategy id.
                DataRow pset = (DataRow)oDataGridViewPsets.Rows[e.RowIndex].Tag;

                // The Id cell Tag holds the row's ImageIndex status, not a pset number.
                int psetId = Convert.ToInt32(oDataGridViewPsets.Rows[e.RowIndex].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag);

                // A campaign can be picked only for psets that are new to the database and whose
                // strategy is not a tool-checking one; LoadDeviceData greys these cells out for
                // every other row.
                if ((psetId == Convert.ToInt32(ImageIndex.Add)) && (!Utilities.IsToolCheckingStrategy(Convert.ToByte(pset["DF_StrategyId"]))))
                {
                    short campaignId = 0;
                    short campaignPsetCounter = 0;

                    List<short> listIds = new List<short>();
                    Dictionary<short, short> listIdAndCount = new Dictionary<short, short>();
                    // Counts how many grid rows already carry each campaign so the picker can take
                    // them into account; for example campaign tags 3, 3, 5 and 0 give {3: 2, 5:
                    // 1}, and 0 means no campaign and is not counted.
                    for (int i = 0; i < oDataGridViewPsets.Rows.Count; i++)
                    {
                        // Reset to 1 for each row so a campaign seen for the first time is stored
                        // with a count of one.
                        campaignPsetCounter = 1;

                        campaignId = Convert.ToInt16(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Tag);
                        if (campaignId != 0)
                        {
                            if (listIdAndCount.ContainsKey(campaignId))
                            {
                                // The Remove and Add pair replaces the stored count with one more
                                // than before.
                                listIdAndCount.TryGetValue(campaignId, out campaignPsetCounter);
                                listIdAndCount.Remove(campaignId);
                                listIdAndCount.Add(campaignId, (short)(campaignPsetCounter + 1));
                            }
                            else
                                listIdAndCount.Add(campaignId, campaignPsetCounter);
                        }
                    }

                    // The pset grid passes true then false for the two flags, where the tool grid
                    // passes false then true; the per-campaign counts and the device type go along
                    // as well.
                    CampaignSelectWnd select = new CampaignSelectWnd(listIds.ToArray(), true, false, listIdAndCount, Convert.ToByte(RBUSTanalyzerManagement.DeviceType));
                    if (select.ShowDialog() == DialogResult.OK)
                    {
                        CampaignSelectWnd.SelectedCampaign[] campaigns = select.GetSelectedCampaigns;
                        // Only the first selected campaign is used: its id goes into the cell Tag,
                        // which SavePsets reads, and its name into the visible Value.
                        if ((campaigns != null) && (campaigns.Length > 0))
                        {
                            oDataGridViewPsets.Rows[e.RowIndex].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Tag = campaigns[0].CampaignId;
                            oDataGridViewPsets.Rows[e.RowIndex].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Value = campaigns[0].CampaignName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Text typed directly into a Campaign cell never survives: ending the edit clears both the
        /// id and the name, so only the button picker can set a campaign.
        /// </summary>
        private void oDataGridViewPsets_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Convert.ToInt32(PsetColumnIndex.Campaign))
            {
                oDataGridViewPsets.Rows[e.RowIndex].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Tag = 0;
                oDataGridViewPsets.Rows[e.RowIndex].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Value = "";
            }
        }

        /// <summary>
        /// Content click in TOOLS grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oDataGridViewTools_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same button handling as the pset grid, but the cell's ReadOnly flag set by
            // LoadDeviceData decides whether picking is allowed.
            if (e.ColumnIndex == Convert.ToInt32(ToolColumnIndex.Button))
            {
                DataRow tool = (DataRow)oDataGridViewTools.Rows[e.RowIndex].Tag;

                int toolId = Convert.ToInt32(oDataGridViewTools.Rows[e.RowIndex].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag);
                // LoadDeviceData makes the button read-only for tools that already exist locally
                // or that have no pset links on the device.
                bool isReadOnly = oDataGridViewTools.Rows[e.RowIndex].Cells[Convert.ToInt32(ToolColumnIndex.Button)].ReadOnly;

                // Only new tools with an enabled button open the picker.
                if ((toolId == Convert.ToInt32(ImageIndex.Add)) && (!isReadOnly))
                {
                    short campaignId = 0;
                    short campaignToolCounter = 0;

                    List<short> listIds = new List<short>();
                    Dictionary<short, short> listIdAndCount = new Dictionary<short, short>();
                    // Builds the same campaign-to-row-count map as the pset handler, here over the
                    // tool grid's Campaign tags.
                    for (int i = 0; i < oDataGridViewTools.Rows.Count; i++)
                    {
                        campaignToolCounter = 1;

                        campaignId = Convert.ToInt16(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Tag);
                        if (campaignId != 0)
                        {
                            if (listIdAndCount.ContainsKey(campaignId))
                            {
                                listIdAndCount.TryGetValue(campaignId, out campaignToolCounter);
                                listIdAndCount.Remove(campaignId);
                                listIdAndCount.Add(campaignId, (short)(campaignToolCounter + 1));
                            }
                            else
                                listIdAndCount.Add(campaignId, campaignToolCounter);
                        }                        
                    }

                    // The tool grid passes false then true for the two flags, the reverse of the
                    // pset grid.
                    CampaignSelectWnd select = new CampaignSelectWnd(listIds.ToArray(), false, true, listIdAndCount, Convert.ToByte(RBUSTanalyzerManagement.DeviceType));
                    if (select.ShowDialog() == DialogResult.OK)
                    {
                        CampaignSelectWnd.SelectedCampaign[] campaigns = select.GetSelectedCampaigns;
                        if ((campaigns != null) && (campaigns.Length > 0))
                        {
                            // The first selected campaign's id goes into the Tag that SaveTools
                            // reads and its name into the visible Value.
                            oDataGridViewTools.Rows[e.RowIndex].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Tag = campaigns[0].CampaignId;
                            oDataGridViewTools.Rows[e.RowIndex].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Value = campaigns[0].CampaignName;
                        }
                    }
                }
            }
        }

        private void oDataGridViewTools_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A Campaign edit is discarded as in the pset grid; ending an edit of a Selection
            // checkbox re-runs UpdatePsetStatus so tool-checking psets lock on or unlock to follow
            // the selected tools.
            if (e.ColumnIndex == Convert.ToInt32(ToolColumnIndex.Campaign))
            {
                oDataGridViewTools.Rows[e.RowIndex].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Tag = 0;
                oDataGridViewTools.Rows[e.RowIndex].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Value = "";
            }
            else if (e.ColumnIndex == Convert.ToInt32(ToolColumnIndex.Selection))
                UpdatePsetStatus();
        }

        /// <summary>
        /// Save button pushed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oButtonSave_Click(object sender, EventArgs e)
        {
            // Uses the same any-row-ticked scan as the closing handler; when nothing is ticked and
            // both boxes are unchecked, a message is shown and nothing is saved.
            int i = 0;
            bool transducerSelected = false;
            bool psetSelected = false;
            bool toolSelected = false;

            // The save needs the device, so in FILE mode the form closes instead.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.FILE)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }

            // Check if something was selected
            for (i = 0; i < oDataGridViewTransducers.RowCount; i++)
                if (Convert.ToBoolean(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Selection)].Value))
                {
                    transducerSelected = true;
                    break;
                }

            for (i = 0; i < oDataGridViewPsets.RowCount; i++)
                if (Convert.ToBoolean(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value))
                {
                    psetSelected = true;
                    break;
                }

            for (i = 0; i < oDataGridViewTools.RowCount; i++)
                if (Convert.ToBoolean(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value))
                {
                    toolSelected = true;
                    break;
                }

            // If nothing selected show message and return
            if ((transducerSelected || psetSelected || toolSelected || oCheckBoxResults.Checked || ocheckBoxCurves.Checked))
                SavaData();
            else
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_IOBOX_INPUTOBJECT_NONE"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Form close by user 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oButtonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which may ask for confirmation and cancel.
            Close();
        }

        /// <summary>
        /// Handles the popup menu clicked by the user
        /// oContextMenuStripTransducers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripTransducers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu items carry no other identity, so the clicked item is recognised by its
            // localized text only.
            if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL")))
                SelectAllTransducers(sender, e);
            else if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL")))
                UnselectAllTransducers(sender, e);
        }

        /// <summary>
        /// Handles the popup menu clicked by the user
        /// contextMenuStripPsets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripPsets_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same text matching as the transducer menu, for the pset grid.
            if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL")))
                SelectAllPsets(sender, e);
            else if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL")))
                UnselectAllPsets(sender, e);
        }

        /// <summary>
        /// Handles the popup menu clicked by the user
        /// contextMenuStripTools
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStripTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Same text matching as the transducer menu, for the tool grid.
            if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL")))
                SelectAllTools(sender, e);
            else if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL")))
                UnselectAllTools(sender, e);
        }

        /// <summary>
        /// Retrieve transducers, PSETs  and tools from device and populate data grids
        /// </summary>
        private void LoadDeviceData()
        {
            // Fills the three grids from the current data source, assigns each row a status by
            // looking it up in the local database, and builds _psetToolMap; it is called once,
            // from the Load handler in full mode.
            int i = 0;
            short localDatabasePsetId = 0;
            short localDatabaseToolId = 0;
            // Filled by DT_Pset_Select with the local pset's device family; -1 before any lookup.
            short deviceFamilyTypePset = -1;
            byte nextCalibrationRequired = 0;
            short nextCalibrationDate = 0;
            short deviceStrategyId = 0;
            short deviceToolType = 0;
            // Holds the chosen ImageIndex for a tool as a string; every later test compares it
            // with the string form of an ImageIndex value.
            string imageFormat = string.Empty;
            string strategy = string.Empty;
            string filter = string.Empty;            
            DataRow[] pset = null;

            // Restored to the default cursor at the end; an exception on the way leaves the wait
            // cursor on.
            this.Cursor = Cursors.WaitCursor;

            // Retrieve campaign data
            CommonSignatureEventsBLM.DocumentDataCollector dummy = DataSourceManager.GetCurrentDataSource;
            // Copies the campaign, pset-campaign and tool-campaign tables from SQLite into the
            // current data source; AcceptChanges then marks the imported rows unchanged. The
            // closing handler empties these tables again.
            DataTable tr = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Fill();
            for (i = 0; i < tr.Rows.Count; i++)
                DataSourceManager.GetCurrentDataSource.DT_Campaign.ImportRow(tr.Rows[i]);
            DataSourceManager.GetCurrentDataSource.DT_Campaign.AcceptChanges();

            tr = SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetCampaign_Fill();
            for (i = 0; i < tr.Rows.Count; i++)
                DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.ImportRow(tr.Rows[i]);
            DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.AcceptChanges();

            tr = SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Fill();
            for (i = 0; i < tr.Rows.Count; i++)
                DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.ImportRow(tr.Rows[i]);
            DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.AcceptChanges();

            // Insert items in transducer data grid
            DataRow[] transducerDevices = dummy.DT_Transducer.Select("DF_TransducerId > 0", "DF_TransducerId");
            // Every grid starts empty and gets exactly one row per pass of its loop, so Rows[i] is
            // always the row just added; the same holds for the pset and tool loops below.
            for (i = 0; i < transducerDevices.Length; i++)
            {
                // A positive id from the serial-number lookup means the transducer already exists
                // locally and becomes an Update row; otherwise it becomes an Add row. Both kinds
                // start ticked.
                if (SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Select(transducerDevices[i]["DF_SerialNumber"].ToString()) > 0)
                {
                    oDataGridViewTransducers.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Update)], CheckState.Checked, transducerDevices[i]["DF_SerialNumber"].ToString(), transducerDevices[i]["DF_Description"].ToString());
                    oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Update);
                }
                else
                {
                    oDataGridViewTransducers.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Add)], CheckState.Checked, transducerDevices[i]["DF_SerialNumber"].ToString(), transducerDevices[i]["DF_Description"].ToString());
                    oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Add);
                }

                // The device DataRow travels with the grid row; SaveTransducers reads it back from
                // this Tag.
                oDataGridViewTransducers.Rows[i].Tag = transducerDevices[i];
            }

            // An empty grid is disabled so its context menu and checkboxes cannot be used.
            if (oDataGridViewTransducers.Rows.Count == 0)
                oDataGridViewTransducers.Enabled = false;

            // Insert items in pset data grid
            DataRow[] psetDevices = dummy.DT_Pset.Select("DF_Number > 0", "DF_Number");
            // Device psets with a positive number, ordered by number, each produce one grid row.
            for (i = 0; i < psetDevices.Length; i++)
            {
                // Reset per pset so a strategy matched by none of the branches shows an empty
                // text, never the previous row's name.
                strategy = string.Empty;
                // Picks the strategy text: some strategies use a localized resource string, others
                // the name from ManageStrategy.GetStrategyDetail for the current UI culture.
                // TorqueTime and the two free-angle check strategies choose by device family and
                // stay empty for device types not listed.
                if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.TorqueTime))
                {
                    if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)))
                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.TorqueTime), Thread.CurrentThread.CurrentUICulture).StrategyName;
                    else
                        if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                            strategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_TIME");
                }
                else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.TorqueAngle))
                        strategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_AND_ANGLE");
                    else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.TorquePlusAngle))
                            strategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_PLUS_ANGLE");
                        else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.FreeAngle))
                                strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.FreeAngle), Thread.CurrentThread.CurrentUICulture).StrategyName;
                            else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.FreeAngle_WithResidualCheck))
                                    {
                                        if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)))
                                            strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.FreeAngle_WithResidualCheck), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                        else
                                            if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                                                strategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE_AUTOMATIC");
                                    }
                                    else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.FreeAngle_WithAngleCheck))
                                            {
                                                if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)))
                                                    strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.FreeAngle_WithAngleCheck), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                else
                                                    if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                                                        strategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE");
                                            }
                                            else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Pulse_PeakTorque))
                                                    strategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PEAK_TORQUE");
                                                else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Pulse_TorqueAndAngle))
                                                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Pulse_TorqueAndAngle), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                    else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Click_TorqueTime))
                                                            strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Click_TorqueTime), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                        else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Click_ConstantPeakTorque))
                                                                strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Click_ConstantPeakTorque), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                            else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Click_TorqueAndAngle))
                                                                    strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Click_TorqueAndAngle), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Track))
                                                                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Track), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                    else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Torque_ThenPrevailingCheck))
                                                                            strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Torque_ThenPrevailingCheck), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                        else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Torque_ThenDryPrevailingCheck))
                                                                                strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Torque_ThenDryPrevailingCheck), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                            else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Click_TorqueTimePlusPrevailingCheck))
                                                                                    strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Click_TorqueTimePlusPrevailingCheck), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                                else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Click_TorqueFlankAndPrevailingCheck))
                                                                                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Click_TorqueFlankAndPrevailingCheck), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                                    else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.DragTorqueTime))
                                                                                            strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.DragTorqueTime), Thread.CurrentThread.CurrentUICulture).StrategyName;
                                                                                        else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.TorqueCorrection))
                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.TorqueCorrection), Thread.CurrentThread.CurrentUICulture).StrategyName;
                else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Breakaway))
                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Breakaway), Thread.CurrentThread.CurrentUICulture).StrategyName;
                else if (Convert.ToByte(psetDevices[i]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Compensation))
                        strategy = ManageStrategy.GetStrategyDetail(Convert.ToByte(DataCollectorStrategies.Compensation), Thread.CurrentThread.CurrentUICulture).StrategyName;

                // Looks the pset up locally by its device name; a positive return is its local
                // number, and the out values give the local family type, next-calibration fields
                // and strategy id used below.
                localDatabasePsetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(psetDevices[i]["DF_Name"].ToString(), out deviceFamilyTypePset, out nextCalibrationRequired, out nextCalibrationDate, out deviceStrategyId);
                // Positive means a local pset with the same name exists, so the row is either
                // Update or Duplicated; otherwise it is Add.
                if (localDatabasePsetId > 0)
                {
                    // A local pset with an entry in DT_PsetDevice is linked to a device and is
                    // never overwritten.
                    if (IsPsetLinkedToDevice(localDatabasePsetId))
                    {
                        // Duplicated rows start unchecked with a read-only grey selection cell, so
                        // the user cannot tick them.
                        oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Duplicated)], CheckState.Unchecked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Duplicated);
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
                    }
                    else
                    { 
                        // Checks whether the local pset belongs to a device family that conflicts
                        // with the connected device: BLT_WR and BL_WR conflict with DeltaWrench,
                        // QShield, Cart and Cart2; ALPHA and ALPHA2 with Delta, QShield, Cart and
                        // Cart2; BLTE_WR and BE_WR with Delta, DeltaWrench, Cart and Cart2. A
                        // conflict makes the row Duplicated.
                        if (((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || 
                            (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)))
                            && ((deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.DeltaWrench)) || 
                                (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.QShield)) || 
                                (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Cart)) ||                                 
                                (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Cart2))))
                        {
                            oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Duplicated)], CheckState.Unchecked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Duplicated);
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
                        }
                        else if (((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || 
                            (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)))
                            && ((deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Delta)) || 
                                (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.QShield)) || 
                                (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Cart)) ||
                                (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Cart2))))
                        {
                            oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Duplicated)], CheckState.Unchecked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Duplicated);
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
                        }
                        else
                            if (((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) ||
                                (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                                && ((deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Delta)) ||
                                    (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.DeltaWrench)) ||
                                    (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Cart)) ||
                                    (deviceFamilyTypePset == Convert.ToInt16(DeviceFamilyType.Cart2))))
                            {
                                oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Duplicated)], CheckState.Unchecked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                                oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Duplicated);
                                oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                                oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
                            }
                            else
                                if ((Convert.ToInt16(psetDevices[i]["DF_StrategyId"]) != deviceStrategyId))
                                {
                                    // Reached when the families do not conflict but the device
                                    // strategy differs from the local one; a local pset that
                                    // already has tool links in DT_PsetTool then becomes
                                    // Duplicated, one without tool links becomes Update.
                                    DocumentDataCollector.DT_PsetToolDataTable psetToolTable = (DocumentDataCollector.DT_PsetToolDataTable)SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Fill();
                                    // The local number is numeric, so it is inserted into the
                                    // DataTable filter without quotes.
                                    filter = "DF_Number = " + localDatabasePsetId.ToString();

                                    if (psetToolTable.Select(filter).Length > 0)
                                    {
                                        oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Duplicated)], CheckState.Unchecked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Duplicated);
                                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
                                    }
                                    else
                                    {
                                        // A changed strategy with no tool links may still
                                        // overwrite the local pset.
                                        oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Update)], CheckState.Checked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Update);
                                    }
                                }
                                else
                                {
                                    // Same name, no device link, no family conflict and the same
                                    // strategy: the row overwrites the local pset.
                                    oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Update)], CheckState.Checked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Update);
                                }
                    }
                }
                else
                {
                    // No local pset with this name, so it will be inserted with a newly allocated
                    // number.
                    oDataGridViewPsets.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Add)], CheckState.Checked, psetDevices[i]["DF_Name"].ToString(), strategy, "");
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Add);
                }

                // Campaign Tag 0 means no campaign; SavePsets links a campaign only when this Tag
                // is positive.
                oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Tag = 0;
                // The device DataRow travels with the row for the handlers, UpdatePsetStatus and
                // SavePsets.
                oDataGridViewPsets.Rows[i].Tag = psetDevices[i];

                // A campaign can only be attached to a pset that is new locally and not a
                // tool-checking strategy, so for every other row both the Campaign and Button
                // cells are locked and greyed.
                if ((localDatabasePsetId > 0) || (Utilities.IsToolCheckingStrategy(Convert.ToByte(psetDevices[i]["DF_StrategyId"]))))
                {
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].ReadOnly = true;
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Style.BackColor = Color.LightGray;
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Button)].ReadOnly = true;
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Button)].Style.BackColor = Color.LightGray;
                }
            }

            // An empty pset grid is disabled so its menu and checkboxes cannot be used.
            if (oDataGridViewPsets.Rows.Count == 0)
                oDataGridViewPsets.Enabled = false;

            // Insert items in tool data grid
            _psetToolMap.Clear();
            // The tool loop must run after the pset grid is complete, because
            // CheckPsetLinkedToTool reads the pset rows' statuses; _psetToolMap is emptied just
            // before it.
            DataRow[] toolDevices = dummy.DT_Tool.Select("DF_ToolId > 0", "DF_ToolId");
            for (i = 0; i < toolDevices.Length; i++)
            {
                // Looks the tool up locally by serial number; a positive id means it exists, and
                // deviceToolType receives the local tool type.
                localDatabaseToolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Select(toolDevices[i]["DF_SerialNumber"].ToString(), out deviceToolType);
                if (localDatabaseToolId > 0)
                {
                    // A local tool linked to a device is never overwritten.
                    if (IsToolLinkedToDevice(localDatabaseToolId))
                        imageFormat = Convert.ToInt32(ImageIndex.Duplicated).ToString();
                    else
                    {
                        // An existing, unlinked tool becomes Update unless its device type differs
                        // from the local type, which makes it Duplicated.
                        imageFormat = Convert.ToInt32(ImageIndex.Update).ToString();

                        if (Convert.ToByte(toolDevices[i]["DF_Type"]) != deviceToolType)
                            imageFormat = Convert.ToInt32(ImageIndex.Duplicated).ToString();
                    }
                }
                else
                    imageFormat = Convert.ToInt32(ImageIndex.Add).ToString();

                // Check if tool is linked to a tool
                if ((imageFormat == Convert.ToInt32(ImageIndex.Add).ToString()) || (imageFormat == Convert.ToInt32(ImageIndex.Update).ToString()))
                    if (!CheckPsetLinkedToTool(Convert.ToInt16(toolDevices[i]["DF_ToolId"])))
                        imageFormat = Convert.ToInt32(ImageIndex.Duplicated).ToString();

                // For tools still Add or Update, each device pset linked to the tool is checked
                // against the local database; one local pset with a different family type or
                // strategy turns the tool Duplicated and ends the check.
                if ((imageFormat == Convert.ToInt32(ImageIndex.Add).ToString()) || (imageFormat == Convert.ToInt32(ImageIndex.Update).ToString()))
                {
                    // The device tool id is numeric, so the filter needs no quoting.
                    filter = "DF_ToolId = " + Convert.ToInt32(toolDevices[i]["DF_ToolId"]).ToString();
                    DataRow[] psetTools = dummy.DT_PsetTool.Select(filter);

                    // Collects the device pset numbers linked to this tool, for _psetToolMap.
                    List<int> psetIDs = new List<int>();
                    foreach (DataRow psetTool in psetTools)
                    {
                        // Check if device pset exists in server database
                        filter = "DF_Number = " + psetTool["DF_Number"].ToString();
                        // The linked device pset is used only when exactly one pset with that
                        // number exists on the device.
                        pset = dummy.DT_Pset.Select(filter);
                        if (pset.Length == 1)
                        {
                            // The number is added before the conflict tests, so a pset that makes
                            // the loop break is still in the list.
                            psetIDs.Add(Convert.ToInt32(pset[0]["DF_Number"]));
                            localDatabasePsetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(pset[0]["DF_Name"].ToString(), out deviceFamilyTypePset, out nextCalibrationRequired, out nextCalibrationDate, out deviceStrategyId);
                            if (localDatabasePsetId > 0)
                            {
                                // Compares the device pset's family type with the local one found
                                // by name; any difference is a conflict.
                                if (Convert.ToByte(pset[0]["DF_DeviceFamilyType"]) != deviceFamilyTypePset)
                                {
                                    imageFormat = Convert.ToInt32(ImageIndex.Duplicated).ToString();
                                    break;
                                }
                                else if (Convert.ToByte(pset[0]["DF_StrategyId"]) != deviceStrategyId)
                                {
                                    imageFormat = Convert.ToInt32(ImageIndex.Duplicated).ToString();
                                    break;
                                }
                            }
                        }
                    }

                    // The map gets an entry for every tool that was Add or Update when this block
                    // began, including a tool the scan just turned Duplicated; IsPsetDeselectable
                    // ignores Duplicated tools anyway.
                    if (!_psetToolMap.Keys.Contains(Convert.ToInt32(toolDevices[i]["DF_ToolId"])))
                        _psetToolMap.Add(Convert.ToInt32(toolDevices[i]["DF_ToolId"]), psetIDs);
                }
                
                // Add and Update rows start ticked; Duplicated rows start unticked with a locked
                // grey selection cell.
                if (imageFormat == Convert.ToInt32(ImageIndex.Add).ToString())
                {
                    oDataGridViewTools.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Add)], CheckState.Checked, toolDevices[i]["DF_SerialNumber"].ToString(), toolDevices[i]["DF_Description"].ToString());
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Add);
                }
                else if (imageFormat == Convert.ToInt32(ImageIndex.Update).ToString())
                {
                    oDataGridViewTools.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Update)], CheckState.Checked, toolDevices[i]["DF_SerialNumber"].ToString(), toolDevices[i]["DF_Description"].ToString());
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Update);
                }
                else if (imageFormat == Convert.ToInt32(ImageIndex.Duplicated).ToString())
                {
                    oDataGridViewTools.Rows.Add(oImageListItems.Images[Convert.ToInt32(ImageIndex.Duplicated)], CheckState.Unchecked, toolDevices[i]["DF_SerialNumber"].ToString(), toolDevices[i]["DF_Description"].ToString());
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag = Convert.ToInt32(ImageIndex.Duplicated);
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].ReadOnly = true;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Style.BackColor = Color.LightGray;
                }

                // Campaign Tag 0 means no campaign; SaveTools reads this Tag when inserting.
                oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Tag = 0;
                // The device DataRow travels with the row for IsPsetDeselectable and SaveTools.
                oDataGridViewTools.Rows[i].Tag = toolDevices[i];

                // Tools that already exist locally never get a campaign, so both campaign cells
                // are locked.
                if (localDatabaseToolId > 0)
                {
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].ReadOnly = true;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Style.BackColor = Color.LightGray;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Button)].ReadOnly = true;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Button)].Style.BackColor = Color.LightGray;
                }
                else if ((localDatabaseToolId == 0) && (dummy.DT_PsetTool.Select("DF_ToolId = " + toolDevices[i]["DF_ToolId"].ToString(), "DF_ToolId").Length == 0))
                {
                    // A new tool without pset links on the device is locked too, matching
                    // SaveTools, which links a campaign only after at least one pset link was
                    // inserted.
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].ReadOnly = true;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Style.BackColor = Color.LightGray;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Button)].ReadOnly = true;
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Button)].Style.BackColor = Color.LightGray;
                }
            }

            // With tools present, the pset selection locks are applied once now that both grids
            // and _psetToolMap are complete.
            if (oDataGridViewTools.Rows.Count == 0)
                oDataGridViewTools.Enabled = false;
            else
                UpdatePsetStatus();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Set buttons state during the operation
        /// </summary>
        /// <param name="disableAll"></param>
        private void SetButtonsState(bool disableAll)
        {
            // Called with true before a device operation and with false after it; with false,
            // Close always comes back and Save depends on the current state.
            if (disableAll)
            {
                oButtonSave.Enabled = false;
                oButtonClose.Enabled = false;
            }
            else
            {
                // Save is disabled only when nothing could be saved: both boxes unchecked and all
                // three grids empty. A grid with rows but nothing ticked still enables Save, and
                // the click handler then reports that nothing is selected.
                if ((oCheckBoxResults.CheckState == CheckState.Unchecked) && (ocheckBoxCurves.CheckState == CheckState.Unchecked) && (oDataGridViewTransducers.Rows.Count == 0) && (oDataGridViewPsets.Rows.Count == 0) && (oDataGridViewTools.Rows.Count == 0))
                    oButtonSave.Enabled = false;
                else
                    oButtonSave.Enabled = true;

                oButtonClose.Enabled = true;
            }
        }

        /// <summary>
        /// Execute Save operetion
        /// </summary>
        private void SavaData()
        {
            // Raising the flag arms the abort checks in every save loop; any code clearing
            // SavingPhase during the save stops the current loop at its next row.
            _savingPhase = true;
            // Inputs are locked for the save and never unlocked here; after a save only Close is
            // usable.
            oTabControl.Enabled = false;
            oCheckBoxResults.Enabled = false;
            ocheckBoxCurves.Enabled = false;
            oButtonSave.Enabled = false;
            oButtonClose.Enabled = false;

            try
            {
                // Transducers
                if (oDataGridViewTransducers.RowCount > 0)
                {
                    // Each step resets the bar and shows its caption; the Refresh calls repaint
                    // before Thread.Sleep blocks the UI thread for SLEEP_TIME milliseconds, and
                    // each save method then sets its own bar range.
                    oProgressBarSave.Value = 0;
                    oProgressBarSave.Refresh();
                    oLabelProgressBarSave.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_TRANSDUCERS");
                    oLabelProgressBarSave.Refresh();
                    oLabelProgressBarSave.Focus();
                    System.Threading.Thread.Sleep(SLEEP_TIME);
                    // Transducers are saved first, whenever the grid has rows; unticked rows are
                    // skipped inside SaveTransducers.
                    SaveTransducers();
                }

                // PSETs
                if (oDataGridViewPsets.RowCount > 0)
                {
                    oProgressBarSave.Value = 0;
                    oProgressBarSave.Refresh();
                    oLabelProgressBarSave.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_PSETS");
                    oLabelProgressBarSave.Refresh();
                    oLabelProgressBarSave.Focus();
                    System.Threading.Thread.Sleep(SLEEP_TIME);
                    // Psets are saved before tools because SaveTools looks up local psets by name
                    // to rebuild tool links, so psets inserted in this run can already be linked.
                    SavePsets();
                }

                // Tools
                if (oDataGridViewTools.RowCount > 0)
                {
                    oProgressBarSave.Value = 0;
                    oProgressBarSave.Refresh();
                    oLabelProgressBarSave.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_TOOLS");
                    oLabelProgressBarSave.Refresh();
                    oLabelProgressBarSave.Focus();
                    System.Threading.Thread.Sleep(SLEEP_TIME);
                    // Tools come after psets for the link lookup described above.
                    SaveTools();
                }

                // Results
                if (oCheckBoxResults.CheckState == CheckState.Checked)
                {
                    oProgressBarSave.Value = 0;
                    oProgressBarSave.Refresh();
                    oLabelProgressBarSave.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_RESULTS");
                    oLabelProgressBarSave.Refresh();
                    oLabelProgressBarSave.Focus();
                    System.Threading.Thread.Sleep(SLEEP_TIME);
                    // Results run only when the results box is checked, which full mode never
                    // allows.
                    SaveResults();
                }
                // Curves
                if (ocheckBoxCurves.CheckState == CheckState.Checked)
                {
                    oProgressBarSave.Value = 0;
                    oProgressBarSave.Refresh();
                    oLabelProgressBarSave.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_CURVES");
                    oLabelProgressBarSave.Refresh();
                    oLabelProgressBarSave.Focus();
                    System.Threading.Thread.Sleep(SLEEP_TIME);
                    // Curves run last and only when their box is checked.
                    SaveCurves();
                }

                oLabelProgressBarSave.Refresh();
                oLabelProgressBarSave.Focus();

                // Reached only when every step ran without throwing; a step stopped by a limit or
                // the flag still ends here.
                oLabelProgressBarSave.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SYNCHRO_FINISH");
            }
            catch (Exception ex)
            {
                // Any exception ends the remaining steps; it is logged when logging is enabled and
                // shown to the user with the product name and version.
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not the save failed: Close comes back and the abort flag is
                // lowered, while Save and the inputs stay disabled.
                oButtonClose.Enabled = true;
                _savingPhase = false;
            }
        }

        /// <summary>
        /// Save transducer in server database
        /// </summary>
        private void SaveTransducers()
        {
            // Writes ticked transducer rows to the database in two passes over the grid, first
            // updating existing records, then inserting new ones.
            int i = 0;
            short transducerId = 0;

            // Progress bar setting
            oProgressBarSave.Step = 1;
            oProgressBarSave.Minimum = 0;
            // Each row steps the bar once per pass, so the range is twice the row count; for
            // example 3 rows give a maximum of 6.
            oProgressBarSave.Maximum = (oDataGridViewTransducers.RowCount * 2);

            // First step: Update
            for (i = 0; i < oDataGridViewTransducers.RowCount; i++)
            {
                // The flag was cleared from outside, so the bar is filled and this pass ends; the
                // second pass sees the same flag and ends at once too.
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                DataRow transducer = (DataRow)oDataGridViewTransducers.Rows[i].Tag;
                int imageIndex = Convert.ToInt32(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Id)].Tag);
                bool isSelected = Convert.ToBoolean(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Selection)].Value);

                if (imageIndex == Convert.ToInt32(ImageIndex.Update))
                    if (isSelected)
                    {
                        // The local id is looked up again by serial number; a record removed since
                        // loading makes this 0 and the row is skipped.
                        transducerId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Select(transducer["DF_SerialNumber"].ToString());
                        if (transducerId > 0)
                        {
                            DataRow transducerRow = GetTransducerRow(transducer, transducerId);
                            // Of the ticked Update rows, only those whose device type equals 254
                            // are written back; the others leave the local record unchanged.
                            if (Convert.ToByte(transducerRow["DF_Type"]) == 254)
                                SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Update(transducerRow);
                        }
                    }

                // The bar steps for every row, whether it was written or skipped.
                oProgressBarSave.PerformStep();
            }

            // Second step: Inser
            for (i = 0; i < oDataGridViewTransducers.RowCount; i++)
            {
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                DataRow transducer = (DataRow)oDataGridViewTransducers.Rows[i].Tag;
                int imageIndex = Convert.ToInt32(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Id)].Tag);
                bool isSelected = Convert.ToBoolean(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Selection)].Value);

                if (imageIndex == Convert.ToInt32(ImageIndex.Add))
                    if (isSelected)
                    {
                        // Asks for the first free local id within MaxTransducerCountDb; 0 means
                        // the limit is reached.
                        transducerId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_GetFirstFreeId(Properties.Settings.Default.MaxTransducerCountDb);
                        if (transducerId > 0)
                        {
                            DataRow transducerRow = GetTransducerRow(transducer, transducerId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Insert(transducerRow);
                        }
                        else
                        {
                            // When the limit is reached the user is told which transducer could
                            // not be stored and the pass ends, so no later row is inserted either.
                            BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_TRANSDUCER_REACHED_DB") + transducer["DF_SerialNumber"].ToString() + "/" + transducer["DF_Description"].ToString());
                            oProgressBarSave.Value = oProgressBarSave.Maximum;
                            break;
                        }
                    }

                oProgressBarSave.PerformStep();
            }
        }

        /// <summary>
        /// Save pset in server database
        /// </summary>
        private void SavePsets()
        {
            // Writes ticked pset rows to the database: first updating existing ones, then
            // inserting new ones and attaching them to their chosen campaign.
            int i = 0;
            short psetId = 0;
            short campaignId = 0;
            short deviceStrategyId = 0;
            short nextCalibrationDate = 0;
            byte nextCalibrationRequired = 0;
            short deviceFamilyTypePset = -1;

            // Progress bar setting
            oProgressBarSave.Step = 1;
            oProgressBarSave.Minimum = 0;
            // Two passes step the bar once per row each, so the range is twice the row count.
            oProgressBarSave.Maximum = (oDataGridViewPsets.RowCount * 2);

            // First step: Update
            for (i = 0; i < oDataGridViewPsets.RowCount; i++)
            {
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                DataRow pset = (DataRow)oDataGridViewPsets.Rows[i].Tag;
                int imageIndex = Convert.ToInt32(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag);
                bool isSelected = Convert.ToBoolean(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value);

                if (imageIndex == Convert.ToInt32(ImageIndex.Update))
                    if (isSelected)
                    {
                        // The lookup by name also returns the local next-calibration values, which
                        // GetPsetRow carries over so an update does not reset them.
                        psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(pset["DF_Name"].ToString(), out deviceFamilyTypePset, out nextCalibrationRequired, out nextCalibrationDate, out deviceStrategyId);
                        if (psetId > 0)
                        {
                            DataRow psetRow = GetPsetRow(pset, psetId, nextCalibrationRequired, nextCalibrationDate);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Update(psetRow);
                        }
                    }

                oProgressBarSave.PerformStep();
            }

            // Second step: Insert
            DataTable psetCampaignTable;
            for (i = 0; i < oDataGridViewPsets.RowCount; i++)
            {
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                DataRow pset = (DataRow)oDataGridViewPsets.Rows[i].Tag;
                int imageIndex = Convert.ToInt32(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag);
                bool isSelected = Convert.ToBoolean(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value);

                if (imageIndex == Convert.ToInt32(ImageIndex.Add))
                    if (isSelected)
                    {
                        // Asks for the first free local pset number within MaxPSetCountDb; 0 means
                        // the limit is reached.
                        psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Properties.Settings.Default.MaxPSetCountDb);
                        if (psetId == 0)
                        {
                            // Tells the user which device pset could not be stored and ends the
                            // pass, so no later pset is inserted.
                            BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") + pset["DF_Number"].ToString() + "/" + pset["DF_Name"].ToString());
                            oProgressBarSave.Value = oProgressBarSave.Maximum;
                            break;
                        }

                        if (psetId > 0)
                        {
                            // New psets start with 0 for both next-calibration fields.
                            DataRow psetRow = GetPsetRow(pset, psetId, 0, 0);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Insert(psetRow);

                            // A positive Tag is the campaign chosen with the picker; 0 means none.
                            campaignId = Convert.ToInt16(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Campaign)].Tag);
                            if (campaignId > 0)
                            {
                                // The pset-campaign table is reloaded for each insert, so psets
                                // added earlier in this pass are counted.
                                psetCampaignTable = SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetCampaign_Fill();
                                DataRow[] campaignPset = psetCampaignTable.Select("DF_CampaignId = " + campaignId.ToString(), "DF_CampaignId");
                                // A link is added only to a campaign that already has psets in the
                                // database; a campaign with none gets no link here.
                                if (campaignPset.Length > 0)
                                {
                                    DataRow newCampaignPset = psetCampaignTable.NewRow();
                                    newCampaignPset["DF_CampaignId"] = campaignId;
                                    newCampaignPset["DF_Number"] = psetId;
                                    // The new pset goes at the end of the campaign; for example 3
                                    // existing psets give sequence order 4.
                                    newCampaignPset["DF_SequenceOrder"] = Convert.ToInt16(campaignPset.Length + 1);
                                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetCampaign_Insert(newCampaignPset);
                                }
                            }
                        }
                    }

                oProgressBarSave.PerformStep();
            }
        }

        /// <summary>
        /// Save tool in server database
        /// </summary>
        private void SaveTools()
        {
            // Writes ticked tool rows to the database: updated tools get their pset links rebuilt,
            // new tools are inserted, linked to local psets and optionally attached to a campaign.
            int i = 0;
            int n = 0;
            short toolId = 0;
            short campaignId = 0;
            short deviceToolType = 0;

            // Progress bar setting
            oProgressBarSave.Step = 1;
            oProgressBarSave.Minimum = 0;
            // Two passes step the bar once per row each, so the range is twice the row count.
            oProgressBarSave.Maximum = (oDataGridViewTools.RowCount * 2);

            // Device pset-tool links and device psets are read from the current data source.
            DocumentDataCollector dummy = DataSourceManager.GetCurrentDataSource;

            // First step: Update
            for (i = 0; i < oDataGridViewTools.RowCount; i++)
            {
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                DataRow tool = (DataRow)oDataGridViewTools.Rows[i].Tag;
                int imageIndex = Convert.ToInt32(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag);
                bool isSelected = Convert.ToBoolean(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value);

                if (imageIndex == Convert.ToInt32(ImageIndex.Update))
                    if (isSelected)
                    {
                        // The local id is looked up again by serial number; 0 skips the row.
                        toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Select(tool["DF_SerialNumber"].ToString(), out deviceToolType);
                        if (toolId > 0)
                        {
                            DataRow toolRow = GetToolRow(tool, toolId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Update(toolRow);

                            // All local pset links of the tool are removed and then rebuilt from
                            // the device links below.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(toolId);

                            // Local psets are loaded once per tool to translate device pset names
                            // into local numbers.
                            DataTable psetTable = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Fill();

                            // The device links of this tool, each naming a device pset number and
                            // a sequence order.
                            DataRow[] psetTools = dummy.DT_PsetTool.Select("DF_ToolId = " + tool["DF_ToolId"].ToString(), "DF_ToolId");
                            for (n = 0; n < psetTools.Length; n++)
                            {
                                // A device link whose pset number is missing on the device is
                                // skipped.
                                DataRow[] psets = dummy.DT_Pset.Select("DF_Number = " + psetTools[n]["DF_Number"].ToString(), "DF_Number");
                                if (psets.Length > 0)
                                {
                                    // Local psets are matched by name; single quotes are doubled
                                    // for the DataTable filter, so O'Brien becomes 'O''Brien'.
                                    DataRow[] localPsets = psetTable.Select("DF_Name = '" + psets[0]["DF_Name"].ToString().Replace("'", "''") + "'", "DF_Name");
                                    if (localPsets.Length > 0)
                                    {
                                        // A new row of the current data source's pset-tool table
                                        // carries the local tool id, the local pset number and the
                                        // device's sequence order to the insert.
                                        DocumentDataCollector.DT_PsetToolRow newPsetTool = dummy.DT_PsetTool.NewDT_PsetToolRow();
                                        newPsetTool.DF_ToolId = toolId;
                                        newPsetTool.DF_Number = Convert.ToInt16(localPsets[0]["DF_Number"]);
                                        newPsetTool.DF_SequenceOrder = Convert.ToInt16(psetTools[n]["DF_SequenceOrder"]);
                                        
                                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(newPsetTool);
                                    }
                                }
                            }
                        }
                    }

                oProgressBarSave.PerformStep();
            }

            // Second step: Insert
            for (i = 0; i < oDataGridViewTools.RowCount; i++)
            {
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                DataRow tool = (DataRow)oDataGridViewTools.Rows[i].Tag;
                int imageIndex = Convert.ToInt32(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag);
                bool isSelected = Convert.ToBoolean(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value);

                if (imageIndex == Convert.ToInt32(ImageIndex.Add))
                    if (isSelected)
                    {
                        // Asks for the first free local tool id within MaxToolCountDb; 0 means the
                        // limit is reached.
                        toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_GetFirstFreeId((Int32)Properties.Settings.Default.MaxToolCountDb);
                        if (toolId == 0)
                        {
                            // Tells the user which tool could not be stored and ends the pass, so
                            // no later tool is inserted.
                            BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_TOOL_REACHED_DB") + tool["DF_SerialNumber"].ToString() + "/" + tool["DF_Description"].ToString());
                            oProgressBarSave.Value = oProgressBarSave.Maximum;
                            break;
                        }


                        if (toolId > 0)
                        {
                            DataRow toolRow = GetToolRow(tool, toolId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Insert(toolRow);

                            // Becomes true only if at least one pset link is inserted for this
                            // tool; a campaign is attached only then.
                            bool isPsetLinked = false;
                            // Local psets are loaded after the pset step of the same save, so
                            // psets inserted there are found by name.
                            DataTable psetTable = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Fill();
                            DataRow[] psetTools = dummy.DT_PsetTool.Select("DF_ToolId = " + tool["DF_ToolId"].ToString(), "DF_ToolId");
                            for (n = 0; n < psetTools.Length; n++)
                            {
                                DataRow[] psets = dummy.DT_Pset.Select("DF_Number = " + psetTools[n]["DF_Number"].ToString(), "DF_Number");
                                if (psets.Length > 0)
                                {
                                    DataRow[] localPsets = psetTable.Select("DF_Name = '" + psets[0]["DF_Name"].ToString().Replace("'", "''") + "'", "DF_Name");
                                    if (localPsets.Length > 0)
                                    {
                                        DocumentDataCollector.DT_PsetToolRow newPsetTool = dummy.DT_PsetTool.NewDT_PsetToolRow();
                                        newPsetTool.DF_ToolId = toolId;
                                        newPsetTool.DF_Number = Convert.ToInt16(localPsets[0]["DF_Number"]);
                                        newPsetTool.DF_SequenceOrder = Convert.ToInt16(psetTools[n]["DF_SequenceOrder"]);
                                        
                                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(newPsetTool);
                                        // At least one link exists now, which allows the campaign
                                        // step below.
                                        isPsetLinked = true;
                                    }
                                }
                            }
                            
                            // A positive Tag is the campaign chosen with the picker; 0 means none.
                            campaignId = Convert.ToInt16(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Campaign)].Tag);
                            if (campaignId > 0)
                            { 
                                if (isPsetLinked)
                                {
                                    // A link is added only to a campaign that already has tools in
                                    // the database.
                                    DataTable toolCampaignTable = SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Fill();
                                    DataRow[] campaignTool = toolCampaignTable.Select("DF_CampaignId = " + campaignId.ToString(), "DF_CampaignId");
                                    if (campaignTool.Length > 0)
                                    {
                                        DataRow newCampaignTool = toolCampaignTable.NewRow();
                                        newCampaignTool["DF_CampaignId"] = campaignId;
                                        newCampaignTool["DF_ToolId"] = toolId;
                                        // The new tool goes at the end of the campaign; for
                                        // example 2 existing tools give sequence order 3.
                                        newCampaignTool["DF_SequenceOrder"] = Convert.ToInt16(campaignTool.Length + 1);
                                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Insert(newCampaignTool);
                                    }
                                }
                            }
                        }
                    }

                oProgressBarSave.PerformStep();
            }
        }

        /// <summary>
        /// Save results in database
        /// </summary>
        private void SaveResults()
        {
            // Copies device results into the local results table, skipping results over the device
            // family's cap, results with an invalid date and results that match an existing
            // record, and gives each inserted result a new local ResultID.
            int i = 0;
            int freeRowId = 0;
            int freePos = 0;

            // Retrieve all the used key in the local database
            List<int> usedResultIds = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_GetUsedIds();

            // Results come from the current results data source, filled when the results box was
            // ticked.
            DS_ResultDataCollector data = DataSourceManager.GetCurrentResultsDataSource;

            // The results are selected again here with the same filter and order as in the check
            // box handler.
            DataRow[] results = data.SingleResultDataCollector.Select("ResultID > 0", "ResultID");

            // Set the progress bar
            oProgressBarSave.Step = 1;
            oProgressBarSave.Minimum = 0;
            // One step per result, whether it is inserted or skipped.
            oProgressBarSave.Maximum = results.Length;

            for (i = 0; i < results.Length; i++)
            {
                // The flag was cleared from outside, so the bar is filled and the loop ends.
                if (!_savingPhase)
                {
                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                    break;
                }

                // A new row of the results table is filled from the device row and handed to
                // DT_Results_Insert.
                CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow res = data.SingleResultDataCollector.NewSingleResultDataCollectorRow();

                // Holds the device ResultID for the cap checks; it is replaced by the local id
                // before insertion.
                res.ResultID = Convert.ToInt32(results[i]["ResultID"]);

                // Each family has its own result cap in the settings; a result above it is
                // skipped, for example ResultID 1200 with a cap of 1000. UBRU uses the
                // MaxResultsCountALPHA setting, and other device types are not capped.
                if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.B_WR)))
                {
                    if (res.ResultID > Properties.Settings.Default.MaxResultsCountDELTA)
                    {
                        oProgressBarSave.PerformStep();
                        continue;
                    }
                }
                else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)))
                {
                    if (res.ResultID > Properties.Settings.Default.MaxResultsCountDWTA)
                    {
                        oProgressBarSave.PerformStep();
                        continue;
                    }
                }
                else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                {
                    if (res.ResultID > Properties.Settings.Default.MaxResultsCountQSHIELD)
                    {
                        oProgressBarSave.PerformStep();
                        continue;
                    }
                }
                else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.UBRU))
                    if (res.ResultID > Properties.Settings.Default.MaxResultsCountALPHA)
                    {
                        oProgressBarSave.PerformStep();
                        continue; 
                    }

                res.AllStatus = Convert.ToByte(results[i]["AllStatus"]);
                res.TorqueStatus = Convert.ToByte(results[i]["TorqueStatus"]);
                res.TorqueResult = Convert.ToDouble(results[i]["TorqueResult"]);
                res.AngleStatus = Convert.ToByte(results[i]["AngleStatus"]);
                res.AngleResult = Convert.ToDouble(results[i]["AngleResult"]);
                res.DateTimeResult = Convert.ToDateTime(results[i]["DateTimeResult"]);

                // Results whose date LogUtilities.IsValidDateTime rejects are skipped before the
                // rest of the row is filled.
                if (!LogManagementBLM.LogUtilities.IsValidDateTime(res.DateTimeResult))
                {
                    oProgressBarSave.PerformStep();
                    continue;
                }

                res.BatchNumber = Convert.ToInt16(results[i]["BatchNumber"]);
                res.PSetMSID = Convert.ToInt16(results[i]["PSetMSID"]);
                res.ToolNumber = Convert.ToByte(results[i]["ToolNumber"]);
                res.PSetMSName = results[i]["PSetMSName"].ToString();
                res.StrategyID = Convert.ToByte(results[i]["StrategyID"]);
                res.BatchStatus = Convert.ToByte(results[i]["BatchStatus"]);
                res.JobID = Convert.ToInt16(results[i]["JobID"]);
                res.CycleStart = Convert.ToDouble(results[i]["CycleStart"]);
                res.FinalTorqueTarget = Convert.ToDouble(results[i]["FinalTorqueTarget"]);
                res.FinalTorqueMin = Convert.ToDouble(results[i]["FinalTorqueMin"]);
                res.FinalTorqueMax = Convert.ToDouble(results[i]["FinalTorqueMax"]);
                res.StartFinalAngle = Convert.ToDouble(results[i]["StartFinalAngle"]);
                res.FinalTargetAngle = Convert.ToDouble(results[i]["FinalTargetAngle"]);
                res.FinalAngleMin = Convert.ToDouble(results[i]["FinalAngleMin"]);
                res.FinalAngleMax = Convert.ToDouble(results[i]["FinalAngleMax"]);
                res.MeasuredUnit = Convert.ToByte(results[i]["MeasuredUnit"]);
                res.BarCode1 = results[i]["BarCode1"].ToString();
                res.BarCode2 = results[i]["BarCode2"].ToString();
                res.BarCode3 = results[i]["BarCode3"].ToString();
                res.BarCode4 = results[i]["BarCode4"].ToString();
                res.TrasducerSerialNumber = results[i]["TrasducerSerialNumber"].ToString();
                res.BatchSize = Convert.ToByte(results[i]["BatchSize"]);
                res.MaxCoherentNOK = Convert.ToInt16(results[i]["MaxCoherentNOK"]);
                res.TransducerCalibration = Convert.ToDouble(results[i]["TransducerCalibration"]);
                res.TransducerType = Convert.ToByte(results[i]["TransducerType"]);
                res.TransducerSpan = Convert.ToByte(results[i]["TransducerSpan"]);
                res.TransducerSensitivity = Convert.ToDouble(results[i]["TransducerSensitivity"]);
                res.TransducerCapacity = Convert.ToDouble(results[i]["TransducerCapacity"]);
                res.TransducerMinLoad = Convert.ToDouble(results[i]["TransducerMinLoad"]);
                res.BatchID = Convert.ToInt32(results[i]["BatchID"]);
                res.DetailedStatus = results[i]["DetailedStatus"].ToString();
                res.MinPulseNumber = Convert.ToByte(results[i]["MinPulseNumber"]);
                res.MaxPulseNumber = Convert.ToByte(results[i]["MaxPulseNumber"]);
                res.ActualPulseNumber = Convert.ToByte(results[i]["ActualPulseNumber"]);
                res.StatisticalID = Convert.ToUInt32(results[i]["StatisticalID"]);
                res.DeviceType = results[i]["DeviceType"].ToString();
                res.ToolSerialNumber = results[i]["ToolSerialNumber"].ToString();
                res.StrategyDescr = results[i]["StrategyDescr"].ToString();
                res.UnitMeasureDescr = results[i]["UnitMeasureDescr"].ToString();
                res.IsPSet = Convert.ToBoolean(results[i]["IsPSet"]);
                res.TransducerSpanDescr = results[i]["TransducerSpanDescr"].ToString();
                res.DetailedStatusDescr = results[i]["DetailedStatusDescr"].ToString();
                // The description is cut to its first 100 characters.
                if (res.DetailedStatusDescr.Length > 100)
                {
                    res.DetailedStatusDescr = res.DetailedStatusDescr.Substring(0, 100);
                }
                res.DeviceTypeDescr = results[i]["DeviceTypeDescr"].ToString();
                res.TransducerTypeDescr = results[i]["TransducerTypeDescr"].ToString();
                res.IsRemovedFromDevice = Convert.ToBoolean(results[i]["IsRemovedFromDevice"]);
                res.DeviceSerialNumber = results[i]["DeviceSerialNumber"].ToString();
                res.ResidualTorqueMax = Convert.ToDouble(results[i]["ResidualTorqueMax"]);
                res.TestGroupID = Convert.ToInt32(results[i]["TestGroupID"]);
                res.StatisticType = Convert.ToByte(results[i]["StatisticType"]);
                res.ToolDescription = results[i]["ToolDescription"].ToString();
                res.ToolIdentifier = results[i]["ToolIdentifier"].ToString();
                res.ToolModel = results[i]["ToolModel"].ToString();
                res.ToolManufacturer = results[i]["ToolManufacturer"].ToString();
                res.ToolSupplier = results[i]["ToolSupplier"].ToString();
                res.ToolDepartment = results[i]["ToolDepartment"].ToString();
                res.ToolLine = results[i]["ToolLine"].ToString();
                res.ToolSector = results[i]["ToolSector"].ToString();
                res.Tolerance = Convert.ToByte(results[i]["Tolerance"]);
                res.MinCM = Convert.ToDouble(results[i]["MinCM"]);
                res.MinCMK = Convert.ToDouble(results[i]["MinCMK"]);
                res.LoadKCoefficient = Convert.ToDouble(results[i]["LoadKCoefficient"]);
                res.LoadResult = Convert.ToDouble(results[i]["LoadResult"]);
                res.PrevailingTorqueMin = Convert.ToDouble(results[i]["PrevailingTorqueMin"]);
                res.PrevailingTorqueMax = Convert.ToDouble(results[i]["PrevailingTorqueMax"]);
                res.PrevailingAngleMin = Convert.ToDouble(results[i]["PrevailingAngleMin"]);
                res.PrevailingAngleMax = Convert.ToDouble(results[i]["PrevailingAngleMax"]);
                res.DragTorqueOption = Convert.ToInt32(results[i]["DragTorqueOption"]);
                res.DragTorqueMode = Convert.ToInt32(results[i]["DragTorqueMode"]);

                // Key creation
                if (Utilities.IsFreeAngleStrategy(res.StrategyID))
                    freeRowId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_Select(res.PSetMSName, res.ToolSerialNumber, res.BatchID, res.DeviceSerialNumber, res.AngleResult, res.DateTimeResult, true);
                else
                    freeRowId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_Select(res.PSetMSName, res.ToolSerialNumber, res.BatchID, res.DeviceSerialNumber, res.TorqueResult, res.DateTimeResult, false);

                // Free-angle strategies are looked up with the angle result and true, others with
                // the torque result and false; only a 0 from that lookup leads to an insert, so a
                // result matching an existing record is not stored again.
                if (freeRowId == 0)
                {
                    // Set the new free index using the fragmentation present in the table.
                    if (usedResultIds.Count == 0)
                        freeRowId = 1;
                    else
                        if (usedResultIds.Count < Properties.Settings.Default.MaxResultsCountDb)
                        {
                            // Equal count and maximum means the used ids are exactly 1 to n with
                            // no gaps, so the next id is n + 1; for example [1, 2, 3] gives 4.
                            if (usedResultIds.Count == usedResultIds.Max())
                                freeRowId = usedResultIds.Max() + 1;
                            else
                            {
                                try
                                {
                                    usedResultIds.Sort();
                                    // Finds the first gap in the sorted ids by looking for the
                                    // first position p whose id is not p + 1; for example [1, 2,
                                    // 4, 5] has its first mismatch at p = 2, so freePos is 2.
                                    freePos = Enumerable.Range(0, usedResultIds.Count).Where(p => usedResultIds[p] != p + 1).DefaultIfEmpty(-1).First();
                                    // The gap found above gives id freePos + 1, here 3; -1 means
                                    // no gap was found and the maximum plus one is used.
                                    freeRowId = (freePos >= 0) ? freePos + 1 : usedResultIds.Max() + 1;
                                }
                                catch
                                {
                                    // Any failure in the gap search falls back to the maximum plus
                                    // one.
                                    freeRowId = usedResultIds.Max() + 1;
                                }
                            }
                        }
                        else
                            freeRowId = 0;

                    // Check if max result amount is not reached
                    if (freeRowId > 0)
                    {
                        // The new id is recorded at once so the next result of this run does not
                        // get the same id.
                        usedResultIds.Add(freeRowId);
                        usedResultIds.Sort();
                        res.ResultID = freeRowId;
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_Insert(res);
                    }
                    else
                    {
                        // The cap from MaxResultsCountDb replaces the #MAX# placeholder in the
                        // message, and no further results are saved.
                        BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_RESULTS_REACHED").Replace("#MAX#", Properties.Settings.Default.MaxResultsCountDb.ToString()));
                        oProgressBarSave.Value = oProgressBarSave.Maximum;
                        break;
                    }
                }

                oProgressBarSave.PerformStep();
            }
        }

        /// <summary>
        /// Save curves in database
        /// </summary>
        private void SaveCurves()
        {
            // Reads curves from device slots 1 to MAX_CURVES and stores each one with a valid,
            // in-range ResultID in the local curves table, until the slots run out, the flag is
            // cleared or the local curve limit is reached.
            byte i = 0;
            int localTorqueResultId = 0;
            string combQuery = string.Empty;
            CurveParametersStructure curveParams = null;
            CurveDetailStructure curveData = null;
            // Dates from the device are parsed with the it-IT culture object, and numbers with
            // en-GB so a point is read as the decimal separator.
            CultureInfo italianCulture = new CultureInfo("it-IT");
            CultureInfo enCulture = new CultureInfo("en-GB");
            CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow singleCurveDetailRow = null;

            CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable singleCurveDetailTable = new CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable();

            oProgressBarSave.Step = 1;
            oProgressBarSave.Minimum = 0;
            // One step per device slot, used or not.
            oProgressBarSave.Maximum = MAX_CURVES;

            // Retrieve the serial number of the transducer
            RBUStructure configuration = new RBUStructure();
            // The device configuration is read once, before the loop, to get its software serial
            // number.
            StartSTanalyserManagement.STAProtocol.SendOnLineRequest(out configuration);
            string transducerSerialNumber = string.Empty;
            if (RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.ALPHA ||  RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.ALPHA2 || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.BLTE_WR || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.BE_WR || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.UBRU)
            {
                // For these device types the transducer serial is the software serial without its
                // first two characters, for example AB1234 gives 1234; a serial of 3 characters or
                // fewer gives an empty string.
                transducerSerialNumber = configuration.SoftwareSN.Length > 3 ? configuration.SoftwareSN.Substring(2, configuration.SoftwareSN.Length - 2) : string.Empty;
            }

            // The slots are read again here rather than reusing the scan from the check box
            // handler.
            for (i = 1; i <= MAX_CURVES; i++)
            {
                // The flag was cleared from outside, so the bar is filled and the loop ends.
                if (!_savingPhase)
                {
                   oProgressBarSave.Value = oProgressBarSave.Maximum;
                   break;
                }

                // Slots that cannot be read or whose ResultID is blank or not positive are
                // skipped, and the bar still steps at the end of the loop.
                if (StartSTanalyserManagement.STAProtocol.GetCurveParameters(i, out curveParams) == CommunicationManagerBLM.Common.CallResult.PASSED)
                    if (!String.IsNullOrEmpty(curveParams.ResultID.Trim()))
                        if (Convert.ToInt32(curveParams.ResultID) > 0)
                        {
                            localTorqueResultId = Convert.ToInt32(curveParams.ResultID);

                            // Check the curve's result if below the max range.
                            if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.B_WR)))
                            {
                                // Same per-family caps as SaveResults; a curve whose result is
                                // above the cap is skipped, and UBRU uses the MaxResultsCountALPHA
                                // setting.
                                if (localTorqueResultId > Properties.Settings.Default.MaxResultsCountDELTA)
                                {
                                    oProgressBarSave.PerformStep();
                                    continue;
                                }
                            }
                            else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)))
                            {
                                if (localTorqueResultId > Properties.Settings.Default.MaxResultsCountDWTA)
                                {
                                    oProgressBarSave.PerformStep();
                                    continue;
                                }
                            }
                            else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                            {
                                if (localTorqueResultId > Properties.Settings.Default.MaxResultsCountQSHIELD)
                                {
                                    oProgressBarSave.PerformStep();
                                    continue;
                                }
                            }
                            else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.UBRU))
                                if (localTorqueResultId > Properties.Settings.Default.MaxResultsCountALPHA)
                                {
                                    oProgressBarSave.PerformStep();
                                    continue;
                                }

                            // A slot whose curve points cannot be read is skipped without storing
                            // its parameters.
                            if (StartSTanalyserManagement.STAProtocol.GetCurveData(i, out curveData) == CommunicationManagerBLM.Common.CallResult.PASSED)
                            {
                                // Fill the single row
                                singleCurveDetailRow = singleCurveDetailTable.NewSingleCurveDetailRow();

                                // Curve id curveNumber
                                singleCurveDetailRow.BatchID = 0;
                                // The curve keeps its device slot number.
                                singleCurveDetailRow.CurveNumber = (Int16)i;
                                if (!String.IsNullOrEmpty(curveParams.ResultID.Trim()))
                                    singleCurveDetailRow.DeviceResultID = (Int32)Convert.ToInt16(curveParams.ResultID);
                                // Sets the full date-time pattern of the it-IT culture object
                                // before the device date string is converted.
                                italianCulture.DateTimeFormat.FullDateTimePattern = "hh:mi:ss dd/mm/yyyy";
                                singleCurveDetailRow.DateTimeResult = Convert.ToDateTime(curveParams.DateTime, italianCulture);
                                singleCurveDetailRow.PSetMSName = curveParams.PsetMSName;
                                singleCurveDetailRow.ToolSerialNumber = string.Empty;
                                // Each optional value is converted only when its text is not
                                // blank; a blank field leaves the column at the row's default.
                                if (!String.IsNullOrEmpty(curveParams.AllStatus.Trim()))
                                    singleCurveDetailRow.AllStatus = Convert.ToByte(curveParams.AllStatus);
                                if (!String.IsNullOrEmpty(curveParams.MeasuredUnit.Trim()))
                                    singleCurveDetailRow.MeasuredUnit = Convert.ToByte(curveParams.MeasuredUnit);
                                if (!String.IsNullOrEmpty(curveParams.StrategyID.Trim()))
                                    singleCurveDetailRow.StrategyID = Convert.ToByte(curveParams.StrategyID);
                                if (!String.IsNullOrEmpty(curveParams.CountSample.Trim()))
                                    singleCurveDetailRow.CountSample = Convert.ToInt32(curveParams.CountSample);
                                if (!String.IsNullOrEmpty(curveParams.BytesCurveLength.Trim()))
                                    singleCurveDetailRow.BytesCurveLength = Convert.ToInt32(curveParams.BytesCurveLength);
                                if (!String.IsNullOrEmpty(curveData.CurvePoints.Trim()))
                                    singleCurveDetailRow.CurveData = curveData.CurvePoints;
                                if (!String.IsNullOrEmpty(curveParams.TimeSampling.Trim()))
                                    singleCurveDetailRow.TimeSampling = Convert.ToInt16(curveParams.TimeSampling);
                                if (!String.IsNullOrEmpty(curveParams.TimeIndex.Trim()))
                                    singleCurveDetailRow.TimeIndex = Convert.ToInt32(curveParams.TimeIndex);
                                if (!String.IsNullOrEmpty(curveParams.TimeIndexAngle.Trim()))
                                    singleCurveDetailRow.TimeIndexAngle = Convert.ToInt32(curveParams.TimeIndexAngle);
                                if (!String.IsNullOrEmpty(curveParams.TorqueCoefficient.Trim()))
                                    singleCurveDetailRow.TorqueCoefficient = Convert.ToSingle(curveParams.TorqueCoefficient, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.TorqueStatus.Trim()))
                                    singleCurveDetailRow.TorqueStatus = Convert.ToByte(curveParams.TorqueStatus);
                                if (!String.IsNullOrEmpty(curveParams.TorqueResult.Trim()))
                                    singleCurveDetailRow.TorqueResult = Convert.ToSingle(curveParams.TorqueResult, enCulture);
                                // The residual torque column comes from ResidualTorqueMax for
                                // BLT_WR, BL_WR and B_WR, and from the drag torque result for
                                // ALPHA, ALPHA2, BLTE_WR and BE_WR.
                                if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.B_WR)))
                                {
                                    if (!String.IsNullOrEmpty(curveParams.ResidualTorqueMax.Trim()))
                                        singleCurveDetailRow.ResidualTorqueMax = Convert.ToInt32(curveParams.ResidualTorqueMax);
                                }
                                else
                                    if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                                    {
                                        if (!String.IsNullOrEmpty(curveParams.DragTorqueResult.Trim()))
                                            singleCurveDetailRow.ResidualTorqueMax = Convert.ToSingle(curveParams.DragTorqueResult, enCulture);
                                    }

                                if (!String.IsNullOrEmpty(curveParams.CycleStart.Trim()))
                                    singleCurveDetailRow.CycleStart = Convert.ToSingle(curveParams.CycleStart, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.TorqueMin.Trim()))
                                    singleCurveDetailRow.FinalTorqueMin = Convert.ToSingle(curveParams.TorqueMin, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.TorqueTarget.Trim()))
                                    singleCurveDetailRow.FinalTorqueTarget = Convert.ToSingle(curveParams.TorqueTarget, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.TorqueMax.Trim()))
                                    singleCurveDetailRow.FinalTorqueMax = Convert.ToSingle(curveParams.TorqueMax, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.AngleCoefficient.Trim()))
                                    singleCurveDetailRow.AngleCoefficient = Convert.ToSingle(curveParams.AngleCoefficient, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.AngleStatus.Trim()))
                                    singleCurveDetailRow.AngleStatus = Convert.ToByte(curveParams.AngleStatus);
                                if (!String.IsNullOrEmpty(curveParams.AngleResultAt.Trim()))
                                    singleCurveDetailRow.AngleResultAt = Convert.ToByte(curveParams.AngleResultAt);
                                if (!String.IsNullOrEmpty(curveParams.AngleResult.Trim()))
                                    singleCurveDetailRow.AngleResult = Convert.ToSingle(curveParams.AngleResult, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.StartFinalAngle.Trim()))
                                    singleCurveDetailRow.StartFinalAngle = Convert.ToSingle(curveParams.StartFinalAngle, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.AngleMin.Trim()))
                                    singleCurveDetailRow.FinalAngleMin = Convert.ToSingle(curveParams.AngleMin, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.AngleTarget.Trim()))
                                    singleCurveDetailRow.FinalTargetAngle = Convert.ToSingle(curveParams.AngleTarget, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.AngleMax.Trim()))
                                    singleCurveDetailRow.FinalAngleMax = Convert.ToSingle(curveParams.AngleMax, enCulture);
                                // For these device types the serial taken from the device
                                // configuration before the loop replaces the one in the curve
                                // parameters.
                                if (RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.ALPHA || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.ALPHA2 || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.BLTE_WR || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.BE_WR || RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.UBRU)
                                {
                                    singleCurveDetailRow.TrasducerSerialNumber = transducerSerialNumber;
                                }
                                else
                                {
                                    singleCurveDetailRow.TrasducerSerialNumber = curveParams.TransducerSerialNumber;
                                }
                                
                                if (!String.IsNullOrEmpty(curveParams.TransducerType.Trim()))
                                    singleCurveDetailRow.TransducerType = Convert.ToByte(curveParams.TransducerType);
                                // The connected device's type is stored with every curve.
                                singleCurveDetailRow.DeviceType = Convert.ToByte(RBUSTanalyzerManagement.DeviceType);
                                if (!String.IsNullOrEmpty(curveParams.LoadKCoefficient.Trim()))
                                    singleCurveDetailRow.LoadKCoefficient = Convert.ToSingle(curveParams.LoadKCoefficient, enCulture);
                                if (!String.IsNullOrEmpty(curveParams.LoadResult.Trim()))
                                    singleCurveDetailRow.LoadResult = Convert.ToSingle(curveParams.LoadResult, enCulture);
                                // Prevailing limits and the drag torque flags are read only for
                                // ALPHA, ALPHA2, BLTE_WR and BE_WR.
                                if ((RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.ALPHA) || (RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.ALPHA2) || (RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.BLTE_WR) || (RBUSTanalyzerManagement.DeviceType == (int)KnownDevices.BE_WR))
                                {
                                    if (!String.IsNullOrEmpty(curveParams.PrevailingTorqueMin.Trim()))
                                        singleCurveDetailRow.PrevailingTorqueMin = Convert.ToSingle(curveParams.PrevailingTorqueMin, enCulture);
                                    if (!String.IsNullOrEmpty(curveParams.PrevailingTorqueMax.Trim()))
                                        singleCurveDetailRow.PrevailingTorqueMax = Convert.ToSingle(curveParams.PrevailingTorqueMax, enCulture);
                                    if (!String.IsNullOrEmpty(curveParams.PrevailingAngleMin.Trim()))
                                        singleCurveDetailRow.PrevailingAngleMin = Convert.ToSingle(curveParams.PrevailingAngleMin, enCulture);
                                    if (!String.IsNullOrEmpty(curveParams.PrevailingAngleMax.Trim()))
                                        singleCurveDetailRow.PrevailingAngleMax = Convert.ToSingle(curveParams.PrevailingAngleMax, enCulture);

                                    // Mode and option extraction from general flags, e.g. 00101010
                                    if (!String.IsNullOrEmpty(curveParams.GeneralFlags.Trim()))
                                    {
                                        // The flags number becomes an 8-digit binary string whose
                                        // positions count from the left; for example 42 gives
                                        // 101010, padded to 00101010.
                                        string flags = Convert.ToString(Convert.ToInt32(curveParams.GeneralFlags), 2);
                                        // unroll value to 8 binary value ie. from 101010 to 00101010
                                        flags = flags.PadLeft(8, '0');
                                        // detect pset strategy
                                        if (Utilities.IsPrevailingTorqueStrategyAC(Convert.ToByte(curveParams.StrategyID)))
                                        {
                                            // Drag Torque like option and mode binary substring
                                            singleCurveDetailRow.DragTorqueOption = Convert.ToInt32(flags.Substring(6, 2), 2);
                                            // For a prevailing-torque strategy the two rightmost
                                            // digits give the option and the digit at position 5
                                            // gives the mode; in the example, 10 gives option 2
                                            // and 0 gives mode 0. The other strategies below use
                                            // positions 6-7 for the option or position 4 for the
                                            // mode.
                                            singleCurveDetailRow.DragTorqueMode = Convert.ToInt32(flags.Substring(5, 1), 2);
                                        }
                                        else if (Utilities.IsDragTorqueStrategy(Convert.ToByte(curveParams.StrategyID)))
                                            {
                                                // Drag Torque Option, 2 bit (6-7)
                                                singleCurveDetailRow.DragTorqueOption = Convert.ToInt32(flags.Substring(6, 2), 2);
                                            }
                                        else if (Utilities.IsResidualTorqueAngleAutomaticStrategy(Convert.ToByte(curveParams.StrategyID)))
                                            {
                                                // Drag Torque Mode, 1 bit (4)
                                                singleCurveDetailRow.DragTorqueMode = Convert.ToInt32(flags.Substring(4, 1), 2);
                                            }
                                    }
                                }

                                // Save the curve in the local database
                                combQuery = "select DF_CurveId from DT_Curves where DF_CurveId > 0";
                                // Counts the stored curves before each insert; at MaxCurvesCountDb
                                // the user is told which curve number could not be stored and the
                                // loop ends.
                                if (SQLiteManager.DatabaseManager.Instance.ExecuteQuery(combQuery).Count < Properties.Settings.Default.MaxCurvesCountDb)                                    
                                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Curve_Insert(singleCurveDetailRow);
                                else
                                {
                                    BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_CURVES_REACHED") + singleCurveDetailRow.CurveNumber.ToString());
                                    oProgressBarSave.Value = oProgressBarSave.Maximum;
                                    break;
                                }
                            }
                        }

                // Every slot steps the bar once, stored or skipped, except those skipped by the
                // family caps, which step before continuing.
                oProgressBarSave.PerformStep();
            }
        }

        /// <summary>
        /// Return data from a transducer type row 
        /// </summary>
        /// <param name="transducer"></param>
        /// <param name="transducerId"></param>
        /// <returns></returns>
        private DataRow GetTransducerRow(DataRow transducer, short transducerId)
        {
            // Builds a new row with the transducer table's schema from the device row, using the
            // given local id; the row is only returned, not added to the table here.
            DocumentDataCollector.DT_TransducerRow row = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();

            row.DF_TransducerId = transducerId;

            // Columns that are DBNull on the device row are skipped and keep the new row's
            // defaults.
            if (!(transducer["DF_Description"] is DBNull))
                row.DF_Description = transducer["DF_Description"].ToString();
            if (!(transducer["DF_SerialNumber"] is DBNull))
                row.DF_SerialNumber = transducer["DF_SerialNumber"].ToString();
            if (!(transducer["DF_Sensitivity"] is DBNull))
                row.DF_Sensitivity = Convert.ToDouble(transducer["DF_Sensitivity"]);
            if (!(transducer["DF_TorqueCalibrationValue"] is DBNull))
                row.DF_TorqueCalibrationValue = Convert.ToDouble(transducer["DF_TorqueCalibrationValue"]);
            if (!(transducer["DF_Type"] is DBNull))
                row.DF_Type = Convert.ToByte(transducer["DF_Type"]);
            if (!(transducer["DF_MinLoad"] is DBNull))
                row.DF_MinLoad = Convert.ToDouble(transducer["DF_MinLoad"]);
            if (!(transducer["DF_CountPerRevolution"] is DBNull))
                row.DF_CountPerRevolution = Convert.ToInt16(transducer["DF_CountPerRevolution"]);
            if (!(transducer["DF_GyroCorrectionCoefficient"] is DBNull))
                row.DF_GyroCorrectionCoefficient = Convert.ToInt32(transducer["DF_GyroCorrectionCoefficient"]);
            if (!(transducer["DF_TorqueCorrectionCoefficient"] is DBNull))
                row.DF_TorqueCorrectionCoefficient = Convert.ToInt32(transducer["DF_TorqueCorrectionCoefficient"]);
            if (!(transducer["DF_ScaleFactor"] is DBNull))
                row.DF_ScaleFactor = Convert.ToDouble(transducer["DF_ScaleFactor"]);
            if (!(transducer["DF_IsCustomized"] is DBNull))
                row.DF_IsCustomized = Convert.ToByte(transducer["DF_IsCustomized"]);

            return row;
        }

        /// <summary>
        /// Return data from a pset type row 
        /// </summary>
        /// <param name="pset"></param>
        /// <param name="psetNumber"></param>
        /// <param name="nextCalibrationRequired"></param>
        /// <param name="nextCalibrationDate"></param>
        /// <returns></returns>
        private DataRow GetPsetRow(DataRow pset, short psetNumber, byte nextCalibrationRequired, short nextCalibrationDate)
        {
            // Builds a new pset row from the device row under the given local number, rounding
            // torque and angle values and filling the fields that depend on the connected device
            // family.
            DocumentDataCollector.DT_PsetRow row = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();

            row.DF_Number = psetNumber;
            if (!(pset["DF_Name"] is DBNull))
                row.DF_Name = pset["DF_Name"].ToString();
            if (!(pset["DF_StrategyId"] is DBNull))
                row.DF_StrategyId = Convert.ToByte(pset["DF_StrategyId"]);
            // Values are rounded to two decimals with midpoint away from zero; for example 3.125
            // becomes 3.13.
            if (!(pset["DF_Min_Torque"] is DBNull))
                row.DF_Min_Torque = Math.Round(Convert.ToDouble(pset["DF_Min_Torque"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Max_Torque"] is DBNull))
                row.DF_Max_Torque = Math.Round(Convert.ToDouble(pset["DF_Max_Torque"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Cycle_Start"] is DBNull))
                row.DF_Cycle_Start = Math.Round(Convert.ToDouble(pset["DF_Cycle_Start"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Min_CM"] is DBNull))
                row.DF_Min_CM = Math.Round(Convert.ToDouble(pset["DF_Min_CM"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Min_CMK"] is DBNull))
                row.DF_Min_CMK = Math.Round(Convert.ToDouble(pset["DF_Min_CMK"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Target_Angle_Float"] is DBNull))
                row.DF_Target_Angle_Float = Math.Round(Convert.ToDouble(pset["DF_Target_Angle_Float"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_General_Flag"] is DBNull))
                row.DF_General_Flag = Convert.ToUInt32(pset["DF_General_Flag"]);
            if (!(pset["DF_UnitOfMeasure"] is DBNull))
                row.DF_UnitOfMeasure = Convert.ToByte(pset["DF_UnitOfMeasure"]);
            if (!(pset["DF_TransducerSN"] is DBNull))
                row.DF_TransducerSN = pset["DF_TransducerSN"].ToString();
            if (!(pset["DF_FCut"] is DBNull))
                row.DF_FCut = Convert.ToByte(pset["DF_FCut"]);
            if (!(pset["DF_IThr"] is DBNull))
                row.DF_IThr = Convert.ToByte(pset["DF_IThr"]);
            if (!(pset["DF_IIThr"] is DBNull))
                row.DF_IIThr = Convert.ToByte(pset["DF_IIThr"]);
            if (!(pset["DF_EndTime"] is DBNull))
                row.DF_EndTime = Convert.ToInt16(pset["DF_EndTime"]);
            if (!(pset["DF_PeakMin"] is DBNull))
                row.DF_PeakMin = Convert.ToByte(pset["DF_PeakMin"]);
            if (!(pset["DF_BatchStep"] is DBNull))
                row.DF_BatchStep = Convert.ToByte(pset["DF_BatchStep"]);
            if (!(pset["DF_BatchSize"] is DBNull))
                row.DF_BatchSize = Convert.ToByte(pset["DF_BatchSize"]);
            if (!(pset["DF_Min_Pulse"] is DBNull))
                row.DF_Min_Pulse = Convert.ToByte(pset["DF_Min_Pulse"]);
            if (!(pset["DF_Max_Pulse"] is DBNull))
                row.DF_Max_Pulse = Convert.ToByte(pset["DF_Max_Pulse"]);
            if (!(pset["DF_TorqueCoefficient"] is DBNull))
                row.DF_TorqueCoefficient = Convert.ToInt16(pset["DF_TorqueCoefficient"]);
            if (!(pset["DF_StartFinalAngle"] is DBNull))
                row.DF_StartFinalAngle = Math.Round(Convert.ToDouble(pset["DF_StartFinalAngle"]), 2, MidpointRounding.AwayFromZero);
            if (!(pset["DF_Min_Angle"] is DBNull))
                row.DF_Min_Angle = Convert.ToInt16(pset["DF_Min_Angle"]);
            if (!(pset["DF_Max_Angle"] is DBNull))
                row.DF_Max_Angle = Convert.ToInt16(pset["DF_Max_Angle"]);
            if (!(pset["DF_Min_CM_Angle"] is DBNull))
                row.DF_Min_CM_Angle = Math.Round(Convert.ToDouble(pset["DF_Min_CM_Angle"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Min_CMK_Angle"] is DBNull))
                row.DF_Min_CMK_Angle = Math.Round(Convert.ToDouble(pset["DF_Min_CMK_Angle"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_TestType"] is DBNull))
                row.DF_TestType = Convert.ToByte(pset["DF_TestType"]);
            if (!(pset["DF_BarCode"] is DBNull))
                row.DF_BarCode = pset["DF_BarCode"].ToString();
            if (!(pset["DF_BarCodeRequired"] is DBNull))
                row.DF_BarCodeRequired = Convert.ToByte(pset["DF_BarCodeRequired"]);
            if (!(pset["DF_ChangeScrew"] is DBNull))
                row.DF_ChangeScrew = Math.Round(Convert.ToDouble(pset["DF_ChangeScrew"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Target_Torque"] is DBNull))
                row.DF_Target_Torque = Math.Round(Convert.ToDouble(pset["DF_Target_Torque"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_TorqueCorrectionCoefficient"] is DBNull))
                row.DF_TorqueCorrectionCoefficient = Math.Round(Convert.ToDouble(pset["DF_TorqueCorrectionCoefficient"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_Target_Angle"] is DBNull))
                row.DF_Target_Angle = Convert.ToInt16(pset["DF_Target_Angle"]);
            if (!(pset["DF_AngleCorrectionCoefficient"] is DBNull))
                row.DF_AngleCorrectionCoefficient = Convert.ToInt16(pset["DF_AngleCorrectionCoefficient"]);
            if (!(pset["DF_CycleAbortTime"] is DBNull))
                row.DF_CycleAbortTime = Convert.ToInt32(pset["DF_CycleAbortTime"]);
            if (!(pset["DF_MeasureTorqueAt"] is DBNull))
                row.DF_MeasureTorqueAt = Convert.ToByte(pset["DF_MeasureTorqueAt"]);
            if (!(pset["DF_CheckAlreadyTighteningAngle"] is DBNull))
                row.DF_CheckAlreadyTighteningAngle = Convert.ToInt16(pset["DF_CheckAlreadyTighteningAngle"]);
            // For DeltaWrench and QShield family devices the identifier comes from the
            // transducer's nominal torque, the utilization mode is fixed to Residual and the class
            // copies the unit of measure, instead of being read from the device row.
            if (Utilities.IsDeltaWrenchFamily((byte)RBUSTanalyzerManagement.DeviceType) || Utilities.IsQShieldFamily((byte)RBUSTanalyzerManagement.DeviceType))
            {
                // Becomes an empty string when the app is not online or the transducer info cannot
                // be read.
                row.DF_Identifier = GetNominalTorqueNm();
                row.DF_UtilizationMode = (byte)(Utilities.WrenchProgramCategory.Residual);
                row.DF_Class = row.DF_UnitOfMeasure;
            }
            else
            {
                if (!(pset["DF_Identifier"] is DBNull))
                    row.DF_Identifier = pset["DF_Identifier"].ToString();
                if (!(pset["DF_UtilizationMode"] is DBNull))
                    row.DF_UtilizationMode = Convert.ToByte(pset["DF_UtilizationMode"]);
                if (!(pset["DF_Class"] is DBNull))
                    row.DF_Class = Convert.ToByte(pset["DF_Class"]);
            }
            if (!(pset["DF_Notes"] is DBNull))
                row.DF_Notes = pset["DF_Notes"].ToString();
            if (!(pset["DF_Tolerance"] is DBNull))
                row.DF_Tolerance = Convert.ToByte(pset["DF_Tolerance"]);
            // For the same families the tolerance torque value is the transducer's upper limit, 0
            // when it cannot be read.
            if (Utilities.IsDeltaWrenchFamily((byte)RBUSTanalyzerManagement.DeviceType) || Utilities.IsQShieldFamily((byte)RBUSTanalyzerManagement.DeviceType))
                row.DF_ToleranceTorqueValue = GetDeviceUpperLimitNm();
            else
                if (!(pset["DF_ToleranceTorqueValue"] is DBNull))
                    row.DF_ToleranceTorqueValue = Math.Round(Convert.ToDouble(pset["DF_ToleranceTorqueValue"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_ToleranceTorquePercentage"] is DBNull))
                row.DF_ToleranceTorquePercentage = Convert.ToByte(pset["DF_ToleranceTorquePercentage"]);
            if (!(pset["DF_ToleranceTorqueType"] is DBNull))
                row.DF_ToleranceTorqueType = Convert.ToByte(pset["DF_ToleranceTorqueType"]);
            if (!(pset["DF_ToleranceAngleValue"] is DBNull))
                row.DF_ToleranceAngleValue = Math.Round(Convert.ToDouble(pset["DF_ToleranceAngleValue"]), 2, MidpointRounding.AwayFromZero); 
            if (!(pset["DF_ToleranceAnglePercentage"] is DBNull))
                row.DF_ToleranceAnglePercentage = Convert.ToByte(pset["DF_ToleranceAnglePercentage"]);
            if (!(pset["DF_ToleranceAngleType"] is DBNull))
                row.DF_ToleranceAngleType = Convert.ToByte(pset["DF_ToleranceAngleType"]);

            // Next-calibration values come from the caller: the existing local values for an
            // update, 0 for an insert.
            row.DF_NextCalibrationRequired = nextCalibrationRequired;
            row.DF_NextCalibrationDate = nextCalibrationDate;
            row.DF_StatisticType = Convert.ToByte(Utilities.PsetStatisticTypeId.Settings);

            // The family is set from the connected device type; other device types leave the row's
            // default.
            if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLT_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BL_WR)))
                row.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Delta);
            else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ALPHA2)))
                row.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.DeltaWrench);
            else if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BLTE_WR)) || (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.BE_WR)))
                row.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.QShield);

            return row;
        }

        /// <summary>
        /// Return data from a tool type row 
        /// </summary>
        /// <param name="tool"></param>
        /// <param name="toolId"></param>
        /// <returns></returns>
        private DataRow GetToolRow(DataRow tool, short toolId)
        {
            // Date fields that are null on the device row are stored as today's date.
            DateTime lastCheck = DateTime.Today;
            DateTime nextCheck = DateTime.Today;
            DateTime purchaseDate = DateTime.Today;
            DateTime lastMaintenance = DateTime.Today;
            DateTime nextMaintenance = DateTime.Today;

            DocumentDataCollector.DT_ToolRow row = DataSourceManager.GetCurrentDataSource.DT_Tool.NewDT_ToolRow();

            // The device row is cast to the typed tool row to use its null checks, so the caller
            // must pass a row from the DT_Tool table, as the tool grid's row Tag holds.
            if (!((DocumentDataCollector.DT_ToolRow)tool).IsDF_LastCheckNull())
                lastCheck = Convert.ToDateTime(tool["DF_LastCheck"]);

            if (!((DocumentDataCollector.DT_ToolRow)tool).IsDF_NextCheckNull())
                nextCheck = Convert.ToDateTime(tool["DF_NextCheck"]);

            if (!((DocumentDataCollector.DT_ToolRow)tool).IsDF_PurchaseDateNull())
                purchaseDate = Convert.ToDateTime(tool["DF_PurchaseDate"]);

            if (!((DocumentDataCollector.DT_ToolRow)tool).IsDF_LastMaintenanceNull())
                lastMaintenance = Convert.ToDateTime(tool["DF_LastMaintenance"]);

            if (!((DocumentDataCollector.DT_ToolRow)tool).IsDF_NextMaintenanceNull())
                nextMaintenance = Convert.ToDateTime(tool["DF_NextMaintenance"]);

            // The local id from the caller replaces the device tool id.
            row.DF_ToolId = toolId;
            row.DF_PurchaseDate = purchaseDate;
            row.DF_LastCheck = lastCheck;
            row.DF_NextCheck = nextCheck;
            row.DF_LastMaintenance = lastMaintenance;
            row.DF_NextMaintenance = nextMaintenance;

            if (!(tool["DF_Type"] is DBNull))
                row.DF_Type = Convert.ToByte(tool["DF_Type"]);
            if (!(tool["DF_Description"] is DBNull))
                row.DF_Description = tool["DF_Description"].ToString();
            if (!(tool["DF_SerialNumber"] is DBNull))
                row.DF_SerialNumber = tool["DF_SerialNumber"].ToString();
            if (!(tool["DF_MinTorque"] is DBNull))
                row.DF_MinTorque = Math.Round(Convert.ToDouble(tool["DF_MinTorque"]), 2, MidpointRounding.AwayFromZero); 
            if (!(tool["DF_MaxTorque"] is DBNull))
                row.DF_MaxTorque = Math.Round(Convert.ToDouble(tool["DF_MaxTorque"]), 2, MidpointRounding.AwayFromZero); 
            if (!(tool["DF_UnitOfMeasure"] is DBNull))
                row.DF_UnitOfMeasure = Convert.ToByte(tool["DF_UnitOfMeasure"]);
            if (!(tool["DF_Target_Pulse"] is DBNull))
                row.DF_Target_Pulse = Convert.ToByte(tool["DF_Target_Pulse"]);
            if (!(tool["DF_Identifier"] is DBNull))
                row.DF_Identifier = tool["DF_Identifier"].ToString();
            if (!(tool["DF_Model"] is DBNull))
                row.DF_Model = tool["DF_Model"].ToString();
            if (!(tool["DF_Manufacturer"] is DBNull))
                row.DF_Manufacturer = tool["DF_Manufacturer"].ToString();
            if (!(tool["DF_Supplier"] is DBNull))
                row.DF_Supplier = tool["DF_Supplier"].ToString();
            if (!(tool["DF_Department"] is DBNull))
                row.DF_Department = tool["DF_Department"].ToString();
            if (!(tool["DF_Line"] is DBNull))
                row.DF_Line = tool["DF_Line"].ToString();
            if (!(tool["DF_Sector"] is DBNull))
                row.DF_Sector = tool["DF_Sector"].ToString();
            if (!(tool["DF_TargetTorque"] is DBNull))
                row.DF_TargetTorque = Math.Round(Convert.ToDouble(tool["DF_TargetTorque"]), 2, MidpointRounding.AwayFromZero); 
            if (!(tool["DF_PurchasePrice"] is DBNull))
                row.DF_PurchasePrice = tool["DF_PurchasePrice"].ToString();
            if (!(tool["DF_BatchSize"] is DBNull))
                row.DF_BatchSize = Convert.ToInt16(tool["DF_BatchSize"]);
            if (!(tool["DF_Status"] is DBNull))
                row.DF_Status = Convert.ToByte(tool["DF_Status"]);
            if (!(tool["DF_Notes"] is DBNull))
                row.DF_Notes = tool["DF_Notes"].ToString();
            if (!(tool["DF_CalibrationValue"] is DBNull))
                row.DF_CalibrationValue = Convert.ToDouble(tool["DF_CalibrationValue"]);
            if (!(tool["DF_Speed"] is DBNull))
                row.DF_Speed = Convert.ToInt32(tool["DF_Speed"]);
            if (!(tool["DF_ControllerModel"] is DBNull))
                row.DF_ControllerModel = tool["DF_ControllerModel"].ToString();
            if (!(tool["DF_ControllerManufacturer"] is DBNull))
                row.DF_ControllerManufacturer = tool["DF_ControllerManufacturer"].ToString();
            if (!(tool["DF_ControllerSerialNumber"] is DBNull))
                row.DF_ControllerSerialNumber = tool["DF_ControllerSerialNumber"].ToString();

            // Every saved tool gets the Tool statistic type and the Delta family, whatever the
            // connected device.
            row.DF_StatisticType = Convert.ToByte(Utilities.ToolStatisticTypeId.Tool);
            row.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Delta);

            return row;
        }

        /// <summary>
        /// Select all transducers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAllTransducers(object sender, EventArgs e)
        {
            // Ticks only Add and Update rows; Duplicated rows keep their locked, unticked state.
            int i = 0;
            int imageIndex = Convert.ToInt32(ImageIndex.None);

            // The wait cursor is shown while the rows are changed and removed at the end.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            // Ending any edit in progress commits a pending checkbox value before the loop
            // overwrites the cells.
            oDataGridViewTransducers.EndEdit();

            for (i = 0; i < oDataGridViewTransducers.RowCount; i++)
            {
                imageIndex = Convert.ToInt32(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Id)].Tag);
                if ((imageIndex == Convert.ToInt32(ImageIndex.Add)) || (imageIndex == Convert.ToInt32(ImageIndex.Update)))
                    oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Selection)].Value = true;
            }

            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Deselect all transducers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnselectAllTransducers(object sender, EventArgs e)
        {
            int i = 0;
            int imageIndex = Convert.ToInt32(ImageIndex.None);
            // Commits any edit in progress before the loop unticks the cells.
            oDataGridViewTransducers.EndEdit();

            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            for (i = 0; i < oDataGridViewTransducers.RowCount; i++)
            {
                imageIndex = Convert.ToInt32(oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Id)].Tag);
                // Unticks only Add and Update rows, leaving Duplicated rows as they are.
                if ((imageIndex == Convert.ToInt32(ImageIndex.Add)) || (imageIndex == Convert.ToInt32(ImageIndex.Update)))
                    oDataGridViewTransducers.Rows[i].Cells[Convert.ToInt32(TransducerColumnIndex.Selection)].Value = false;
            }

            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Select all psets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAllPsets(object sender, EventArgs e)
        {
            int i = 0;
            int imageIndex = Convert.ToInt32(ImageIndex.None);

            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            // Commits any edit in progress before the loop ticks the cells.
            oDataGridViewPsets.EndEdit();

            for (i = 0; i < oDataGridViewPsets.RowCount; i++)
            {
                imageIndex = Convert.ToInt32(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag);
                // Ticks only Add and Update rows.
                if ((imageIndex == Convert.ToInt32(ImageIndex.Add)) || (imageIndex == Convert.ToInt32(ImageIndex.Update)))
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value = true;
            }

            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Deselect all psets
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnselectAllPsets(object sender, EventArgs e)
        {
            int i = 0;
            int imageIndex = Convert.ToInt32(ImageIndex.None);

            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            oDataGridViewPsets.EndEdit();

            for (i = 0; i < oDataGridViewPsets.RowCount; i++)
            {
                // The row Tag holds the device pset row, from which the number and strategy are
                // read.
                DataRow toolDevice = (DataRow)oDataGridViewPsets.Rows[i].Tag;
                int psetId = Convert.ToInt32(toolDevice["DF_Number"]);
                byte strategyId = Convert.ToByte(toolDevice["DF_StrategyId"]);

                imageIndex = Convert.ToInt32(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag);
                // Add and Update rows are unticked, except tool-checking psets still needed by a
                // selected tool, which IsPsetDeselectable keeps ticked.
                if ((imageIndex == Convert.ToInt32(ImageIndex.Add)) || (imageIndex == Convert.ToInt32(ImageIndex.Update)))
                    if (Utilities.IsToolCheckingStrategy(strategyId))
                    {
                        if (IsPsetDeselectable(psetId))
                            oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value = false;
                    }
                    else
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value = false;
            }

            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Select all tools
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAllTools(object sender, EventArgs e)
        {
            int i = 0;
            int imageIndex = Convert.ToInt32(ImageIndex.None);

            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            // Commits any edit in progress before the loop ticks the cells.
            oDataGridViewTools.EndEdit();

            for (i = 0; i < oDataGridViewTools.RowCount; i++)
            {
                imageIndex = Convert.ToInt32(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag);
                // Ticks only Add and Update rows; pset locks are not recomputed here, since
                // UpdatePsetStatus runs only after a Selection edit ends.
                if ((imageIndex == Convert.ToInt32(ImageIndex.Add)) || (imageIndex == Convert.ToInt32(ImageIndex.Update)))
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value = true;
            }

            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Deselect all tools
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnselectAllTools(object sender, EventArgs e)
        {
            int i = 0;
            int imageIndex = Convert.ToInt32(ImageIndex.None);

            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            // Commits any edit in progress before the loop unticks the cells.
            oDataGridViewTools.EndEdit();

            for (i = 0; i < oDataGridViewTools.RowCount; i++)
            {
                imageIndex = Convert.ToInt32(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag);
                // Unticks only Add and Update rows.
                if ((imageIndex == Convert.ToInt32(ImageIndex.Add)) || (imageIndex == Convert.ToInt32(ImageIndex.Update)))
                    oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value = false;
            }

            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Get the nominal torque.
        /// </summary>
        /// <returns></returns>
        private string GetNominalTorqueNm()
        {
            // Returns the transducer's nominal torque as text, or an empty string when not online,
            // when the info cannot be loaded or when it is empty.
            double torqueValue = 0;
            string torqueStr = string.Empty;

            try
            {                
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ONLINE)
                {
                    TransducerDigitalCtrl digitalTransdCtrl = new TransducerDigitalCtrl(_mainFrame, _documentLTAWnd);
                    if ((digitalTransdCtrl.LoadTransducerInfo() == CommunicationManagerBLM.Common.CallResult.PASSED) && (!string.IsNullOrEmpty(digitalTransdCtrl.TransducerInfo.NominalTorque)))
                    {
                        // The device text is parsed with the current UI culture and written back
                        // with the current culture's format.
                        torqueValue = Convert.ToDouble(digitalTransdCtrl.TransducerInfo.NominalTorque, Thread.CurrentThread.CurrentUICulture);
                        torqueStr = torqueValue.ToString();
                    }                    
                }
            }
            catch (Exception ex)
            {
                // A failed read is logged as an error when logging is enabled and the empty string
                // is returned.
                if (StartSTanalyserManagement.LogEnabled)
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
            }

            return torqueStr;
        }

        /// <summary>
        /// Get the device upper limit.
        /// </summary>
        /// <returns></returns>
        private double GetDeviceUpperLimitNm()
        {
            // Returns the transducer's maximum torque, or 0.0 when not online, when the info
            // cannot be loaded or when reading fails.
            double upperLimit = 0.0;

            try
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ONLINE)
                {
                    TransducerDigitalCtrl digitalTransdCtrl = new TransducerDigitalCtrl(_mainFrame, _documentLTAWnd);
                    if ((digitalTransdCtrl.LoadTransducerInfo() == CommunicationManagerBLM.Common.CallResult.PASSED) && (!string.IsNullOrEmpty(digitalTransdCtrl.TransducerInfo.MaxTorque)))
                    {
                        // The device text is parsed with the current UI culture.
                        upperLimit = Convert.ToDouble(digitalTransdCtrl.TransducerInfo.MaxTorque, Thread.CurrentThread.CurrentUICulture);
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
            }

            return upperLimit;
        }

        /// <summary>
        /// Returns false when some tool that uses this device pset in _psetToolMap is shown in the
        /// tool grid as not Duplicated and is ticked; otherwise true.
        /// </summary>
        private bool IsPsetDeselectable(int psetId)
        {
            bool isDeselectable = true;
            // Every tool using the pset is checked, so one ticked tool is enough to keep the pset
            // selected.
            foreach (var toolId in _psetToolMap.Keys)
            {
                if (_psetToolMap[toolId].Contains(psetId))
                {
                    for (int i = 0; i < oDataGridViewTools.RowCount; i++)
                    {
                        DataRow toolDevice = (DataRow)oDataGridViewTools.Rows[i].Tag;
                        int imageIndex = Convert.ToInt32(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Id)].Tag);
                        // Finds the grid row of this tool id and tests it; Duplicated rows never
                        // count, ticked or not.
                        if ((imageIndex != Convert.ToInt32(ImageIndex.Duplicated)) && (toolId == Convert.ToInt32(toolDevice["DF_ToolId"])) && (Convert.ToBoolean(oDataGridViewTools.Rows[i].Cells[Convert.ToInt32(ToolColumnIndex.Selection)].Value)))
                        {
                            isDeselectable = false;
                            break;
                        }
                    }
                }
            }

            return isDeselectable;
        }

        /// <summary>
        /// Applies the pset selection locks: Duplicated rows are forced unticked and read-only, and
        /// tool-checking psets are forced ticked and read-only while a selected tool needs them, or
        /// made editable again once none does.
        /// </summary>
        private void UpdatePsetStatus()
        {
            for (int i = 0; i < oDataGridViewPsets.RowCount; i++)
            {
                DataRow pset = (DataRow)oDataGridViewPsets.Rows[i].Tag;
                int psetId = Convert.ToInt32(pset["DF_Number"]);
                byte strategyId = Convert.ToByte(pset["DF_StrategyId"]);
                // The Id cell Tag holds the row status stored by LoadDeviceData.
                if (Convert.ToInt32(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag) == Convert.ToInt32(ImageIndex.Duplicated))
                {
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                    oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value = false;
                }
                else if (Utilities.IsToolCheckingStrategy(strategyId))
                {
                    // Check if the deseletion is possibile
                    if (!IsPsetDeselectable(psetId))
                    {
                        // A selected tool still needs this pset, so it is ticked and cannot be
                        // unticked.
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = true;
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].Value = true;
                    }
                    else
                        oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Selection)].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Returns true when the local pset has a device link in DT_PsetDevice.
        /// </summary>
        private bool IsPsetLinkedToDevice(short localDatabasePsetId)
        {
            bool isLinked = false;
            string combQuery = string.Empty;

            // The local number is numeric, so it is inserted into the query without quoting.
            combQuery = "select DF_DeviceId from DT_PsetDevice where DF_Number = " + localDatabasePsetId.ToString();
            // A positive scalar from the query means a device link exists.
            isLinked = SQLiteManager.DatabaseManager.Instance.ExecuteScalarNumberOutput(combQuery) > 0;

            return isLinked;
        }

        /// <summary>
        /// Returns true when the local tool has a device link in DT_ToolDevice.
        /// </summary>
        private bool IsToolLinkedToDevice(short localDatabaseToolId)
        {
            bool isLinked = false;
            string combQuery = string.Empty;

            combQuery = "select DF_DeviceId from DT_ToolDevice where DF_ToolId = " + localDatabaseToolId.ToString();
            // A positive scalar from the query means a device link exists.
            isLinked = SQLiteManager.DatabaseManager.Instance.ExecuteScalarNumberOutput(combQuery) > 0;

            return isLinked;
        }

        /// <summary>
        /// Returns false when any pset row shown as Duplicated is linked to the given device tool
        /// on the device, true otherwise; LoadDeviceData then marks that tool Duplicated too.
        /// </summary>
        private bool CheckPsetLinkedToTool(short toolId)
        {
            bool result = true;

            for (int i = 0; i < oDataGridViewPsets.RowCount; i++)
            {
                // The device pset number comes from the row Tag, the status from the Id cell Tag.
                int dataGridViewPsetId = Convert.ToInt32(((DataRow)oDataGridViewPsets.Rows[i].Tag)["DF_Number"]);
                int dataGridViewImageIndex = Convert.ToInt32(oDataGridViewPsets.Rows[i].Cells[Convert.ToInt32(PsetColumnIndex.Id)].Tag);

                string filter = "DF_ToolId = " + toolId.ToString() + " and DF_Number = " + dataGridViewPsetId.ToString();
                // The link counts only when exactly one device pset-tool row matches both the tool
                // id and the pset number.
                if (((DataTable)DataSourceManager.GetCurrentDataSource.DT_PsetTool).Select(filter).Length == 1)
                    if (dataGridViewImageIndex == Convert.ToInt32(ImageIndex.Duplicated))
                    {
                        result = false;
                        break;
                    }
            }

            return result;
        }
    }
}
