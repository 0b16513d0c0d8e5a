/*
 * Turns the tool detail form into stored data and keeps the form, the document tree and the
 * in-memory tables in step with it. UpdateDataSource first creates or updates the ISO 6789 or ISO
 * 5393 psets. Only if that succeeds does it copy every control into _currentToolRow, rebuild the
 * tool's pset links from _linkedPsets and commit the in-memory changes. It then saves to the local
 * database in Standalone mode or sends the tool over the protocol in Plant mode. UpdateTreeView,
 * ReloadDataSource, RollbackDataSource and CalibrationIntervalCheck all work from the same shared
 * _currentToolRow, _linkedPsets and document window.
 */
#region Imports References
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Collections.Generic;

using App = STanalyser.StartSTanalyserManagement;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using LogManagementBLM;
using SQLiteManager;
#endregion

namespace STanalyser 
{
    public partial class ToolDetailsCtrl : UserControl
    {
        #region Class methods

        /// <summary>
        /// Update Data Source
        /// </summary>
        private bool UpdateDataSource()
        {
            string expression;
            string filterColumn;
            bool result = true;

            // This filter selects only this tool's pset-link rows, and the sort column orders them
            // by pset number; both pset loops below use the pair.
            filterColumn = "DF_Number";
            expression = "DF_ToolId = " + _currentToolRow.DF_ToolId.ToString();

            if(App.LogEnabled)Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) +
                " - Updating data source (TOOL OBJECT) ...");

