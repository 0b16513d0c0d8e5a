/*
 * Moves generic psets or tools (those not yet linked to any device) onto one chosen device, and
 * writes the new links to both the in-memory data source and the database. The category combo sets
 * the mode: LoadGenericPsets or LoadGenericTools fills the left list, LoadAvailableDevices fills
 * the device combo, and ShowDeviceInfo stores the chosen device row in comboBoxDevice.Tag. Add and
 * Remove only move copies of rows between the left list and the pending right list, re-checking
 * the device's pset and tool limits each time. Apply can copy the database file first, then
 * inserts link rows, drops the moved items' campaign links and deletes campaigns left with none.
 */
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using LogManagementBLM;
using SQLiteManager;
using STanalyser.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace STanalyser
{
	public class GenericToDeviceWnd : Form
	{
		/// <summary>
		/// Member order must match the order in which LoadGenericItemsPaths adds the four category
		/// paths, because every handler compares comboBoxGenericItems.SelectedIndex with these
		/// values cast to int.
		/// </summary>
		private enum GenericPsetsIdx
		{
			DeltaXD_PSET,
			DeltaXD_TOOL,
			DeltaWrench_PSET,
			QShield_PSET
		}

		/// <summary>
		/// Database file name, resolved against the application startup path when the backup is
		/// made.
		/// </summary>
		private readonly string DATABASE_FILE_NAME = "CalleLor.db";

		/// <summary>
		/// Folder under the application startup path that receives backup copies; it is created if
		/// missing.
		/// </summary>
		private readonly string DATABASE_BACKUP_DIR = "DatabaseBackup";

		/// <summary>
		/// Backup name template: #VER# is replaced with the database version text and #DATE# with
		/// the timestamp built in CreateDatabaseBackup.
		/// </summary>
		private readonly string DATABASE_BACKUP_FILE_NAME = "CalleLor_BCK_v#VER#_#DATE#.db";

		/// <summary>
		/// Set true once an apply finishes its writes; FormClosing then refreshes the owning
		/// windows, which would otherwise keep showing the links as they were before.
		/// </summary>
		private bool _reload;

		/// <summary>
		/// Owning main window, used for the startup path, the connection string and the toolbar
		/// refresh on close.
		/// </summary>
		private MainFrame _mainFrame;

		/// <summary>
		/// Document window whose assembly-line detail text and file tree are reset on close after
		/// an apply.
		/// </summary>
		private DocumentLTAWnd _documentLTAWnd;

		private IContainer components;

		private ListView listViewGenericItems;

		private ListView listViewDeviceItems;

		private ColumnHeader columnHeaderGenericText1;

		private ColumnHeader columnHeaderGenericText2;

		private ColumnHeader columnHeaderGenericText3;

		private ColumnHeader columnHeaderText1;

		private ColumnHeader columnHeaderText2;

		private Button buttonAdd;

		private Button buttonRemove;

		private ComboBox comboBoxDevice;

		private Label labelSelectDevice;

		private Label labelCounter;

		private TextBox textBoxCounter;

		private Label labelGenericItems;

		private TextBox textBoxGenericCounter;

		private Label labelGenericCounter;

		private Button buttonApply;

		private Button buttonClose;

		private ComboBox comboBoxGenericItems;

		private ColumnHeader columnHeaderText3;

		private Label labelDeviceType;

		private ColumnHeader columnHeaderGenericText4;

		private Label labelInfo;

		private CheckBox checkBoxDatabaseBackup;

		/// <summary>
		/// Both arguments are cast straight to their concrete types, so passing any other Form
		/// raises InvalidCastException here rather than later.
		/// </summary>
		public GenericToDeviceWnd(Form mainFrame, Form documentLTAWnd)
		{
			InitializeComponent();
			_mainFrame = (MainFrame)mainFrame;
			_documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
			_reload = false;
		}

		/// <summary>
		/// Replaces the designer's placeholder texts with localized strings, then fills the
		/// category combo; no category is selected yet, so both lists stay empty until the user
		/// picks one.
		/// </summary>
		private void GenericToDeviceWnd_Load(object sender, EventArgs e)
		{
			Text = Utilities.GetLocalizedStringResource("IDS_GENERIC_TO_DEVICE");
			labelGenericItems.Text = Utilities.GetLocalizedStringResource("IDS_GENERIC_TO_DEVICE_ITEM_LIST");
			labelGenericCounter.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_COUNTER");
			labelCounter.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_COUNTER");
			labelSelectDevice.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SELECT_DEVICE");
			checkBoxDatabaseBackup.Text = Utilities.GetLocalizedStringResource("IDS_GENERIC_TO_DEVICE_DATABASE_BACKUP");
			buttonApply.Text = Utilities.GetLocalizedStringResource("LABEL_APPLY");
			buttonClose.Text = Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM");
			LoadGenericItemsPaths();
		}

		/// <summary>
		/// Only runs the refresh when an apply wrote links; closing without applying leaves the
		/// other windows untouched.
		/// </summary>
		private void GenericToDeviceWnd_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_reload)
			{
				_documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
				_documentLTAWnd.ManDocUI.LTA_ClearFileTree(false);
				_mainFrame.UpdateToolbarInterfaceLTA();
			}
		}

		/// <summary>
		/// Rebuilds the left list and the device combo for the new category. Checkboxes are turned
		/// off on both lists until a device is chosen, so nothing can be checked against a device
		/// of the previous family.
		/// </summary>
		private void comboBoxGenericItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				LoadGenericTools();
			}
			else
			{
				LoadGenericPsets();
			}
			LoadAvailableDevices();
			listViewGenericItems.CheckBoxes = false;
			listViewDeviceItems.CheckBoxes = false;
		}

		/// <summary>
		/// Pending items belong to the previously chosen device, so the right list is emptied
		/// before the new device's info and counter are shown.
		/// </summary>
		private void comboBoxDevice_SelectedIndexChanged(object sender, EventArgs e)
		{
			listViewDeviceItems.Items.Clear();
			ShowDeviceInfo();
			// Both lists get checkboxes only while a device is selected; an index of -1 turns them
			// off.
			listViewGenericItems.CheckBoxes = (listViewDeviceItems.CheckBoxes = comboBoxDevice.SelectedIndex != -1);
			// Tool mode has no per-item compatibility rule, so only pset modes re-check the
			// already checked items against the new device.
			if (comboBoxGenericItems.SelectedIndex != (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				CheckGenericPsetsSelected();
			}
		}

		/// <summary>
		/// Runs on every check or uncheck. In pset modes CheckGenericPsetsSelected first unchecks
		/// items the device cannot take; each such uncheck raises this event again, so the counters
		/// end up reflecting the final state.
		/// </summary>
		private void listViewGenericItems_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			bool totalNumberExceeded = false;
			if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				totalNumberExceeded = IsToolTotalNumberExceeded();
			}
			else
			{
				CheckGenericPsetsSelected();
				totalNumberExceeded = IsPsetTotalNumberExceeded();
			}
			textBoxGenericCounter.Text = listViewGenericItems.CheckedItems.Count.ToString();
			// Add stays disabled when nothing is checked or when the checked plus pending items
			// would push the device past its limit.
			buttonAdd.Enabled = listViewGenericItems.CheckedItems.Count > 0 && !totalNumberExceeded;
			if (totalNumberExceeded)
			{
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = Utilities.GetLocalizedStringResource("IDS_GENERIC_TO_DEVICE_TOTAL_NUMBER_EXCEEDED");
			}
			else
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
			}
		}

		private void listViewDeviceItems_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			buttonRemove.Enabled = listViewDeviceItems.CheckedItems.Count > 0;
		}

		/// <summary>
		/// Moves the checked items to the pending list. Since moved items leave the left list, the
		/// checked count normally drops to zero and Add becomes disabled; Apply is enabled as soon
		/// as anything is pending.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				AddSelectedTools();
			}
			else
			{
				AddSelectedPsets();
			}
			textBoxGenericCounter.Text = listViewGenericItems.CheckedItems.Count.ToString();
			buttonAdd.Enabled = listViewGenericItems.CheckedItems.Count > 0;
			buttonApply.Enabled = listViewDeviceItems.Items.Count > 0;
		}

		/// <summary>
		/// Moves checked pending items back to the left list, then re-evaluates the limit, since
		/// fewer pending items may bring the total back under it.
		/// </summary>
		private void buttonRemove_Click(object sender, EventArgs e)
		{
			bool totalNumberExceeded = false;
			if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				RemoveSelectedTools();
			}
			else
			{
				RemoveSelectedPsets();
			}
			buttonRemove.Enabled = listViewDeviceItems.CheckedItems.Count > 0;
			buttonApply.Enabled = listViewDeviceItems.Items.Count > 0;
			if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				totalNumberExceeded = IsToolTotalNumberExceeded();
			}
			else
			{
				totalNumberExceeded = IsPsetTotalNumberExceeded();
			}
			if (totalNumberExceeded)
			{
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = Utilities.GetLocalizedStringResource("IDS_GENERIC_TO_DEVICE_TOTAL_NUMBER_EXCEEDED");
			}
			else
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
			}
		}

		/// <summary>
		/// Apply is disabled first so it cannot be run twice on the same pending items. If the
		/// backup is requested but fails, nothing is written and Apply stays disabled until items
		/// are added or removed again.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			buttonApply.Enabled = false;
			if (checkBoxDatabaseBackup.Checked)
			{
				if (CreateDatabaseBackup())
				{
					if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
					{
						GenericToolToDeviceTool();
					}
					else
					{
						GenericPsetToDevicePset();
					}
				}
			}
			else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
			{
				GenericToolToDeviceTool();
			}
			else
			{
				GenericPsetToDevicePset();
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Builds four localized "/"-joined tree paths; the order they are added defines the
		/// indexes GenericPsetsIdx relies on.
		/// </summary>
		private void LoadGenericItemsPaths()
		{
			string itemPath = string.Empty;
			comboBoxGenericItems.Items.Clear();
			itemPath = Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTAXD");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET");
			comboBoxGenericItems.Items.Add(itemPath);
			itemPath = Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTAXD");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_TOOL");
			comboBoxGenericItems.Items.Add(itemPath);
			itemPath = Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_WRENCHES");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_DELTAWRENCH");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET");
			comboBoxGenericItems.Items.Add(itemPath);
			itemPath = Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_WRENCHES");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_QSHIELD");
			itemPath = itemPath + "/" + Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET");
			comboBoxGenericItems.Items.Add(itemPath);
		}

		/// <summary>
		/// Fills the left list with psets of the selected family that no device uses yet. DeltaXD
		/// psets must also be free of any tool link, and wrench psets must carry a DF_Identifier.
		/// Each list item's Tag holds its DT_Pset row, which Add, the compatibility check and Apply
		/// read back.
		/// </summary>
		private void LoadGenericPsets()
		{
			string filterExpression = string.Empty;
			string name = string.Empty;
			ListViewItem listViewItem = null;
			CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				listViewGenericItems.Columns[0].Text = Utilities.GetLocalizedStringResource("LABEL_ID");
				listViewGenericItems.Columns[1].Text = Utilities.GetLocalizedStringResource("LABEL_NAME");
				listViewGenericItems.Columns[2].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_STRATEGY");
				// DeltaXD psets have no fourth value, so that column header is blank; the wrench
				// families show the nominal torque taken from DF_Identifier.
				if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
				{
					listViewGenericItems.Columns[3].Text = string.Empty;
				}
				else
				{
					listViewGenericItems.Columns[3].Text = Utilities.GetLocalizedStringResource("IDS_LABEL_NOMINAL_TORQUE");
				}
				listViewGenericItems.Columns[1].Width = 200;
				listViewGenericItems.Columns[3].Width = 120;
				listViewDeviceItems.Columns[0].Text = Utilities.GetLocalizedStringResource("LABEL_ID");
				listViewDeviceItems.Columns[1].Text = Utilities.GetLocalizedStringResource("LABEL_NAME");
				listViewDeviceItems.Columns[2].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_STRATEGY");
				if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
				{
					// DataTable filter syntax; the family enum is cast to byte so the expression
					// compares against its number.
					filterExpression = "DF_Number > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
				}
				else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaWrench_PSET)
				{
					filterExpression = "DF_Number > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.DeltaWrench;
				}
				else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.QShield_PSET)
				{
					filterExpression = "DF_Number > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.QShield;
				}
				// The filter stays empty when no known category is selected, and in that case the
				// list is left as it is.
				if (!string.IsNullOrEmpty(filterExpression))
				{
					listViewGenericItems.Items.Clear();
					DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
					foreach (DataRow psetRow in psetRows)
					{
						// The strategy name is resolved differently per family: through
						// ManageStrategy for DeltaXD, and through DWTA_GetStrategyDescription with
						// a family-specific first argument for the two wrench families.
						if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
						{
							name = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail((short)Convert.ToByte(psetRow["DF_StrategyId"]), currentUICulture).StrategyName;
						}
						else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaWrench_PSET)
						{
							name = Utilities.DWTA_GetStrategyDescription(5, Convert.ToByte(psetRow["DF_StrategyId"]));
						}
						else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.QShield_PSET)
						{
							name = Utilities.DWTA_GetStrategyDescription(9, Convert.ToByte(psetRow["DF_StrategyId"]));
						}
						listViewItem = null;
						// The variable is reused for a per-row filter; the family filter was
						// already used by the Select above, so overwriting it is harmless.
						filterExpression = "DF_Number = " + psetRow["DF_Number"];
						// A pset with any device link is not generic and is left out.
						if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filterExpression).Length == 0)
						{
							if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
							{
								// DeltaXD psets linked to a tool are left out here; they are moved
								// together with their tool in tool mode.
								if (DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filterExpression).Length == 0)
								{
									listViewItem = new ListViewItem(psetRow["DF_Number"].ToString());
									listViewItem.SubItems.Add(psetRow["DF_Name"].ToString());
									listViewItem.SubItems.Add(name);
									listViewItem.SubItems.Add(string.Empty);
									listViewItem.Tag = psetRow;
								}
							}
							else if (!string.IsNullOrEmpty(psetRow["DF_Identifier"].ToString()))
							{
								listViewItem = new ListViewItem(psetRow["DF_Number"].ToString());
								listViewItem.SubItems.Add(psetRow["DF_Name"].ToString());
								listViewItem.SubItems.Add(name);
								listViewItem.SubItems.Add(psetRow["DF_Identifier"].ToString());
								listViewItem.Tag = psetRow;
							}
						}
						if (listViewItem != null)
						{
							listViewGenericItems.Items.Add(listViewItem);
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading generic pset list!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Fills the left list with DeltaXD tools that no device uses yet, skipping any tool linked
		/// to a pset that another tool also uses. The fourth subitem lists the tool's linked psets
		/// as text, and its Tag holds a pset-number-to-name dictionary that the limit check and
		/// Apply use.
		/// </summary>
		private void LoadGenericTools()
		{
			DataRow[] psetRows = null;
			string query = string.Empty;
			string linkedPsetsText = string.Empty;
			Dictionary<short, string> linkedPsets = new Dictionary<short, string>();
			ListViewItem listViewItem = null;
			bool sharedPsetFound = false;
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				listViewGenericItems.Columns[0].Text = Utilities.GetLocalizedStringResource("LABEL_ID");
				listViewGenericItems.Columns[1].Text = Utilities.GetLocalizedStringResource("LABEL_SN");
				listViewGenericItems.Columns[2].Text = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
				listViewGenericItems.Columns[3].Text = Utilities.GetLocalizedStringResource("LABEL_LINKED_TO_PSET");
				listViewGenericItems.Columns[1].Width = 100;
				// The linked-pset text can be long, so that column is widened to 800 in tool mode.
				listViewGenericItems.Columns[3].Width = 800;
				listViewDeviceItems.Columns[0].Text = Utilities.GetLocalizedStringResource("LABEL_ID");
				listViewDeviceItems.Columns[1].Text = Utilities.GetLocalizedStringResource("LABEL_SN");
				listViewDeviceItems.Columns[2].Text = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
				listViewGenericItems.Items.Clear();
				query = "DF_ToolId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
				DataRow[] toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(query);
				foreach (DataRow toolRow in toolRows)
				{
					listViewItem = null;
					linkedPsetsText = string.Empty;
					// A new dictionary is made for each tool because its reference is stored in
					// the tool's subitem Tag; reusing one instance would make every tool share the
					// same pset set.
					linkedPsets = new Dictionary<short, string>();
					sharedPsetFound = false;
					// Filters DT_ToolDevice and then DT_PsetTool by this tool's id.
					query = "DF_ToolId = " + toolRow["DF_ToolId"];
					if (DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(query).Length == 0)
					{
						DataRow[] psetToolRows = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(query);
						foreach (DataRow psetToolRow in psetToolRows)
						{
							// This count goes to the database, not the in-memory table. More than
							// one DT_PsetTool row for the pset number means another tool uses it
							// too, and the break skips the whole tool.
							query = "select count(*) from DT_PsetTool where DF_Number = " + psetToolRow["DF_Number"];
							if (DatabaseManager.Instance.ExecuteScalarNumberOutput(query) > 1)
							{
								sharedPsetFound = true;
								break;
							}
							query = "DF_Number = " + psetToolRow["DF_Number"];
							psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(query);
							// The pset is listed only when exactly one DT_Pset row matches its
							// number.
							if (psetRows.Length == 1)
							{
								// Guards against the same pset number appearing twice for this
								// tool, which would otherwise throw on Add and repeat the text.
								if (!linkedPsets.ContainsKey(Convert.ToInt16(psetToolRow["DF_Number"])))
								{
									linkedPsets.Add(Convert.ToInt16(psetToolRow["DF_Number"]), psetRows[0]["DF_Name"].ToString());
									linkedPsetsText = linkedPsetsText + "[" + psetToolRow["DF_Number"] + " - " + psetRows[0]["DF_Name"] + "] - ";
								}
							}
						}
						if (!sharedPsetFound)
						{
							listViewItem = new ListViewItem(toolRow["DF_ToolId"].ToString());
							listViewItem.SubItems.Add(toolRow["DF_SerialNumber"].ToString());
							listViewItem.SubItems.Add(toolRow["DF_Description"].ToString());
							// Strips the trailing separator. For example, "[3 - A] - [5 - B] - "
							// becomes "[3 - A] - [5 - B] -" after TrimEnd(' ') and "[3 - A] - [5 -
							// B] " after TrimEnd('-'). The space left before the removed dash
							// stays.
							listViewItem.SubItems.Add(linkedPsetsText.TrimEnd(' ').TrimEnd('-'));
							listViewItem.SubItems[listViewItem.SubItems.Count - 1].Tag = linkedPsets;
							listViewItem.Tag = toolRow;
							listViewGenericItems.Items.Add(listViewItem);
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading generic tool list!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Lists device names of the family that matches the category; both DeltaXD categories use
		/// Delta devices. The combo holds names only, so ShowDeviceInfo looks the row up again by
		/// name.
		/// </summary>
		private void LoadAvailableDevices()
		{
			string filterExpression = string.Empty;
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET || comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
				{
					filterExpression = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
				}
				else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaWrench_PSET)
				{
					filterExpression = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.DeltaWrench;
				}
				else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.QShield_PSET)
				{
					filterExpression = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.QShield;
				}
				if (!string.IsNullOrEmpty(filterExpression))
				{
					// Clears the previous device, its Tag, the pending list, type label and
					// counter before refilling, so no state from the old category remains.
					comboBoxDevice.Items.Clear();
					comboBoxDevice.Tag = null;
					comboBoxDevice.SelectedIndex = -1;
					listViewDeviceItems.Items.Clear();
					labelDeviceType.ResetText();
					textBoxCounter.ResetText();
					DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filterExpression);
					foreach (DataRow deviceRow in deviceRows)
					{
						comboBoxDevice.Items.Add(deviceRow["DF_DeviceName"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading available device list!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Finds the selected device by name and, when exactly one row matches, stores it in
		/// comboBoxDevice.Tag and shows its type and a "links/limit" counter. If zero or several
		/// rows match, the Tag, label and counter keep whatever they held before.
		/// </summary>
		private void ShowDeviceInfo()
		{
			int linkCount = 0;
			DataRow[] deviceRows = null;
			string filterExpression = string.Empty;
			DeviceParamsWrench deviceParamsWrench = new DeviceParamsWrench();
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				// Single quotes are doubled because DataTable filter expressions delimit strings
				// with them; for example, a name such as O'Neil becomes 'O''Neil'.
				filterExpression = "DF_DeviceName = '" + comboBoxDevice.Text.Replace("'", "''") + "'";
				deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filterExpression);
				if (deviceRows.Length == 1)
				{
					comboBoxDevice.Tag = deviceRows[0];
					// The type label comes from a resource key built from the device type number.
					labelDeviceType.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + deviceRows[0]["DF_DeviceType"]);
					filterExpression = "DF_DeviceId = " + deviceRows[0]["DF_DeviceId"];
					if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_TOOL)
					{
						linkCount = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filterExpression).Length;
						// Counter format is current links over the configured limit; for example,
						// 12 tool links with a limit of 50 shows "12/50".
						textBoxCounter.Text = linkCount + "/" + Settings.Default.MaxToolCount;
					}
					else
					{
						linkCount = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filterExpression).Length;
						if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
						{
							textBoxCounter.Text = linkCount + "/" + Settings.Default.MaxPSetCount;
						}
						else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaWrench_PSET)
						{
							textBoxCounter.Text = linkCount + "/" + Settings.Default.MaxPSetCountDWTA;
							// Wrench devices keep their parameters as XML in DF_DeviceParameters;
							// the capacity read from it is appended to the type label in Nm.
							deviceParamsWrench = deviceParamsWrench.DeserializeFromXmlString(deviceRows[0]["DF_DeviceParameters"].ToString());
							labelDeviceType.Text = labelDeviceType.Text + " [ " + deviceParamsWrench.Capacity + " Nm ]";
						}
						else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.QShield_PSET)
						{
							textBoxCounter.Text = linkCount + "/" + Settings.Default.MaxPSetCountQSHIELD;
							deviceParamsWrench = deviceParamsWrench.DeserializeFromXmlString(deviceRows[0]["DF_DeviceParameters"].ToString());
							labelDeviceType.Text = labelDeviceType.Text + " [ " + deviceParamsWrench.Capacity + " Nm ]";
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred showing device info!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Unchecks left-list items the selected device cannot take. For DeltaXD, a device of type
		/// 2 accepts only psets whose strategy passes IsToolCheckingStrategy. For wrench families,
		/// the pset's DF_Identifier text must equal the device's Capacity. Items are skipped while
		/// no device is selected.
		/// </summary>
		private void CheckGenericPsetsSelected()
		{
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;
				foreach (ListViewItem checkedItem in listViewGenericItems.CheckedItems)
				{
					if (checkedItem.Tag == null || comboBoxDevice.Tag == null)
					{
						continue;
					}
					DataRow psetRow = (DataRow)checkedItem.Tag;
					DataRow deviceRow = (DataRow)comboBoxDevice.Tag;
					if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
					{
						DataCollectorStrategySource.ManageStrategy.StrategyDetail strategyDetail = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail((short)Convert.ToByte(psetRow["DF_StrategyId"]), currentUICulture);
						if (Convert.ToByte(deviceRow["DF_DeviceType"]) == 2 && !Utilities.IsToolCheckingStrategy((byte)strategyDetail.StrategyId))
						{
							checkedItem.Checked = false;
						}
					}
					else
					{
						DeviceParamsWrench deviceParamsWrench = new DeviceParamsWrench();
						deviceParamsWrench = deviceParamsWrench.DeserializeFromXmlString(deviceRow["DF_DeviceParameters"].ToString());
						// The text is compared through string.Equals(object), so the result
						// depends on Capacity being equal as a value, not only as displayed text.
						if (!psetRow["DF_Identifier"].ToString().Equals(deviceParamsWrench.Capacity))
						{
							checkedItem.Checked = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Copies each checked item into the pending list instead of moving it, because a
		/// ListViewItem can belong to only one ListView. The originals are collected and removed
		/// after the loop, since removing them inside it would change the CheckedItems collection
		/// being enumerated. The copies start unchecked.
		/// </summary>
		private void AddSelectedPsets()
		{
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				List<ListViewItem> list = new List<ListViewItem>();
				foreach (ListViewItem checkedItem in listViewGenericItems.CheckedItems)
				{
					if (checkedItem.Tag != null)
					{
						ListViewItem listViewItem = new ListViewItem(checkedItem.Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[1].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[2].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[3].Text);
						listViewItem.Tag = checkedItem.Tag;
						listViewDeviceItems.Items.Add(listViewItem);
						list.Add(checkedItem);
					}
				}
				foreach (ListViewItem item in list)
				{
					listViewGenericItems.Items.Remove(item);
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Mirror of AddSelectedPsets: copies checked pending items back to the left list and
		/// removes them afterwards, for the same reasons.
		/// </summary>
		private void RemoveSelectedPsets()
		{
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				List<ListViewItem> list = new List<ListViewItem>();
				foreach (ListViewItem checkedItem in listViewDeviceItems.CheckedItems)
				{
					if (checkedItem.Tag != null)
					{
						ListViewItem listViewItem = new ListViewItem(checkedItem.Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[1].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[2].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[3].Text);
						listViewItem.Tag = checkedItem.Tag;
						listViewGenericItems.Items.Add(listViewItem);
						list.Add(checkedItem);
					}
				}
				foreach (ListViewItem item in list)
				{
					listViewDeviceItems.Items.Remove(item);
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Adds the device's existing pset links, the checked left-list items and the pending
		/// items, and compares the sum with the family limit. For example, 10 links, 3 checked and
		/// 2 pending give 15, which counts as exceeded only if the limit is below 15. Returns false
		/// when the device name does not resolve to exactly one row.
		/// </summary>
		private bool IsPsetTotalNumberExceeded()
		{
			bool result = false;
			try
			{
				int linkCount = 0;
				DataRow[] deviceRows = null;
				string filterExpression = string.Empty;
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				filterExpression = "DF_DeviceName = '" + comboBoxDevice.Text.Replace("'", "''") + "'";
				deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filterExpression);
				if (deviceRows.Length == 1)
				{
					filterExpression = "DF_DeviceId = " + deviceRows[0]["DF_DeviceId"];
					linkCount = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filterExpression).Length;
					linkCount += listViewGenericItems.CheckedItems.Count;
					linkCount += listViewDeviceItems.Items.Count;
					if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaXD_PSET)
					{
						result = linkCount > Settings.Default.MaxPSetCount;
					}
					else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.DeltaWrench_PSET)
					{
						result = linkCount > Settings.Default.MaxPSetCountDWTA;
					}
					else if (comboBoxGenericItems.SelectedIndex == (int)GenericPsetsIdx.QShield_PSET)
					{
						result = linkCount > Settings.Default.MaxPSetCountQSHIELD;
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
			return result;
		}

		/// <summary>
		/// Same copy-then-remove move as AddSelectedPsets, but also carries the linked-pset
		/// dictionary on the last subitem's Tag, which the tool limit check and
		/// GenericToolToDeviceTool read.
		/// </summary>
		private void AddSelectedTools()
		{
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				List<ListViewItem> list = new List<ListViewItem>();
				foreach (ListViewItem checkedItem in listViewGenericItems.CheckedItems)
				{
					if (checkedItem.Tag != null)
					{
						ListViewItem listViewItem = new ListViewItem(checkedItem.Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[1].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[2].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[3].Text);
						listViewItem.Tag = checkedItem.Tag;
						listViewItem.SubItems[listViewItem.SubItems.Count - 1].Tag = checkedItem.SubItems[checkedItem.SubItems.Count - 1].Tag;
						listViewDeviceItems.Items.Add(listViewItem);
						list.Add(checkedItem);
					}
				}
				foreach (ListViewItem item in list)
				{
					listViewGenericItems.Items.Remove(item);
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Moves pending tools back, keeping their linked-pset dictionary with them.
		/// </summary>
		private void RemoveSelectedTools()
		{
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				List<ListViewItem> list = new List<ListViewItem>();
				foreach (ListViewItem checkedItem in listViewDeviceItems.CheckedItems)
				{
					if (checkedItem.Tag != null)
					{
						ListViewItem listViewItem = new ListViewItem(checkedItem.Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[1].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[2].Text);
						listViewItem.SubItems.Add(checkedItem.SubItems[3].Text);
						listViewItem.Tag = checkedItem.Tag;
						listViewItem.SubItems[listViewItem.SubItems.Count - 1].Tag = checkedItem.SubItems[checkedItem.SubItems.Count - 1].Tag;
						listViewGenericItems.Items.Add(listViewItem);
						list.Add(checkedItem);
					}
				}
				foreach (ListViewItem item in list)
				{
					listViewDeviceItems.Items.Remove(item);
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Checks two limits for tool mode. The pset total is the device's existing pset links plus
		/// the distinct pset numbers linked to checked and pending tools; for example, 5 links with
		/// tools linking {1,2} and {2,3} gives 5 + 3 = 8. The tool total is existing tool links
		/// plus checked and pending tools. Returns true if either limit is exceeded, and false on
		/// lookup failure.
		/// </summary>
		private bool IsToolTotalNumberExceeded()
		{
			int psetCount = 0;
			DataRow[] deviceRows = null;
			string filterExpression = string.Empty;
			bool psetLimitExceeded = false;
			bool toolLimitExceeded = false;
			List<short> psetNumbers = new List<short>();
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				filterExpression = "DF_DeviceName = '" + comboBoxDevice.Text.Replace("'", "''") + "'";
				deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filterExpression);
				if (deviceRows.Length == 1)
				{
					filterExpression = "DF_DeviceId = " + deviceRows[0]["DF_DeviceId"];
					psetCount = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filterExpression).Length;
					foreach (ListViewItem checkedItem in listViewGenericItems.CheckedItems)
					{
						if (checkedItem.SubItems[checkedItem.SubItems.Count - 1].Tag != null)
						{
							Dictionary<short, string>.KeyCollection keys = ((Dictionary<short, string>)checkedItem.SubItems[checkedItem.SubItems.Count - 1].Tag).Keys;
							foreach (short psetNumber in keys)
							{
								if (!psetNumbers.Contains(psetNumber))
								{
									psetNumbers.Add(psetNumber);
								}
							}
						}
					}
					// Pending tools count too, because they will be applied together with any
					// tools checked now.
					foreach (ListViewItem pendingItem in listViewDeviceItems.Items)
					{
						if (pendingItem.SubItems[pendingItem.SubItems.Count - 1].Tag != null)
						{
							Dictionary<short, string>.KeyCollection pendingKeys = ((Dictionary<short, string>)pendingItem.SubItems[pendingItem.SubItems.Count - 1].Tag).Keys;
							foreach (short psetNumber in pendingKeys)
							{
								if (!psetNumbers.Contains(psetNumber))
								{
									psetNumbers.Add(psetNumber);
								}
							}
						}
					}
					psetCount += psetNumbers.Count;
					psetLimitExceeded = psetCount > Settings.Default.MaxPSetCount;
					// Reuses the DF_DeviceId filter built above to count the tools already on the
					// device.
					toolLimitExceeded = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filterExpression).Length + listViewGenericItems.CheckedItems.Count + listViewDeviceItems.Items.Count > Settings.Default.MaxToolCount;
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
			return psetLimitExceeded || toolLimitExceeded;
		}

		/// <summary>
		/// Writes one DT_PsetDevice link for each pending pset, first to the in-memory typed table
		/// and then to the database. It then removes the pset's campaign links and deletes any
		/// campaign left with no pset link. Afterwards it reloads the left list, which now leaves
		/// out the linked psets, and refreshes the counter.
		/// </summary>
		private void GenericPsetToDevicePset()
		{
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				string query = string.Empty;
				List<List<string>> campaignRows = new List<List<string>>();
				foreach (ListViewItem item in listViewDeviceItems.Items)
				{
					if (item.Tag != null && comboBoxDevice.Tag != null)
					{
						DataRow psetRow = (DataRow)item.Tag;
						DataRow deviceRow = (DataRow)comboBoxDevice.Tag;
						DocumentDataCollector.DT_PsetDeviceRow psetDeviceRow = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.NewDT_PsetDeviceRow();
						psetDeviceRow.DF_DeviceId = Convert.ToInt16(deviceRow["DF_DeviceId"]);
						psetDeviceRow.DF_Number = Convert.ToInt16(psetRow["DF_Number"]);
						DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AddDT_PsetDeviceRow(psetDeviceRow);
						// Commits the new row in the in-memory table so it is held as unchanged;
						// the database write is made separately by DT_PsetDevice_Insert.
						DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();
						DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(psetDeviceRow);
						// Campaign ids are read before the links are deleted, because they are
						// needed afterwards to find campaigns that became empty.
						query = "select DF_CampaignId from DT_PsetCampaign where DF_Number = " + psetRow["DF_Number"];
						campaignRows = DatabaseManager.Instance.ExecuteQuery(query);
						if (campaignRows.Count <= 0)
						{
							continue;
						}
						// The links are deleted before counting, otherwise every campaign this
						// pset used would still count at least one link and none would be removed.
						DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByPset(Convert.ToInt16(psetRow["DF_Number"]));
						foreach (List<string> campaignRow in campaignRows)
						{
							// Each result row is expected to hold the single DF_CampaignId column;
							// other shapes are skipped.
							if (campaignRow.Count == 1)
							{
								query = "select count(*) from DT_PsetCampaign where DF_CampaignId = " + campaignRow[0];
								if (DatabaseManager.Instance.ExecuteScalarNumberOutput(query) == 0)
								{
									DatabaseManager.Instance.DataSet.DT_Campaign_Delete(Convert.ToInt16(campaignRow[0]));
								}
							}
						}
					}
				}
				_reload = true;
				listViewDeviceItems.Items.Clear();
				LoadGenericPsets();
				ShowDeviceInfo();
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred moving generic psets to specific device!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Links the pending tools to the selected device. The distinct pset numbers of all pending
		/// tools are linked first, then each tool, so a pset shared by two pending tools gets one
		/// link. Each tool's campaign links are then dropped, and campaigns with no tool link left
		/// are deleted. Nothing happens when no device row is bound.
		/// </summary>
		private void GenericToolToDeviceTool()
		{
			try
			{
				short deviceId = 0;
				string query = string.Empty;
				List<short> psetNumbers = new List<short>();
				List<short> toolIds = new List<short>();
				List<List<string>> campaignRows = new List<List<string>>();
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				if (comboBoxDevice.Tag != null)
				{
					deviceId = Convert.ToInt16(((DataRow)comboBoxDevice.Tag)["DF_DeviceId"]);
					foreach (ListViewItem item in listViewDeviceItems.Items)
					{
						// Tools without a Tag or without a linked-pset dictionary are ignored.
						if (item.Tag != null && item.SubItems[item.SubItems.Count - 1].Tag != null)
						{
							DataRow toolRow = (DataRow)item.Tag;
							Dictionary<short, string> linkedPsets = (Dictionary<short, string>)item.SubItems[item.SubItems.Count - 1].Tag;
							if (!toolIds.Contains(Convert.ToInt16(toolRow["DF_ToolId"])))
							{
								toolIds.Add(Convert.ToInt16(toolRow["DF_ToolId"]));
							}
							foreach (short key in linkedPsets.Keys)
							{
								if (!psetNumbers.Contains(key))
								{
									psetNumbers.Add(key);
								}
							}
						}
					}
					foreach (short psetNumber in psetNumbers)
					{
						DocumentDataCollector.DT_PsetDeviceRow psetDeviceRow = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.NewDT_PsetDeviceRow();
						psetDeviceRow.DF_DeviceId = deviceId;
						psetDeviceRow.DF_Number = psetNumber;
						DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AddDT_PsetDeviceRow(psetDeviceRow);
						DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();
						DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(psetDeviceRow);
					}
					foreach (short toolId in toolIds)
					{
						DocumentDataCollector.DT_ToolDeviceRow toolDeviceRow = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.NewDT_ToolDeviceRow();
						toolDeviceRow.DF_DeviceId = deviceId;
						toolDeviceRow.DF_ToolId = toolId;
						DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AddDT_ToolDeviceRow(toolDeviceRow);
						DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AcceptChanges();
						DatabaseManager.Instance.DataSet.DT_ToolDevice_Insert(toolDeviceRow);
						query = "select DF_CampaignId from DT_ToolCampaign where DF_ToolId = " + toolId;
						campaignRows = DatabaseManager.Instance.ExecuteQuery(query);
						if (campaignRows.Count <= 0)
						{
							continue;
						}
						// Tool campaign links are removed with a direct SQL statement; the
						// emptiness check below counts only DT_ToolCampaign links.
						query = "delete from DT_ToolCampaign where DF_ToolId = " + toolId;
						DatabaseManager.Instance.ExecuteStatement(query);
						foreach (List<string> campaignRow in campaignRows)
						{
							if (campaignRow.Count == 1)
							{
								query = "select count(*) from DT_ToolCampaign where DF_CampaignId = " + campaignRow[0];
								if (DatabaseManager.Instance.ExecuteScalarNumberOutput(query) == 0)
								{
									DatabaseManager.Instance.DataSet.DT_Campaign_Delete(Convert.ToInt16(campaignRow[0]));
								}
							}
						}
					}
					// Clearing the pending list and reloading drops the now-linked tools from the
					// left list, and ShowDeviceInfo updates the counter.
					_reload = true;
					listViewDeviceItems.Items.Clear();
					LoadGenericTools();
					ShowDeviceInfo();
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred moving generic tools to specific device!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
		}

		/// <summary>
		/// Copies the database file into the backup folder under a versioned, timestamped name and
		/// returns true only if the copy and the reconnect both succeed. The connection is closed
		/// for the copy and reopened with the main window's connection string.
		/// </summary>
		private bool CreateDatabaseBackup()
		{
			bool result = false;
			string databaseFilePath = string.Empty;
			string timestamp = string.Empty;
			string backupDirectory = string.Empty;
			string backupFilePath = string.Empty;
			// Shows a wait cursor for the duration; it is restored after both the success path and
			// the catch.
			UseWaitCursor = true;
			Cursor = Cursors.WaitCursor;
			try
			{
				labelInfo.BackColor = Color.White;
				labelInfo.ResetText();
				databaseFilePath = Path.Combine(_mainFrame.GetApplicationStartupPath(), DATABASE_FILE_NAME);
				// Builds a year-MM-dd_HH-mm-ss stamp with each part after the year padded to two
				// digits, so an hour of 9 becomes "09"; names then sort in time order and do not
				// collide within the same second.
				timestamp = DateTime.Now.Year + "-";
				timestamp = timestamp + DateTime.Now.Month.ToString().PadLeft(2, '0') + "-";
				timestamp = timestamp + DateTime.Now.Day.ToString().PadLeft(2, '0') + "_";
				timestamp = timestamp + DateTime.Now.Hour.ToString().PadLeft(2, '0') + "-";
				timestamp = timestamp + DateTime.Now.Minute.ToString().PadLeft(2, '0') + "-";
				timestamp += DateTime.Now.Second.ToString().PadLeft(2, '0');
				backupDirectory = Path.Combine(_mainFrame.GetApplicationStartupPath(), DATABASE_BACKUP_DIR);
				if (!Directory.Exists(backupDirectory))
				{
					Directory.CreateDirectory(backupDirectory);
				}
				backupFilePath = DATABASE_BACKUP_FILE_NAME;
				// Dots in the version text become hyphens, so the only dot left in the file name
				// is the one before the extension.
				backupFilePath = backupFilePath.Replace("#VER#", DatabaseManager.Instance.DataSet.GetVersionInfo().Replace(".", "-"));
				backupFilePath = backupFilePath.Replace("#DATE#", timestamp);
				backupFilePath = Path.Combine(backupDirectory, backupFilePath);
				// The connection is closed before the file copy so no open connection holds the
				// file while it is read.
				DatabaseManager.Instance.CloseConnection();
				// Overwrite is allowed, so a second backup in the same second replaces the first.
				File.Copy(databaseFilePath, backupFilePath, overwrite: true);
				// Reconnects with the main window's connection string before returning; the apply
				// that follows needs an open connection.
				DatabaseManager.Instance.ConnectionString = _mainFrame.GetDbConnectionString();
				DatabaseManager.Instance.OpenConnection();
				result = true;
			}
			catch (Exception ex)
			{
				// Reopen the database connection closed before the copy
				if (DatabaseManager.Instance.ConnectionState != ConnectionState.Open)
				{
					DatabaseManager.Instance.ConnectionString = _mainFrame.GetDbConnectionString();
					DatabaseManager.Instance.OpenConnection();
				}
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred creating database backup!");
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
				labelInfo.BackColor = Color.Yellow;
				labelInfo.Text = ex.Message;
			}
			Cursor = Cursors.Default;
			UseWaitCursor = false;
			return result;
		}

		/// <summary>
		/// Disposes designer components only on explicit disposal, then lets the base form release
		/// the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. The "..." texts are placeholders that Load
		/// and the loaders replace. Add, Remove and Apply start disabled, and the backup box starts
		/// checked. The pending list has three columns, so the fourth subitem copied into it is not
		/// shown but still carries the linked-pset dictionary in its Tag.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GenericToDeviceWnd));
			listViewGenericItems = new System.Windows.Forms.ListView();
			columnHeaderGenericText1 = new System.Windows.Forms.ColumnHeader();
			columnHeaderGenericText2 = new System.Windows.Forms.ColumnHeader();
			columnHeaderGenericText3 = new System.Windows.Forms.ColumnHeader();
			columnHeaderGenericText4 = new System.Windows.Forms.ColumnHeader();
			listViewDeviceItems = new System.Windows.Forms.ListView();
			columnHeaderText1 = new System.Windows.Forms.ColumnHeader();
			columnHeaderText2 = new System.Windows.Forms.ColumnHeader();
			columnHeaderText3 = new System.Windows.Forms.ColumnHeader();
			buttonAdd = new System.Windows.Forms.Button();
			buttonRemove = new System.Windows.Forms.Button();
			comboBoxDevice = new System.Windows.Forms.ComboBox();
			labelSelectDevice = new System.Windows.Forms.Label();
			labelCounter = new System.Windows.Forms.Label();
			textBoxCounter = new System.Windows.Forms.TextBox();
			labelGenericItems = new System.Windows.Forms.Label();
			textBoxGenericCounter = new System.Windows.Forms.TextBox();
			labelGenericCounter = new System.Windows.Forms.Label();
			buttonApply = new System.Windows.Forms.Button();
			buttonClose = new System.Windows.Forms.Button();
			comboBoxGenericItems = new System.Windows.Forms.ComboBox();
			labelDeviceType = new System.Windows.Forms.Label();
			labelInfo = new System.Windows.Forms.Label();
			checkBoxDatabaseBackup = new System.Windows.Forms.CheckBox();
			SuspendLayout();
			listViewGenericItems.BackColor = System.Drawing.Color.Gainsboro;
			listViewGenericItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			listViewGenericItems.CheckBoxes = true;
			listViewGenericItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[4]
			{
				columnHeaderGenericText1,
				columnHeaderGenericText2,
				columnHeaderGenericText3,
				columnHeaderGenericText4
			});
			listViewGenericItems.FullRowSelect = true;
			listViewGenericItems.GridLines = true;
			listViewGenericItems.HideSelection = false;
			listViewGenericItems.Location = new System.Drawing.Point(14, 62);
			listViewGenericItems.Name = "listViewGenericItems";
			listViewGenericItems.Size = new System.Drawing.Size(680, 480);
			listViewGenericItems.TabIndex = 0;
			listViewGenericItems.UseCompatibleStateImageBehavior = false;
			listViewGenericItems.View = System.Windows.Forms.View.Details;
			listViewGenericItems.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(listViewGenericItems_ItemChecked);
			columnHeaderGenericText1.Text = "...";
			columnHeaderGenericText2.Text = "...";
			columnHeaderGenericText2.Width = 200;
			columnHeaderGenericText3.Text = "...";
			columnHeaderGenericText3.Width = 280;
			columnHeaderGenericText4.Text = "...";
			columnHeaderGenericText4.Width = 120;
			listViewDeviceItems.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			listViewDeviceItems.CheckBoxes = true;
			listViewDeviceItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3]
			{
				columnHeaderText1,
				columnHeaderText2,
				columnHeaderText3
			});
			listViewDeviceItems.FullRowSelect = true;
			listViewDeviceItems.GridLines = true;
			listViewDeviceItems.HideSelection = false;
			listViewDeviceItems.Location = new System.Drawing.Point(758, 62);
			listViewDeviceItems.Name = "listViewDeviceItems";
			listViewDeviceItems.Size = new System.Drawing.Size(561, 480);
			listViewDeviceItems.TabIndex = 1;
			listViewDeviceItems.UseCompatibleStateImageBehavior = false;
			listViewDeviceItems.View = System.Windows.Forms.View.Details;
			listViewDeviceItems.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(listViewDeviceItems_ItemChecked);
			columnHeaderText1.Text = "...";
			columnHeaderText2.Text = "...";
			columnHeaderText2.Width = 200;
			columnHeaderText3.Text = "...";
			columnHeaderText3.Width = 280;
			buttonAdd.Enabled = false;
			buttonAdd.Image = (System.Drawing.Image)resources.GetObject("buttonAdd.Image");
			buttonAdd.Location = new System.Drawing.Point(705, 238);
			buttonAdd.Name = "buttonAdd";
			buttonAdd.Size = new System.Drawing.Size(40, 40);
			buttonAdd.TabIndex = 2;
			buttonAdd.UseVisualStyleBackColor = true;
			buttonAdd.Click += new System.EventHandler(buttonAdd_Click);
			buttonRemove.Enabled = false;
			buttonRemove.Image = (System.Drawing.Image)resources.GetObject("buttonRemove.Image");
			buttonRemove.Location = new System.Drawing.Point(705, 289);
			buttonRemove.Name = "buttonRemove";
			buttonRemove.Size = new System.Drawing.Size(40, 40);
			buttonRemove.TabIndex = 3;
			buttonRemove.UseVisualStyleBackColor = true;
			buttonRemove.Click += new System.EventHandler(buttonRemove_Click);
			comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxDevice.FormattingEnabled = true;
			comboBoxDevice.Location = new System.Drawing.Point(758, 33);
			comboBoxDevice.Name = "comboBoxDevice";
			comboBoxDevice.Size = new System.Drawing.Size(200, 21);
			comboBoxDevice.TabIndex = 4;
			comboBoxDevice.SelectedIndexChanged += new System.EventHandler(comboBoxDevice_SelectedIndexChanged);
			labelSelectDevice.AutoSize = true;
			labelSelectDevice.BackColor = System.Drawing.SystemColors.Control;
			labelSelectDevice.Location = new System.Drawing.Point(758, 15);
			labelSelectDevice.Name = "labelSelectDevice";
			labelSelectDevice.Size = new System.Drawing.Size(75, 13);
			labelSelectDevice.TabIndex = 5;
			labelSelectDevice.Text = "Select device:";
			labelCounter.AutoSize = true;
			labelCounter.BackColor = System.Drawing.SystemColors.Control;
			labelCounter.Location = new System.Drawing.Point(1239, 15);
			labelCounter.Name = "labelCounter";
			labelCounter.Size = new System.Drawing.Size(47, 13);
			labelCounter.TabIndex = 6;
			labelCounter.Text = "Counter:";
			textBoxCounter.BackColor = System.Drawing.Color.White;
			textBoxCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxCounter.Location = new System.Drawing.Point(1239, 34);
			textBoxCounter.Name = "textBoxCounter";
			textBoxCounter.ReadOnly = true;
			textBoxCounter.Size = new System.Drawing.Size(80, 20);
			textBoxCounter.TabIndex = 7;
			labelGenericItems.AutoSize = true;
			labelGenericItems.BackColor = System.Drawing.SystemColors.Control;
			labelGenericItems.Location = new System.Drawing.Point(14, 15);
			labelGenericItems.Name = "labelGenericItems";
			labelGenericItems.Size = new System.Drawing.Size(103, 13);
			labelGenericItems.TabIndex = 8;
			labelGenericItems.Text = "List of generic items:";
			textBoxGenericCounter.BackColor = System.Drawing.Color.White;
			textBoxGenericCounter.Location = new System.Drawing.Point(614, 34);
			textBoxGenericCounter.Name = "textBoxGenericCounter";
			textBoxGenericCounter.ReadOnly = true;
			textBoxGenericCounter.Size = new System.Drawing.Size(80, 20);
			textBoxGenericCounter.TabIndex = 10;
			labelGenericCounter.AutoSize = true;
			labelGenericCounter.BackColor = System.Drawing.SystemColors.Control;
			labelGenericCounter.Location = new System.Drawing.Point(614, 15);
			labelGenericCounter.Name = "labelGenericCounter";
			labelGenericCounter.Size = new System.Drawing.Size(47, 13);
			labelGenericCounter.TabIndex = 9;
			labelGenericCounter.Text = "Counter:";
			buttonApply.Enabled = false;
			buttonApply.Location = new System.Drawing.Point(1161, 559);
			buttonApply.Name = "buttonApply";
			buttonApply.Size = new System.Drawing.Size(75, 30);
			buttonApply.TabIndex = 12;
			buttonApply.Text = "Apply";
			buttonApply.UseVisualStyleBackColor = true;
			buttonApply.Click += new System.EventHandler(buttonApply_Click);
			buttonClose.Location = new System.Drawing.Point(1244, 559);
			buttonClose.Name = "buttonClose";
			buttonClose.Size = new System.Drawing.Size(75, 30);
			buttonClose.TabIndex = 13;
			buttonClose.Text = "Close";
			buttonClose.UseVisualStyleBackColor = true;
			buttonClose.Click += new System.EventHandler(buttonClose_Click);
			comboBoxGenericItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxGenericItems.FormattingEnabled = true;
			comboBoxGenericItems.Location = new System.Drawing.Point(14, 33);
			comboBoxGenericItems.Name = "comboBoxGenericItems";
			comboBoxGenericItems.Size = new System.Drawing.Size(350, 21);
			comboBoxGenericItems.TabIndex = 14;
			comboBoxGenericItems.SelectedIndexChanged += new System.EventHandler(comboBoxGenericItems_SelectedIndexChanged);
			labelDeviceType.BackColor = System.Drawing.Color.White;
			labelDeviceType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			labelDeviceType.Location = new System.Drawing.Point(982, 33);
			labelDeviceType.Name = "labelDeviceType";
			labelDeviceType.Size = new System.Drawing.Size(200, 21);
			labelDeviceType.TabIndex = 15;
			labelDeviceType.Text = "...";
			labelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			labelInfo.BackColor = System.Drawing.Color.White;
			labelInfo.Location = new System.Drawing.Point(14, 550);
			labelInfo.Name = "labelInfo";
			labelInfo.Size = new System.Drawing.Size(680, 40);
			labelInfo.TabIndex = 16;
			labelInfo.Text = "...";
			labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			checkBoxDatabaseBackup.AutoSize = true;
			checkBoxDatabaseBackup.BackColor = System.Drawing.SystemColors.Info;
			checkBoxDatabaseBackup.Checked = true;
			checkBoxDatabaseBackup.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxDatabaseBackup.Location = new System.Drawing.Point(758, 567);
			checkBoxDatabaseBackup.Name = "checkBoxDatabaseBackup";
			checkBoxDatabaseBackup.Size = new System.Drawing.Size(227, 17);
			checkBoxDatabaseBackup.TabIndex = 17;
			checkBoxDatabaseBackup.Text = "Create a database backup before applying";
			checkBoxDatabaseBackup.UseVisualStyleBackColor = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScroll = true;
			base.ClientSize = new System.Drawing.Size(1334, 611);
			base.Controls.Add(checkBoxDatabaseBackup);
			base.Controls.Add(labelInfo);
			base.Controls.Add(labelDeviceType);
			base.Controls.Add(comboBoxGenericItems);
			base.Controls.Add(buttonClose);
			base.Controls.Add(buttonApply);
			base.Controls.Add(textBoxGenericCounter);
			base.Controls.Add(labelGenericCounter);
			base.Controls.Add(labelGenericItems);
			base.Controls.Add(textBoxCounter);
			base.Controls.Add(labelCounter);
			base.Controls.Add(labelSelectDevice);
			base.Controls.Add(comboBoxDevice);
			base.Controls.Add(buttonRemove);
			base.Controls.Add(buttonAdd);
			base.Controls.Add(listViewDeviceItems);
			base.Controls.Add(listViewGenericItems);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(1350, 650);
			MinimumSize = new System.Drawing.Size(800, 650);
			base.Name = "GenericToDeviceWnd";
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Generic --> Device";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(GenericToDeviceWnd_FormClosing);
			base.Load += new System.EventHandler(GenericToDeviceWnd_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
