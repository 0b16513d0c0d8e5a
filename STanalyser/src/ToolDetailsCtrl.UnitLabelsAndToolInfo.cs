/*
 * Loads one tool's record from the current data source into the tool details editor, fills its
 * fixed combo box lists and rescales the displayed torque, calibration, gear ratio and ISO test
 * values for the selected unit of measure. LoadToolInfo finds the row by serial number and stores
 * it in _currentToolRow. LoadLinkedPsetList and ShowToolInfo both read that row, so it must be set
 * first. ShowToolInfo also reads _linkedPsets and sets SelectedIndex on the combo boxes, so the
 * pset list and the Load*List methods should run before it. For an existing tool, ShowToolInfo
 * ends by calling ApplyUnitOfMeasureOnlyLabels. GetPsetTolerance and CheckPsetNames are read-only
 * lookups against the pset table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using ResourcesToolsTalkTELLENOR;
using LogManagementBLM;
using System.Globalization;
using System.Threading;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : UserControl
    {
        #region Core Private methods

        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            // Logging is gated by the global flag so the assembly name lookup is skipped when
            // logging is off.
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            double temp;
            double temp1;

            string decOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string decAct = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Minimum torque: the displayed value is converted and rounded, then its unit label is
            // updated.
            temp = Convert.ToDouble(oMinTorque.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = Math.Round(temp, 2);
            oMinTorque.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
            // The unit label is replaced only when a unit is selected; with SelectedIndex -1 the
            // field keeps its previous label.
            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                oMinTorque.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

            // The lower and upper limits are rescaled without rounding, so repeated unit changes
            // do not accumulate rounding error in the limits.
            temp = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            oMinTorque.ValueMajorEqual = temp1;

            temp = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            oMinTorque.ValueMinorEqual = temp1;

            // Maximum torque follows the same text, label and limit steps as minimum torque.
            temp = Convert.ToDouble(oMaxTorque.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = Math.Round(temp, 2);
            oMaxTorque.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                oMaxTorque.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

            temp = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            oMaxTorque.ValueMajorEqual = temp1;

            temp = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            oMaxTorque.ValueMinorEqual = temp1;

            // Calibration value follows the same steps, also rounded to 2 decimals.
            temp = Convert.ToDouble(textBoxCalibrationValue.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = Math.Round(temp, 2);
            textBoxCalibrationValue.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                textBoxCalibrationValue.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

            temp = Convert.ToDouble(textBoxCalibrationValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            textBoxCalibrationValue.ValueMajorEqual = temp1;

            temp = Convert.ToDouble(textBoxCalibrationValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            textBoxCalibrationValue.ValueMinorEqual = temp1;

            // Gear ratio is rounded to 1 decimal, matching the "F1" format used when ShowToolInfo
            // first fills it.
            temp = Convert.ToDouble(textBoxGearRatio.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = Math.Round(temp, 1);
            textBoxGearRatio.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                textBoxGearRatio.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

            temp = Convert.ToDouble(textBoxGearRatio.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            textBoxGearRatio.ValueMajorEqual = temp1;

            temp = Convert.ToDouble(textBoxGearRatio.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp1 = (coeffConvAct * temp);
            textBoxGearRatio.ValueMinorEqual = temp1;

            // ISO 6789 test fields are converted only while their group is enabled; after
            // DisableAll, or with another statistic type, they keep their values and bounds
            // untouched.
            if (groupBoxIso6789.Enabled)
            {
                // Test 1 of 3 in the ISO 6789 group.
                temp = Convert.ToDouble(textBoxIso6789Test1.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso6789Test1.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso6789Test1.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso6789Test1.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso6789Test1.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso6789Test1.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso6789Test1.ValueMinorEqual = temp1;

                // Test 2 of 3 in the ISO 6789 group.
                temp = Convert.ToDouble(textBoxIso6789Test2.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso6789Test2.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso6789Test2.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso6789Test2.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso6789Test2.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso6789Test2.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso6789Test2.ValueMinorEqual = temp1;

                // Test 3 of 3 in the ISO 6789 group.
                temp = Convert.ToDouble(textBoxIso6789Test3.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso6789Test3.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso6789Test3.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso6789Test3.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso6789Test3.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso6789Test3.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso6789Test3.ValueMinorEqual = temp1;
            }

            // The ISO 5393 group has four test fields, all converted only while the group is
            // enabled.
            if (groupBoxIso5393.Enabled)
            {
                // Test 1 of 4 in the ISO 5393 group.
                temp = Convert.ToDouble(textBoxIso5393Test1.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso5393Test1.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso5393Test1.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso5393Test1.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test1.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso5393Test1.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test1.ValueMinorEqual = temp1;

                // Test 2 of 4 in the ISO 5393 group.
                temp = Convert.ToDouble(textBoxIso5393Test2.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso5393Test2.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso5393Test2.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso5393Test2.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test2.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso5393Test2.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test2.ValueMinorEqual = temp1;

                // Test 3 of 4 in the ISO 5393 group.
                temp = Convert.ToDouble(textBoxIso5393Test3.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso5393Test3.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso5393Test3.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso5393Test3.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test3.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso5393Test3.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test3.ValueMinorEqual = temp1;

                // Test 4 of 4 in the ISO 5393 group.
                temp = Convert.ToDouble(textBoxIso5393Test4.Text.Replace(decOld, decAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = Math.Round(temp, 2);
                textBoxIso5393Test4.Text = temp1.ToString(Thread.CurrentThread.CurrentUICulture);
                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                    textBoxIso5393Test4.UnitOfMeasure = comboBoxUnitOfMeasure.Text;

                temp = Convert.ToDouble(textBoxIso5393Test4.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test4.ValueMajorEqual = temp1;

                temp = Convert.ToDouble(textBoxIso5393Test4.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp1 = (coeffConvAct * temp);
                textBoxIso5393Test4.ValueMinorEqual = temp1;
            }
            // Reached only if every conversion above succeeded, so a missing closing log line
            // shows the method threw part way.
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        /// <summary>
        /// Turns off all five group boxes. Because ApplyUnitOfMeasureOnlyLabels checks the ISO
        /// groups' Enabled state, this also stops those groups' fields from being rescaled until
        /// they are enabled again.
        /// </summary>
        private void DisableAll()
        {
            groupBoxToolGeneral.Enabled = false;
            groupBoxToolSettings.Enabled = false;
            groupBoxIso6789.Enabled = false;
            groupBoxIso5393.Enabled = false;
            groupBoxToolLinks.Enabled = false;
        }

        /// <summary>
        /// Item positions are the statistic type codes: ShowToolInfo casts DF_StatisticType
        /// straight to SelectedIndex. Reordering these resources changes which type is shown, and a
        /// stored value of 3 or more makes SelectedIndex throw ArgumentOutOfRangeException.
        /// </summary>
        private void LoadToolTypeList()
        {
            // Clearing first keeps repeated calls from duplicating entries.
            comboBoxStatisticType.Items.Clear();
            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATISTIC_TYPE_0"));
            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATISTIC_TYPE_1"));
            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATISTIC_TYPE_2"));
        }

        /// <summary>
        /// The eight status entries are indexed by DF_Status in ShowToolInfo, so their order must
        /// match the stored codes 0 to 7. That assignment is not guarded, so any other value
        /// throws.
        /// </summary>
        private void LoadToolStatusList()
        {
            comboBoxStatus.Items.Clear();
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_0"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_1"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_2"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_3"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_4"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_5"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_6"));
            comboBoxStatus.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATUS_TYPE_7"));
        }

        /// <summary>
        /// Two entries, index 0 and 1, matching the DF_CalibrationByCycle values read in
        /// ShowToolInfo. That reader falls back to 0 on any out-of-range value.
        /// </summary>
        private void LoadCalibrationByCycleList()
        {
            comboBoxCalibrationByCycle.Items.Clear();
            comboBoxCalibrationByCycle.Items.Add(Utilities.GetLocalizedStringResource("LABEL_CALIBRATION_BY_CYCLE_0"));
            comboBoxCalibrationByCycle.Items.Add(Utilities.GetLocalizedStringResource("LABEL_CALIBRATION_BY_CYCLE_1"));
        }

        /// <summary>
        /// Single quotes are doubled so the serial number stays inside the DataTable filter
        /// literal; for example AB'12 becomes 'AB''12'. Only the first matching row is kept. With
        /// no match, _currentToolRow keeps whatever it held before, which may be null.
        /// </summary>
        private void LoadToolInfo()
        {
            string filterExpression = "DF_SerialNumber = '" + _toolSerialNumber.Replace("'", "''") + "'";
            DataRow[] rws = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filterExpression);
            if (rws.Length != 0)
                _currentToolRow = (DocumentDataCollector.DT_ToolRow)rws[0];
        }

        /// <summary>
        /// Builds the list of the other tools' serial numbers, sorted by serial, from rows with a
        /// positive tool id. The current tool's own serial is skipped by exact, case-sensitive
        /// comparison. The list is cleared first so repeated calls do not accumulate entries.
        /// </summary>
        private void LoadToolSerialNumberList()
        {
            string filterExpression = "DF_ToolId > 0";
            string sortExpression = "DF_SerialNumber";

            _toolSerialNumberList.Clear();
            foreach (DataRow rw in DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filterExpression, sortExpression))
            {
                if (rw["DF_SerialNumber"].ToString().Equals(_toolSerialNumber))
                    continue;
                _toolSerialNumberList.Add(rw["DF_SerialNumber"].ToString());
            }
        }

        /// <summary>
        /// Needs _currentToolRow to be set, because its DF_ToolId is read immediately. Link rows
        /// are read in DF_SequenceOrder, so _linkedPsets[0] is the lowest sequence entry;
        /// ShowToolInfo relies on that entry for the device family.
        /// </summary>
        private void LoadLinkedPsetList()
        {
            string filterExpression = "DF_ToolId = " + _currentToolRow.DF_ToolId.ToString();
            string sortExpression = "DF_SequenceOrder";

            _linkedPsets.Clear();
            foreach (DataRow rw in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filterExpression, sortExpression))
            {
                // Reusing filterExpression here is harmless because the outer Select already ran
                // with the original value.
                filterExpression = "DF_Number = " + rw["DF_Number"].ToString();
                DataRow[] findrw = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
                // Links whose pset number has no row in DT_Pset are dropped silently.
                // Convert.ToInt16 and Convert.ToByte throw OverflowException on values outside
                // their ranges.
                if (findrw.Length != 0)
                {
                    LinkedPset linkedPset = new LinkedPset(Convert.ToInt16(rw["DF_Number"]), findrw[0]["DF_Name"].ToString(), Convert.ToInt16(rw["DF_SequenceOrder"]), Convert.ToByte(findrw[0]["DF_DeviceFamilyType"]));
                    _linkedPsets.Add(linkedPset);
                }
            }
        }

        /// <summary>
        /// Copies the tool row into the editor controls and picks the statistic-type layout. For an
        /// existing tool it then rescales the numeric fields to the selected unit. For a new tool
        /// it only enables the save and undo buttons.
        /// </summary>
        private void ShowToolInfo()
        {
            oToolType.SelectedValue = _currentToolRow.DF_Type;
            comboBoxStatisticType.SelectedIndex = (int)_currentToolRow.DF_StatisticType;

            oToolSerialNumber.Text = _currentToolRow.DF_SerialNumber;
            toolIdentifier.Text = _currentToolRow.DF_Identifier;
            toolManufacturer.Text = _currentToolRow.DF_Manufacturer;
            toolSupplier.Text = _currentToolRow.DF_Supplier;
            toolModel.Text = _currentToolRow.DF_Model;
            oToolDescription.Text = _currentToolRow.DF_Description;
            // A null purchase date shows today instead of leaving the picker on an earlier tool's
            // date.
            if (_currentToolRow.IsDF_PurchaseDateNull())
                dateTimePickerPurchaseDate.Value = DateTime.Now;
            else
                dateTimePickerPurchaseDate.Value = _currentToolRow.DF_PurchaseDate;
            toolPurchasePrice.Text = _currentToolRow.DF_PurchasePrice;
            toolDepartment.Text = _currentToolRow.DF_Department;
            toolLine.Text = _currentToolRow.DF_Line;
            toolSector.Text = _currentToolRow.DF_Sector;
            toolCompany.Text = _currentToolRow.DF_Company;
            comboBoxStatus.SelectedIndex = (int)_currentToolRow.DF_Status;
            toolNotes.Text = _currentToolRow.DF_Notes;

            oMinTorque.Text = _currentToolRow.DF_MinTorque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = _currentToolRow.DF_MaxTorque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            textBoxBatchSize.Text = _currentToolRow.DF_BatchSize.ToString();
            textBoxSpeed.Text = _currentToolRow.DF_Speed.ToString();
            textBoxCalibrationValue.Text = _currentToolRow.DF_CalibrationValue.ToString("F2", Thread.CurrentThread.CurrentUICulture);

            //Save current values in Tag proprieties
            oMinTorque.Tag = _currentToolRow.DF_MinTorque;
            // The Tags hold the raw row values, stored before any unit conversion changes the
            // texts above.
            oMaxTorque.Tag = _currentToolRow.DF_MaxTorque;
            textBoxCalibrationValue.Tag = _currentToolRow.DF_CalibrationValue;

            try
            {
                // The chained assignment sets _currentUnitOfMeasure before SelectedIndex. If the
                // stored index is out of range and the setter throws, the catch resets both fields
                // to -1, meaning no unit selected.
                comboBoxUnitOfMeasure.SelectedIndex = _currentUnitOfMeasure = _currentToolRow.DF_UnitOfMeasure;
            }
            catch
            {
                comboBoxUnitOfMeasure.SelectedIndex = _currentUnitOfMeasure = -1;
            }

            try
            {
                // Any stored value that fails to convert or is out of range for the two-item list
                // falls back to index 0.
                comboBoxCalibrationByCycle.SelectedIndex = Convert.ToInt32(_currentToolRow.DF_CalibrationByCycle);
            }
            catch
            {
                comboBoxCalibrationByCycle.SelectedIndex = 0;
            }

            try
            {
                // If reading or formatting the gear ratio throws, the control's upper bound is
                // shown and stored in Tag instead.
                textBoxGearRatio.Text = _currentToolRow.DF_GearRatio.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                textBoxGearRatio.Tag = _currentToolRow.DF_GearRatio;
            }
            catch
            {
                textBoxGearRatio.Text = textBoxGearRatio.ValueMajorEqual.ToString();
                textBoxGearRatio.Tag = textBoxGearRatio.ValueMajorEqual;
            }

            // Any positive DF_NextCalibrationRequired counts as required. The date box is enabled
            // and filled only in that case, and emptied otherwise.
            checkBoxCalibrationRequired.Checked = (_currentToolRow.DF_NextCalibrationRequired > 0);
            textBoxCalibrationDate.Enabled = checkBoxCalibrationRequired.Checked;
            textBoxCalibrationDate.Text = (checkBoxCalibrationRequired.Checked) ? _currentToolRow.DF_NextCalibrationDate.ToString() : string.Empty;
            CalibrationIntervalCheck();

            // A new tool always starts with the double-reading skip off, whatever its settings
            // mask holds.
            if (_newTool)
                checkBoxSkipDoubleReading.Checked = false;
            else if (string.IsNullOrEmpty(_currentToolRow.DF_SettingsMask))
                checkBoxSkipDoubleReading.Checked = false;
            else
            {
                // The settings mask is '@'-separated, and only its first token is read here: "1@0"
                // checks the box, while "0@1" or "" leaves it clear.
                string[] tokens = _currentToolRow.DF_SettingsMask.Split('@');
                checkBoxSkipDoubleReading.Checked = tokens.Length > 0 && tokens[0].Equals("1");
            }

            controllerManufacturer.Text = _currentToolRow.DF_ControllerManufacturer;
            controllerModel.Text = _currentToolRow.DF_ControllerModel;
            controllerSN.Text = _currentToolRow.DF_ControllerSerialNumber;

            // A device family stored on the tool decides which radio button is enabled and
            // checked. The other button is disabled so only one family can be chosen.
            if (_currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                radioButtonDelta.Enabled = true;
                radioButtonDelta.Checked = true;
                radioButtonDeltaCart2.Enabled = false;
                radioButtonDeltaCart2.Checked = false;
            }
            else if (_currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                radioButtonDelta.Enabled = false;
                radioButtonDelta.Checked = false;
                radioButtonDeltaCart2.Enabled = true;
                radioButtonDeltaCart2.Checked = true;
            }
            else if (_linkedPsets.Count > 0)
            {
                if (_linkedPsets[0].DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    radioButtonDelta.Enabled = true;
                    radioButtonDelta.Checked = true;
                    radioButtonDeltaCart2.Enabled = false;
                    radioButtonDeltaCart2.Checked = false;
                    _currentToolRow.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Delta);
                }
                else if (_linkedPsets[0].DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    radioButtonDelta.Enabled = false;
                    radioButtonDelta.Checked = false;
                    radioButtonDeltaCart2.Enabled = true;
                    radioButtonDeltaCart2.Checked = true;
                    _currentToolRow.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Cart2);
                }
            }

            // The pset list view is emptied before one of the Manage methods refills the
            // type-specific layout. Only the ISO branches clear _genericTool here.
            oListViewPsets.Items.Clear();
            if (_currentToolRow.DF_StatisticType == Convert.ToByte(Utilities.ToolStatisticTypeId.STATISTIC_ISO_6789))
            {
                _genericTool = false;
                ManageIso6789Type();
            }
            else if (_currentToolRow.DF_StatisticType == Convert.ToByte(Utilities.ToolStatisticTypeId.STATISTIC_ISO_5393))
            {
                _genericTool = false;
                ManageIso5393Type();
            }
            else
            {
                ManageGenericType();
            }

            // New tools return here, so their values are shown as read from the row and never pass
            // through ApplyUnitOfMeasureOnlyLabels.
            if (_newTool)
            {
                buttonToolSave.Enabled = true;
                buttonToolUndo.Enabled = true;
                _mainFrame.oSaveLTABtn.Enabled = true;
                _mainFrame.oUndoLTABtn.Enabled = true;
                return;
            }

            //estrarre il valore di conversione
            CultureInfo cultureEn = new CultureInfo("en-GB");
            // Coefficients are parsed with a fixed en-GB culture so the resource strings read the
            // same whatever the UI culture is. The unit 0 coefficient is passed as the old one,
            // and the coefficient of the selected unit, for example IDS_UNIT_MEASURE_2_CONV for
            // index 2, as the new one.
            double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), cultureEn);
            double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + comboBoxUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), cultureEn);

            ApplyUnitOfMeasureOnlyLabels(coeffConvAct, coeffConvOld);
        }

        /// <summary>
        /// Looks up the pset by number and returns its tolerance, with its target torque through
        /// the out parameter. Unless exactly one row matches, the defaults are returned: tolerance
        /// 1 and target torque 0.1. A DF_Tolerance above 255 makes Convert.ToByte throw.
        /// </summary>
        private byte GetPsetTolerance(short psetId, out double targetTorque)
        {
            byte tolerance = 1;
            string filterExpression = "DF_Number = " + psetId.ToString();
            targetTorque = 0.1;
            DataRow[] rws = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
            if (rws.Length == 1)
            {
                tolerance = Convert.ToByte(rws[0]["DF_Tolerance"]);
                targetTorque = Convert.ToDouble(rws[0]["DF_Target_Torque"], Thread.CurrentThread.CurrentUICulture);
            }
            return tolerance;
        }

        /// <summary>
        /// Returns false when any pset name shown in the list view's second column already exists
        /// in DT_Pset. The comparison uses List&lt;string&gt;.Contains, which is case-sensitive.
        /// Only lists of exactly 3 or 4 rows are checked; any other count returns true. Example:
        /// three rows whose second row is named the same as an existing pset gives false.
        /// </summary>
        private bool CheckPsetNames()
        {
            bool check = true;

            List<string> psetNames = new List<string>();

            // Names are gathered from every pset row first, so each list view entry is compared
            // against the whole table.
            foreach (DataRow dr in DataSourceManager.GetCurrentDataSource.DT_Pset.Rows)
            {
                psetNames.Add(dr["DF_Name"].ToString());
            }

            if (oListViewPsets.Items.Count == 3)
            {
                if (psetNames.Contains(oListViewPsets.Items[0].SubItems[1].Text) ||
                    psetNames.Contains(oListViewPsets.Items[1].SubItems[1].Text) ||
                    psetNames.Contains(oListViewPsets.Items[2].SubItems[1].Text))
                {
                    check = false;
                }
            }
            else if (oListViewPsets.Items.Count == 4)
            {
                if (psetNames.Contains(oListViewPsets.Items[0].SubItems[1].Text) ||
                    psetNames.Contains(oListViewPsets.Items[1].SubItems[1].Text) ||
                    psetNames.Contains(oListViewPsets.Items[2].SubItems[1].Text) ||
                    psetNames.Contains(oListViewPsets.Items[3].SubItems[1].Text))
                {
                    check = false;
                }
            }

            return check;
        }

        #endregion


    }
}
