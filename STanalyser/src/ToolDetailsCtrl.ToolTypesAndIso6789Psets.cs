/*
 * Sets up the tool-details control for three kinds of tool and creates or updates the parameter
 * sets (psets) behind the click-wrench test. ManageGenericType, ManageIso6789Type and
 * ManageIso5393Type each adjust which controls are visible or enabled and fill oListViewPsets from
 * _linkedPsets. When no psets are linked yet, the ISO setups instead fill default targets from
 * _currentToolRow and add placeholder list rows. CreateIso6789Psets then turns the three
 * placeholder rows into database psets, reading each name from its row and writing the new number
 * back. So ManageIso6789Type must run before it. UpdateIso6789Psets rewrites the already linked
 * psets from the same text boxes and combo boxes, using _linkedPsetRow as a working row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;
using LicenceManagement;
using Microsoft.Win32;
using SQLiteManager;
using CommonSignatureEventsBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;
using System.Linq;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : UserControl
    {
        /// <summary>
        /// Prepares the form for a tool without a fixed ISO test: Delta devices get a reduced form,
        /// and every other family keeps its fields but cannot edit the batch size or either ISO
        /// test group. It then lists the linked psets and decides whether more may be selected.
        /// </summary>
        private void ManageGenericType()
        {
            // Display controls for generic ToolType
            if (_currentToolRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                // For the Delta family each label is hidden together with its input control, so no
                // caption is left without a field.
                labelStatisticType.Visible = comboBoxStatisticType.Visible = false;
                labelIdentifier.Visible = toolIdentifier.Visible = false;
                labelManufacturer.Visible = toolManufacturer.Visible = false;
                labelSupplier.Visible = toolSupplier.Visible = false;
                labelModel.Visible = toolModel.Visible = false;
                labelPurchaseDate.Visible = dateTimePickerPurchaseDate.Visible = false;
                labelPurchasePrice.Visible = toolPurchasePrice.Visible = false;
                labelDepartment.Visible = toolDepartment.Visible = false;
                labelLine.Visible = toolLine.Visible = false;
                labelSector.Visible = toolSector.Visible = false;
                labelCompany.Visible = toolCompany.Visible = false;
                labelControllerManufacturer.Visible = controllerManufacturer.Visible = false;
                labelControllerModel.Visible = controllerModel.Visible = false;
                labelControllerSN.Visible = controllerSN.Visible = false;
                labelBatchSize.Visible = textBoxBatchSize.Visible = false;
                labelStatus.Visible = comboBoxStatus.Visible = false;
                labelNotes.Visible = toolNotes.Visible = false;
                labelSpeed.Visible = textBoxSpeed.Visible = false;
                labelCalibrationValue.Visible = textBoxCalibrationValue.Visible = false;
                labelCalibrationByCycle.Visible = comboBoxCalibrationByCycle.Visible = false;
                labelGearRatio.Visible = textBoxGearRatio.Visible = false;
                labelCalibrationRequired.Visible = checkBoxCalibrationRequired.Visible = false;
                labelCalibrationDate.Visible = textBoxCalibrationDate.Visible = false;
                labelSkipDoubleReading.Visible = checkBoxSkipDoubleReading.Visible = false;
                // The controller and tests tabs are removed by key, not just hidden, so they are
                // gone from the tab strip for this control instance.
                tabControlToolDetails.TabPages.RemoveByKey("tabPageToolController");
                tabControlToolDetails.TabPages.RemoveByKey("tabPageToolTests");
            }
            else
            {
                // Non-Delta tools keep their detail fields, but batch size and the ISO group boxes
                // are read-only here because those values belong to the ISO setups.
                textBoxBatchSize.Enabled = false;
                groupBoxIso5393.Enabled = false;
                groupBoxIso6789.Enabled = false;
            }

            // Manage selected tool pset list
            if (_linkedPsets.Count > 0)
            {
                // Once psets are linked, the tool type is locked so it cannot change under psets
                // that were chosen for it.
                oToolType.Enabled = false;
                foreach (LinkedPset pset in _linkedPsets)
                {
                    // Each row shows the pset number as text and as Name, keeps the numeric number
                    // in Tag and the pset name in the second column. Other code reads back both
                    // Tag and SubItems[1].
                    ListViewItem oItem = new ListViewItem(pset.Number.ToString(), "pset");
                    oItem.Name = pset.Number.ToString();
                    oItem.Tag = pset.Number;
                    oItem.SubItems.Add(pset.Name);

                    oListViewPsets.Items.Add(oItem);
                }

                // Selection stays possible only while fewer than five psets are linked. At five or
                // more this method leaves the button's state as it was.
                if (_linkedPsets.Count < 5)
                {
                    oButtonSelectionPset.Enabled = true;
                }
            }
            else
            {
                oButtonSelectionPset.Enabled = true;
            }
        }

        /// <summary>
        /// Sets up the click-wrench (ISO 6789) form: it forces and locks the tool type and locks
        /// the pset list. It then either shows the three linked psets or, when none exist, fills
        /// default targets and three placeholder rows for CreateIso6789Psets.
        /// </summary>
        private void ManageIso6789Type()
        {
            double tolerance = 0;
            double value = 0;

            // The tool type is forced to click wrench and locked, together with the serial number,
            // because the pset names built below include that serial.
            oToolType.SelectedIndex = Convert.ToInt32(ControlStategyIndex.ClickWrench);
            oToolType.Enabled = false;
            oToolSerialNumber.Enabled = false;

            // Every list-editing button is disabled, so the pset set stays exactly as this method
            // lays it out.
            oButtonSelectionPset.Enabled = false;
            oButtonDeletePset.Enabled = false;
            oButtonTopLink.Enabled = false;
            oButtonUpLink.Enabled = false;
            oButtonDownLink.Enabled = false;
            oButtonBottomLink.Enabled = false;

            groupBoxIso5393.Enabled = false;

            // The group caption is a template whose #UNIT# token is replaced with the unit
            // currently shown in comboBoxUnitOfMeasure.
            groupBoxIso6789.Text = ISO_6789_UNIT_OF_MEASURE.Replace("#UNIT#", comboBoxUnitOfMeasure.Text);
            if (_linkedPsets.Count > 0)
            {
                // The test fields are loaded only when exactly three psets are linked, one per
                // test, in list order. With any other non-zero count, only the list is filled and
                // the test fields keep their previous values.
                if (_linkedPsets.Count == 3)
                {
                    // GetPsetTolerance returns a value that is reduced by one to give the combo
                    // index, and it hands back the pset's target torque through value. The text
                    // shows that torque with two decimals in the UI culture, and Tag keeps the
                    // unrounded double.
                    comboBoxIso6789Test1.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[0].Number, out value) - 1);
                    textBoxIso6789Test1.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso6789Test1.Tag = value;
                    // The label shows the target as a share of the tool's maximum torque. For
                    // example, a target of 20 on a tool with a maximum of 100 gives 20 * 100 / 100
                    // = 20, shown as "20" with no decimals.
                    tolerance = ((value * 100) / (_currentToolRow.DF_MaxTorque));
                    labelIso6789Test1.Text = Utilities.GetLocalizedStringResource("TOOL_ISO_6789_TEST_1").Replace("#PERC#", tolerance.ToString("F0"));

                    comboBoxIso6789Test2.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[1].Number, out value) - 1);
                    textBoxIso6789Test2.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso6789Test2.Tag = value;
                    tolerance = ((value * 100) / (_currentToolRow.DF_MaxTorque));
                    labelIso6789Test2.Text = Utilities.GetLocalizedStringResource("TOOL_ISO_6789_TEST_2").Replace("#PERC#", tolerance.ToString("F0"));

                    comboBoxIso6789Test3.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[2].Number, out value) - 1);
                    textBoxIso6789Test3.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso6789Test3.Tag = value;
                    tolerance = ((value * 100) / (_currentToolRow.DF_MaxTorque));
                    labelIso6789Test3.Text = Utilities.GetLocalizedStringResource("TOOL_ISO_6789_TEST_3").Replace("#PERC#", tolerance.ToString("F0"));
                }

                foreach (LinkedPset pset in _linkedPsets)
                {
                    ListViewItem oItem = new ListViewItem(pset.Number.ToString(), "pset");
                    oItem.Name = pset.Number.ToString();
                    oItem.Tag = pset.Number;
                    oItem.SubItems.Add(pset.Name);

                    oListViewPsets.Items.Add(oItem);
                }
            }
            else
            {
                // Default targets: the first two tests are the maximum torque scaled by the two
                // ISO_6789_PERCHENTAGE constants, and the third is the maximum itself. Any
                // exception here is swallowed, which leaves the text boxes and tags as they were
                // while the rest of the setup continues.
                try
                {
                    textBoxIso6789Test1.Text = (_currentToolRow.DF_MaxTorque * ISO_6789_PERCHENTAGE_20).ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso6789Test2.Text = (_currentToolRow.DF_MaxTorque * ISO_6789_PERCHENTAGE_60).ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso6789Test3.Text = (_currentToolRow.DF_MaxTorque * 1).ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);

                    textBoxIso6789Test1.Tag = _currentToolRow.DF_MaxTorque * ISO_6789_PERCHENTAGE_20;
                    textBoxIso6789Test2.Tag = _currentToolRow.DF_MaxTorque * ISO_6789_PERCHENTAGE_60;
                    textBoxIso6789Test3.Tag = _currentToolRow.DF_MaxTorque * 1;
                }
                catch
                {
                }

                // New click-wrench setups start with a batch size of 5, and all three tolerance
                // combos start at the Percentage_04 entry.
                textBoxBatchSize.Text = 5.ToString();
                comboBoxIso6789Test1.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_04);
                comboBoxIso6789Test2.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_04);
                comboBoxIso6789Test3.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_04);

                // Placeholder rows have an empty Name, a Tag of 0 and a localized not-applicable
                // text. CreateIso6789Psets relies on exactly these three rows in this order: it
                // reads SubItems[1] as the new pset name and overwrites Text and Tag with the
                // created number.
                ListViewItem oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                // The pset name joins the statistic-type enum member name, the tool serial and the
                // test number. For serial "A1" the first row is named "Cart2_A1_1".
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Cart2.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_1");
                oListViewPsets.Items.Add(oItem);

                oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Cart2.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_2");
                oListViewPsets.Items.Add(oItem);

                oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Cart2.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_3");
                oListViewPsets.Items.Add(oItem);
            }
        }

        /// <summary>
        /// Sets up the nutrunner (ISO 5393) form in the same way as the click-wrench setup, but
        /// with four tests. It locks the tool type and pset list, then either loads the four linked
        /// psets or fills defaults and four placeholder rows.
        /// </summary>
        private void ManageIso5393Type()
        {
            double value = 0;

            // The tool type is forced to nutrunner and locked along with the serial number, and
            // the ISO 6789 group is disabled so only the four-test group can be edited.
            oToolType.SelectedIndex = Convert.ToInt32(ControlStategyIndex.Nutrunner);
            oToolType.Enabled = false;
            oToolSerialNumber.Enabled = false;

            oButtonSelectionPset.Enabled = false;
            oButtonDeletePset.Enabled = false;
            oButtonTopLink.Enabled = false;
            oButtonUpLink.Enabled = false;
            oButtonDownLink.Enabled = false;
            oButtonBottomLink.Enabled = false;

            groupBoxIso6789.Enabled = false;

            // Same caption template approach as the click-wrench group, with #UNIT# replaced by
            // the selected unit text.
            groupBoxIso5393.Text = ISO_5393_UNIT_OF_MEASURE.Replace("#UNIT#", comboBoxUnitOfMeasure.Text);

            if (_linkedPsets.Count > 0)
            {
                // The test fields are loaded only when exactly four psets are linked. Here no
                // percentage label is computed; each test just shows its tolerance index and its
                // target torque, formatted and tagged like the click-wrench tests.
                if (_linkedPsets.Count == 4)
                {
                    comboBoxIso5393Test1.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[0].Number, out value) - 1);
                    textBoxIso5393Test1.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test1.Tag = value;

                    comboBoxIso5393Test2.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[1].Number, out value) - 1);
                    textBoxIso5393Test2.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test2.Tag = value;

                    comboBoxIso5393Test3.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[2].Number, out value) - 1);
                    textBoxIso5393Test3.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test3.Tag = value;

                    comboBoxIso5393Test4.SelectedIndex = Convert.ToInt32(GetPsetTolerance(_linkedPsets[3].Number, out value) - 1);
                    textBoxIso5393Test4.Text = value.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test4.Tag = value;
                }

                foreach (LinkedPset pset in _linkedPsets)
                {
                    ListViewItem oItem = new ListViewItem(pset.Number.ToString(), "pset");
                    oItem.Name = pset.Number.ToString();
                    oItem.Tag = pset.Number;
                    oItem.SubItems.Add(pset.Name);

                    oListViewPsets.Items.Add(oItem);
                }
            }
            else
            {
                try
                {
                    // Defaults put the tool's minimum torque on tests 1 and 2 and its maximum on
                    // tests 3 and 4. A failure is swallowed in the same way as in the click-wrench
                    // setup.
                    textBoxIso5393Test1.Text = _currentToolRow.DF_MinTorque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test2.Text = _currentToolRow.DF_MinTorque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test3.Text = _currentToolRow.DF_MaxTorque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
                    textBoxIso5393Test4.Text = _currentToolRow.DF_MaxTorque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);

                    textBoxIso5393Test1.Tag = _currentToolRow.DF_MinTorque;
                    textBoxIso5393Test2.Tag = _currentToolRow.DF_MinTorque;
                    textBoxIso5393Test3.Tag = _currentToolRow.DF_MaxTorque;
                    textBoxIso5393Test4.Tag = _currentToolRow.DF_MaxTorque;
                }
                catch
                {
                }

                // The batch size comes from ISO_5393_DEFAULT_BATCH_SIZE, and all four tolerances
                // start at the Percentage_10 entry.
                textBoxBatchSize.Text = ISO_5393_DEFAULT_BATCH_SIZE.ToString();
                comboBoxIso5393Test1.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_10);
                comboBoxIso5393Test2.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_10);
                comboBoxIso5393Test3.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_10);
                comboBoxIso5393Test4.SelectedIndex = Convert.ToInt32(ToleranceIndex.Percentage_10);

                // Four placeholder rows follow the same layout as the click-wrench ones, but are
                // named from the Torque statistic type. For serial "A1" this gives "Torque_A1_1"
                // through "Torque_A1_4".
                ListViewItem oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Torque.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_1");
                oListViewPsets.Items.Add(oItem);

                oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Torque.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_2");
                oListViewPsets.Items.Add(oItem);

                oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Torque.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_3");
                oListViewPsets.Items.Add(oItem);

                oItem = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE"), "pset");
                oItem.Name = string.Empty;
                oItem.Tag = 0;
                oItem.SubItems.Add(Utilities.ToolStatisticTypeId.Torque.ToString() + "_" + _currentToolRow.DF_SerialNumber + "_4");
                oListViewPsets.Items.Add(oItem);
            }
        }

        /// <summary>
        /// Creates the three click-wrench psets from the placeholder list rows and the test fields
        /// and inserts each one into the data source and the database. It records each in
        /// _linkedPsets. It returns false if no free pset number is left or if any step throws; in
        /// that case the psets already inserted by this call are deleted again.
        /// </summary>
        private bool CreateIso6789Psets()
        {
            int index = 0;
            bool result = true;
            string generalFlag = string.Empty;
            List<DT_PsetRow> psetsCreated = new List<DT_PsetRow>();

            try
            {
                // _linkedPsets is rebuilt from scratch, so after success it holds exactly the
                // three new psets in test order.
                psetsCreated.Clear();
                _linkedPsets.Clear();

                // The general flag word is written as a 16-character binary string and parsed with
                // base 2 when it is stored in each row.
                generalFlag = "0000000000001000";

                // Creation of 3 PSets.
                for (index = 0; index < 3; index++)
                {
                    DT_PsetRow oNewRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();

                    // A number greater than zero means a free pset number was found within
                    // MaxPSetCountDb. Otherwise the loop stops and the call fails.
                    oNewRow.DF_Number = DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Properties.Settings.Default.MaxPSetCountDb);

                    if (oNewRow.DF_Number > 0)
                    {
                        // The name comes from the list row at the same position, so the list must
                        // already hold the placeholder rows. If it does not, the index throws, the
                        // catch sets the result to false and the rollback runs.
                        oNewRow.DF_Name = oListViewPsets.Items[index].SubItems[1].Text;
                        oNewRow.DF_StrategyId = Convert.ToByte(DataCollectorStrategies.ClickWrench);
                        // The unit is stored as the combo's selected index, not its text.
                        oNewRow.DF_UnitOfMeasure = Convert.ToByte(comboBoxUnitOfMeasure.SelectedIndex);
                        oNewRow.DF_TestType = (Byte)0;
                        oNewRow.DF_StatisticType = Convert.ToByte(Utilities.ToolStatisticTypeId.Cart2);
                        oNewRow.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Cart2);
                        oNewRow.DF_Min_CM = 1.67;
                        oNewRow.DF_Min_CMK = 1.67;
                        oNewRow.DF_FCut = 0;
                        oNewRow.DF_IThr = 2;
                        oNewRow.DF_IIThr = (byte)ISO_5393_DEFAULT_BATCH_SIZE;
                        oNewRow.DF_BatchStep = 1;
                        // The batch size text must parse as a byte, from 0 to 255. Any other text
                        // throws and triggers the rollback.
                        oNewRow.DF_BatchSize = Convert.ToByte(textBoxBatchSize.Text.Trim());
                        oNewRow.DF_EndTime = 100;
                        oNewRow.DF_General_Flag = Convert.ToUInt32(generalFlag, 2);
                        oNewRow.DF_NextCalibrationRequired = 1;
                        oNewRow.DF_NextCalibrationDate = 7;

                        if (index == 0)
                        {
                            // The tolerance combo text has its percent sign removed before
                            // parsing. For example, "4 %" becomes 4.
                            oNewRow.DF_Tolerance = Convert.ToByte(comboBoxIso6789Test1.Text.Replace("%", string.Empty).Trim());
                            // The target is parsed with the same UI culture that the setup used to
                            // format it, so the decimal separator matches.
                            oNewRow.DF_Target_Torque = Convert.ToDouble(textBoxIso6789Test1.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);
                            // Limits are the target plus or minus the tolerance percentage,
                            // rounded to two decimals. A target of 50 with tolerance 4 gives min
                            // 48 and max 52. The cycle start is half the minimum, here 24.
                            oNewRow.DF_Min_Torque = Math.Round((oNewRow.DF_Target_Torque - ((oNewRow.DF_Target_Torque * oNewRow.DF_Tolerance) / 100)), 2);
                            oNewRow.DF_Max_Torque = Math.Round((oNewRow.DF_Target_Torque + ((oNewRow.DF_Target_Torque * oNewRow.DF_Tolerance) / 100)), 2);
                            oNewRow.DF_Cycle_Start = Math.Round((oNewRow.DF_Min_Torque / 2), 2);
                            // When half the minimum rounds to zero, for example min 0.008 giving
                            // 0.004 and then 0.00, the cycle start falls back to the minimum
                            // itself.
                            if (oNewRow.DF_Cycle_Start == 0) oNewRow.DF_Cycle_Start = oNewRow.DF_Min_Torque;
                        }
                        else if (index == 1)
                        {
                            oNewRow.DF_Tolerance = Convert.ToByte(comboBoxIso6789Test2.Text.Replace("%", string.Empty).Trim());
                            oNewRow.DF_Target_Torque = Convert.ToDouble(textBoxIso6789Test2.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);
                            oNewRow.DF_Min_Torque = Math.Round((oNewRow.DF_Target_Torque - ((oNewRow.DF_Target_Torque * oNewRow.DF_Tolerance) / 100)), 2);
                            oNewRow.DF_Max_Torque = Math.Round((oNewRow.DF_Target_Torque + ((oNewRow.DF_Target_Torque * oNewRow.DF_Tolerance) / 100)), 2);
                            oNewRow.DF_Cycle_Start = Math.Round((oNewRow.DF_Min_Torque / 2), 2);
                            if (oNewRow.DF_Cycle_Start == 0) oNewRow.DF_Cycle_Start = oNewRow.DF_Min_Torque;
                        }
                        else if (index == 2)
                        {
                            oNewRow.DF_Tolerance = Convert.ToByte(comboBoxIso6789Test3.Text.Replace("%", string.Empty).Trim());
                            oNewRow.DF_Target_Torque = Convert.ToDouble(textBoxIso6789Test3.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);
                            oNewRow.DF_Min_Torque = Math.Round((oNewRow.DF_Target_Torque - ((oNewRow.DF_Target_Torque * oNewRow.DF_Tolerance) / 100)), 2);
                            oNewRow.DF_Max_Torque = Math.Round((oNewRow.DF_Target_Torque + ((oNewRow.DF_Target_Torque * oNewRow.DF_Tolerance) / 100)), 2);
                            oNewRow.DF_Cycle_Start = Math.Round((oNewRow.DF_Min_Torque / 2), 2);
                            if (oNewRow.DF_Cycle_Start == 0) oNewRow.DF_Cycle_Start = oNewRow.DF_Min_Torque;
                        }

                        // Add new pset to DataSource.
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AddDT_PsetRow(oNewRow);
                        // The new row is committed in the in-memory table before the database
                        // insert.
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();

                        DatabaseManager.Instance.DataSet.DT_Pset_Insert(oNewRow);
                        // A row joins psetsCreated only after its database insert returns, so the
                        // rollback deletes only rows that were inserted.
                        psetsCreated.Add(oNewRow);

                        // Update UI list view.
                        oListViewPsets.Items[index].Text = oNewRow.DF_Number.ToString();
                        oListViewPsets.Items[index].Tag = oNewRow.DF_Number;

                        // The third argument is index + 1, so the three entries get 1, 2 and 3 in
                        // test order.
                        LinkedPset pset = new LinkedPset(oNewRow.DF_Number, oNewRow.DF_Name, Convert.ToInt16(index + 1), Convert.ToByte(DeviceFamilyType.Cart2));
                        _linkedPsets.Add(pset);
                    }
                    else
                    {
                        // The trace message is a localized template whose #NUMBER# token is
                        // replaced by the configured maximum pset count.
                        Utilities.Trace(Utilities.GetLocalizedStringResource("DATABASE_MAX_NUMBER_OF_PSETS").Replace("#NUMBER#", Properties.Settings.Default.MaxPSetCountDb.ToString()));
                        result = false;
                        break;
                    }
                }
            }
            catch
            {
                result = false;
            }

            if (result == false)
            {
                // Rollback removes each created pset from the database by number, and from the
                // in-memory table, committing after each removal.
                foreach (DT_PsetRow deleteRow in psetsCreated)
                {
                    DatabaseManager.Instance.DataSet.DT_Pset_Delete(deleteRow.DF_Number);

                    DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow(deleteRow);
                    DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the current batch size, unit, tolerances and targets into the psets already
        /// linked to the tool. It recomputes their limits and saves each one to the database. It
        /// returns false when a linked pset cannot be matched to exactly one row or when any step
        /// throws; rows updated before that point stay updated.
        /// </summary>
        private bool UpdateIso6789Psets()
        {
            int index = 0;
            bool result = true;
            string filter = string.Empty;

            try
            {
                for (index = 0; index < _linkedPsets.Count; index++)
                {
                    // Each linked pset is looked up in the in-memory pset table by an equality
                    // filter on its number.
                    filter = "DF_Number = " + _linkedPsets[index].Number.ToString();
                    DataRow[] matchingRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);

                    // Exactly one match is required. A missing or duplicated number ends the loop
                    // with false.
                    if (matchingRows.Length == 1)
                    {
                        // _linkedPsetRow is a field shared with the rest of the class; after the
                        // loop it holds the last row processed.
                        _linkedPsetRow = (DT_PsetRow)matchingRows[0];

                        _linkedPsetRow.DF_BatchSize = Convert.ToByte(textBoxBatchSize.Text.Trim());
                        _linkedPsetRow.DF_UnitOfMeasure = Convert.ToByte(comboBoxUnitOfMeasure.SelectedIndex);

                        // Positions 0 to 2 take their values from test fields 1 to 3. A pset at
                        // any later position keeps its stored tolerance and target, but still gets
                        // the new batch size and unit and has its limits recomputed.
                        if (index == 0)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(comboBoxIso6789Test1.Text.Replace("%", string.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(textBoxIso6789Test1.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);
                        }
                        else if (index == 1)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(comboBoxIso6789Test2.Text.Replace("%", string.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(textBoxIso6789Test2.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);
                        }
                        else if (index == 2)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(comboBoxIso6789Test3.Text.Replace("%", string.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(textBoxIso6789Test3.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture);
                        }

                        // Limits use the same rule as at creation: the target plus or minus the
                        // tolerance percentage, rounded to two decimals, with the cycle start at
                        // half the minimum unless that rounds to zero.
                        _linkedPsetRow.DF_Min_Torque = Math.Round((_linkedPsetRow.DF_Target_Torque - ((_linkedPsetRow.DF_Target_Torque * _linkedPsetRow.DF_Tolerance) / 100)), 2);
                        _linkedPsetRow.DF_Max_Torque = Math.Round((_linkedPsetRow.DF_Target_Torque + ((_linkedPsetRow.DF_Target_Torque * _linkedPsetRow.DF_Tolerance) / 100)), 2);
                        _linkedPsetRow.DF_Cycle_Start = Math.Round((_linkedPsetRow.DF_Min_Torque / 2), 2);
                        if (_linkedPsetRow.DF_Cycle_Start == 0) _linkedPsetRow.DF_Cycle_Start = _linkedPsetRow.DF_Min_Torque;

                        // The row is committed in memory before the database update, so the
                        // in-memory table no longer marks it as modified.
                        _linkedPsetRow.AcceptChanges();
                        DatabaseManager.Instance.DataSet.DT_Pset_Update(_linkedPsetRow);
                    }
                    else
                    {
                        // Stopping here leaves the psets before this position already saved with
                        // their new values.
                        result = false;
                        break;
                    }
                }

                // A final commit on the whole table after the loop.
                DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
            }
            catch
            {
                // Any exception, such as a batch size or tolerance that does not parse as a byte,
                // makes the method return false without undoing earlier updates.
                result = false;
            }

            return result;
        }
    }
}
