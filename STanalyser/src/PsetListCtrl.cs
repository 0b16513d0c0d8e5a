/*
 * Builds a user control that lists Psets from the current data source and lets the user narrow
 * that list by id, name, linked tool serial number, device type, test type and calibration status.
 * In the Windows-licence data manager mode it also shows the tools linked to the selected Pset,
 * with their last and next calibration dates and a status icon. PsetListCtrl_Load fills the Pset
 * grid either from a DataTable query or from the cached _filteredRows array. buttonFind_Click
 * clears that cache, reloads, filters the visible rows, stores the survivors in _filteredRows and
 * reloads again; buttonClear_Click drops the cache. Selecting a row runs ManageLinkedTools, which
 * asks GetCalibrationInfo for each linked serial number; that method computes anything only once
 * IsLastBatchCompleted says the newest batch is full, and it may consult IsISOPsetOK for the final
 * OK or NOK verdict, while StatusMatching reuses the same logic for the status filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using SQLiteManager;
using STanalyser.Properties;
using STanalyser.Statistics;

namespace STanalyser
{
    public partial class PsetListCtrl : UserControl
    {

        #region Private types
        /// <summary>
        /// Positions of the four Pset grid columns in the order the designer adds them (Id, Name,
        /// Type, Test). The values are used as column and cell indexes, so reordering the designer
        /// columns requires reordering this enum.
        /// </summary>
        private enum ColumnIndex
        {
            Id,
            Name,
            DeviceType,
            TestType
        }
        /// <summary>
        /// Status codes used in three ways at once: as indexes into imageList, whose five images
        /// are keyed in this order; as the value GetCalibrationInfo reports; and, after subtracting
        /// one for the leading empty entry, as the position of the comboBoxFindStatus items filled
        /// in the constructor.
        /// </summary>
        private enum StatusIndex
        {
            Undefined,
            OK,
            NOK,
            Warning,
            NotRequired
        }
        /// <summary>
        /// Compared against DF_TestType of a Pset row, so CmCmk stands for 0 and SPC for 1.
        /// </summary>
        private enum TestTypes
        {
            CmCmk,
            SPC
        }
        #endregion

        #region Private constants
        /// <summary>
        /// Value of DF_NextCalibrationRequired meaning no periodic calibration; any other value
        /// makes the tool grid compute dates.
        /// </summary>
        private const Byte NOT_REQUIRED = 0;
        #endregion

        #region Private attributes
        /// <summary>
        /// Stays false until the first PsetListCtrl_Load finishes, so selection changes raised
        /// while the grid is first filled do not query linked tools.
        /// </summary>
        private Boolean _loaded;
        /// <summary>
        /// Device whose Psets are listed. Zero or below, including the default -1, lists only Psets
        /// that are not linked to any device.
        /// </summary>
        private Int16 _deviceId;
        /// <summary>
        /// Device family name from the tree. It is compared with the DeviceFamilyType settings to
        /// choose the family filter and to preselect the device type combo.
        /// </summary>
        private String _treeNodeParentName;
        /// <summary>
        /// Null means load from the data source; a non-null array, even an empty one, is shown as
        /// it is and bypasses the query.
        /// </summary>
        private DataRow[] _filteredRows;
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;
        private System.Globalization.CultureInfo _currentCultureInfo;
        #endregion

        #region Constructor
		/// <summary>
		/// The two Form arguments are cast to MainFrame and DocumentLTAWnd, so passing any other
		/// Form type throws InvalidCastException. Item order in the combos matters: device and test
		/// types are matched by text, while status entries are matched by position.
		/// </summary>
		public PsetListCtrl(Form mainFrame, Form documentLTAWnd, String treeNodeParentName, Int16 deviceId = -1)
		{
			InitializeComponent();

            // The designer wires only ValueChanged; TextChanged is added so the Find button reacts
            // while the user is still typing a number.
            numericUpDownFindId.TextChanged += new EventHandler(numericUpDownFindId_TextChanged);
        
			_loaded = false;
			_filteredRows = null;
			_mainFrame = (MainFrame)mainFrame;
			_documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
			_treeNodeParentName = treeNodeParentName;
			_deviceId = deviceId;

			//Detect current UI culture
			_currentCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

			//Initialize combos
			comboBoxFindDeviceType.Items.Clear();
			// The empty first entry means no device type filter, because buttonFind_Click skips
			// every criterion whose combo text is empty.
			comboBoxFindDeviceType.Items.Add(String.Empty);
			comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDelta);
			comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDwta);
			comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeQShield); //QShield
			comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart);
			comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart2);
			// FindStringExact returns -1 when the tree name is not one of the items; that leaves
			// nothing selected and keeps the combo editable below.
			comboBoxFindDeviceType.SelectedIndex = comboBoxFindDeviceType.FindStringExact(_treeNodeParentName);

			comboBoxFindTestType.Items.Clear();
			// These must be the same localized strings PsetListCtrl_Load writes in the Test
			// column, because buttonFind_Click compares them as text.
			comboBoxFindTestType.Items.Add(String.Empty);
            comboBoxFindTestType.Items.Add(Utilities.GetLocalizedStringResource("TEST_TYPE_0")); //Checking
            comboBoxFindTestType.Items.Add(Utilities.GetLocalizedStringResource("TEST_TYPE_2")); //Delta quality
            comboBoxFindTestType.Items.Add(Utilities.GetLocalizedStringResource("TEST_TYPE_1")); //SPC

			comboBoxFindStatus.Items.Clear();
			// Entry order after the empty item must follow StatusIndex. buttonFind_Click passes
			// SelectedIndex - 1, so Undefined at index 1 becomes 0 and Not Required at index 5
			// becomes 4.
			comboBoxFindStatus.Items.Add(String.Empty);
            comboBoxFindStatus.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNDEFINED")); //Undefined
            comboBoxFindStatus.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")); //OK
            comboBoxFindStatus.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOK")); //NOK
            comboBoxFindStatus.Items.Add(Utilities.GetLocalizedStringResource("IDS_WARNING")); //Warning
            comboBoxFindStatus.Items.Add(Utilities.GetLocalizedStringResource("IDS_NOT_REQUIRED")); //Not Required

			// Outside the Windows licence, or in download mode, linked tool data is not shown, so
			// the tool grid and the status and serial number filters are switched off.
			if(MainFrame.LicenceType != Convert.ToInt32(LicenceType.Windows) || RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Mode_Download) 
			//Device
			{
				//Tool linked data
				dataGridViewToolList.Visible = false;

				//Tool linked data search filters
				comboBoxFindStatus.Enabled = false;
				textBoxFindSN.Enabled = false;

				if(RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Mode_Download)
				{
					comboBoxFindDeviceType.Enabled = false;
					if(RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.RFMT) || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.RFMT_65Nm) ||
						RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.RBU_4Ch) || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.RBU_1Ch))
					{
						//Old Delta devices, only checking operation (RFMT and RBU don't use torque quality and CMK strategies)
						comboBoxFindTestType.Enabled = false;
					}
				}

				//Strechts pset list to fit the gap
				Int32 gap = (groupBoxFind.Width - dataGridViewPsetList.Width) / 4;
				// Example: a search box 600 wide and a grid 400 wide give (600 - 400) / 4 = 50
				// extra per column. Integer division drops any remainder, which is absorbed when
				// the grid width is then set to the search box width.
				dataGridViewPsetList.Columns[Convert.ToInt32(ColumnIndex.Id)].Width += gap;
				dataGridViewPsetList.Columns[Convert.ToInt32(ColumnIndex.Name)].Width += gap;
				dataGridViewPsetList.Columns[Convert.ToInt32(ColumnIndex.DeviceType)].Width += gap;
				dataGridViewPsetList.Columns[Convert.ToInt32(ColumnIndex.TestType)].Width += gap;
				dataGridViewPsetList.Width = groupBoxFind.Width;
			}
			
			//Perform checks to ensure that some fields on search aren't changed
			if (comboBoxFindDeviceType.SelectedIndex != -1)
			{
				// Once a device type is preselected from the tree it is locked, so a search cannot
				// leave the family the list was built for.
				comboBoxFindDeviceType.Enabled = false;
			}
		}
        #endregion

        #region Private methods

		/// <summary>
		/// Runs as the Load handler and again from buttonFind_Click and buttonClear_Click, so it
		/// rebuilds the grid from scratch each time. _filteredRows tells it whether to query the
		/// data source or replay a previous search.
		/// </summary>
		private void PsetListCtrl_Load(object sender, EventArgs e)
		{
			_mainFrame.Cursor = Cursors.WaitCursor;

			Int32 i = 0;
			Byte testType;
			String strDeviceType = String.Empty;
			String strTestType = String.Empty;
			// DF_Number > 0 is always part of the filter. When the tree name matches no family
			// setting, the list spans all families, sorted by family and then by number.
			String selectFilter = "DF_Number > 0";
			String sortOrder = "DF_DeviceFamilyType, DF_Number";
			DataRow[] rows = null;

			if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
			{
				//Delta tools
				selectFilter = "DF_Number > 0 and DF_DeviceFamilyType = 0";
			}
			else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta))
			{
				//Delta wrenches
				selectFilter = "DF_Number > 0 and DF_DeviceFamilyType = 1";
			}
			else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield))
			{
				//QShield
				selectFilter = "DF_Number > 0 and DF_DeviceFamilyType = 4";
			}
			else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeCart))
			{
				//Cart
				selectFilter = "DF_Number > 0 and DF_DeviceFamilyType = 2";
			}
			else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
			{
				//Cart2
				selectFilter = "DF_Number > 0 and DF_DeviceFamilyType = 3";
			}

			//Gets pset list
			if(_filteredRows != null)
			{
				//Uses filter
				rows = _filteredRows;
			}
			else
			{
				//Limits to device Psets?
				if(_deviceId > 0)
				{
					// Example: a device linked to Psets 3 and 7 appends and DF_Number in (3,7).
					// With no links the text becomes in (0), which the DF_Number > 0 clause can
					// never match, so the grid is empty.
					selectFilter += " and DF_Number in (";
					DataRow[] psetDeviceRows = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_DeviceId = " + _deviceId);

					if(psetDeviceRows.Length > 0)
					{
						foreach(DocumentDataCollector.DT_PsetDeviceRow psetDeviceRow in psetDeviceRows)
						{
							selectFilter += psetDeviceRow.DF_Number + ",";
						}
						selectFilter = selectFilter.TrimEnd(',');
						selectFilter += ")";
					}
					else
					{
						selectFilter += "0)";
					}
				}
				else
				{
					//Filter only the general Psets
					DataRow[] psetDeviceRows = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_Number > 0 ");
					// General view: every Pset number linked to any device is excluded; links to 3
					// and 7 append and DF_Number not in (3,7). With no links at all, the filter is
					// left unchanged.
					if(psetDeviceRows.Length > 0)
					{
						selectFilter += " and DF_Number not in (";
						foreach(DocumentDataCollector.DT_PsetDeviceRow psetDeviceRow in psetDeviceRows)
						{
							selectFilter += psetDeviceRow.DF_Number + ",";
						}
						selectFilter = selectFilter.TrimEnd(',');
						selectFilter += ")";
					}
				}

				//Gets the rows
				rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(selectFilter, sortOrder);
			}

			//Loads estrategies
			dataGridViewPsetList.Rows.Clear();
			// Declares the Id column's value type as Int32 before rows are added, so the column is
			// typed as numeric rather than text.
			dataGridViewPsetList.Columns[0].ValueType = typeof(System.Int32);
			// Rows are appended in order after Clear, and users cannot add rows, so grid row i
			// corresponds to rows[i] and the Tag assignment below lands on the right row.
			for (i = 0; i < rows.Length; i++)
			{
				//Sets the test type (has no sense for RFMT and RBU devices, so for that ones is undefined)
				if ((Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.DeltaWrench)) 
					|| (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.QShield)))
				{
					//Undefined
                    strTestType = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				}
				else
				{
					// SPC is tested before the Delta strategy, so an SPC Pset shows TEST_TYPE_1
					// whatever its strategy id. Cart and Cart2 Psets that are not SPC fall through
					// to TEST_TYPE_0.
					if (Convert.ToByte(rows[i]["DF_TestType"]) == Convert.ToByte(TestTypes.SPC))
					{
						//SPC strategies
                        strTestType = Utilities.GetLocalizedStringResource("TEST_TYPE_1");
					}
					else
					{
						//For tools, it depends on the programmed strategy
						if (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
						{
							// For Delta tools the label comes from DF_StrategyId: a checking
							// strategy gives TEST_TYPE_0, a Delta quality strategy gives
							// TEST_TYPE_2, and any other gives the undefined label.
							testType = Convert.ToByte(rows[i]["DF_StrategyId"]);
							if (Utilities.IsToolCheckingStrategy(testType))
							{
								strTestType = Utilities.GetLocalizedStringResource("TEST_TYPE_0");
							}
							else if (Utilities.IsDeltaQualityStrategy(testType))
							{
                                strTestType = Utilities.GetLocalizedStringResource("TEST_TYPE_2");
							}
							else
							{
								//Undefined
                                strTestType = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
							}
						}
						else
						{
							strTestType = Utilities.GetLocalizedStringResource("TEST_TYPE_0");
						}
					}
				}

				//Sets the device type
				if (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
				{
					// The device type column holds the same setting strings as
					// comboBoxFindDeviceType, so the device type search can match by plain string
					// equality.
					strDeviceType = Properties.Settings.Default.DeviceFamilyTypeDelta;
				}
				else if (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.DeltaWrench))
				{
					strDeviceType = Properties.Settings.Default.DeviceFamilyTypeDwta;
				}
				else if (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.QShield))
				{
					strDeviceType = Properties.Settings.Default.DeviceFamilyTypeQShield;
				}
				else if (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart))
				{
					strDeviceType = Properties.Settings.Default.DeviceFamilyTypeCart;
				}
				else if (Convert.ToByte(rows[i]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
				{
					strDeviceType = Properties.Settings.Default.DeviceFamilyTypeCart2;
				}

				dataGridViewPsetList.Rows.Add(new Object[] { rows[i]["DF_Number"], rows[i]["DF_Name"].ToString(), strDeviceType, strTestType });
				// The source DataRow is kept in the Tag; selection, double-click and the status
				// search all read the Pset from here.
				dataGridViewPsetList.Rows[i].Tag = rows[i];
			}

			//Modifies search parameters for device
			if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta) || 
				_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield) || //QShield
				_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeCart))
			{
				//Deactivates SN, status and test type
				textBoxFindSN.Enabled = false;
				// Cart2 and Delta lists do not enter this branch and keep these filters and the
				// tool grid.
				comboBoxFindStatus.Enabled = false;
				if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta) || _treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield))
				{
					//Delta wrenches and also QShield use always torque quality strategy
					comboBoxFindTestType.Enabled = false;
				}

				//Hides tool list
				dataGridViewToolList.Visible = false;
			}

			// Controls are disabled only when the unfiltered list is empty. An empty search result
			// keeps them usable so the user can change the criteria or press Clear.
			if (dataGridViewPsetList.RowCount == 0 && _filteredRows == null)
			{
				//No results, prevent user from searching
				numericUpDownFindId.Enabled = false;
				textBoxFindName.Enabled = false;
				comboBoxFindDeviceType.Enabled = false;
				comboBoxFindTestType.Enabled = false;
				comboBoxFindStatus.Enabled = false;
				checkBoxFindWholeWord.Enabled = false;
			}

			_mainFrame.Cursor = Cursors.Default;
			// _loaded is set before the explicit selection call below, so that call fills the tool
			// grid for whichever row the grid selected while loading.
			_loaded = true;

			//Gets the tool list
			dataGridViewPsetList_SelectionChanged(sender, e);
		}

		/// <summary>
		/// Always empties the tool grid first, so it stays empty for other licence or mode
		/// combinations or when no single row is selected. The Tag check also covers a selection
		/// raised by Rows.Add before that row's Tag has been assigned.
		/// </summary>
		private void dataGridViewPsetList_SelectionChanged(object sender, EventArgs e)
		{
			dataGridViewToolList.Rows.Clear();
			if (MainFrame.LicenceType == Convert.ToInt32(LicenceType.Windows) && RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Mode_DataManager)
			{
				if(dataGridViewPsetList.SelectedRows.Count == 1 && dataGridViewPsetList.SelectedRows[0].Tag != null && _loaded)
				{
					ManageLinkedTools((DataRow)dataGridViewPsetList.SelectedRows[0].Tag);
				}
			}
		}

		/// <summary>
		/// Looks among the children of the tree's currently selected node for one whose Tag
		/// converts to the clicked Pset number, then focuses the tree and selects and scrolls to
		/// that node. Any exception, such as a non-numeric Tag, is swallowed and the tree is left
		/// as it was.
		/// </summary>
		private void dataGridViewPsetList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try 
			{
				Int32 i;
				Int16 psetId = 0;
				TreeNode treeNode = null;

				//Search the tree node
				if (e.RowIndex >= 0 && (dataGridViewPsetList.Rows[e.RowIndex].Tag != null))
				{
					psetId = Convert.ToInt16(((DataRow)dataGridViewPsetList.Rows[e.RowIndex].Tag)["DF_Number"]);
					for (i = 0; i < _documentLTAWnd.oDocTree.SelectedNode.GetNodeCount(true); i++)
					{
						if (_documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Tag != null &&
							Convert.ToInt16(_documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Tag) == psetId)
						{
							treeNode = _documentLTAWnd.oDocTree.SelectedNode.Nodes[i];
							break;
						}
					}
				}

				//Shows the node
				if (treeNode != null)
				{
					_documentLTAWnd.oDocTree.Focus();
					_documentLTAWnd.oDocTree.SelectedNode = treeNode;
					_documentLTAWnd.oDocTree.SelectedNode.EnsureVisible();
				}
			}
			catch {}
		}

		/// <summary>
		/// Returns the serial numbers of tools linked to a Pset number through DT_PsetTool. A link
		/// whose tool id finds zero or several DT_Tool rows is skipped, a Pset with no links gives
		/// an empty list, and duplicate links give duplicate serials.
		/// </summary>
		private List<String> LinkedToolsSN(Int16 psetId)
		{
			List<String> toolSNList = new List<String>();
			String strSelect = "DF_Number = " + psetId;

			DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strSelect);
			foreach(DataRow r in rows)
			{
				strSelect = "DF_ToolId = " + r["DF_ToolId"];
				DataRow[] rowsT = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(strSelect);
				if(rowsT.Length == 1)
				{
					toolSNList.Add(rowsT[0]["DF_SerialNumber"].ToString());
				}
			}

			return toolSNList;
		}

		/// <summary>
		/// Fills the tool grid with one row per linked serial number, holding the serial, the last
		/// calibration date, the next date and a status image. For Delta Psets only the Pset's
		/// DF_NextCalibrationRequired decides whether dates are computed; for other families they
		/// are computed if either the Pset or the tool row asks for them.
		/// </summary>
		private void ManageLinkedTools(DataRow pset)
		{
			String date;
			String nextDate;
			Int32 status = Convert.ToInt32(StatusIndex.NotRequired);
			Image image = imageList.Images[status];
			Boolean nextCalibrationRequired = false;

			_mainFrame.Cursor = Cursors.WaitCursor;
			List<String> toolSNList = LinkedToolsSN(Convert.ToInt16(pset["DF_Number"]));
			// In every branch a not-required row uses image 4, the position of
			// StatusIndex.NotRequired, and any other row uses the image at the status index that
			// GetCalibrationInfo returns.
			foreach (String toolSN in toolSNList)
			{
				//Calculate calibration info
                if (Convert.ToByte(pset["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
				{
					// Is calibration frequency required?
					if (Convert.ToByte(pset["DF_NextCalibrationRequired"])==NOT_REQUIRED)
					{
						//Nothing to do
                        dataGridViewToolList.Rows.Add(new Object[] { toolSN, Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), imageList.Images[4] });
					}
					else
					{
						GetCalibrationInfo(pset, toolSN, out status, out date, out nextDate);
						// An Undefined status, returned for example while the last batch is
						// incomplete, shows the undefined label in place of the date strings,
						// together with image 0.
						if (status == Convert.ToInt32(StatusIndex.Undefined))
						{
                            dataGridViewToolList.Rows.Add(new Object[] { toolSN, Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), imageList.Images[status] });
						}
						else
						{
							dataGridViewToolList.Rows.Add(new Object[] { toolSN, date, nextDate, imageList.Images[status] });
						}
					}
				}
				else
				{
					//Calculate next date
					DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select("DF_SerialNumber = '" + toolSN.Replace("'", "''") + "'");
					if(rows.Length == 1)
					{
						// The tool's own flag is read only when exactly one tool row has this
						// serial; quotes are doubled so that a serial containing an apostrophe
						// stays inside the literal.
						nextCalibrationRequired = ((DocumentDataCollector.DT_ToolRow)rows[0]).DF_NextCalibrationRequired > 0;
					}

					//Calibration
					if (Convert.ToByte(pset["DF_NextCalibrationRequired"]) == NOT_REQUIRED && !nextCalibrationRequired)
					{
						//Nothing to do
                        dataGridViewToolList.Rows.Add(new Object[] { toolSN, Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), imageList.Images[4] });
					}
					else
					{
						//Calculate calibration info
						GetCalibrationInfo(pset, toolSN, out status, out date, out nextDate);
						if (status == Convert.ToInt32(StatusIndex.Undefined))
						{
                            dataGridViewToolList.Rows.Add(new Object[] { toolSN, Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"), imageList.Images[status] });
						}
						else
						{
							dataGridViewToolList.Rows.Add(new Object[] { toolSN, date, nextDate, imageList.Images[status] });
						}
					}
				}
			}
			_mainFrame.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Computes, for one Pset and tool serial, the last calibration date, the next due date and
		/// a StatusIndex code, and also returns the next due date. All outputs keep their undefined
		/// defaults (status Undefined, text IDS_UNDEFINED, return DateTime.MinValue) when the last
		/// batch is not complete or when any step throws, because the exception is only traced.
		/// </summary>
		internal DateTime GetCalibrationInfo(DataRow pset, String toolSN, out Int32 status, out String date, out String nextDate)
		{
            Boolean nextCalibrationRequired = false;
            Double nextCalibrationDate = 0;

			DateTime nextDateAsDateTime = DateTime.MinValue;
			DateTime dateAsDateTime = DateTime.MinValue;

			Int32 errorCode = Convert.ToInt32(StatisticsErrorCodes.Undefined);
			// Statistics come from a StatisticsWnd instance, which also reports the date of the
			// results it evaluated.
			Statistics.StatisticsWnd dlg = new Statistics.StatisticsWnd(_mainFrame);

			status = Convert.ToInt32(StatusIndex.Undefined);
            date = Utilities.GetLocalizedStringResource("IDS_UNDEFINED");
            nextDate = Utilities.GetLocalizedStringResource("IDS_UNDEFINED");
			try
			{
				// Without a completed last batch nothing else is computed and the status stays
				// Undefined.
				if (IsLastBatchCompleted(pset, toolSN))
				{
					//Calculates statistics first
					if (((DocumentDataCollector.DT_PsetRow)pset).DF_TestType == Convert.ToByte(TestTypes.CmCmk))
					{
						//CMk/CAcm
						errorCode = dlg.CalculateStatisticsCMK(((DocumentDataCollector.DT_PsetRow)pset), toolSN, out dateAsDateTime);
					}
					else if (((DocumentDataCollector.DT_PsetRow)pset).DF_TestType == Convert.ToByte(TestTypes.SPC))
					{
						//SPC
						errorCode = dlg.CalculateStatisticsSPC(((DocumentDataCollector.DT_PsetRow)pset), toolSN, out dateAsDateTime);
					}
					// If DF_TestType is neither CmCmk nor SPC, dateAsDateTime is still
					// DateTime.MinValue, and that is the value formatted here. Delta Psets then
					// always add the Pset's DF_NextCalibrationDate days.
					date = dateAsDateTime.ToShortDateString();

					//Calculate next date
					if (Convert.ToByte(pset["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
					{
						//Delta
						nextDateAsDateTime = dateAsDateTime.AddDays(Convert.ToDouble(((DocumentDataCollector.DT_PsetRow)pset).DF_NextCalibrationDate));
					}
					else
					{
						// Other families use the tool's own interval when the single matching tool
						// row has DF_NextCalibrationRequired above zero, and the Pset's interval
						// otherwise. Example: results dated day D, a tool interval of 90 and a
						// Pset interval of 30 give D + 90 when the tool flag is set and D + 30
						// when it is not.
						DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select("DF_SerialNumber = '" + toolSN.Replace("'", "''") + "'");
						if(rows.Length == 1)
						{
	                        nextCalibrationRequired = ((DocumentDataCollector.DT_ToolRow)rows[0]).DF_NextCalibrationRequired > 0;
	                        nextCalibrationDate = Convert.ToDouble(((DocumentDataCollector.DT_ToolRow)rows[0]).DF_NextCalibrationDate);
						}

						if (nextCalibrationRequired)
						{
	                        nextDateAsDateTime = dateAsDateTime.AddDays(nextCalibrationDate);
						}
						else
						{
							nextDateAsDateTime = dateAsDateTime.AddDays(Convert.ToDouble(((DocumentDataCollector.DT_PsetRow)pset).DF_NextCalibrationDate));
						}
					}
					// A next date earlier than today gives Warning regardless of the statistics; a
					// D + 30 that fell yesterday shows Warning even with errorCode NoError.
					nextDate = nextDateAsDateTime.ToShortDateString();

					//Then status
					if (DateTime.Compare(nextDateAsDateTime, DateTime.Today) < 0)
					{
						//Overdue
						status = Convert.ToInt32(StatusIndex.Warning);
					}
					else
					{
						//Evaluates the Pset status
						if (((DocumentDataCollector.DT_PsetRow)pset).DF_TestType == Convert.ToByte(TestTypes.CmCmk))
						{
							//CMk/CAcm
							if (errorCode == Convert.ToInt32(StatisticsErrorCodes.NoError))
							{
								// CmCmk mapping: NoError gives OK, CmCmkLow or TestNotPassed give
								// NOK, and any other code leaves the status Undefined.
								status = Convert.ToInt32(StatusIndex.OK);
							}
							else if (errorCode == Convert.ToInt32(StatisticsErrorCodes.CmCmkLow))
							{
								status = Convert.ToInt32(StatusIndex.NOK);
							}
							else if (errorCode == Convert.ToInt32(StatisticsErrorCodes.TestNotPassed))
							{
								status = Convert.ToInt32(StatusIndex.NOK);
							}

							//For all strategies, checks if the last batch is OK...
							if (status == Convert.ToInt32(StatusIndex.OK) && ((DocumentDataCollector.DT_PsetRow)pset).DF_StatisticType == 2 && !IsISOPsetOK(pset, toolSN))
							{
								//Variable torque ISO setting OK criterium is not satisfied, so pset is still NOK...
								status = Convert.ToInt32(StatusIndex.NOK);
							}

							//...and, for delta quality Psets, checks that the pset condition was satisfied...
							if (((DocumentDataCollector.DT_PsetRow)pset).DF_StatisticType == 1)
							{
								// Delta quality PSET
								status = Convert.ToInt32(StatusIndex.OK);
								// For DF_StatisticType 1 the statistics error code is ignored and
								// the status comes only from IsISOPsetOK. For type 2, that check
								// can only turn an OK into NOK, never raise a status.
								if (!IsISOPsetOK(pset, toolSN))
								{
									status = Convert.ToInt32(StatusIndex.NOK);
								}
							}
						}
						else if (((DocumentDataCollector.DT_PsetRow)pset).DF_TestType == Convert.ToByte(TestTypes.SPC))
						{
							//SPC
							if (errorCode == Convert.ToInt32(StatisticsErrorCodes.NoError))
							{
								// SPC mapping: NoError gives OK, SPCRuleUnsatisfied gives NOK, and
								// other codes leave the status Undefined.
								status = Convert.ToInt32(StatusIndex.OK);
							}
							else if (errorCode == Convert.ToInt32(StatisticsErrorCodes.SPCRuleUnsatisfied))
							{
								status = Convert.ToInt32(StatusIndex.NOK);
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				//Nothing to do
				Utilities.Trace(ex.Message);
			}

			// This is DateTime.MinValue whenever the next date was not computed.
			return nextDateAsDateTime;
		}

		/// <summary>
		/// True when the Pset has no batch, meaning DF_BatchStep is zero or below; otherwise true
		/// only when the newest batch of matching results holds exactly DF_BatchSize valid results.
		/// Any exception makes it false.
		/// </summary>
		private Boolean IsLastBatchCompleted(DataRow pset, String toolSN)
		{
			Boolean ret = false;

			Int32 batchSize = 0;
			String sortOrder = String.Empty;
			String selectFilter = String.Empty;
			DataRow[] rows = null;
			DocumentDataCollector.DT_PsetRow psetRow = null;


			try
			{
				psetRow = ((DocumentDataCollector.DT_PsetRow)pset);

				//Check if there is any result
				selectFilter = "PSetMSName = '" + psetRow.DF_Name.Replace("'", "''") + "'"; //'John's' --> 'John''s'
				selectFilter += " and ToolSerialNumber = '" + toolSN.Replace("'", "''") + "'";
				// Numbers are written with the current culture's ToString and commas become dots,
				// so a value shown as 12,5 in a comma-decimal culture reaches the filter
				// expression as 12.5.
				selectFilter += " and FinalTorqueMin = " + psetRow.DF_Min_Torque.ToString().Replace(',', '.');
				selectFilter += " and FinalTorqueTarget = " + psetRow.DF_Target_Torque.ToString().Replace(',', '.');
				selectFilter += " and FinalTorqueMax = " + psetRow.DF_Max_Torque.ToString().Replace(',', '.');
				selectFilter += " and FinalAngleMin = " + psetRow.DF_Min_Angle.ToString().Replace(',', '.');
				selectFilter += " and FinalAngleMax = " + psetRow.DF_Max_Angle.ToString().Replace(',', '.');
				// Results must match the Pset's name, tool, torque and angle limits, strategy and
				// test type exactly, so results recorded under other limits are not counted for
				// this Pset.
				selectFilter += " and StrategyID = " + psetRow.DF_StrategyId;
				selectFilter += " and StatisticalID = " + psetRow.DF_TestType;

				sortOrder = "DateTimeResult desc";
				// Sorted newest first, so rows[0] carries the batch id of the latest result.
				rows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(selectFilter, sortOrder);
				if (rows.Length > 0)
				{
					//Search results batch...
					selectFilter += " and BatchID = " + Convert.ToInt32(rows[0]["BatchID"]).ToString();

					sortOrder = "BatchNumber";
					// The same filter plus that BatchID, so only results from the latest batch are
					// counted.
					rows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(selectFilter, sortOrder);
					if (rows.Length > 0)
					{
						//Search results batch count (only NO result counting for completed batch)...
						foreach (DataRow r in rows)
						{
							// Only results accepted by Utilities.IsValidResult add to the batch
							// size.
							if (Utilities.IsValidResult(((DS_ResultDataCollector.SingleResultDataCollectorRow)r).DetailedStatus))
							{
								batchSize++;
							}
						}
					}
				}

				// Example: DF_BatchStep 1 and DF_BatchSize 5 give false with 4 valid results and
				// true with 5. With DF_BatchStep 0 the answer is true even when no result exists.
				ret = psetRow.DF_BatchStep > 0 ? batchSize == psetRow.DF_BatchSize : true;
			}
			catch(Exception ex)
			{
				//Nothing to do
				Utilities.Trace(ex.Message);
			}
			return ret;
		}

		/// <summary>
		/// Checks every valid torque result of the latest test group for this Pset name, tool and
		/// statistic type against the stored tolerance. It starts true, so a group with no valid
		/// results passes, and an exception is only traced.
		/// </summary>
		private Boolean IsISOPsetOK(DataRow pset, String toolSN)
		{
			Boolean ret = true;

			Int32 i = 0;
			Double difference = 0;
			String strSql = String.Empty;
			String sortOrder = String.Empty;
			Int32 iTestGroupID;
			DocumentDataCollector.DT_PsetRow psetRow = null;
			List<Double> differenceValues = new List<Double>();

			try
			{
				//Search last results...
				psetRow = ((DocumentDataCollector.DT_PsetRow)pset);
				strSql = "select distinct DF_TestGroupId from DT_Results where DF_PSetMSName = '" + psetRow.DF_Name.Replace("'", "''") + "' and DF_ToolSerialNumber = '" + toolSN.Replace("'", "''") + "'";
				strSql += " and DF_StatisticType = " + psetRow.DF_StatisticType.ToString() + " order by DF_TestGroupId desc";
				// The query lists group ids in descending order so that the first value read is
				// the highest one, taken as the latest group.
				iTestGroupID = DatabaseManager.Instance.ExecuteScalarNumberOutput(strSql);

				//Load last results
				TestInfo oTestInfo = new TestInfo();
				// The ToolReportWnd instance is used here only for its GetDifference calculation.
				ToolReportWnd test = new ToolReportWnd(_mainFrame, _documentLTAWnd, null);

				strSql = "PSetMSName = '" + psetRow.DF_Name.Replace("'", "''") + "' and ToolSerialNumber = '" + toolSN.Replace("'", "''") + "' and TestGroupID = " + iTestGroupID.ToString();
				sortOrder = "BatchNumber";
				DataRow[] rows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(strSql, sortOrder);
				foreach (DataRow r in rows)
				{
					if (Utilities.IsValidResult(((DS_ResultDataCollector.SingleResultDataCollectorRow)r).DetailedStatus))
					{
						// Tolerance and target are overwritten by each valid row, so the values
						// from the last valid row in BatchNumber order apply to every difference.
						oTestInfo.Pset1Tolerance = Convert.ToByte(r["Tolerance"]);
						oTestInfo.Pset1TorqueTarget = Convert.ToDouble(r["FinalTorqueTarget"]);
						oTestInfo.AddPset1Values(Convert.ToDouble(r["TorqueResult"]));
					}
				}

				//Calculate difference
				for (i = 0; i < oTestInfo.Pset1Values.Count; i++)
				{
					difference = test.GetDifference(oTestInfo.Pset1Values[i], oTestInfo.Pset1TorqueTarget);
					differenceValues.Add(difference);
				}

				//Evaluates Pset 1 status
				foreach (Double d in differenceValues)
				{
					// A single difference whose absolute value exceeds the tolerance fails the
					// Pset; a difference exactly equal to the tolerance passes.
					if (Math.Abs(d) > oTestInfo.Pset1Tolerance)
					{
						ret = false;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				//Nothing to do
				Utilities.Trace(ex.Message);
			}

			return ret;
		}

		/// <summary>
		/// True when at least one linked tool has the requested StatusIndex, using the same branch
		/// rules as ManageLinkedTools so that the search agrees with the tool grid. A Pset with no
		/// linked tools never matches, not even for Not Required.
		/// </summary>
		private Boolean StatusMatching(DataRow pset, Int32 statusIndex)
		{
			Boolean ret = false;

			String calibrationDate;
			String nextCalibrationDate;
			Int32 psetCalibrationStatus = Convert.ToInt32(StatusIndex.NotRequired);
			Boolean nextCalibrationRequired = false;

			List<String> toolSNList = LinkedToolsSN(Convert.ToInt16(pset["DF_Number"]));
			foreach (String toolSN in toolSNList)
			{
                if (Convert.ToByte(pset["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
				{
					//Checks if calibration frequency is required
					if (Convert.ToByte(pset["DF_NextCalibrationRequired"])==NOT_REQUIRED)
					{
						// A not-required Delta tool matches only the NotRequired status, and
						// GetCalibrationInfo is not called for it.
						if (statusIndex == Convert.ToInt32(StatusIndex.NotRequired))
						{
							ret = true;
							break;
						}
					}
					else
					{
						//Calculates calibration info
						GetCalibrationInfo(pset, toolSN, out psetCalibrationStatus, out calibrationDate, out nextCalibrationDate);
						if (psetCalibrationStatus == statusIndex)
						{
							ret = true;
							break;
						}
					}
				}
				else
				{
					//Checks if tool has associated date
					DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select("DF_SerialNumber = '" + toolSN.Replace("'", "''") + "'");
					if(rows.Length == 1)
					{
						nextCalibrationRequired = ((DocumentDataCollector.DT_ToolRow)rows[0]).DF_NextCalibrationRequired > 0;
					}

					//Calibration
					if (Convert.ToByte(pset["DF_NextCalibrationRequired"])==NOT_REQUIRED && !nextCalibrationRequired)
					{
						if (statusIndex == Convert.ToInt32(StatusIndex.NotRequired))
						{
							ret = true;
							break;
						}
					}
					else
					{
						//Calculate calibration info
						GetCalibrationInfo(pset, toolSN, out psetCalibrationStatus, out calibrationDate, out nextCalibrationDate);
						if (psetCalibrationStatus == statusIndex)
						{
							ret = true;
							break;
						}
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Find is enabled when any criterion is set: an id above zero, a name, a serial number, a
		/// test type or a status. The device type is not among them, and the handlers below repeat
		/// this check from the side of their own control.
		/// </summary>
		private void numericUpDownFindId_ValueChanged(object sender, EventArgs e)
		{
			if (numericUpDownFindId.Value > 0)
			{
				buttonFind.Enabled = true;
			}
			else
			{
				if (!String.IsNullOrEmpty(textBoxFindName.Text) || !String.IsNullOrEmpty(textBoxFindSN.Text) ||
					!String.IsNullOrEmpty(comboBoxFindTestType.Text) || !String.IsNullOrEmpty(comboBoxFindStatus.Text))
				{
					buttonFind.Enabled = true;
				}
				else
				{
					buttonFind.Enabled = false;
				}
			}
		}

        private void numericUpDownFindId_TextChanged(object sender, EventArgs e)
        {
            // The text is checked as well because a cleared box can still hold the last committed
            // Value.
            if (!String.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0)
            {
                buttonFind.Enabled = true;
            }
            else
            {
                if (!String.IsNullOrEmpty(textBoxFindName.Text) || !String.IsNullOrEmpty(textBoxFindSN.Text) ||
                    !String.IsNullOrEmpty(comboBoxFindTestType.Text) || !String.IsNullOrEmpty(comboBoxFindStatus.Text))
                {
                    buttonFind.Enabled = true;
                }
                else
                {
                    buttonFind.Enabled = false;
                }
            }
        }

		private void textBoxFindName_TextChanged(object sender, EventArgs e)
		{
			if (!String.IsNullOrEmpty(textBoxFindName.Text))
			{
				buttonFind.Enabled = true;
			}
			else
			{
				if (!String.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0 ||
					!String.IsNullOrEmpty(textBoxFindSN.Text) || !String.IsNullOrEmpty(comboBoxFindTestType.Text) || !String.IsNullOrEmpty(comboBoxFindStatus.Text))
				{
					buttonFind.Enabled = true;
				}
				else
				{
					buttonFind.Enabled = false;
				}
			}
		}

		private void textBoxFindSN_TextChanged(object sender, EventArgs e)
		{
			if (!String.IsNullOrEmpty(textBoxFindSN.Text))
			{
				buttonFind.Enabled = true;
			}
			else
			{
				if (!String.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0 ||
					!String.IsNullOrEmpty(textBoxFindName.Text) || !String.IsNullOrEmpty(comboBoxFindTestType.Text) || !String.IsNullOrEmpty(comboBoxFindStatus.Text))
				{
					buttonFind.Enabled = true;
				}
				else
				{
					buttonFind.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Left empty, so a device type alone never enables Find.
		/// </summary>
		private void comboBoxFindDeviceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			//Prevents the user to mind with search conditions
		}

		private void comboBoxFindTestType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!String.IsNullOrEmpty(comboBoxFindTestType.Text))
			{
				buttonFind.Enabled = true;
			}
			else
			{
				if (!String.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0 ||
					!String.IsNullOrEmpty(textBoxFindName.Text) || !String.IsNullOrEmpty(textBoxFindSN.Text) || !String.IsNullOrEmpty(comboBoxFindStatus.Text))
				{
					buttonFind.Enabled = true;
				}
				else
				{
					buttonFind.Enabled = false;
				}
			}
		}

		private void comboBoxFindStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!String.IsNullOrEmpty(comboBoxFindStatus.Text))
			{
				buttonFind.Enabled = true;
			}
			else
			{
				if (!String.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0 ||
					!String.IsNullOrEmpty(textBoxFindName.Text) || !String.IsNullOrEmpty(textBoxFindSN.Text) || !String.IsNullOrEmpty(comboBoxFindTestType.Text))
				{
					buttonFind.Enabled = true;
				}
				else
				{
					buttonFind.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The search works on the full list: the cache is cleared and the grid reloaded, each row
		/// is tested against every criterion that is set, the matching Tag rows become
		/// _filteredRows, and a second load displays them. Example: id 0, name Sc without whole
		/// word, and status OK keep the rows whose name contains Sc, case-sensitively, and that
		/// have a linked tool whose status is OK.
		/// </summary>
		private void buttonFind_Click(object sender, EventArgs e)
		{
			_mainFrame.Cursor = Cursors.WaitCursor;
			_mainFrame.UseWaitCursor = true;
			Int32 i = 0;
			Boolean found = false;
			Boolean add = true;
			String rowValue = String.Empty;
			List<String> toolSNList = new List<String>();
			List<DataRow> filteredRows = new List<DataRow>();
			_filteredRows = null;

			//Loads all the rows
			PsetListCtrl_Load(sender, e);

			//Search from view...
			for (i = 0; i < dataGridViewPsetList.RowCount; i++)
			{
				// Each criterion can only turn add off, so a row is kept only when it passes all
				// of them.
				add = true;

				//Pset ID
				if(numericUpDownFindId.Value > 0 && Convert.ToInt32(dataGridViewPsetList.Rows[i].Cells[Convert.ToInt32(ColumnIndex.Id)].Value) != numericUpDownFindId.Value)
				{
					add = false;
				}

				//Name
				if (!String.IsNullOrEmpty(textBoxFindName.Text))
				{
					// With whole word the name must be exactly equal, case-sensitively; otherwise
					// a case-sensitive substring is enough.
					rowValue = dataGridViewPsetList.Rows[i].Cells[Convert.ToInt32(ColumnIndex.Name)].Value.ToString();
					if (checkBoxFindWholeWord.Checked)
					{
						if (!rowValue.Equals(textBoxFindName.Text))
						{
							add = false;
						}
					}
					else
					{
						if (!rowValue.Contains(textBoxFindName.Text))
						{
							add = false;
						}
					}
				}

				//Serial Number
				if (!String.IsNullOrEmpty(textBoxFindSN.Text))
				{
					// Linked serials are read per row. With whole word the text must equal one of
					// them; otherwise any serial that contains the text is enough.
					toolSNList = LinkedToolsSN(Convert.ToInt16(dataGridViewPsetList.Rows[i].Cells[Convert.ToInt32(ColumnIndex.Id)].Value));
					if (checkBoxFindWholeWord.Checked)
					{
						if (!toolSNList.Contains(textBoxFindSN.Text))
						{
							add = false;
						}
					}
					else
					{
						found = false;
						foreach (String toolSN in toolSNList)
						{
							if (toolSN.Contains(textBoxFindSN.Text))
							{
								found = true;
								break;
							}
						}
						if (!found)
						{
							add = false;
						}
					}
				}

				//Device type
				if (!String.IsNullOrEmpty(comboBoxFindDeviceType.Text) && !dataGridViewPsetList.Rows[i].Cells[Convert.ToInt32(ColumnIndex.DeviceType)].Value.ToString().Equals(comboBoxFindDeviceType.Text))
				{
					add = false;
				}

				//Test type
				if (!String.IsNullOrEmpty(comboBoxFindTestType.Text) && !dataGridViewPsetList.Rows[i].Cells[Convert.ToInt32(ColumnIndex.TestType)].Value.ToString().Equals(comboBoxFindTestType.Text))
				{
					add = false;
				}

				//Status
				if (!String.IsNullOrEmpty(comboBoxFindStatus.Text))
				{
					//Compare status according to index
					if (!StatusMatching((DataRow)dataGridViewPsetList.Rows[i].Tag, comboBoxFindStatus.SelectedIndex - 1))
					{
						// StatusMatching runs the calibration statistics for every linked tool of
						// the row. With OK at combo index 2, StatusIndex 1 is requested.
						add = false;
					}
				}

				if (add)
				{
                    filteredRows.Add((DataRow)dataGridViewPsetList.Rows[i].Tag);
				}
			}

			//Search criteria
			_filteredRows = filteredRows.ToArray();

			//Reloads the rows
			PsetListCtrl_Load(sender, e);

			//Enables clear button
			buttonClear.Enabled = true;

			_mainFrame.UseWaitCursor = false;
			_mainFrame.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Drops the stored search so PsetListCtrl_Load queries the data source again; the criteria
		/// entered stay in their controls.
		/// </summary>
		private void buttonClear_Click(object sender, EventArgs e)
		{
			_filteredRows = null;
			buttonClear.Enabled = false;

			PsetListCtrl_Load(sender, e);
		}

        #endregion
    }
}
