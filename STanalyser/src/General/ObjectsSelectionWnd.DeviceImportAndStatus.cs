/*
 * Copies the checked devices from an imported dataset into the local database, with their linked
 * psets, tools and campaigns, and classifies imported objects against local data so conflicts can
 * be shown before an import. ImportDevices walks the grid rows and deletes any local device with
 * the same name, type and family. It then takes fresh ids from the local DataSet and builds
 * per-device maps from imported ids to new local ids, so the pset-tool, pset-campaign and
 * tool-campaign links can be remapped afterwards. The GetImport*Status methods compare an imported
 * pset, tool or campaign with DataSourceManager.GetCurrentDataSource by name or serial number,
 * family type, device links and strategy; the tool and campaign checks also fold in the status of
 * imported psets or tools. CheckDeviceObjects and CheckDatabaseImportCapacity test an import
 * before it runs, and two helpers read transducer torque limits in headquarter mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using STanalyser.General;
using STanalyser.Properties;
using ResourcesToolsTalkTELLENOR;
using LogManagementBLM;
using SQLiteManager;

namespace STanalyser.General
{
	/// <summary>
	/// General window.
	/// </summary>
	public partial class ObjectsSelectionWnd : Form
	{
		/// <summary>
		/// Import Devices
		/// </summary>
		private void ImportDevices()
		{
			// Local ids handed out for the current object; a value of 0 or less from a
			// GetFirstFreeId call means no free id was found, and that object is skipped.
			Int16 psetIdLocalDatabase = 0;
			Int16 toolIdLocalDatabase = 0;
			Int16 campaignIdLocalDatabase = 0;
			Int16 deviceIdToImport = 0;
			Int16 deviceIdLocalDatabase = 0;
			string filter = string.Empty;
			// Maps from the imported id (pset number, tool id, campaign id) to the new local id.
			// They are cleared for each device, so link rows are only remapped between objects
			// copied for that same device.
			Dictionary<Int16, Int16> psetId = new Dictionary<Int16, Int16>();
			Dictionary<Int16, Int16> toolId = new Dictionary<Int16, Int16>();
			Dictionary<Int16, Int16> campaignId = new Dictionary<Int16, Int16>();
			try
			{
				// The wait cursor is set on the main frame for the whole loop and cleared below
				// once every checked device has been copied.
				this._mainFrame.UseWaitCursor = true;
				// For each checked device
				foreach (DataGridViewRow dataGridViewRow in this.dataGridViewObjects.Rows)
				{
					// Only editable, ticked rows are imported; EditedFormattedValue reads the
					// checkbox as it is shown, including an edit not yet committed to the cell.
					if (dataGridViewRow.Cells[0].ReadOnly == false && Convert.ToBoolean(dataGridViewRow.Cells[0].EditedFormattedValue))
					{
						psetId.Clear();
						toolId.Clear();
						campaignId.Clear();
						// Each grid row carries its imported device row in Tag. Its DF_DeviceId is
						// the import-side id used below to find the device's link rows.
						DocumentDataCollector.DT_DeviceRow deviceRow = (DocumentDataCollector.DT_DeviceRow)dataGridViewRow.Tag;
						// Delete an existent device with same conditions
						if (CheckDeviceName(deviceRow.DF_DeviceName, deviceRow.DF_DeviceType, deviceRow.DF_DeviceFamilyType, out deviceIdLocalDatabase) == ObjectStatus.Existent)
						{
							// The device is replaced, not merged: the matching local device is
							// deleted before the copy gets a new id.
							DeleteImportDevice(deviceIdLocalDatabase);
						}
						// Get a free Id for device and check it
						deviceIdLocalDatabase = DatabaseManager.Instance.DataSet.DT_Device_GetFirstFreeId(Settings.Default.MaxDeviceCountDb);
						// An id of 0 or less skips the device and all of its links; the Settings
						// maximum bounds the id search.
						if (deviceIdLocalDatabase > 0)
						{
							// Insert device
							DocumentDataCollector.DT_DeviceRow deviceRowToImport = this._importDataSetObjects.DT_Device.NewDT_DeviceRow();
							// ItemArray copies every column value, and the id is then overwritten
							// so the inserted row does not keep the import-side id.
							deviceRowToImport.ItemArray = deviceRow.ItemArray;
							deviceRowToImport.DF_DeviceId = deviceIdLocalDatabase;
							DatabaseManager.Instance.DataSet.DT_Device_Insert(deviceRowToImport);
							// Import linked PSET
							filter = "DF_DeviceId = " + deviceRow.DF_DeviceId;
							// Link rows are looked up by the import-side DF_DeviceId taken from
							// deviceRow, not by the new local id.
							foreach (DataRow dataRow in this._importDataSetObjects.DT_PsetDevice.Select(filter))
							{
								// filter is reused for the pset lookup; the outer Select has
								// already returned its array, and filter is rebuilt before each
								// later pass.
								filter = "DF_Number = " + dataRow["DF_Number"].ToString();
								DataRow[] psetRows = this._importDataSetObjects.DT_Pset.Select(filter);
								// A link whose pset number matches no imported pset, or more than
								// one, is skipped.
								if (psetRows.Length == 1)
								{
									// Get a free Id for PSET and check it
									psetIdLocalDatabase = DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Settings.Default.MaxPSetCountDb);
									if (psetIdLocalDatabase > 0)
									{
										// Insert PSET
										psetId.Add(Convert.ToInt16(psetRows[0]["DF_Number"]), psetIdLocalDatabase);
										// The map entry added just above lets the pset-tool and
										// pset-campaign passes remap this pset. Each pset number
										// may appear once among this device's links, because a
										// second Add with the same key throws into the catch at
										// the end.
										DatabaseManager.Instance.DataSet.DT_Pset_Insert(this.GetPsetRowToImport(psetRows[0], psetIdLocalDatabase));
										DocumentDataCollector.DT_PsetDeviceRow psetDeviceRow = this._importDataSetObjects.DT_PsetDevice.NewDT_PsetDeviceRow();
										// The link row keeps its other columns from the import and
										// gets both local ids, so it points at the copies just
										// inserted.
										psetDeviceRow.ItemArray = dataRow.ItemArray;
										psetDeviceRow.DF_DeviceId = deviceIdLocalDatabase;
										psetDeviceRow.DF_Number = psetIdLocalDatabase;
										// Link device with PSET
										DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(psetDeviceRow);
									}
								}
							}
							// Import linked tool
							filter = "DF_DeviceId = " + deviceRow.DF_DeviceId;
							// Same steps as for psets, keyed on DF_ToolId: every linked tool is
							// inserted as a new local copy with a fresh id and recorded in toolId.
							foreach (DataRow dataRow in this._importDataSetObjects.DT_ToolDevice.Select(filter))
							{
								filter = "DF_ToolId = " + dataRow["DF_ToolId"].ToString();
								DataRow[] toolRows = this._importDataSetObjects.DT_Tool.Select(filter);
								if (toolRows.Length == 1)
								{
									// Get a free Id for tool and check it
									toolIdLocalDatabase = DatabaseManager.Instance.DataSet.DT_Tool_GetFirstFreeId(Settings.Default.MaxToolCountDb);
									if (toolIdLocalDatabase > 0)
									{
										// Insert tool
										toolId.Add(Convert.ToInt16(toolRows[0]["DF_ToolId"]), toolIdLocalDatabase);
										DatabaseManager.Instance.DataSet.DT_Tool_Insert(this.GetToolRowToImport(toolRows[0], toolIdLocalDatabase));
										DocumentDataCollector.DT_ToolDeviceRow toolDeviceRow = this._importDataSetObjects.DT_ToolDevice.NewDT_ToolDeviceRow();
										toolDeviceRow.ItemArray = dataRow.ItemArray;
										toolDeviceRow.DF_DeviceId = deviceIdLocalDatabase;
										toolDeviceRow.DF_ToolId = toolIdLocalDatabase;
										// Link device with tool
										DatabaseManager.Instance.DataSet.DT_ToolDevice_Insert(toolDeviceRow);
									}
								}
							}
							// Import linked campaign
							filter = "DF_DeviceId = " + deviceRow.DF_DeviceId;
							// Same steps again for campaigns, keyed on DF_CampaignId and recorded
							// in campaignId.
							foreach (DataRow dataRow in this._importDataSetObjects.DT_CampaignDevice.Select(filter))
							{
								filter = "DF_CampaignId = " + dataRow["DF_CampaignId"].ToString();
								DataRow[] campaignRows = this._importDataSetObjects.DT_Campaign.Select(filter);
								if (campaignRows.Length == 1)
								{
									// Get a free Id for campaign and check it
									campaignIdLocalDatabase = DatabaseManager.Instance.DataSet.DT_Campaign_GetFirstFreeId(Settings.Default.MaxCampaignCountDb);
									if (campaignIdLocalDatabase > 0)
									{
										// Insert campaign
										campaignId.Add(Convert.ToInt16(campaignRows[0]["DF_CampaignId"]), campaignIdLocalDatabase);
										DatabaseManager.Instance.DataSet.DT_Campaign_Insert(this.GetCampaignRowToImport(campaignRows[0], campaignIdLocalDatabase));
										DocumentDataCollector.DT_CampaignDeviceRow campaignDeviceRow = this._importDataSetObjects.DT_CampaignDevice.NewDT_CampaignDeviceRow();
										campaignDeviceRow.ItemArray = dataRow.ItemArray;
										campaignDeviceRow.DF_DeviceId = deviceIdLocalDatabase;
										campaignDeviceRow.DF_CampaignId = campaignIdLocalDatabase;
										// Link device width campaign
										DatabaseManager.Instance.DataSet.DT_CampaignDevice_Insert(campaignDeviceRow);
									}
								}
							}
							// Import linked PSET & tool
							filter = "DF_ToolId > 0";
							// Scans every pset-tool row in the import, not only this device's; the
							// two maps keep just the pairs where both ends were copied for the
							// current device. Example: tool 3 mapped to 12 and pset 7 mapped to 40
							// turn an import link (3, 7) into (12, 40), while a link to an
							// unmapped tool 5 is dropped.
							foreach (DataRow dataRow in this._importDataSetObjects.DT_PsetTool.Select(filter))
							{
								DocumentDataCollector.DT_PsetToolRow psetToolRow = (DocumentDataCollector.DT_PsetToolRow)dataRow;
								if (toolId.ContainsKey(psetToolRow.DF_ToolId) && psetId.ContainsKey(psetToolRow.DF_Number))
								{
									DocumentDataCollector.DT_PsetToolRow psetToolRowToImport = this._importDataSetObjects.DT_PsetTool.NewDT_PsetToolRow();
									psetToolRowToImport.ItemArray = dataRow.ItemArray;
									psetToolRowToImport.DF_ToolId = toolId[psetToolRow.DF_ToolId];
									psetToolRowToImport.DF_Number = psetId[psetToolRow.DF_Number];
									// Link tool with PSET
									DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(psetToolRowToImport);
								}
							}
							// Import linked PSET & campaign
							filter = "DF_CampaignId > 0";
							// Pset-campaign links are remapped in the same way and kept only when
							// both the pset and the campaign were copied for this device.
							foreach (DataRow dataRow in this._importDataSetObjects.DT_PsetCampaign.Select(filter))
							{
								DocumentDataCollector.DT_PsetCampaignRow psetCampaignRow = (DocumentDataCollector.DT_PsetCampaignRow)dataRow;
								if (psetId.ContainsKey(psetCampaignRow.DF_Number) && campaignId.ContainsKey(psetCampaignRow.DF_CampaignId))
								{
									DocumentDataCollector.DT_PsetCampaignRow psetCampaignRowToImport = this._importDataSetObjects.DT_PsetCampaign.NewDT_PsetCampaignRow();
									psetCampaignRowToImport.ItemArray = dataRow.ItemArray;
									psetCampaignRowToImport.DF_Number = psetId[psetCampaignRow.DF_Number];
									psetCampaignRowToImport.DF_CampaignId = campaignId[psetCampaignRow.DF_CampaignId];
									// Link PSET with campaign
									DatabaseManager.Instance.DataSet.DT_PsetCampaign_Insert(psetCampaignRowToImport);
								}
							}
							// Import linked tool & campaign
							filter = "DF_CampaignId > 0";
							// Tool-campaign links follow the same rule, using the toolId and
							// campaignId maps.
							foreach (DataRow dataRow in this._importDataSetObjects.DT_ToolCampaign.Select(filter))
							{
								DocumentDataCollector.DT_ToolCampaignRow toolCampaignRow = (DocumentDataCollector.DT_ToolCampaignRow)dataRow;
								if (toolId.ContainsKey(toolCampaignRow.DF_ToolId) && campaignId.ContainsKey(toolCampaignRow.DF_CampaignId))
								{
									DocumentDataCollector.DT_ToolCampaignRow toolCampaignRowToImport = this._importDataSetObjects.DT_ToolCampaign.NewDT_ToolCampaignRow();
									toolCampaignRowToImport.ItemArray = dataRow.ItemArray;
									toolCampaignRowToImport.DF_ToolId = toolId[toolCampaignRow.DF_ToolId];
									toolCampaignRowToImport.DF_CampaignId = campaignId[toolCampaignRow.DF_CampaignId];
									// Link tool with campaign
									DatabaseManager.Instance.DataSet.DT_ToolCampaign_Insert(toolCampaignRowToImport);
								}
							}
						}
					}
				}
				// These steps run only when the whole loop finishes without an exception;
				// disabling the buttons stops the same selection from being imported again.
				this._reload = true;
				this._mainFrame.UseWaitCursor = false;
				this.buttonImport.Enabled = false;
				this.buttonSelectAll.Enabled = false;
				this.buttonUnselectAll.Enabled = false;
				MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_IMPORT_FILE_SUCCESS"), Application.ProductName,
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				// Any exception, whether from an insert or a duplicate map key, ends the import at
				// the failing device and shows its message with the product version.
				MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
				                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Get import PSET status
		/// </summary>
		/// <param name="psetName">PSET name</param>
		/// <param name="deviceFamilyType">Device family type</param>
		/// <param name="statisticType">Statistic type</param>
		/// <param name="strategyId">Strategy identifier</param>
		/// <returns>Object status</returns>
		private ObjectStatus GetImportPsetStatus(string psetName, byte deviceFamilyType, byte statisticType, byte strategyId)
		{
			// Single quotes are doubled so the name is a valid string literal in the
			// DataTable.Select expression; a null name searches for an empty name.
			string filter = "DF_Name = '" + (psetName ?? string.Empty).Replace("'", "''") + "'";
			// New is also the result when the local table has no pset of that name, or more than
			// one.
			ObjectStatus psetStatus = ObjectStatus.New;
			// For statistic PSET
			if (statisticType == 2 || statisticType == 1)
			{
				// Statistic psets are never compared with local data: type 2 returns ISO5393 and
				// type 1 returns ISO6789 at once.
				if (statisticType == 2)
				{
					psetStatus = ObjectStatus.ISO5393;
				}
				else if (statisticType == 1)
				{
					psetStatus = ObjectStatus.ISO6789;
				}
				return psetStatus;
			}
			// Check local database
			DataRow[] dataRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);
			// Exactly one local match is required; zero or several matches leave the status New.
			if (dataRow.Length == 1)
			{
				// A same-named local pset of another family type is Duplicated. The same family
				// makes it Existent, which the checks below may still downgrade.
				if (Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == deviceFamilyType)
				{
					psetStatus = ObjectStatus.Existent;
					// For family types 0, 1 and 4 the device links decide. With a positive
					// _deviceId the local pset must already be linked to that device; with
					// _deviceId 0 it must not be linked to any device; otherwise the status is
					// DeviceMismatch. Example: _deviceId 5 and local number 12 with no
					// DT_PsetDevice row (5, 12) give DeviceMismatch.
					if (Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == 0 ||
					    Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == 1 ||
					    Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == 4)
					{
						if (this._deviceId > 0)
						{
							filter = "DF_DeviceId = " + this._deviceId.ToString() + " and " +
							         "DF_Number = " + Convert.ToInt32(dataRow[0]["DF_Number"]).ToString();
							if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter).Length == 0)
							{
								psetStatus = ObjectStatus.DeviceMismatch;
							}
						}
						else
						{
							filter = "DF_Number = " + Convert.ToInt32(dataRow[0]["DF_Number"]).ToString();
							if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter).Length != 0)
							{
								psetStatus = ObjectStatus.DeviceMismatch;
							}
						}
					}
					// Check strategy Id
					if (psetStatus == ObjectStatus.Existent && Convert.ToByte(dataRow[0]["DF_StrategyId"]) != strategyId)
					{
						// Only a pset still Existent reaches this check. A different strategy id
						// matters only when the local pset is linked to some tool in DT_PsetTool;
						// otherwise the pset stays Existent.
						filter = "DF_Number = " + Convert.ToInt32(dataRow[0]["DF_Number"]).ToString();
						if (DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filter).Length != 0)
						{
							psetStatus = ObjectStatus.StrategyChanged;
						}
					}
				}
				else
				{
					psetStatus = ObjectStatus.Duplicated;
				}
			}
			return psetStatus;
		}
		/// <summary>
		/// Get import tool status
		/// </summary>
		/// <param name="toolSN">Tool serial number</param>
		/// <param name="toolId">Tool identifier</param>
		/// <param name="deviceFamilyType">Device family type</param>
		/// <param name="toolStrategyId">Tool strategy identifier</param>
		/// <returns>Objetc status</returns>
		private ObjectStatus GetImportToolStatus(String toolSN, int toolId, byte deviceFamilyType, Byte toolStrategyId)
		{
			DataRow[] psetDataRow = null;
			DataRow[] toolDataRow = null;
			ObjectStatus toolStatus = ObjectStatus.New;
			ObjectStatus psetStatus = ObjectStatus.New;
			// Tools are matched by serial number, quoted the same way as pset names.
			string filter = "DF_SerialNumber = '" + (toolSN ?? string.Empty).Replace("'", "''") + "'";
			// Check local database
			toolDataRow = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter);
			if (toolDataRow.Length == 1)
			{
				// Same rule as for psets: one local match of another family is Duplicated, and a
				// match of the same family is Existent.
				if (Convert.ToByte(toolDataRow[0]["DF_DeviceFamilyType"]) == deviceFamilyType)
				{
					toolStatus = ObjectStatus.Existent;
					// Device links are checked only for family type 0 here, while the pset and
					// campaign checks also cover types 1 and 4.
					if (Convert.ToByte(toolDataRow[0]["DF_DeviceFamilyType"]) == 0)
					{
						if (this._deviceId > 0)
						{
							filter = "DF_DeviceId = " + this._deviceId.ToString() + " and " +
								"DF_ToolId = " + Convert.ToInt32(toolDataRow[0]["DF_ToolId"]).ToString();
							if (DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filter).Length == 0)
							{
								toolStatus = ObjectStatus.DeviceMismatch;
							}
						}
						else
						{
							filter = "DF_ToolId = " + Convert.ToInt32(toolDataRow[0]["DF_ToolId"]).ToString();
							if (DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filter).Length != 0)
							{
								toolStatus = ObjectStatus.DeviceMismatch;
							}
						}
					}
					// The local DF_Type is compared with the imported strategy id, and any
					// difference gives StrategyChanged directly, without the tool-link test psets
					// use.
					if (toolStatus == ObjectStatus.Existent && Convert.ToByte(toolDataRow[0]["DF_Type"]) != toolStrategyId)
					{
						toolStatus = ObjectStatus.StrategyChanged;
					}
				}
				else
				{
					toolStatus = ObjectStatus.Duplicated;
				}
			}
			// Check linked PSET
			if (toolStatus == ObjectStatus.New || toolStatus == ObjectStatus.Existent)
			{
				// Linked psets are examined only when the tool itself has no conflict. toolId is
				// the import-side id, so the links come from the imported DT_PsetTool.
				filter = "DF_ToolId = " + toolId.ToString();
				foreach (DataRow dataRow in this._importDataSetObjects.DT_PsetTool.Select(filter))
				{
					filter = "DF_Number = " + dataRow["DF_Number"].ToString();
					psetDataRow = this._importDataSetObjects.DT_Pset.Select(filter);
					if (psetDataRow.Length == 1)
					{
						psetStatus = GetImportPsetStatus(psetDataRow[0]["DF_Name"].ToString(),
														 Convert.ToByte(psetDataRow[0]["DF_DeviceFamilyType"]),
														 Convert.ToByte(psetDataRow[0]["DF_StatisticType"]),
														 Convert.ToByte(psetDataRow[0]["DF_StrategyId"]));
						// The first linked pset whose status is not New or Existent ends the scan.
						// StrategyChanged, Duplicated and DeviceMismatch map to the matching
						// Linked* status, while ISO5393 or ISO6789 also stops the scan but leaves
						// the tool status as it was.
						if (psetStatus != ObjectStatus.New && psetStatus != ObjectStatus.Existent)
						{
							if (psetStatus == ObjectStatus.StrategyChanged)
							{
								toolStatus = ObjectStatus.LinkedPsetsStrategyChanged;
								break;
							}
							if (psetStatus == ObjectStatus.Duplicated)
							{
								toolStatus = ObjectStatus.LinkedPsetsDuplicated;
								break;
							}
							if (psetStatus == ObjectStatus.DeviceMismatch)
							{
								toolStatus = ObjectStatus.LinkedPsetsDeviceMismatch;
							}
							break;
						}
					}
				}
			}
			return toolStatus;
		}
		/// <summary>
		/// Get import campaign status
		/// </summary>
		/// <param name="campaignId">Campaign identifier</param>
		/// <param name="campaignName">Campaign name</param>
		/// <param name="deviceFamilyType">Device family type</param>
		/// <returns>Object status</returns>
		private ObjectStatus GetImportCampaignStatus(int campaignId, string campaignName, Byte deviceFamilyType)
		{
			DataRow[] dataRow = null;
			ObjectStatus campaignStatus = ObjectStatus.New;
			ObjectStatus objectStatus = ObjectStatus.New;
			// Campaigns are matched by name, quoted like pset names; a null name searches for an
			// empty one.
			string filter = "DF_Name = '" + (campaignName ?? string.Empty).Replace("'", "''") + "'";
			// Check local database
			dataRow = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(filter);
			if (dataRow.Length == 1)
			{
				// Same family and device-link rules as for psets (types 0, 1 and 4), but a
				// campaign gets no strategy check.
				if (Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == deviceFamilyType)
				{
					campaignStatus = ObjectStatus.Existent;
					if (Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == 0 ||
					    Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == 1 ||
					    Convert.ToByte(dataRow[0]["DF_DeviceFamilyType"]) == 4)
					{
						if (this._deviceId > 0)
						{
							filter = "DF_DeviceId = " + this._deviceId.ToString() + " and " +
							         "DF_CampaignId = " + Convert.ToInt32(dataRow[0]["DF_CampaignId"]).ToString();
							if (DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(filter).Length == 0)
							{
								campaignStatus = ObjectStatus.DeviceMismatch;
							}
						}
						else
						{
							filter = "DF_CampaignId = " + Convert.ToInt32(dataRow[0]["DF_CampaignId"]).ToString();
							if (DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(filter).Length != 0)
							{
								campaignStatus = ObjectStatus.DeviceMismatch;
							}
						}
					}
				}
				else
				{
					campaignStatus = ObjectStatus.Duplicated;
				}
			}
			// Check linked data
			if (campaignStatus == ObjectStatus.New || campaignStatus == ObjectStatus.Existent)
			{
				// Check linked PSET
				if (this._importDataSetObjects.DT_PsetCampaign.Rows.Count > 0)
				{
					// When the import has any pset-campaign link, every imported pset is checked,
					// not only those linked to this campaign. The first conflicting pset decides,
					// with the same mapping and ISO stop as in GetImportToolStatus.
					foreach (DocumentDataCollector.DT_PsetRow psetRow in this._importDataSetObjects.DT_Pset.Rows)
					{
						objectStatus = GetImportPsetStatus(psetRow.DF_Name, psetRow.DF_DeviceFamilyType, psetRow.DF_StatisticType, psetRow.DF_StrategyId);
						if (objectStatus != ObjectStatus.New && objectStatus != ObjectStatus.Existent)
						{
							if (objectStatus == ObjectStatus.StrategyChanged)
							{
								campaignStatus = ObjectStatus.LinkedPsetsStrategyChanged;
								break;
							}
							if (objectStatus == ObjectStatus.Duplicated)
							{
								campaignStatus = ObjectStatus.LinkedPsetsDuplicated;
								break;
							}
							if (objectStatus == ObjectStatus.DeviceMismatch)
							{
								campaignStatus = ObjectStatus.LinkedPsetsDeviceMismatch;
							}
							break;
						}
					}
				}
				// Check linked tool
				if ((campaignStatus == ObjectStatus.New || campaignStatus == ObjectStatus.Existent) &&
				    this._importDataSetObjects.DT_ToolCampaign.Rows.Count > 0)
				{
					// Every imported tool is checked in the same way when any tool-campaign link
					// exists. A tool DeviceMismatch becomes LinkedToolsDeviceMismatch; any other
					// conflict, such as Duplicated or LinkedPsetsStrategyChanged, is passed on
					// unchanged as the campaign status.
					foreach (DocumentDataCollector.DT_ToolRow toolRow in this._importDataSetObjects.DT_Tool.Rows)
					{
						objectStatus = GetImportToolStatus(toolRow.DF_SerialNumber, toolRow.DF_ToolId, toolRow.DF_DeviceFamilyType, toolRow.DF_Type);
						if (objectStatus != ObjectStatus.New && objectStatus != ObjectStatus.Existent)
						{
							if (objectStatus == ObjectStatus.DeviceMismatch)
							{
								campaignStatus = ObjectStatus.LinkedToolsDeviceMismatch;
								break;
							}
							campaignStatus = objectStatus;
							break;
						}
					}
				}
			}
			return campaignStatus;
		}
		/// <summary>
		/// Get PSET row to import
		/// </summary>
		/// <param name="pset">PSET row</param>
		/// <param name="psetId">PSET identifier</param>
		/// <returns>PSET row to import</returns>
		private DataRow GetPsetRowToImport(DataRow pset, Int16 psetId)
		{
			// A fresh typed table supplies the column list and default values. The row comes from
			// NewDT_PsetRow on the import table, which creates a row that is not added to it, so
			// the import table is left unchanged.
			DocumentDataCollector.DT_PsetDataTable psetTable = new DocumentDataCollector.DT_PsetDataTable();
			DocumentDataCollector.DT_PsetRow psetRow = this._importDataSetObjects.DT_Pset.NewDT_PsetRow();
			psetRow.ItemArray = pset.ItemArray;
			psetRow.DF_Number = psetId;
			// DBNull cells are filled: DateTime columns get today's date with no time part, and
			// other columns get the column's DefaultValue. DefaultValue is DBNull.Value when the
			// schema sets none, so those cells stay DBNull.
			foreach (DataColumn dataColumn in psetTable.Columns)
			{
				if (psetRow[dataColumn.ColumnName] is DBNull)
				{
					if (dataColumn.DataType == typeof(System.DateTime))
					{
						psetRow[dataColumn.ColumnName] = System.DateTime.Today;
					}
					else if (dataColumn.DefaultValue != null)
					{
						psetRow[dataColumn.ColumnName] = dataColumn.DefaultValue;
					}
				}
			}
			return psetRow;
		}
		/// <summary>
		/// Get tool row to import
		/// </summary>
		/// <param name="tool">Tool row</param>
		/// <param name="toolId">Tool identifier</param>
		/// <returns>Tool row to import</returns>
		private DataRow GetToolRowToImport(DataRow tool, Int16 toolId)
		{
			// Tool rows are built with the same steps as GetPsetRowToImport: the values are
			// copied, the new DF_ToolId is set and DBNull cells are filled from the tool table's
			// defaults.
			DocumentDataCollector.DT_ToolDataTable toolTable = new DocumentDataCollector.DT_ToolDataTable();
			DocumentDataCollector.DT_ToolRow toolRow = this._importDataSetObjects.DT_Tool.NewDT_ToolRow();
			toolRow.ItemArray = tool.ItemArray;
			toolRow.DF_ToolId = toolId;
			foreach (DataColumn dataColumn in toolTable.Columns)
			{
				if (toolRow[dataColumn.ColumnName] is DBNull)
				{
					if (dataColumn.DataType == typeof(System.DateTime))
					{
						toolRow[dataColumn.ColumnName] = System.DateTime.Today;
					}
					else if (dataColumn.DefaultValue != null)
					{
						toolRow[dataColumn.ColumnName] = dataColumn.DefaultValue;
					}
				}
			}
			return toolRow;
		}
		/// <summary>
		/// Get campaign row to import
		/// </summary>
		/// <param name="campaign">Campaign row</param>
		/// <param name="campaignId">Campaign identifier</param>
		/// <returns>Campaign row to import</returns>
		private DataRow GetCampaignRowToImport(DataRow campaign, Int16 campaignId)
		{
			// Campaign rows are built with the same steps: the values are copied, the new
			// DF_CampaignId is set and DBNull cells are filled from defaults.
			DocumentDataCollector.DT_CampaignDataTable campaignTable = new DocumentDataCollector.DT_CampaignDataTable();
			DocumentDataCollector.DT_CampaignRow campaignRow = this._importDataSetObjects.DT_Campaign.NewDT_CampaignRow();
			campaignRow.ItemArray = campaign.ItemArray;
			campaignRow.DF_CampaignId = campaignId;
			foreach (DataColumn dataColumn in campaignTable.Columns)
			{
				if (campaignRow[dataColumn.ColumnName] is DBNull)
				{
					if (dataColumn.DataType == typeof(System.DateTime))
					{
						campaignRow[dataColumn.ColumnName] = System.DateTime.Today;
					}
					else if (dataColumn.DefaultValue != null)
					{
						campaignRow[dataColumn.ColumnName] = dataColumn.DefaultValue;
					}
				}
			}
			return campaignRow;
		}
		/// <summary>
		/// Is OnlineWrench PSET
		/// </summary>
		/// <param name="psetRow">PSET row</param>
		/// <returns>Result</returns>
		private bool IsOnlineWrenchPset(DocumentDataCollector.DT_PsetRow psetRow)
		{
			// True only in headquarter mode and only for psets of the DeltaWrench or QShield
			// family; the enum values are converted to bytes to compare with DF_DeviceFamilyType.
			return (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUModeHeadquarter &&
			        (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench) || psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield)));
		}
		/// <summary>
		/// Get device capacity
		/// </summary>
		/// <returns>Capacity</returns>
		private string GetDeviceCapacity()
		{
			double deviceUpperLimitNm = 0;
			string deviceCapacity = string.Empty;
			try
			{
				// Returns an empty string outside headquarter mode, when the transducer info does
				// not load, when NominalTorque is empty, or when parsing throws. Errors are only
				// logged, and only when logging is enabled.
				if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUModeHeadquarter)
				{
					TransducerDigitalCtrl transducerDigitalCtrl = new TransducerDigitalCtrl(this._mainFrame, this._documentLTAWnd);
					if (transducerDigitalCtrl.LoadTransducerInfo() == CallResult.OK &&
					    string.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.NominalTorque) == false)
					{
						// NominalTorque is parsed with the UI culture, so its decimal separator
						// must match that culture; for example, "12,5" reads as 12.5 under a
						// comma-decimal culture.
						deviceUpperLimitNm = Convert.ToDouble(transducerDigitalCtrl.TransducerInfo.NominalTorque, System.Threading.Thread.CurrentThread.CurrentUICulture);
						deviceCapacity = deviceUpperLimitNm.ToString();
					}
				}
			}
			catch (Exception ex)
			{
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
			}
			return deviceCapacity;
		}
		/// <summary>
		/// Gets the tranducer upper limit in Nm
		/// </summary>
		/// <returns>Device upper limit</returns>
		private double GetDeviceUpperLimitNm()
		{
			double deviceUpperLimitNm = 0;
			try
			{
				// Same transducer read as GetDeviceCapacity, but it uses MaxTorque and returns a
				// number. A result of 0 means headquarter mode is off, the info did not load, or
				// parsing failed.
				if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUModeHeadquarter)
				{
					TransducerDigitalCtrl transducerDigitalCtrl = new TransducerDigitalCtrl(this._mainFrame, this._documentLTAWnd);
					if (transducerDigitalCtrl.LoadTransducerInfo() == CallResult.OK &&
					    string.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.MaxTorque) == false)
					{
						deviceUpperLimitNm = Convert.ToDouble(transducerDigitalCtrl.TransducerInfo.MaxTorque, System.Threading.Thread.CurrentThread.CurrentUICulture);
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are swallowed so callers always get a value; the message is written
				// only when logging is enabled.
				if (StartSTanalyserManagement.LogEnabled)
				{
					Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				}
			}
			return deviceUpperLimitNm;
		}
		/// <summary>
		/// Check device name
		/// </summary>
		/// <param name="deviceName">Device name</param>
		/// <param name="deviceType">Device type</param>
		/// <param name="deviceFamilyType">Device family type</param>
		/// <param name="deviceIdLocalDatabase">Device identifier for local database</param>
		/// <returns>Object status</returns>
		private ObjectStatus CheckDeviceName(string deviceName, byte deviceType, byte deviceFamilyType, out Int16 deviceIdLocalDatabase)
		{
			ObjectStatus result = ObjectStatus.New;
			// Only local devices with a positive id and the same family and type are candidates.
			// The name is then compared in code with string.Equals, which is ordinal and
			// case-sensitive, so "Dev1" and "dev1" count as different devices.
			string filter = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + deviceFamilyType.ToString() + " and " +
				"DF_DeviceType = " + deviceType.ToString();
			// The out value stays 0 whenever the result is New.
			deviceIdLocalDatabase = 0;
			// Check device name
			foreach (DocumentDataCollector.DT_DeviceRow device in DataSourceManager.GetCurrentDataSource.DT_Device.Select(filter))
			{
				// The first matching row wins, and its id is returned for ImportDevices and
				// CheckDatabaseImportCapacity to use.
				if (device.DF_DeviceName.Equals(deviceName))
				{
					deviceIdLocalDatabase = device.DF_DeviceId;
					result = ObjectStatus.Existent;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Check the objects linked to an imported device: importing the device replaces the local
		/// device of the same name with its objects, so a linked object whose name (serial number
		/// for tools) is held by another local object would be duplicated.
		/// </summary>
		/// <param name="deviceId">Device identifier in the imported file</param>
		/// <param name="deviceIdLocalDatabase">Local device the import replaces (0 for none)</param>
		/// <returns>New, or the kind of linked object found duplicated</returns>
		private ObjectStatus CheckDeviceObjects(Int16 deviceId, Int16 deviceIdLocalDatabase)
		{
			DocumentDataCollector local = DataSourceManager.GetCurrentDataSource;
			// Psets are checked before tools and tools before campaigns, and the first kind found
			// duplicated is returned; a device with both a pset and a tool conflict reports
			// LinkedPsetsDuplicated.
			if (IsLinkedObjectDuplicated(this._importDataSetObjects.DT_PsetDevice, this._importDataSetObjects.DT_Pset, local.DT_Pset, local.DT_PsetDevice, "DF_Number", "DF_Name", deviceId, deviceIdLocalDatabase))
			{
				return ObjectStatus.LinkedPsetsDuplicated;
			}
			if (IsLinkedObjectDuplicated(this._importDataSetObjects.DT_ToolDevice, this._importDataSetObjects.DT_Tool, local.DT_Tool, local.DT_ToolDevice, "DF_ToolId", "DF_SerialNumber", deviceId, deviceIdLocalDatabase))
			{
				return ObjectStatus.LinkedToolsDuplicated;
			}
			if (IsLinkedObjectDuplicated(this._importDataSetObjects.DT_CampaignDevice, this._importDataSetObjects.DT_Campaign, local.DT_Campaign, local.DT_CampaignDevice, "DF_CampaignId", "DF_Name", deviceId, deviceIdLocalDatabase))
			{
				return ObjectStatus.LinkedCampaignsDuplicated;
			}
			return ObjectStatus.New;
		}
		/// <summary>
		/// True when an object linked to the imported device has the name of a local object that is
		/// not linked to the local device being replaced.
		/// </summary>
		private bool IsLinkedObjectDuplicated(DataTable importLinks, DataTable importObjects, DataTable localObjects, DataTable localLinks,
		                                      string idColumn, string nameColumn, Int16 deviceId, Int16 deviceIdLocalDatabase)
		{
			// Walks the device's import links, then the imported objects they point to, then the
			// local objects with the same name or serial number.
			foreach (DataRow link in importLinks.Select("DF_DeviceId = " + deviceId.ToString()))
			{
				foreach (DataRow importObject in importObjects.Select(idColumn + " = " + link[idColumn].ToString()))
				{
					foreach (DataRow localObject in localObjects.Select(nameColumn + " = '" + importObject[nameColumn].ToString().Replace("'", "''") + "'"))
					{
						// A same-named local object is a duplicate unless it is linked to the
						// local device being replaced. Example: imported pset "A" and local pset
						// "A" with number 9, with deviceIdLocalDatabase 4, are fine only if local
						// DT_PsetDevice holds (4, 9). With 0, only link rows with DF_DeviceId 0
						// could clear a match.
						if (localLinks.Select("DF_DeviceId = " + deviceIdLocalDatabase.ToString() + " and " + idColumn + " = " + localObject[idColumn].ToString()).Length == 0)
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Check the database has free identifiers for the checked devices and their linked psets,
		/// tools and campaigns, less those of the local devices the import replaces.
		/// </summary>
		/// <returns>True when everything fits</returns>
		private bool CheckDatabaseImportCapacity()
		{
			DocumentDataCollector local = DataSourceManager.GetCurrentDataSource;
			Int16 deviceIdLocalDatabase = 0;
			// Net number of new rows per table that the import needs.
			int devices = 0, psets = 0, tools = 0, campaigns = 0;
			foreach (DataGridViewRow dataGridViewRow in this.dataGridViewObjects.Rows)
			{
				if (dataGridViewRow.Cells[0].ReadOnly == false && Convert.ToBoolean(dataGridViewRow.Cells[0].EditedFormattedValue))
				{
					DocumentDataCollector.DT_DeviceRow deviceRow = (DocumentDataCollector.DT_DeviceRow)dataGridViewRow.Tag;
					string filter = "DF_DeviceId = " + deviceRow.DF_DeviceId.ToString();
					devices++;
					// Every link row counts as one object, because ImportDevices inserts a new
					// pset, tool or campaign for each link, even when another device links the
					// same one.
					psets += this._importDataSetObjects.DT_PsetDevice.Select(filter).Length;
					tools += this._importDataSetObjects.DT_ToolDevice.Select(filter).Length;
					campaigns += this._importDataSetObjects.DT_CampaignDevice.Select(filter).Length;
					// A device that replaces a local one gives back one device and that local
					// device's link counts, matching the delete ImportDevices does first. Example:
					// 5 imported pset links replacing a local device with 3 add devices 0 and
					// psets 2.
					if (CheckDeviceName(deviceRow.DF_DeviceName, deviceRow.DF_DeviceType, deviceRow.DF_DeviceFamilyType, out deviceIdLocalDatabase) == ObjectStatus.Existent)
					{
						filter = "DF_DeviceId = " + deviceIdLocalDatabase.ToString();
						devices--;
						psets -= local.DT_PsetDevice.Select(filter).Length;
						tools -= local.DT_ToolDevice.Select(filter).Length;
						campaigns -= local.DT_CampaignDevice.Select(filter).Length;
					}
				}
			}
			// Each count must fit the free ids in its table. A negative count, which happens when
			// the replaced device had more links, always fits.
			return devices <= FreeIdCount(local.DT_Device, "DF_DeviceId", Settings.Default.MaxDeviceCountDb) &&
			       psets <= FreeIdCount(local.DT_Pset, "DF_Number", Settings.Default.MaxPSetCountDb) &&
			       tools <= FreeIdCount(local.DT_Tool, "DF_ToolId", Settings.Default.MaxToolCountDb) &&
			       campaigns <= FreeIdCount(local.DT_Campaign, "DF_CampaignId", Settings.Default.MaxCampaignCountDb);
		}
		/// <summary>
		/// Identifiers still free from 1 to maxCount - 1, the range the DT_*_GetFirstFreeId methods use.
		/// </summary>
		private static int FreeIdCount(DataTable table, string idColumn, int maxCount)
		{
			// Example: maxCount 100 gives 99 ids, from 1 to 99; with 40 rows in that range, 59 are
			// free. Rows with an id of 0 or less, or of maxCount or more, are not subtracted.
			return maxCount - 1 - table.Select(idColumn + " > 0 and " + idColumn + " < " + maxCount.ToString()).Length;
		}
		/// <summary>
		/// Import status of an object, shown in the grid's notes column.
		/// </summary>
		private enum ObjectStatus
		{
			/// <summary>
			/// New and Existent are the results that every linked-object scan here treats as
			/// passing; any other value stops those scans.
			/// </summary>
			New,
			Existent,
			Duplicated,
			StrategyChanged,
			DeviceMismatch,
			/// <summary>
			/// Returned only for statistic psets (type 2 and type 1), before any local lookup.
			/// </summary>
			ISO5393,
			ISO6789,
			/// <summary>
			/// The Linked* values report a conflict found in an object linked to the checked one,
			/// not in the object itself.
			/// </summary>
			LinkedPsetsDuplicated,
			LinkedPsetsDeviceMismatch,
			LinkedPsetsStrategyChanged,
			LinkedToolsDuplicated,
			LinkedToolsDeviceMismatch,
			LinkedCampaignsDuplicated
		}
	}
}