            try
            {
                // The selected statistic type picks the pset routine. A new tool has its pset
                // names checked before any psets are created, while an existing tool updates its
                // psets in place. Any other statistic type leaves result true and skips the pset
                // step.
                if (this.comboBoxStatisticType.SelectedIndex == Convert.ToInt32(Utilities.ToolStatisticTypeId.iso6789))
                {
                    if(_newTool == true)
                    {
                        result = this.CheckPsetNames();
                        if(result == true)
                        {
                           result = this.CreateIso6789Psets();
                        }
                    }
                    else
                    {
                        result = UpdateIso6789Psets();
                    }
                }
                else if(this.comboBoxStatisticType.SelectedIndex ==
                    Convert.ToInt32(Utilities.ToolStatisticTypeId.iso5393))
                {
                    if(_newTool == true)
                    {
                        result = this.CheckPsetNames();
                        if(result == true)
                        {
                           result = this.CreateIso5393Psets();
                        }
                    }
                    else
                    {
                        result = UpdateIso5393Psets();
                    }
                }
                // If the pset step fails, _currentToolRow is left untouched and the method returns
                // false without saving or logging anything.
                if (result == true)
                {
                    _currentToolRow.DF_Type = Convert.ToByte(oToolType.SelectedIndex);
                    _currentToolRow.DF_StatisticType = Convert.ToByte(this.comboBoxStatisticType.SelectedIndex);
                    _currentToolRow.DF_SerialNumber = oToolSerialNumber.Text.Trim();
                    _currentToolRow.DF_Identifier = toolIdentifier.Text.Trim();
                    _currentToolRow.DF_Manufacturer = toolManufacturer.Text.Trim();
                    _currentToolRow.DF_Model = toolModel.Text.Trim();
                    _currentToolRow.DF_Supplier = toolSupplier.Text.Trim();
                    _currentToolRow.DF_Description = oToolDescription.Text.Trim();
                    _currentToolRow.DF_PurchaseDate = dateTimePickerPurchaseDate.Value;
                    _currentToolRow.DF_PurchasePrice = toolPurchasePrice.Text.Trim();
                    _currentToolRow.DF_Department = toolDepartment.Text.Trim();
                    _currentToolRow.DF_Line = toolLine.Text.Trim();
                    _currentToolRow.DF_Sector = toolSector.Text.Trim();
                    _currentToolRow.DF_Company = this.toolCompany.Text.Trim();
                    _currentToolRow.DF_Status = Convert.ToByte(this.comboBoxStatus.SelectedIndex);
                    _currentToolRow.DF_Notes = toolNotes.Text.Trim();
                    // Torque values are parsed with the UI culture, so in a comma-decimal culture
                    // "12,5" reads as 12.5. Unparsable text throws, and the catch below turns that
                    // into a false result.
                    _currentToolRow.DF_MinTorque = Convert.ToDouble((oMinTorque.Text).Trim(), Thread.CurrentThread.CurrentUICulture);
                    _currentToolRow.DF_MaxTorque = Convert.ToDouble((oMaxTorque.Text).Trim(), Thread.CurrentThread.CurrentUICulture);
                    // The batch size must parse as a byte (0 to 255) before it is widened to
                    // Int16; "300" throws an OverflowException.
                    _currentToolRow.DF_BatchSize = (Int16)Convert.ToByte(textBoxBatchSize.Text.Trim());
                    _currentToolRow.DF_UnitOfMeasure = Convert.ToByte(this.comboBoxUnitOfMeasure.SelectedIndex);
                    _currentToolRow.DF_Speed = Convert.ToInt32(this.textBoxSpeed.Text.Trim());
                    _currentToolRow.DF_CalibrationValue = Convert.ToDouble((this.textBoxCalibrationValue.Text).Trim(), Thread.CurrentThread.CurrentUICulture);
                    // The calibration-by-cycle choice is stored as the combo's index written as
                    // text, for example "2".
                    _currentToolRow.DF_CalibrationByCycle = this.comboBoxCalibrationByCycle.SelectedIndex.ToString();
                    _currentToolRow.DF_GearRatio = Convert.ToDouble((this.textBoxGearRatio.Text).Trim(), Thread.CurrentThread.CurrentUICulture);
 
                    // Convert.ToByte on a bool gives 1 when checked and 0 when not.
                    _currentToolRow.DF_NextCalibrationRequired = Convert.ToByte(this.checkBoxCalibrationRequired.Checked);
                    // An empty box keeps the previous next-calibration value; otherwise the text
                    // must fit an Int16.
                    if (!String.IsNullOrEmpty(this.textBoxCalibrationDate.Text.Trim()))
                    {
                        _currentToolRow.DF_NextCalibrationDate = Convert.ToInt16(this.textBoxCalibrationDate.Text.Trim());
                    }

                    // Only the first character of the mask depends on the skip-double-reading box;
                    // the "@" suffix is constant.
                    if(this.checkBoxSkipDoubleReading.Checked)
                    {
                        _currentToolRow.DF_SettingsMask = "1@";
                    }
                    else
                    {
                        _currentToolRow.DF_SettingsMask = "0@";
                    }
                    _currentToolRow.DF_ControllerManufacturer = controllerManufacturer.Text.Trim();
                    _currentToolRow.DF_ControllerModel = controllerModel.Text.Trim();
                    _currentToolRow.DF_ControllerSerialNumber = controllerSN.Text.Trim();
                    // All four check and maintenance dates are reset to today's date on every
                    // save.
                    _currentToolRow.DF_LastCheck = DateTime.Today;
                    _currentToolRow.DF_LastMaintenance = DateTime.Today;
                    _currentToolRow.DF_NextCheck = DateTime.Today;
                    _currentToolRow.DF_NextMaintenance = DateTime.Today;

                    // Update psets

                    foreach(DataRow currentRow in 
                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(expression, filterColumn))
                    {
                        // Existing link rows are removed first so that the table ends up holding
                        // exactly the _linkedPsets list, with no duplicates or stale entries.
                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.
                            RemoveDT_PsetToolRow((DocumentDataCollector.DT_PsetToolRow)currentRow);
                    }
                    foreach(LinkedPset linkedPset in _linkedPsets)
                    {
                        // Each linked pset becomes one link row that carries its pset number and
                        // its position in the list as the sequence order.
                        DocumentDataCollector.DT_PsetToolRow newPsetToolRow = 
                            DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();

                        newPsetToolRow.DF_ToolId = _currentToolRow.DF_ToolId;
                        newPsetToolRow.DF_Number = linkedPset.Number;
                        newPsetToolRow.DF_SequenceOrder = linkedPset.Index;

                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(newPsetToolRow);
                    }

                    // The calibration warning is refreshed here from the control values and
                    // _linkedPsets just saved; its own errors are only logged and do not affect
                    // result.
                    CalibrationIntervalCheck();

                    // Accepting changes commits the removals, additions and field edits, so the
                    // tables no longer report these rows as added, modified or deleted.
                    DataSourceManager.GetCurrentDataSource.DT_PsetTool.AcceptChanges();
                    _currentToolRow.AcceptChanges();

                    // The cached serial number now follows the committed row.
                    _toolSerialNumber = _currentToolRow.DF_SerialNumber;

                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Standalone)
                    {
                        if (this._newTool == true)
                        {
                            // A new tool is inserted into the database. Only a Delta tool with a
                            // positive _deviceId also gets a tool/device link row, which is
                            // committed in memory and then stored.
                            DatabaseManager.Instance.DataSet.DT_Tool_Insert(_currentToolRow);
                            // check if there is an attached device
                            if (    _currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) &&
                                    this._deviceId > 0)
                            {
                                // create association device/tool
                                DocumentDataCollector.DT_ToolDeviceRow newToolDeviceRow = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.NewDT_ToolDeviceRow();
                                newToolDeviceRow.DF_DeviceId = _deviceId;
                                newToolDeviceRow.DF_ToolId = _currentToolRow.DF_ToolId;
                                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AddDT_ToolDeviceRow(newToolDeviceRow);
                                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AcceptChanges();

                                // store association device/tool
                                DatabaseManager.Instance.DataSet.DT_ToolDevice_Insert(newToolDeviceRow);
                            }
                        }
                        else
                        {
                            DatabaseManager.Instance.DataSet.DT_Tool_Update(_currentToolRow);
                        }
                        // Database pset links are handled the same way as in memory: all of this
                        // tool's links are deleted, then each committed row is inserted again in
                        // pset-number order.
                        DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(_currentToolRow.DF_ToolId);
                        foreach (DataRow currentPsetToolRow in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(expression, filterColumn))
                        {
                            DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(currentPsetToolRow);
                        }

                        // For a Cart2 tool, the tool status is updated after the save.
                        if (_currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                        {
                            UpdateToolStatus();
                        }
                    }
                    // stand alone or plant
                    else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Plant)
                    {
                        // In Plant mode the row is converted to the data-collector structure and
                        // sent. Any answer other than Ok makes the method return false, even
                        // though the in-memory tables were already committed above.
                        if (App.STAProtocol.SetTool(_documentLTAWnd.CopyToolToDataCollectorStructure(_currentToolRow)) != CommunicationManagerBLM.Common.CallResult.Ok)
                        {
                            result = false;
                        }
                    }

