using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using BaseObjectsUIBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;
using SQLiteManager;
using STanalyser.Properties;

namespace STanalyser
{
	/// <summary>
	/// Classe DeviceTransducersCtrl_Delta.
	/// </summary>
	public partial class DeviceTransducersCtrl_Delta : UserControl
	{
		#region Enumerations

		/// <summary>
		/// Values match the Byte codes compared in UpdateTreeView.
		/// </summary>
		private enum TreeViewAction
		{
			Insert = 0,
			Update = 1,
			Delete = 2,
		}

		#endregion

		#region Properties

		/// <summary>
		/// True if save actions are enabled.
		/// </summary>
		internal bool GetActionButtonState
		{
			get { return buttonSave.Enabled; }
		}

		/// <summary>
		/// Instance of current device with fields of new data table model.
		/// </summary>
		internal DT_DeviceRow CurrentDeviceRow
		{
			get { return _currentDeviceRow; }
		}

		#endregion

		#region Members

		private Int16 _deviceId;
		private Boolean _uiLoaded;
		private DT_DeviceRow _currentDeviceRow;
		private MainFrame _mainFrame;
		private DocumentLTAWnd _documentLTAWnd;

		private DeviceParamsDelta _deviceParams;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor of the module class.
		/// </summary>
		public DeviceTransducersCtrl_Delta(Int16 deviceId, Form mainFrame, Form documentLTAWnd)
		{
			InitializeComponent();
			_deviceId = deviceId;
			// These casts throw if the forms passed in are not of these exact types.
			_mainFrame = (MainFrame)mainFrame;
			_documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
			_uiLoaded = false;
			_currentDeviceRow = null;
			_deviceParams = new DeviceParamsDelta();
		}

		#endregion

		#region Events Functions

		/// <summary>
		/// Function called on form loading.
		/// </summary>
		private void DeviceTransducersCtrl_Delta_Load(object sender, EventArgs e)
		{
			// Traduction des labels
			labelTransducers.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER");

			// Traduction des entêtes de colonnes
			dataGridViewTransducerList.Columns[0].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
			dataGridViewTransducerList.Columns[1].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_SN");
			dataGridViewTransducerList.Columns[2].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");

			buttonUndo.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_LABEL_UNDO");
			buttonSave.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_LABEL_SAVE");

			LoadDeviceInfo();
			ShowDeviceInfo();
		}

		/// <summary>
		/// Called on selection change in data grid.
		/// </summary>
		private void dataGridViewTransducerList_SelectionChanged(object sender, EventArgs e)
		{
			// Delete needs exactly one selected row; the designer also turns multi-selection off.
			buttonDelete.Enabled = dataGridViewTransducerList.SelectedRows.Count == 1;
		}

		/// <summary>
		/// Add a transducer to device list.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			Int32 i = 0;
			String filter = String.Empty;
			DataRow[] rows = null;
			List<Int16> transducerIds = new List<Int16>();

			// List current transducers ids
			for (i = 0; i < dataGridViewTransducerList.RowCount; i++)
			{
				// Tag holds the data row attached when the grid row was added. The ids already
				// listed, together with the limit, are passed to the picker.
				DT_TransducerRow dataRow = (DT_TransducerRow)dataGridViewTransducerList.Rows[i].Tag;
				transducerIds.Add(dataRow.DF_TransducerId);
			}

			// Display transducer selection tool
			TransducerSelectWnd dlg = new TransducerSelectWnd(transducerIds.ToArray(),
				Settings.Default.MaxTransducerCount, -1);

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// Get the selected transducers
				TransducerSelectWnd.SelectedTransducer[] myTransducers = dlg.GetSelectedTtransducers;

