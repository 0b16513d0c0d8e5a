/*
 * Keeps the pset details control in step with the current pset row and the document tree, and
 * derives default strategy torques from a connected transducer. UpdateTreeView relabels or removes
 * the selected tree node and rebuilds the assembly-line breadcrumb, and RollbackDataSource deletes
 * the current row from the data source. ReloadDataSource clears _uiLoaded while it refreshes the
 * info, name list and display, and ManageTolerances depends on that flag. With the flag false it
 * fills the Cart2 torque and angle tolerance controls from the row; with it true it only repairs
 * an empty percentage selection. CheckTolerances validates those same controls and flags at most
 * one through the error provider. The tolerance limit helpers scale fixed limits by the
 * coefficient of _currentUnitOfMeasureId, and UpdateStatusBar shows such a range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using System.Linq;


using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using CommonSignatureEventsBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using LicenceManagement;

namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        #region Methods

        #region Private Methods

        /// <summary>
        /// Applies a change of the current pset to the document tree. Update rewrites the selected
        /// node's name, label and breadcrumb, Delete removes the selected node and selects its
        /// parent, and any other action byte does nothing. Both branches work on the tree's
        /// selected node, so one must be selected when this is called; Update also reads its
        /// parent, and in the RBU application its grandparent.
        /// </summary>
        private void UpdateTreeView(byte action)
        {
            #region Update

            // The action arrives as a byte, so each TreeViewAction member is converted to a byte
            // before the comparison.
            if (action == Convert.ToByte(TreeViewAction.Update))
            {
                // Builds the node label as "number - name  [family]", with two spaces before the
                // bracket. For example, number 4 and name "Door" in the Delta family give "4 -
                // Door  [" followed by the DeviceFamilyTypeDelta setting text and "]".
                string sEntry = _currentPsetRow.DF_Number.ToString();
                sEntry += " - ";
                sEntry += _currentPsetRow.DF_Name;
                sEntry += "  [";

                // A family other than Delta, Cart or Cart2 adds nothing between the brackets, so
                // the label ends in "[]".
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    // Family labels come from application settings rather than from the localized
                    // string resources used for the breadcrumb heading.
                    sEntry += Properties.Settings.Default.DeviceFamilyTypeDelta;
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    sEntry += Properties.Settings.Default.DeviceFamilyTypeCart;
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    sEntry += Properties.Settings.Default.DeviceFamilyTypeCart2;
                }

                sEntry += "]";

                // Node Name mirrors the pset name so later lookups by name still match after a
                // rename.
                _documentLTAWnd.oDocTree.SelectedNode.Name = _currentPsetRow.DF_Name;
                // Text receives the full decorated label, while Name above holds only the bare
                // pset name.
                _documentLTAWnd.oDocTree.SelectedNode.Text = sEntry;

                // The breadcrumb is rebuilt from scratch on every update: the localized heading
                // first, then the ancestor labels, then the new label, each joined by " / ".
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / ";

                // The RBU application has an extra tree level, so the grandparent label is added
                // to the path before the parent.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplication)
                {
                    _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += _documentLTAWnd.oDocTree.SelectedNode.Parent.Parent.Text;
                    _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / ";
                }

                // The parent node's label is read directly from the tree, so it shows whatever
                // that node currently displays.
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += _documentLTAWnd.oDocTree.SelectedNode.Parent.Text;
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / ";
                // The label built above is appended instead of re-reading the node text; by this
                // point the two are the same string.
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += sEntry;
            }

            #endregion

            #region Delete

            else if (action == Convert.ToByte(TreeViewAction.Delete))
            {
                // The parent is captured before removal, so selection can move to it once the node
                // is gone.
                TreeNode oPsetEdited = _documentLTAWnd.oDocTree.SelectedNode.Parent;

                _documentLTAWnd.oDocTree.SelectedNode.Remove();
                // Assigning SelectedNode moves the tree's selection to the parent exactly as a
                // user selection would, so the tree's selection events fire for it.
                _documentLTAWnd.oDocTree.SelectedNode = oPsetEdited;
            }

            #endregion
        }

        /// <summary>
        /// Rebuilds the control's view of the current pset in a fixed order: first the pset info,
        /// then the name list, then the display. Start and end messages are logged only when
        /// logging is enabled.
        /// </summary>
        private void ReloadDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                // Each log message is prefixed with the assembly name and version of this control,
                // followed by " - ".
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + "Reloading user interface for PSET OBJECT ...");
            }

            // _uiLoaded is cleared during the reload so ManageTolerances fills the controls from
            // the row instead of only repairing the selection.
            _uiLoaded = false;

            LoadPsetInfo();
            LoadPsetNameList();
            ShowPsetInfo();

            // The flag is set back to true only after all three calls return. An exception from
            // any of them leaves _uiLoaded false.
            _uiLoaded = true;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + "User interface for PSET OBJECT reloaded!");
            }
        }

        /// <summary>
        /// Discards the current pset by removing its row from the DT_Pset table of the current data
        /// source. The tree and the controls are not refreshed here.
        /// </summary>
        private void RollbackDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + "Rolling back user interface for PSET OBJECT ...");
            }

            // Rollback removes the current row from the table. Both the row and the control's
            // reference must not be used afterwards.
            DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow(_currentPsetRow);

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + "User interface for PSET OBJECT rolled back!");
            }
        }

        /// <summary>
        /// Returns true only when transducer info was loaded in lab mode. The out values are always
        /// assigned, even when it returns false.
        /// </summary>
        internal bool GetStrategyDefaultValues(
            out double cycleStart,
            out double targetTorque,
            out double changeScrew,
            out double torqueCoefficient)
        {
            // The length and nominal settings are filled only for the eight scaled transducer
            // types. The three torque working values hold the scaled or raw torque before the 0.05
            // adjustment.
            double transducerLengthValue = 0;
            double transducerNominal = 0;
            double nominalTorqueValue = 0;

            double cycleStartValue = 0;
            double targetTorqueValue = 0;
            double changeScrewValue = 0;

            bool result = false;

            // The out parameters receive zero up front, so every return path leaves them assigned,
            // as C# requires for out parameters.
            cycleStart = cycleStartValue;
            targetTorque = targetTorqueValue;
            changeScrew = changeScrewValue;

            // The default coefficient stays in place when the transducer type is not a scaled type
            // or NominalTorque is empty.
            torqueCoefficient = PTP_TORQUE_COEFFICIENT_DEF_VALUE;
            // The transducer torques are strings and are parsed with the current UI culture's
            // number format. For example, "1,5" reads as 1.5 only under a culture whose decimal
            // separator is a comma.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.LabProgram)
            {
                // A new transducer control is built on each call only to load and read the
                // transducer info. It is not stored in a field.
                TransducerDigitalCtrl _transducerDigitalCtrl = new TransducerDigitalCtrl(_mainFrame, _documentLTAWnd);

                // Defaults are filled only in lab-program mode and only when transducer info
                // loads. Otherwise the method returns false, with zero torques and the default
                // coefficient.
                if (_transducerDigitalCtrl.LoadTransducerInfo() == Common.CallResult.Ok)
                {
                    // Only the listed transducer types get length and coefficient scaling. Any
                    // other type uses its raw Min, Nominal and Max torque with just the 0.05
                    // offsets.
                    if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_202")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_203")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_205")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_206")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_207")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_208")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_209")) ||
                        _transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_211")))
                    {
                        // The branches test the same eight resources as the outer condition, in
                        // the same order. The first match picks the diameter and nominal settings
                        // for that transducer.
                        if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_202")))
                        {
                            transducerLengthValue = Properties.Settings.Default.DLT25_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.DLT25_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_203")))
                        {
                            transducerLengthValue = Properties.Settings.Default.DLT60_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.DLT60_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_205")))
                        {
                            transducerLengthValue = Properties.Settings.Default.DLT30_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.DLT30_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_206")))
                        {
                            transducerLengthValue = Properties.Settings.Default.DLT60V2_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.DLT60V2_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_207")))
                        {
                            transducerLengthValue = Properties.Settings.Default.FCT30_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.FCT30_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_208")))
                        {
                            transducerLengthValue = Properties.Settings.Default.FCT60_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.FCT60_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_209")))
                        {
                            transducerLengthValue = Properties.Settings.Default.FCT100_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.FCT100_NOMINAL_VALUE;
                        }
                        else if (_transducerDigitalCtrl.TransducerInfo.Type.ToUpper().Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_211")))
                        {
                            transducerLengthValue = Properties.Settings.Default.FCT150_DIAMETER_SIZE;
                            transducerNominal = Properties.Settings.Default.FCT150_NOMINAL_VALUE;
                        }

                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.NominalTorque))
                        {
                            // The stored nominal torque is divided by TOLERANCE_TORQUE_VALUE_MAX
                            // and multiplied back by it in the next line, so the two factors
                            // cancel. The coefficient reduces to transducerNominal /
                            // (NominalTorque * transducerLengthValue).
                            nominalTorqueValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.NominalTorque, culture) / TOLERANCE_TORQUE_VALUE_MAX;
                            // A nominal torque of zero or a length of zero makes the divisor zero.
                            // The coefficient then becomes infinity or NaN. Infinity is clamped to
                            // the maximum below, but NaN passes both comparisons unchanged.
                            torqueCoefficient = transducerNominal / (nominalTorqueValue * transducerLengthValue * TOLERANCE_TORQUE_VALUE_MAX);
                            // A Strategy_PulseTool instance is created here only to read its two
                            // coefficient bounds.
                            Strategy_PulseTool _strategyPulseTool = new Strategy_PulseTool(false);

                            double PTP_TORQUE_COEFFICIENT_MIN_VALUE = _strategyPulseTool.PTP_TORQUE_COEFFICIENT_MIN_VALUE;
                            double PTP_TORQUE_COEFFICIENT_MAX_VALUE = _strategyPulseTool.PTP_TORQUE_COEFFICIENT_MAX_VALUE;

                            // The coefficient is clamped to the range published by
                            // Strategy_PulseTool. A transducer whose ratio falls outside that
                            // range gets the nearest bound instead.
                            if (torqueCoefficient < PTP_TORQUE_COEFFICIENT_MIN_VALUE)
                            {
                                torqueCoefficient = PTP_TORQUE_COEFFICIENT_MIN_VALUE;
                            }
                            else if (torqueCoefficient > PTP_TORQUE_COEFFICIENT_MAX_VALUE)
                            {
                                torqueCoefficient = PTP_TORQUE_COEFFICIENT_MAX_VALUE;
                            }
                        }

                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.MinTorque))
                        {
                            // Each transducer torque is scaled by length times coefficient. With
                            // length 2, coefficient 0.5 and MinTorque "10", the result is 10 * 2 *
                            // 0.5 = 10, and cycle start becomes 10.05.
                            cycleStartValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.MinTorque, culture) * transducerLengthValue * torqueCoefficient;
                            // Cycle start is pushed 0.05 above the minimum torque, while target
                            // and change-screw are pulled 0.05 below their limits. This keeps the
                            // defaults just inside the transducer range.
                            cycleStart = cycleStartValue + 0.05;
                        }

                        // Target torque uses the same scaling as cycle start. Continuing the
                        // example above, NominalTorque "20" gives 20 * 2 * 0.5 = 20 and a default
                        // of 19.95.
                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.NominalTorque))
                        {
                            targetTorqueValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.NominalTorque, culture) * transducerLengthValue * torqueCoefficient;
                            targetTorque = targetTorqueValue - 0.05;
                            // Subtracting 0.05 from a torque below 0.05 would give a negative
                            // default, so the result is floored at zero. Cycle start needs no
                            // floor because it only ever gains 0.05.
                            if (targetTorque < 0)
                            {
                                targetTorque = 0;
                            }
                        }

                        // Change-screw follows the same pattern with MaxTorque. With length 2 and
                        // coefficient 0.5, MaxTorque "0.03" gives 0.03, then -0.02 after the
                        // offset, which the floor raises to 0.
                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.MaxTorque))
                        {
                            changeScrewValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.MaxTorque, culture) * transducerLengthValue * torqueCoefficient;
                            changeScrew = changeScrewValue - 0.05;
                            if (changeScrew < 0)
                            {
                                changeScrew = 0;
                            }
                        }
                    }
                    else
                    {
                        // Unscaled types use the raw strings. For example, MinTorque "3" gives a
                        // cycle start of 3.05, and NominalTorque "20" gives a target of 19.95.
                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.MinTorque))
                        {
                            cycleStartValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.MinTorque, culture);
                            cycleStart = cycleStartValue + 0.05;
                        }

                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.NominalTorque))
                        {
                            targetTorqueValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.NominalTorque, culture);
                            targetTorque = targetTorqueValue - 0.05;
                            if (targetTorque < 0)
                            {
                                targetTorque = 0;
                            }
                        }

                        if (!string.IsNullOrEmpty(_transducerDigitalCtrl.TransducerInfo.MaxTorque))
                        {
                            changeScrewValue = Convert.ToDouble(_transducerDigitalCtrl.TransducerInfo.MaxTorque, culture);
                            changeScrew = changeScrewValue - 0.05;
                            if (changeScrew < 0)
                            {
                                changeScrew = 0;
                            }
                        }
                    }

                    // The result turns true as soon as the info loads, whether or not any torque
                    // string was present. Each empty string leaves its out value at 0.
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the check type encoded in the general flags with the combo selection. Returns
        /// true when they differ.
        /// </summary>
        private bool IsCheckTypeChanged()
        {
            bool isCheckTypeChanged = false;
            // checkType holds the combo index that the flags imply, and it is then compared with
            // SelectedIndex.
            int checkType = -1;

            // Delta and Cart2 recognise three patterns: VIN_CONDITION_2 for torque only, the
            // literal "10" for angle only, and VIN_CONDITION_1 for torque and angle. Cart
            // recognises only the first and the last.
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                // The check type is read from the two characters starting five places from the end
                // of _generalFlags. A flag string shorter than five characters makes Substring
                // throw.
                if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_2))
                {
                    // The CheckTypes values double as combo indices, so the check type combo's
                    // items must stay in CheckTypes order for this comparison to hold.
                    checkType = Convert.ToInt32(CheckTypes.OnlyTorque);
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals("10"))
                {
                    checkType = Convert.ToInt32(CheckTypes.OnlyAngle);
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_1))
                {
                    checkType = Convert.ToInt32(CheckTypes.TorqueAndAngle);
                }
            }
            else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                // Cart never maps the literal "10", so flags with that pattern leave checkType at
                // -1.
                if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_2))
                {
                    checkType = Convert.ToInt32(CheckTypes.OnlyTorque);
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_1))
                {
                    // Cart has no angle-only entry, so its combo list is one shorter.
                    // Torque-and-angle therefore sits at index TorqueAndAngle - 1.
                    checkType = Convert.ToInt32(CheckTypes.TorqueAndAngle) - 1;
                }
            }
            else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                // Cart2 uses the same mapping as Delta.
                if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_2))
                {
                    checkType = Convert.ToInt32(CheckTypes.OnlyTorque);
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals("10"))
                {
                    checkType = Convert.ToInt32(CheckTypes.OnlyAngle);
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_1))
                {
                    checkType = Convert.ToInt32(CheckTypes.TorqueAndAngle);
                }
            }

            // If no flag pattern matches, checkType stays -1. This counts as changed unless the
            // combo has no selection.
            if (oCheckType.SelectedIndex != checkType)
            {
                isCheckTypeChanged = true;
            }

            return isCheckTypeChanged;
        }

        /// <summary>
        /// Refills one tolerance combo with the percentages 1 to TOLERANCE_PERCENTAGE_VALUE_MAX.
        /// True picks the torque combo and false picks the angle combo. Clearing the items also
        /// clears the selection, so the caller must reselect afterwards, as ManageTolerances does.
        /// </summary>
        private void LoadPercentageList(bool torque)
        {
            int i = 0;

            if (torque)
            {
                comboBoxToleranceTorque.Items.Clear();

                // Percentages run from 1 to TOLERANCE_PERCENTAGE_VALUE_MAX as strings, so a stored
                // 0 is never found in the list.
                for (i = 1; i <= TOLERANCE_PERCENTAGE_VALUE_MAX; i++)
                {
                    // The items are strings from int.ToString(), so any lookup must use the same
                    // string form. ManageTolerances does this by calling IndexOf with the stored
                    // percentage's ToString().
                    comboBoxToleranceTorque.Items.Add(i.ToString());
                }
            }
            else
            {
                comboBoxToleranceAngle.Items.Clear();

                for (i = 1; i <= TOLERANCE_PERCENTAGE_VALUE_MAX; i++)
                {
                    comboBoxToleranceAngle.Items.Add(i.ToString());
                }
            }
        }

        /// <summary>
        /// Returns the unit chosen in the strategy control once it has finished initializing. While
        /// it is still initializing, or for free angle, the stored row's unit is used. With no
        /// strategy control the result is 0.
        /// </summary>
        private byte GetUnitOfMeasureId()
        {
            byte unitOfMeasure = 0;

            // The strategy types are tested in turn, and the first type test that matches decides
            // the source of the unit.
            if (_strategyUserCtrl != null)
            {
                // Every branch follows the same pattern: a control that has finished initializing
                // supplies its own UnitOfMeasure, and one still initializing falls back to the
                // value stored in the row.
                if (_strategyUserCtrl is Strategy_TorqueTime)
                {
                    if (!((Strategy_TorqueTime)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_TorqueTime)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_TorqueAndAngle)
                {
                    if (!((Strategy_TorqueAndAngle)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_TorqueAndAngle)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_TorquePlusAngle)
                {
                    if (!((Strategy_TorquePlusAngle)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_TorquePlusAngle)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_PrevailingTorque)
                {
                    if (!((Strategy_PrevailingTorque)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_PrevailingTorque)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_PeakTorque)
                {
                    if (!((Strategy_PeakTorque)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_PeakTorque)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_YieldPoint)
                {
                    if (!((Strategy_YieldPoint)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_YieldPoint)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_ResidualTorqueAngleAuto)
                {
                    if (!((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_ResidualTorqueAngle)
                {
                    if (!((Strategy_ResidualTorqueAngle)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_LooseAndTighten)
                {
                    if (!((Strategy_LooseAndTighten)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_LooseAndTighten)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_ClickWrench)
                {
                    if (!((Strategy_ClickWrench)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_ClickWrench)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_PowerTool)
                {
                    if (!((Strategy_PowerTool)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_PowerTool)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_Peak)
                {
                    if (!((Strategy_Peak)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_Peak)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_PulseTool)
                {
                    if (!((Strategy_PulseTool)_strategyUserCtrl).Initialize)
                    {
                        unitOfMeasure = ((Strategy_PulseTool)_strategyUserCtrl).UnitOfMeasure;
                    }
                    else
                    {
                        unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_FreeAngle)
                {
                    // Free angle always takes the row's unit, with no Initialize check.
                    unitOfMeasure = _currentPsetRow.DF_UnitOfMeasure;
                }
            }

            // A strategy control of a type not listed above also yields 0, the same as having no
            // strategy control.
            return unitOfMeasure;
        }

        /// <summary>
        /// Converts the fixed torque tolerance minimum into the current unit of measure. For
        /// example, a minimum of 0.1 with a coefficient of 0.7376 gives 0.07376, which rounds to
        /// 0.07.
        /// </summary>
        private double GetTorqueToleranceValueMin()
        {
            double coefficient = Utilities.GetUnitOfMeasureCoefficient(_currentUnitOfMeasureId);

            // Applies the current unit's coefficient to the fixed minimum and rounds to two
            // decimals, matching the maximum.
            return Math.Round(TOLERANCE_TORQUE_VALUE_MIN * coefficient, 2);
        }

        /// <summary>
        /// Converts the fixed torque tolerance maximum into the current unit and reports through
        /// integertDigits how many digits come before the decimal separator.
        /// </summary>
        private double GetTorqueToleranceValueMax(out int integertDigits)
        {
            string[] strArray = null;

            double coefficient = Utilities.GetUnitOfMeasureCoefficient(_currentUnitOfMeasureId);
            // The unit coefficient converts the fixed maximum into the current unit. The result is
            // rounded to two decimals.
            double toleranceValue = Math.Round(TOLERANCE_TORQUE_VALUE_MAX * coefficient, 2);

            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
            string separator = ci.NumberFormat.NumberDecimalSeparator;

            // The integer digit count is the part before the culture's decimal separator. A whole
            // number without a separator falls back to the full invariant string length.
            strArray = toleranceValue.ToString(ci).Split(separator.ToCharArray());

            // For example, 1234.56 under a culture with a comma separator formats as "1234,56",
            // splits into two parts, and gives integertDigits 4. A whole value such as 1500 gives
            // one part, so the length of the whole string, 4, is used.
            if (strArray != null && strArray.Length == 2)
                integertDigits = strArray[0].Length;
            else
                integertDigits = toleranceValue.ToString().Length;

            return toleranceValue;
        }

        /// <summary>
        /// For example, the arguments "Torque", "Nm", 0.5 and 120 show "(0.5 &lt;= Torque &lt;=
        /// 120) [Nm]" under a culture that uses a dot separator.
        /// </summary>
        private void UpdateStatusBar(string parameter, string unitOfMeasure, double minValue, double maxValue)
        {
            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;

            // Shows the limits as "(min <= parameter <= max) [unit]", with numbers in the UI
            // culture.
            _mainFrame.StatusBarLabel.Text = "(";
            _mainFrame.StatusBarLabel.Text += minValue.ToString(ci);
            _mainFrame.StatusBarLabel.Text += " <= ";
            _mainFrame.StatusBarLabel.Text += parameter;
            _mainFrame.StatusBarLabel.Text += " <= ";
            _mainFrame.StatusBarLabel.Text += maxValue.ToString(ci);
            _mainFrame.StatusBarLabel.Text += ") [";
            _mainFrame.StatusBarLabel.Text += unitOfMeasure;
            _mainFrame.StatusBarLabel.Text += "]";
        }

        /// <summary>
        /// Empties the status label, removing any range shown by UpdateStatusBar.
        /// </summary>
        private void ClearStatusBar()
        {
            _mainFrame.StatusBarLabel.Text = String.Empty;
        }

        /// <summary>
        /// For a Cart2 pset, decides which tolerance groups are enabled from the strategy,
        /// statistic type, check type and test type. It then loads the enabled groups from the row
        /// while _uiLoaded is false, or ensures a percentage combo has a selection once _uiLoaded
        /// is true.
        /// </summary>
        private void ManageTolerances()
        {
            // The culture's decimal separator is used below to strip a bare trailing separator
            // from the torque value text.
            string decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Tolerance groups are managed only for the Cart2 family. Other families leave them
            // untouched.
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                int statisticTypeIndex = 0;

                // For the two extended statistic types, the combo index is used unchanged.
                if (_currentPsetRow.DF_StatisticType == Convert.ToByte(StatisticType.ExtendedToleranceRange) ||
                    _currentPsetRow.DF_StatisticType == Convert.ToByte(StatisticType.TorqueRedTorqueGreenAngle))
                {
                    statisticTypeIndex = comboBoxStatisticType.SelectedIndex;
                }
                else
                {
                    // Index 0 maps to itself; index 1 becomes 3, index 2 becomes 4, and so on.
                    if (comboBoxStatisticType.SelectedIndex == 0)
                    {
                        statisticTypeIndex = comboBoxStatisticType.SelectedIndex;
                    }
                    else
                    {
                        // For other statistic types, the combo omits two entries after index 0.
                        // Every non-zero index is shifted by 2 to line up with StatisticTypes.
                        statisticTypeIndex = comboBoxStatisticType.SelectedIndex + 2;
                    }
                }

                // Any of these conditions disables both tolerance groups. A test type of index 1
                // also locks the statistic type combo.
                if (Convert.ToByte(oControlStrategy.SelectedValue) == 17 ||
                    statisticTypeIndex == Convert.ToInt32(StatisticTypes.ExtendedrDoubleSidedToleranceRange) ||
                    statisticTypeIndex == Convert.ToInt32(StatisticTypes.ExtendedrSingleSidedToleranceRange) ||
                    statisticTypeIndex == Convert.ToInt32(StatisticTypes.TorqueRedAngleGreenCompensated) ||
                    statisticTypeIndex == Convert.ToInt32(StatisticTypes.TorqueRedCompensatedAngleGreen) ||
                    oTestType.SelectedIndex == 1)
                {
                    // Both groups are disabled here and their contents are left as they were. The
                    // loading steps below skip disabled groups.
                    groupBoxToleranceTorque.Enabled = false;
                    groupBoxToleranceAngle.Enabled = false;

                    // Only test type index 1 locks the statistic type combo. This method never
                    // sets that combo's Enabled back to true, so it stays locked until other code
                    // re-enables it.
                    if (oTestType.SelectedIndex == 1)
                    {
                        comboBoxStatisticType.Enabled = false;
                    }
                }
                else if (
                    Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(Strategies.PrevailingTorque) ||
                    Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(Strategies.ResidualTorqueAngleAuto) ||
                    Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(Strategies.User1) ||
                    oCheckType.SelectedIndex == 0)
                {
                    // These strategies, or check type index 0, allow only a torque tolerance, so
                    // the angle group is disabled.
                    groupBoxToleranceTorque.Enabled = true;
                    groupBoxToleranceAngle.Enabled = false;
                }
                else
                {
                    // Every remaining case enables both tolerance groups.
                    groupBoxToleranceTorque.Enabled = true;
                    groupBoxToleranceAngle.Enabled = true;
                }

                ///////////////////////////////////////////////////////////////////////////////////

                if (!_uiLoaded && groupBoxToleranceTorque.Enabled)
                {
                    #region Percentage

                    // Tolerance type 0 means percentage. Any other stored value is treated as an
                    // absolute value.
                    if (_currentPsetRow.DF_ToleranceTorqueType == 0)
                    {
                        radioButtonTorquePercentage.Checked = true;
                        radioButtonTorqueValue.Checked = false;

                        // DropDownList limits entry to the listed percentages. The _uiLoaded
                        // branch below relies on this style to tell percentage mode from value
                        // mode.
                        comboBoxToleranceTorque.DropDownStyle = ComboBoxStyle.DropDownList;
                        LoadPercentageList(true);

                        // A stored percentage outside the listed range leaves the combo with no
                        // selection. CheckTolerances then reports it as invalid.
                        if (comboBoxToleranceTorque.Items.IndexOf(_currentPsetRow.DF_ToleranceTorquePercentage.ToString()) >= 0)
                        {
                            comboBoxToleranceTorque.SelectedIndex = comboBoxToleranceTorque.Items.IndexOf(_currentPsetRow.DF_ToleranceTorquePercentage.ToString());
                        }
                    }

                    #endregion

                    #region Value

                    else
                    {
                        radioButtonTorquePercentage.Checked = false;
                        radioButtonTorqueValue.Checked = true;

                        // Simple style turns the combo into a free text box for entering the
                        // absolute tolerance value.
                        comboBoxToleranceTorque.DropDownStyle = ComboBoxStyle.Simple;

                        // The value is formatted with two decimals, then trailing zeros and the
                        // separator are trimmed. For example, 12.50 becomes "12.5" and 12.00
                        // becomes "12".
                        comboBoxToleranceTorque.Text = _currentPsetRow.DF_ToleranceTorqueValue.ToString(
                            "F2", Thread.CurrentThread.CurrentUICulture);

                        // Zeros are trimmed before the separator so that "12.00" first loses both
                        // zeros and then the dot. The reverse order would leave "12.00" unchanged,
                        // because it does not end with the separator.
                        comboBoxToleranceTorque.Text = comboBoxToleranceTorque.Text.TrimEnd(new char[] { '0' });
                        comboBoxToleranceTorque.Text = comboBoxToleranceTorque.Text.TrimEnd(decimalSeparator.ToCharArray());

                        // Tag keeps the unrounded stored value next to the trimmed display text.
                        comboBoxToleranceTorque.Tag = _currentPsetRow.DF_ToleranceTorqueValue;
                    }

                    #endregion
                }

                ///////////////////////////////////////////////////////////////////////////////////

                if (_uiLoaded && groupBoxToleranceTorque.Enabled)
                {
                    #region Percentage

                    // After the load, only a percentage combo that has items but no selection is
                    // changed. It is set to its first entry, which is "1" when the list came from
                    // LoadPercentageList.
                    if (comboBoxToleranceTorque.DropDownStyle == ComboBoxStyle.DropDownList &&
                        (comboBoxToleranceTorque.SelectedIndex < 0 && 0 < comboBoxToleranceTorque.Items.Count))
                    {
                        comboBoxToleranceTorque.SelectedIndex = 0;
                    }

                    #endregion
                }

                ///////////////////////////////////////////////////////////////////////////////////

                if (!_uiLoaded && groupBoxToleranceAngle.Enabled)
                {
                    #region Percentage

                    // The angle group follows the same percentage-or-value choice as torque, using
                    // the angle fields of the row.
                    if (_currentPsetRow.DF_ToleranceAngleType == 0)
                    {
                        radioButtonAnglePercentage.Checked = true;
                        radioButtonAngleValue.Checked = false;

                        comboBoxToleranceAngle.DropDownStyle = ComboBoxStyle.DropDownList;
                        // The list is rebuilt before the stored percentage is looked up, so the
                        // lookup always runs against a fresh 1-to-max list.
                        LoadPercentageList(false);

                        if (comboBoxToleranceAngle.Items.IndexOf(_currentPsetRow.DF_ToleranceAnglePercentage.ToString()) >= 0)
                        {
                            comboBoxToleranceAngle.SelectedIndex = comboBoxToleranceAngle.Items.IndexOf(_currentPsetRow.DF_ToleranceAnglePercentage.ToString());
                        }
                    }

                    #endregion

                    #region Value

                    else
                    {
                        radioButtonAnglePercentage.Checked = false;
                        radioButtonAngleValue.Checked = true;

                        // Simple style makes the angle combo a free text box for the absolute
                        // value.
                        comboBoxToleranceAngle.DropDownStyle = ComboBoxStyle.Simple;

                        // The angle value is shown with default ToString and no trimming, unlike
                        // the torque value.
                        comboBoxToleranceAngle.Text = _currentPsetRow.DF_ToleranceAngleValue.ToString();
                    }

                    #endregion
                }

                ///////////////////////////////////////////////////////////////////////////////////

                if (_uiLoaded && groupBoxToleranceAngle.Enabled)
                {
                    #region Percentage

                    // As for torque, an empty selection in a filled angle percentage list defaults
                    // to the first entry.
                    if (comboBoxToleranceAngle.DropDownStyle == ComboBoxStyle.DropDownList &&
                        (comboBoxToleranceAngle.SelectedIndex < 0 && 0 < comboBoxToleranceAngle.Items.Count))
                    {
                        comboBoxToleranceAngle.SelectedIndex = 0;
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Validates the enabled tolerance inputs of a Cart2 pset and returns false on the first
        /// failure. A failed percentage check turns the control's text red, attaches the localized
        /// INVALID_VALUE error and switches to the Extended Options tab. In value mode, the
        /// control's own Validating handler decides the result.
        /// </summary>
        private bool CheckTolerances()
        {
            bool allToleranceParametersOk = true;
            // One CancelEventArgs serves both value-mode checks. Cancel is reset to false before
            // each call, so a torque result cannot carry into the angle check.
            CancelEventArgs e = new CancelEventArgs();

            // Only Cart2 pets are validated. Every other family passes with true.
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                if (groupBoxToleranceTorque.Enabled)
                {
                    #region Toleranza Percentuale

                    // In percentage mode, a missing selection fails. The Extended Options tab is
                    // brought forward so the flagged control is visible.
                    if (radioButtonTorquePercentage.Checked && comboBoxToleranceTorque.SelectedIndex < 0)
                    {
                        allToleranceParametersOk = false;

                        comboBoxToleranceTorque.ForeColor = Color.Red;

                        // The error icon sits to the left of the combo with 4 pixels of padding
                        // and blinks only when the error text differs from the one already shown.
                        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                        oErrorProvider.SetIconAlignment(comboBoxToleranceTorque, ErrorIconAlignment.MiddleLeft);
                        oErrorProvider.SetIconPadding(comboBoxToleranceTorque, 4);
                        oErrorProvider.SetError(comboBoxToleranceTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));

                        tabControlPsetDetails.SelectedTab = tabControlPsetDetails.TabPages[Convert.ToInt32(TabPagesIndex.ExtendedOptions)];
                    }

                    #endregion

                    #region Toleranza Off-Set

                    else if (radioButtonTorqueValue.Checked)
                    {
                        e.Cancel = false;

                        // Value mode reuses the Validating handler with a dummy sender. The
                        // handler's Cancel flag decides the result.
                        comboBoxToleranceTorque_Validating(new object(), e);

                        // A cancelled validation turns into a failed result, which also skips the
                        // angle check below.
                        allToleranceParametersOk = !e.Cancel;
                    }

                    #endregion
                }

                // The angle tolerance is checked only after torque has passed, so at most one
                // control is flagged per call.
                if (allToleranceParametersOk)
                {
                    if (groupBoxToleranceAngle.Enabled)
                    {
                        #region Toleranza Percentuale

                        // The angle percentage check mirrors the torque one: value mode selected
                        // with no list entry chosen counts as a failure.
                        if (radioButtonAnglePercentage.Checked && comboBoxToleranceAngle.SelectedIndex < 0)
                        {
                            allToleranceParametersOk = false;

                            comboBoxToleranceAngle.ForeColor = Color.Red;

                            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                            oErrorProvider.SetIconAlignment(comboBoxToleranceAngle, ErrorIconAlignment.MiddleLeft);
                            oErrorProvider.SetIconPadding(comboBoxToleranceAngle, 4);
                            oErrorProvider.SetError(comboBoxToleranceAngle, Utilities.GetLocalizedStringResource("INVALID_VALUE"));

                            tabControlPsetDetails.SelectedTab = tabControlPsetDetails.TabPages[Convert.ToInt32(TabPagesIndex.ExtendedOptions)];
                        }

                        #endregion

                        #region Toleranza Off-Set

                        else if (radioButtonAngleValue.Checked)
                        {
                            // Cancel is cleared again before the angle handler runs, so only the
                            // angle validation decides this result.
                            e.Cancel = false;

                            comboBoxToleranceAngle_Validating(new object(), e);

                            allToleranceParametersOk = !e.Cancel;
                        }

                        #endregion
                    }
                }
            }

            // Colours are reset to black only on full success. A failed control keeps its red
            // text.
            if (allToleranceParametersOk)
            {
                // Both combos are reset to black, including one whose group is disabled or that
                // was never checked.
                comboBoxToleranceAngle.ForeColor = Color.Black;
                comboBoxToleranceTorque.ForeColor = Color.Black;
            }

            return allToleranceParametersOk;
        }

        #endregion

        #endregion
    }
}