                    // The success or error message reflects the final result, including a failed
                    // Plant send.
                    if (App.LogEnabled)
                    {
                        if (result == true)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) +
                                " - Data source (TOOL OBJECT) updated!");
                        }
                        else
                        {
                            Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) +
                                " - ERROR updating data source (TOOL OBJECT)!");
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception from parsing, table edits or database calls ends here as false.
                // Edits already applied to the row or tables before the throw remain in place.
                result = false;
                if(App.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) +
                        " - ERROR updating data source (TOOL OBJECT)!", ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Update tree view
        /// </summary>
        private void UpdateTreeView(byte action)
        {
            // The Update action rebuilds the selected node's label from the current row. For
            // example, tool 12, serial "SN1", description "Nut" and a Delta family give "12 - SN1
            // - Nut  [" plus the Delta setting text plus " ]".
            if(action == Convert.ToByte(TreeViewAction.Update))
            {
                //Update tool description
                string nodeText =  _currentToolRow.DF_ToolId.ToString();
                nodeText += " - ";
                nodeText += _currentToolRow.DF_SerialNumber;
                nodeText += " - "; ;
                nodeText += _currentToolRow.DF_Description;
                nodeText += "  [";
                if (_currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    nodeText += Properties.Settings.Default.DeviceFamilyTypeDelta;
                    
                }
                else if (_currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    nodeText += Properties.Settings.Default.DeviceFamilyTypeCart2;
                }
                nodeText += " ]";
                
                // The node's Name becomes the serial number, and its Text becomes the label built
                // above.
                _documentLTAWnd.oDocTree.SelectedNode.Name = _currentToolRow.DF_SerialNumber;
                _documentLTAWnd.oDocTree.SelectedNode.Text = nodeText;

                // The detail bar shows the localized heading, then the ancestor node texts, then
                // the node label, joined by " / ".
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / ";
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Standalone)
                {
                    // In Standalone mode the grandparent's text is added too, which requires the
                    // selected node to sit at least two levels deep.
                    _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += _documentLTAWnd.oDocTree.SelectedNode.Parent.Parent.Text;
                    _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / ";
                }
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += _documentLTAWnd.oDocTree.SelectedNode.Parent.Text;

                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + nodeText;
            }
            else if(action == Convert.ToByte(TreeViewAction.Delete))
            {
                // The parent is captured before Remove so that selection can move to it once the
                // tool node is gone. Any action other than Update or Delete does nothing.
                TreeNode parentNode = _documentLTAWnd.oDocTree.SelectedNode.Parent;

                _documentLTAWnd.oDocTree.SelectedNode.Remove();
                _documentLTAWnd.oDocTree.SelectedNode = parentNode;
            }
            
        }

        /// <summary>
        /// Reload data source
        /// </summary>
        private void ReloadDataSource()
        {
            // The reload order is tool row first, then the serial-number list, then the linked
            // psets, and ShowToolInfo last, after the data it displays is loaded.
            if(App.LogEnabled)Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) +
                " - Reloading user interface for TOOL OBJECT ...");
            // _uiLoaded stays false while the loaders and ShowToolInfo fill the controls, and
            // becomes true only after they finish.
            _uiLoaded = false;

            // Reload tool rowset
            this.LoadToolInfo();

            // Reload tool serial number list
            LoadToolSerialNumberList();
            
            // Reload pset list
            LoadLinkedPsetList();

            // Show tool info
            ShowToolInfo();

            _uiLoaded = true;
            if(App.LogEnabled)Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) +
                " - User interface for TOOL OBJECT reloaded!");
        }

        /// <summary>
        /// Rollback data source
        /// </summary>
        private void RollbackDataSource()
        {
            // Rollback only removes _currentToolRow from the in-memory tool table; it issues no
            // database call and does not touch pset or device links.
            if(App.LogEnabled)Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this)  +
                " - Rolling back user interface for TOOL OBJECT ...");

            DataSourceManager.GetCurrentDataSource.DT_Tool.RemoveDT_ToolRow(_currentToolRow);

            if(App.LogEnabled)Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this)  +
                " - User interface for TOOL OBJECT rolled back!");
        }
        /// <summary>
        /// Builds the calibration warning label, but only for Cart2 tools; for any other family the
        /// label is left exactly as it was. Errors, such as a non-numeric calibration date, are
        /// caught and logged without being rethrown.
        /// </summary>
        private void CalibrationIntervalCheck()
        {
            try
            {
                if (this._currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    // The label is hidden first so that warnings left over from an earlier run
                    // disappear unless a condition below shows them again.
                    this.labelCalibrationIntervalWarning.Visible = false;

                    if (this.checkBoxCalibrationRequired.Checked)
                    {
                        // The base warning text is set whenever the box is checked, but it stays
                        // hidden unless one of the two conditions below holds.
                        labelCalibrationIntervalWarning.Text = Utilities.GetLocalizedStringResource("MESSAGGE_CALIBRATION_INTERVAL_WARNING");
                        foreach (LinkedPset currentLinkedPset in _linkedPsets)
                        {
                            // Each linked pset is looked up by number; only an exact single match
                            // is inspected, so a pset with no match or several matches is skipped.
                            DataRow[] resultsDataRows = DataSourceManager.GetCurrentDataSource.DT_Pset.
                                Select("DF_Number = " + currentLinkedPset.Number.ToString());

                            if (resultsDataRows.Length == 1)
                            {
                                // The first linked pset that has its own calibration requirement
                                // adds the overwrite message, shows the label and ends the loop,
                                // so the message is appended at most once.
                                if (((DocumentDataCollector.DT_PsetRow)resultsDataRows[0]).DF_NextCalibrationRequired > 0)
                                {
                                    labelCalibrationIntervalWarning.Text += "\r\n\r\n" + 
                                        Utilities.GetLocalizedStringResource("MESSAGGE_CALIBRATION_INTERVAL_OVERWRITE_TOOL");

                                    labelCalibrationIntervalWarning.Visible = true;

                                    // only first pset is considered
                                    break;
                                }
                            }
                        }

                        // An interval above 365 adds the risk message; for example, 400 shows it
                        // and 365 does not. An empty box throws here and goes to the catch.
                        if (Convert.ToInt32(this.textBoxCalibrationDate.Text.Trim()) > 365)
                        {
                            labelCalibrationIntervalWarning.Text += "\r\n\r\n" +
                                Utilities.GetLocalizedStringResource("MESSAGGE_CALIBRATION_INTERVAL_RISK");
                            labelCalibrationIntervalWarning.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // trace log
                if (App.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " +
                        ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// The designer-created components are disposed only on an explicit dispose, not when
        /// called from a finalizer; base disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