				// Make sure the user selected at least one transducer
				if (myTransducers != null && myTransducers.Length > 0)
				{
					for (i = 0; i < myTransducers.Length; i++)
					{
						// Get associated transducer serial number
						filter = "DF_SerialNumber = '" + (myTransducers[i].TransducerSerialNumber ?? String.Empty).Replace("'", "''") + "'";
						rows = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(filter);
						if (rows.Length == 1)
						{
							dataGridViewTransducerList.Rows.Add(new object[] {
                            rows[0]["DF_TransducerId"],
                            rows[0]["DF_SerialNumber"].ToString(),
                            rows[0]["DF_Description"].ToString()});
							dataGridViewTransducerList.Rows[dataGridViewTransducerList.RowCount - 1].Tag = rows[0];
							// Add is disabled once the grid reaches the configured limit. For
							// example, with a limit of 4 and 4 rows, Add is off, and deleting one
							// row turns it back on.
							buttonAdd.Enabled = dataGridViewTransducerList.RowCount < Settings.Default.MaxTransducerCount;
							SetActionButtonState(true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Delete a transducer from device list.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			String oldDescr = String.Empty;
			String curSN = String.Empty;

			if (dataGridViewTransducerList.SelectedRows.Count == 1 &&
				dataGridViewTransducerList.SelectedRows[0].Tag != null)
			{
				curSN = ((DataRow)dataGridViewTransducerList.SelectedRows[0].Tag)["DF_SerialNumber"].ToString();
				// Removal is refused when any parameter set of this device references the serial
				// number. In that case a message is traced and the grid is left unchanged.
				if (!IsTransducerLinkedToPset(curSN))
				{
					dataGridViewTransducerList.Rows.Remove(dataGridViewTransducerList.SelectedRows[0]);
					buttonAdd.Enabled = dataGridViewTransducerList.RowCount < Settings.Default.MaxTransducerCount;
					SetActionButtonState(true);
				}
				else
				{
					BaseObjectsUIBLM.Utilities.Trace(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_ALREADY_LINKED_TO_PSET"));
				}
			}
		}

		/// <summary>
		/// Called on undo button click. Used also by the main frame.
		/// </summary>
		internal void buttonUndo_Click(object sender, EventArgs e)
		{
			_mainFrame.Cursor = Cursors.WaitCursor;
			// The device row's parameters change only on save, so reloading from the row discards
			// every grid edit made since the last save.
			SetActionButtonState(false);
			ReloadDataSource();
			_mainFrame.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Called on save button click. Used also by the main frame.
		/// </summary>
		internal void buttonSave_Click(object sender, EventArgs e)
		{
			_mainFrame.Cursor = Cursors.WaitCursor;
			SetActionButtonState(false);

			// This returns true only in client mode. In any other mode the save is reported as
			// failed and the buttons are re-enabled.
			if (UpdateDataSource())
			{
				SetActionButtonState(false);
			}
			else
			{
				BaseObjectsUIBLM.Utilities.Critical(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_SAVE"));
				// Buttons are re-enabled on failure so the pending changes can be saved again or
				// undone.
				SetActionButtonState(true);
			}

			_mainFrame.Cursor = Cursors.Default;
		}

		#endregion

		#region Functions

		/// <summary>
		/// Get device row instance in main data source.
		/// </summary>
		private void LoadDeviceInfo()
		{
			String filter = "DF_DeviceId = " + _deviceId.ToString();
			DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filter);

			if (rows.Length > 0)
			{
				// Only the first match is used. If nothing matches, the previous row stays in
				// place.
				_currentDeviceRow = (DT_DeviceRow)rows[0];
			}
		}

		/// <summary>
		/// Load current device parameters in user interface.
		/// </summary>
		private void ShowDeviceInfo()
		{
			// While this is false, SetActionButtonState ignores calls, so filling the grid never
			// enables Save or Undo.
			_uiLoaded = false;

			String filter = String.Empty;
			DataRow[] rows = null;

			try
			{
				dataGridViewTransducerList.Rows.Clear();
				if (_currentDeviceRow != null && !String.IsNullOrEmpty(_currentDeviceRow.DF_DeviceParameters))
				{
					_deviceParams = _deviceParams.DeserializeFromXmlString(_currentDeviceRow.DF_DeviceParameters);
					// An id with no single matching transducer row is not shown. Since saving
					// rebuilds the list from the grid, that id is dropped on the next save.
					foreach (Int16 curTransducerId in _deviceParams.Transducers)
					{
						filter = "DF_TransducerId = " + curTransducerId.ToString();
						rows = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(filter);
						if (rows.Length == 1)
						{
							dataGridViewTransducerList.Rows.Add(new object[] {
							rows[0]["DF_TransducerId"],
							rows[0]["DF_SerialNumber"].ToString(),
							rows[0]["DF_Description"].ToString()});
							dataGridViewTransducerList.Rows[dataGridViewTransducerList.RowCount - 1].Tag = rows[0];
						}
					}
				}

				// This runs even when no parameters were loaded, so Add reflects the current row
				// count.
				buttonAdd.Enabled = dataGridViewTransducerList.RowCount < Settings.Default.MaxTransducerCount;
			}
			catch
			{
				// Nothing to do.
			}

			_uiLoaded = true;
		}

		/// <summary>
		/// Check if current transducer is linked to a monitoring sequence.
		/// </summary>
		private Boolean IsTransducerLinkedToPset(String transducerSN)
		{
			Boolean found = false;
			Int16 curPsetNum = 0;
			String filter = String.Empty;

			filter = "DF_DeviceId = " + _deviceId.ToString();
			DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter);
			foreach (DataRow curRow in rows)
			{
				curPsetNum = Convert.ToInt16(curRow["DF_Number"]);
				filter = "DF_Number = " + curPsetNum.ToString();
				DataRow[] rows2 = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);
				// The comparison is an exact, case-sensitive string match, and it is made only
				// when exactly one parameter set row has that number.
				if (rows2.Length == 1 && rows2[0]["DF_TransducerSN"].ToString().Equals(transducerSN))
				{
					found = true;
					break;
				}
			}

			return found;
		}

		/// <summary>
		/// Change save and undo buttons state on main frame and device user control.
		/// </summary>
		internal void SetActionButtonState(Boolean state)
		{
			// Before the first load completes, state changes are ignored and the buttons keep
			// their designer state, which is disabled.
			if (_uiLoaded)
			{
				buttonSave.Enabled = state;
				buttonUndo.Enabled = state;
				_mainFrame.oSaveLTABtn.Enabled = state;
				_mainFrame.oUndoLTABtn.Enabled = state;
			}
		}

		/// <summary>
		/// Update LTA tree view.
		/// </summary>
		private void UpdateTreeView(Byte action)
		{
			if (action == (Byte)TreeViewAction.Update)
			{
				// The resource key is built from the device type, e.g. type 3 gives
				// "IDS_KNOWN_DEVICE_3". The selected node must have a parent.
				string text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + _currentDeviceRow.DF_DeviceType.ToString());
				text += " - ";
				text += _currentDeviceRow.DF_DeviceName;

				_documentLTAWnd.oDocTree.SelectedNode.Parent.Text = text;
				_documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
				_documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + text + " / " + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS");
			}
			else if (action == (Byte)TreeViewAction.Delete)
			{
				// The grandparent is captured before its child is removed so that the selection
				// can move to it.
				TreeNode rootNode = _documentLTAWnd.oDocTree.SelectedNode.Parent.Parent;
				_documentLTAWnd.oDocTree.SelectedNode.Parent.Remove();
				_documentLTAWnd.oDocTree.SelectedNode = rootNode;
			}
		}

		/// <summary>
		/// Load current device parameters in user interface.
		/// </summary>
		private void ReloadDataSource()
		{
			if (StartSTanalyserManagement.LogEnabled)
				LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) +
					" - Reloading user interface for DEVICE OBJECT ...");

			_uiLoaded = false;
			LoadDeviceInfo();
			ShowDeviceInfo();
			_uiLoaded = true;

			if (StartSTanalyserManagement.LogEnabled)
				LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) +
					" - User interface for DEVICE OBJECT reloaded!");
		}

		/// <summary>
		/// Call UI load events in data object and rollback new added elements.
		/// </summary>
		private void RollbackDataSource()
		{
			if (StartSTanalyserManagement.LogEnabled)
				LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) +
					" - Rolling back user interface for DEVICE OBJECT ...");

			// Process user performed actions
			DataSourceManager.GetCurrentDataSource.DT_Device.RemoveDT_DeviceRow(_currentDeviceRow);

			if (StartSTanalyserManagement.LogEnabled)
				LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) +
					" - User interface for DEVICE OBJECT rolled back!");
		}

		/// <summary>
		/// Update current device with new transducers list.
		/// </summary>
		private Boolean UpdateDataSource()
		{
			Int32 i = 0;
			Boolean ret = false;

			// The list is rebuilt from the grid rows, so grid order becomes the stored order.
			_deviceParams.Transducers.Clear();
			for (i = 0; i < dataGridViewTransducerList.RowCount; i++)
			{
				DT_TransducerRow dataRow = (DT_TransducerRow)dataGridViewTransducerList.Rows[i].Tag;
				_deviceParams.Transducers.Add(dataRow.DF_TransducerId);
			}
			// The XML is written into the in-memory row, and then the database, only in client mode,
			// so a failed save leaves the row as it was for Undo.
			if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Client)
			{
				_currentDeviceRow.DF_DeviceParameters = _deviceParams.SerializeToXmlString();
				DatabaseManager.Instance.DataSet.DT_Device_Update(_currentDeviceRow);
				ret = true;
			}

			return ret;
		}

		#endregion
	}
}
