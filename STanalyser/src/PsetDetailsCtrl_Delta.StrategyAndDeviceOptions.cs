/*
 * Decides which control strategies, peak-detection controls and VIN options the pset editor
 * offers, and converts the torque tolerance between units. The decision depends on the device
 * family, Local or Remote mode, the device type, the connected firmware version and the selected
 * transducer type. Several checks split FirmwareVersion into a major number and the digits of its
 * second part, then compare the result with thresholds of 2.6, 2.7, 2.9 or 2.10.
 * ManageStrategyList and FilterStrategyList change ItemEnabled on the strategy combo's items and
 * rebind its DataSource; FilterStrategyList then keeps the current strategy or falls back to the
 * first enabled one. ManageDoubleBarcode reads VIN settings from _generalFlags and then calls
 * VinConditionCheck. Most methods read _currentPsetRow, _deviceId, _deviceType or
 * _currentStrategyId from the control, so _currentPsetRow must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommunicationManagerBLM.STanalyser.NET;

using static CommonSignatureEventsBLM.DocumentDataCollector;

using DataCollectorStrategySource;

using LogManagementBLM;

using System.Linq;

namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        /// <summary>
        /// Converts the torque tolerance shown in comboBoxToleranceTorque from the old unit to the
        /// new one. It divides by coeffConvOld to reach the common base both coefficients share,
        /// then multiplies by coeffConvNew. Nothing happens unless the tolerance group is enabled,
        /// the combo is in Simple style (free text) and its Tag text is not empty.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvNew, double coeffConvOld)
        {
            double _oldtemporaryvalue;
            double _newtemporaryvalue;
            double _currentvalue;
            double _textvalue;

            if (groupBoxToleranceTorque.Enabled)
            {
                if (comboBoxToleranceTorque.DropDownStyle == ComboBoxStyle.Simple)
                {
                    if (!string.IsNullOrEmpty(comboBoxToleranceTorque.Tag.ToString()))
                    {
                        // Tag keeps the unrounded value in the current unit, and Text shows it
                        // rounded to two decimals. When Text still equals the rounded Tag, or is
                        // not a number, the full-precision Tag is converted. This
                        // keeps repeated unit switches from piling up rounding error.
                        _currentvalue = Math.Round(Convert.ToDouble(comboBoxToleranceTorque.Tag), 2);
                        // Example with coeffConvOld 1 and coeffConvNew 2: Tag 1.234 rounds to
                        // 1.23, which equals Text "1.23", so 1.234 is used and becomes Tag 2.468
                        // and Text "2.47". If the user had typed 5, the typed 5 wins and gives Tag
                        // 10 and Text "10". Parsing uses the current UI culture, so the decimal
                        // and thousands separators follow that culture.
                        if (!double.TryParse(comboBoxToleranceTorque.Text.Trim(), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out _textvalue) || _currentvalue == _textvalue)
                        {
                            // Falls back to the full-precision Tag. With coeffConvOld of zero, the
                            // double division yields infinity, or NaN when Tag is also zero, and
                            // that value flows into Tag and Text.
                            _oldtemporaryvalue = Convert.ToDouble(comboBoxToleranceTorque.Tag) / coeffConvOld;
                        }
                        else
                        {
                            _oldtemporaryvalue = _textvalue / coeffConvOld;
                        }
                        // Tag receives the unrounded product, so the next unit switch starts from
                        // full precision rather than from the two-decimal text.
                        comboBoxToleranceTorque.Tag = (coeffConvNew * _oldtemporaryvalue);

                        _newtemporaryvalue = Math.Round((coeffConvNew * _oldtemporaryvalue), 2);
                        // Written with the same UI culture used for parsing, so the next call can
                        // read the text back.
                        comboBoxToleranceTorque.Text = _newtemporaryvalue.ToString(Thread.CurrentThread.CurrentUICulture);
                    }
                }
            }
        }

        /// <summary>
        /// Selects the pset row's strategy in oControlStrategy and reports whether the combo then
        /// has a non-null SelectedValue. True means the row's DF_StrategyId is available in the
        /// list. As a side effect, the selection changes even when the method returns false.
        /// </summary>
        private bool CheckControlStrategy()
        {
            bool _result = false;

            // Assigning SelectedValue selects the item whose value equals the row's strategy id.
            oControlStrategy.SelectedValue = _currentPsetRow.DF_StrategyId;
            if(oControlStrategy.SelectedValue != null)
            {
                _result = true;
            }
            return _result;
        }
        /// <summary>
        /// Shows either comboBoxPeakDetection or oPeakMin, never both. The combo is shown only when
        /// active is true and the pset's family is Delta, and then only in a non-Local mode or, in
        /// Local mode, with firmware 2.6 or later. Every other path shows oPeakMin.
        /// </summary>
        private void ManagePeakDetectionOption(bool active)
        {
            int major = 0;
            int minor = 0;
            bool managed = false;
            string[] _splittedfirmware = null;
            string _cleanversionpart = string.Empty;

           

            if (active)
            { 
                // Only the Delta family can use the peak-detection combo; other families fall to
                // the oPeakMin branch.
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                    {
                        // Major is the first dot-separated part parsed as an integer; minor keeps
                        // only the digits of the second part. For example, "2.6b" gives major 2
                        // and minor 6, while "3" alone has one part and leaves managed false. A
                        // first part with non-digits, such as "V2", fails TryParse and also leaves
                        // managed false.
                        _splittedfirmware = RBUSTanalyzerManagement.FirmwareVersion.Split('.');
                        if (_splittedfirmware != null)
                        {
                            if (_splittedfirmware.Length >= 2)
                            {
                                foreach (char _datachar in _splittedfirmware[1])
                                {
                                    if (Char.IsDigit(_datachar))
                                    {
                                        _cleanversionpart += _datachar.ToString();
                                    }
                                }
                                if (int.TryParse(_splittedfirmware[0], out major) && int.TryParse(_cleanversionpart, out minor))
                                {
                                    // Threshold 2.6: "2.5" stays false, "2.6" and "2.12" pass on
                                    // minor, and "3.0" passes on major alone. Minor is compared as
                                    // a number, so "2.10" counts as later than "2.6".
                                    if ((major > 2) || (major == 2 && minor >= 6))
                                    {
                                        managed = true;
                                    }
                                }
                            }
                        }
                        // In Local mode the firmware result alone decides which of the two
                        // controls is visible.
                        if (managed)
                        {
                            oPeakMin.Visible = false;
                            comboBoxPeakDetection.Visible = true;
                        }
                        else
                        {
                            oPeakMin.Visible = true;
                            comboBoxPeakDetection.Visible = false;
                        }
                    }
                    else
                    {
                        // In a non-Local mode no firmware is read, and a Delta pset always gets
                        // the peak-detection combo.
                        oPeakMin.Visible = false;
                        comboBoxPeakDetection.Visible = true;
                    }
                }
                else
                {
                    // A non-Delta family always uses oPeakMin.
                    oPeakMin.Visible = true;
                    comboBoxPeakDetection.Visible = false;
                }
            }
            else
            {
                // When active is false, the combo is hidden regardless of family or firmware.
                oPeakMin.Visible = true;
                comboBoxPeakDetection.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only for a Delta pset in Local mode whose firmware is 2.7 or later, parsed
        /// the same way as in ManagePeakDetectionOption. In Remote mode, or for any other family,
        /// it returns false without reading the firmware. Both strategy-list methods use it to
        /// decide whether item 17 stays enabled.
        /// </summary>
        private bool IsFreeAngleStrategyManaged()
        {
            int major = 0;
            int minor = 0;
            bool managed = false;
            string[] _splittedfirmware = null;
            string _cleanversionpart = string.Empty;

            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                {
                    _splittedfirmware = RBUSTanalyzerManagement.FirmwareVersion.Split('.');
                    if (_splittedfirmware != null)
                    {
                        if (_splittedfirmware.Length >= 2)
                        {
                            foreach (char _datachar in _splittedfirmware[1])
                            {
                                if (Char.IsDigit(_datachar))
                                {
                                    _cleanversionpart += _datachar.ToString();
                                }
                            }
                            if (int.TryParse(_splittedfirmware[0], out major) && int.TryParse(_cleanversionpart, out minor))
                            {
                                // Threshold 2.7: "2.6" is rejected, while "2.7", "2.15" and "3.0"
                                // are accepted.
                                if ((major > 2) || (major == 2 && minor >= 7))
                                {
                                    managed = true;
                                }
                            }
                        }
                    }
                }
            }
            return managed;
        }
        /// <summary>
        /// Disables strategy items that the pset's device family, mode and device cannot use, then
        /// rebinds the combo. This method only clears ItemEnabled and never sets it back to true,
        /// so items disabled by an earlier call stay disabled. FilterStrategyList, by contrast,
        /// resets every item before filtering.
        /// </summary>
        private void ManageStrategyList()
        {
            List<ToolsTalkTellenorCombo.CustomComboItem> _customcomboitem = new List<ToolsTalkTellenorCombo.CustomComboItem>();
            // The new list holds the same item objects as the current DataSource, so ItemEnabled
            // changes act on those shared objects. The cast throws if the DataSource is not a
            // sequence of CustomComboItem.
            _customcomboitem.AddRange((IEnumerable<ToolsTalkTellenorCombo.CustomComboItem>)oControlStrategy.DataSource);
            foreach (ToolsTalkTellenorCombo.CustomComboItem _obj in _customcomboitem)
            {
                // Families other than Delta, Cart and Cart2 leave every item as it is.
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    // For a Delta pset, items 3 and 10 are disabled in every mode.
                    if (_obj.ItemValue == 3)
                    {
                        _obj.ItemEnabled = false;
                    }
                    if (_obj.ItemValue == 10)
                    {
                        _obj.ItemEnabled = false;
                    }
                    // In Local mode the checks use the device type and firmware of the connected
                    // device.
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                    {
                        if (RBUSTanalyzerManagement.DeviceType == 2)
                        {
                            // Device type 2 keeps only the items that
                            // Utilities.IsToolCheckingStrategy accepts.
                            if (!Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                            {
                                _obj.ItemEnabled = false;
                            }
                        }
						// Item 17 stays enabled only when the connected firmware is 2.7 or later.
						if (_obj.ItemValue == 17)
                        {
                            if (!IsFreeAngleStrategyManaged())
                            {
                                _obj.ItemEnabled = false;
                            }
                        }
                        // On device type 3, items 19, 20 and 21 are disabled unless IsVDIManaged
                        // reports firmware 2.10 or later.
                        if (RBUSTanalyzerManagement.DeviceType == 3)
                        {
                            if (!IsVDIManaged())
                            {
                                if (_obj.ItemValue == 19)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 20)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 21)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside Local mode, the filter applies only to a stored device with a
                        // positive id whose type is 2. It then keeps only tool-checking
                        // strategies.
                        if (_deviceId > 0)
                        {
                            if (_deviceType == 2)
                            {
                                if (!Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                        }
                    }
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    // A Cart pset keeps only items 12, 13 and 14.
                    if (_obj.ItemValue != 12 && _obj.ItemValue != 13 && _obj.ItemValue != 14)
                    {
                        _obj.ItemEnabled = false;
                    }
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    {
                        // A Cart2 pset keeps only the items that Utilities.IsToolCheckingStrategy
                        // accepts.
                        if (!Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                        {
                            _obj.ItemEnabled = false;
                        }
                    }
                }
            }

            // Assigning a new list object makes the combo rebind and redraw the changed
            // ItemEnabled flags.
            oControlStrategy.DataSource = _customcomboitem;
        }

        /// <summary>
        /// Rebuilds the enabled set of strategies for a Delta pset from the mode, the device and
        /// the selected transducer type, then fixes the selection. Other families return at once.
        /// Every item is first set back to enabled, so the result depends only on the current
        /// state, not on earlier calls. After rebinding, the method keeps _currentStrategyId if
        /// that item is still enabled. Otherwise it selects the first enabled item and runs
        /// oControlStrategy_SelectedIndexChanged directly.
        /// </summary>
        private void FilterStrategyList()
        {
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                List<ToolsTalkTellenorCombo.CustomComboItem> _customcomboitem = new List<ToolsTalkTellenorCombo.CustomComboItem>();
                _customcomboitem.AddRange((IEnumerable<ToolsTalkTellenorCombo.CustomComboItem>)oControlStrategy.DataSource);
                foreach (var _obj in _customcomboitem)
                {
                    // Resetting first undoes any earlier filtering, including that done by
                    // ManageStrategyList on the same item objects.
                    _obj.ItemEnabled = true;
                    if (_obj.ItemValue == 3)
                    {
                        _obj.ItemEnabled = false;
                    }
                    if (_obj.ItemValue == 10)
                    {
                        _obj.ItemEnabled = false;
                    }

                    // The first group covers three cases: Remote mode with no device (negative
                    // _deviceId), Remote mode with a stored device of type 3, and Local mode with
                    // a type 3 device. Remote mode with _deviceId of exactly 0 matches none of the
                    // three branches below, so only items 3 and 10 end up disabled.
                    if ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Remote && _deviceId < 0) ||
                        ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Remote && _deviceId > 0 && _deviceType == 3) ||
                        (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local && RBUSTanalyzerManagement.DeviceType == 3)))
                    {
                        // Transducer index 0 adds restrictions only in Local mode. There, item 17
                        // needs firmware 2.7 or later and items 19 to 21 need IsVDIManaged; in
                        // Remote mode everything except 3 and 10 stays enabled.
                        if (comboBoxTransducerType.SelectedIndex == 0)
                        {
                            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                            {
                                if (_obj.ItemValue == 17)
                                {
                                    if (!IsFreeAngleStrategyManaged())
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                }

                                if (!IsVDIManaged())
                                {
                                    if (_obj.ItemValue == 19)
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                    if (_obj.ItemValue == 20)
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                    if (_obj.ItemValue == 21)
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                }
                            }
                        }
                        else if (comboBoxTransducerType.SelectedIndex == 1)
                        {
                            // Transducer index 1 disables items 5, 6, 18, 19, 20 and 21. In Local
                            // mode, item 17 also needs firmware 2.7 or later.
                            if (_obj.ItemValue == 18)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 6)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 5)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 19)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 20)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 21)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local  && _obj.ItemValue == 17)
                            {
                                if (!IsFreeAngleStrategyManaged())
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                        }
                        else if (comboBoxTransducerType.SelectedIndex == 2 || comboBoxTransducerType.SelectedIndex == 3)
                        {
                            // Transducer indexes 2 and 3 keep only tool-checking strategies, minus
                            // 17 and 18. Index 3 also drops 14.
                            if (!Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                            {
                                _obj.ItemEnabled = false;
                            }
                            else
                            {
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 17)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (comboBoxTransducerType.SelectedIndex == 3 && _obj.ItemValue == 14)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                        }
                        else if (comboBoxTransducerType.SelectedIndex == 4)
                        {
                            // Transducer index 4 leaves item 18 as the only candidate, and only if
                            // it survived the earlier checks.
                            if (_obj.ItemValue != 18)
                            {
                                _obj.ItemEnabled = false;
                            }
                        }
                        else if (comboBoxTransducerType.SelectedIndex == 5)
                        {
                            // Transducer index 5 keeps only non-tool-checking strategies, minus
                            // 19, 20 and 21.
                            if (Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 19)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 20)
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (_obj.ItemValue == 21)
                            {
                                _obj.ItemEnabled = false;
                            }
                        }
                        else if (comboBoxTransducerType.SelectedIndex == 6)
                        {
                            // Transducer index 6 keeps only non-tool-checking strategies; in Local
                            // mode, items 19 to 21 also need IsVDIManaged.
                            if (Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                            {
                                _obj.ItemEnabled = false;
                            }
                            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                            {
                                if (!IsVDIManaged())
                                {
                                    if (_obj.ItemValue == 19)
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                    if (_obj.ItemValue == 20)
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                    if (_obj.ItemValue == 21)
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                }
                            }
                        }

                    }
                    else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Remote && _deviceId > 0 && _deviceType == 2)
                    {
                        // A stored type 2 device in Remote mode keeps only tool-checking
                        // strategies, then narrows them further by transducer index.
                        if (!Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                        {
                            _obj.ItemEnabled = false;
                        }
                        else
                        {
                            if (comboBoxTransducerType.SelectedIndex == 0)
                            {
                                if (_obj.ItemValue == 17)
                                {
                                    // IsFreeAngleStrategyManaged returns false outside Local mode,
                                    // so on this Remote path item 17 ends up disabled.
                                    if (!IsFreeAngleStrategyManaged())
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 1)
                            {
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 2)
                            {
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 17)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 3)
                            {
                                if (_obj.ItemValue == 14)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 17)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 4)
                            {
                                if (_obj.ItemValue != 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 5)
                            {
                                // Transducer indexes 5 and 6 disable every item for a type 2
                                // device, so the fallback selection below finds nothing to select.
                                _obj.ItemEnabled = false;
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 6)
                            {
                                _obj.ItemEnabled = false;
                            }
                        }
                    }
                    else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local && RBUSTanalyzerManagement.DeviceType == 2 )
                    {
                        // A Local type 2 device follows the same rules as the Remote type 2
                        // branch. The one difference is that index 1 also lets item 17 through
                        // when the firmware is 2.7 or later.
                        if (!Utilities.IsToolCheckingStrategy(_obj.ItemValue))
                        {
                            _obj.ItemEnabled = false;
                        }
                        else
                        {
                            if (comboBoxTransducerType.SelectedIndex == 0)
                            {
                                if (_obj.ItemValue == 17)
                                {
                                    if (!IsFreeAngleStrategyManaged())
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 1)
                            {
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 17)
                                {
                                    if (!IsFreeAngleStrategyManaged())
                                    {
                                        _obj.ItemEnabled = false;
                                    }
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 2)
                            {
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 17)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 3)
                            {
                                if (_obj.ItemValue == 14)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                                if (_obj.ItemValue == 17)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 4)
                            {
                                if (_obj.ItemValue != 18)
                                {
                                    _obj.ItemEnabled = false;
                                }
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 5)
                            {
                                _obj.ItemEnabled = false;
                            }
                            else if (comboBoxTransducerType.SelectedIndex == 6)
                            {
                                _obj.ItemEnabled = false;
                            }
                        }
                    }
                }
                // _uiLoaded is held false only while the DataSource is reassigned, then set back
                // to true.
                _uiLoaded = false;
                oControlStrategy.DataSource = _customcomboitem;
                _uiLoaded = true;

                try
                {
                    // The first pass keeps the current strategy selected when its item is still
                    // enabled after filtering.
                    bool containd = false;
                    foreach (ToolsTalkTellenorCombo.CustomComboItem _obj in (IEnumerable<ToolsTalkTellenorCombo.CustomComboItem>)oControlStrategy.DataSource)
                    {
                        if (_obj.ItemEnabled)
                        {
                            // ItemValue is converted to Int16 before comparing with
                            // _currentStrategyId; a value outside the Int16 range throws and is
                            // handled by the catch below.
                            if (Convert.ToInt16(_obj.ItemValue) == _currentStrategyId)
                            {
                                containd = true;
                                oControlStrategy.SelectedValue = _obj.ItemValue;
                                break;
                            }
                        }
                    }
                    // If the current strategy was filtered out, the first enabled item in list
                    // order becomes the selection. If no item is enabled, neither the selection
                    // nor _currentStrategyId changes, and the handler is not called.
                    if (!containd)
                    {
                        foreach (ToolsTalkTellenorCombo.CustomComboItem _obj in (IEnumerable<ToolsTalkTellenorCombo.CustomComboItem>)oControlStrategy.DataSource)
                        {
                            if (_obj.ItemEnabled)
                            {
                                // _currentStrategyId is set to -1 before the handler runs, so the
                                // handler sees that no previous strategy is being kept.
                                _currentStrategyId = -1;
                                oControlStrategy.SelectedValue = _obj.ItemValue;
                                // The handler is called directly with a placeholder sender, so the
                                // new strategy's dependent settings are applied even when the
                                // event does not fire.
                                oControlStrategy_SelectedIndexChanged(new object(), new EventArgs());
                                break;
                            }
                        }
                    }
                }
                catch
                {
                    // On any error during reselection, the strategy id is cleared and the handler
                    // still runs once, so dependent controls are refreshed.
                    _currentStrategyId = -1;
                    oControlStrategy_SelectedIndexChanged(new object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Finds the cutting-frequency id whose localized label equals oCuttingFrequency.Text,
        /// among the frequencies the selected strategy offers. It returns the first match, or 0xFF
        /// when the strategy has no frequencies or no label matches.
        /// </summary>
        private byte GetFrequencyCutIndex()
        {
            byte _result = 0xFF;
            ManageStrategy.StrategyDetail _strategydetail = ManageStrategy.GetStrategyDetail(Convert.ToInt16(oControlStrategy.SelectedValue), Thread.CurrentThread.CurrentUICulture);
            if (_strategydetail.AvailableFrequencies != null)
            {
                if (_strategydetail.AvailableFrequencies.Length > 0)
                {
                    foreach (ManageStrategy.AvailableFrequency _frequency in _strategydetail.AvailableFrequencies)
                    {
                        // The resource key is built from the frequency id; for example, id 2 gives
                        // "IDS_CUTTING_FREQUENCY_2". The comparison is an ordinal, case-sensitive
                        // string equality against the displayed text.
                        if (Utilities.GetLocalizedStringResource("IDS_CUTTING_FREQUENCY_" + _frequency.FrequencyId.ToString()).Equals(oCuttingFrequency.Text))
                        {
                            _result = _frequency.FrequencyId;
                            break;
                        }
                    }
                }
            }
            // Callers must treat 0xFF as "no frequency found".
            return _result;
        }

        /// <summary>
        /// Returns true for a Delta pset in Remote mode without checking firmware. It also returns
        /// true for a Delta pset in Local mode with firmware 2.9 or later; any other family returns
        /// false.
        /// </summary>
        private bool IsDoubleBarcodeManaged()
        {
            int major = 0;
            int minor = 0;
            bool managed = false;
            string[] _splittedfirmware = null;
            string _cleanversionpart = string.Empty;

           

            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                // Remote mode never reads a firmware version here, so a Delta pset always
                // qualifies.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Remote)
                {
                    managed = true;
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                    {
                        _splittedfirmware = RBUSTanalyzerManagement.FirmwareVersion.Split('.');
                        if (_splittedfirmware != null)
                        {
                            if (_splittedfirmware.Length >= 2)
                            {
                                foreach (char _datachar in _splittedfirmware[1])
                                {
                                    if (Char.IsDigit(_datachar))
                                    {
                                        _cleanversionpart += _datachar.ToString();
                                    }
                                }
                                if (int.TryParse(_splittedfirmware[0], out major) && int.TryParse(_cleanversionpart, out minor))
                                {
                                    // Threshold 2.9: "2.8" is rejected, while "2.9", "2.11" and
                                    // "3.0" are accepted.
                                    if ((major > 2) || (major == 2 && minor >= 9))
                                    {
                                        managed = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return managed;

        }
        /// <summary>
        /// Loads the VIN settings from _generalFlags into the VIN controls when the device supports
        /// them, and disables those controls otherwise. After loading, it calls VinConditionCheck
        /// to refresh the warning label.
        /// </summary>
        private void ManageDoubleBarcode()
        {
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                if (IsDoubleBarcodeManaged())
                {
                    try
                    {
                        // The character at index 4 of _generalFlags decides whether a VIN is
                        // required. For example, "0012100" has '1' there, so _vinRequired is true;
                        // a shorter or null string throws and the catch sets false.
                        _vinRequired = _generalFlags[4].ToString().Equals("1");
                    }
                    catch
                    {
                        _vinRequired = false;
                    }
                    try
                    {
                        // The two characters at indexes 2 and 3 hold the VIN condition; "0012100"
                        // gives "12". A string shorter than four characters, or a null one, falls
                        // back to VIN_CONDITION_0.
                        _vinCondition = _generalFlags.Substring(2,2);
                    }
                    catch
                    {
                        _vinCondition = VIN_CONDITION_0;
                    }
                    labelVinRequired.Enabled = true;
                    labelVinCondition.Enabled = true;
                    checkBoxVinRequired.Enabled = true;
                    checkBoxVinRequired.Checked = _vinRequired;
                    // When the box is unchecked, the enabled state and selection of
                    // comboBoxVinCondition are left as they were.
                    if (checkBoxVinRequired.Checked)
                    {
                        comboBoxVinCondition.Enabled = true;
                        // A condition that matches none of the three constants leaves the combo's
                        // selected index unchanged.
                        if(_vinCondition.Equals(VIN_CONDITION_0))
                        {
                            comboBoxVinCondition.SelectedIndex = 0;
                        }
                        else if(_vinCondition.Equals(VIN_CONDITION_1))
                        {
                            comboBoxVinCondition.SelectedIndex = 1;
                        }
                        else if (_vinCondition.Equals(VIN_CONDITION_2))
                        {
                            comboBoxVinCondition.SelectedIndex = 2;
                        }
                    }
                    // Runs after the check box is set, because VinConditionCheck only acts when
                    // the box is enabled and checked.
                    VinConditionCheck();
                }
                else
                {
                    // An unsupported Delta device clears and disables every VIN control, including
                    // both labels.
                    labelVinRequired.Enabled = false;
                    labelVinCondition.Enabled = false;
                    checkBoxVinRequired.Checked = false;
                    checkBoxVinRequired.Enabled = false;
                    comboBoxVinCondition.SelectedIndex = -1;
                    comboBoxVinCondition.Enabled = false;
                }
            }
            else
            {
                // For a family other than Delta, only the check box and combo are cleared and
                // disabled; labelVinRequired and labelVinCondition keep their current enabled
                // state.
                checkBoxVinRequired.Checked = false;
                checkBoxVinRequired.Enabled = false;
                comboBoxVinCondition.SelectedIndex = -1;
                comboBoxVinCondition.Enabled = false;
            }



        }
        /// <summary>
        /// For a Cart2 pset with calibration required, shows a warning when any tool linked to the
        /// pset already has a positive DF_NextCalibrationRequired value. In that case the warning
        /// also carries a second message about the pset overriding that setting. Other families
        /// leave the label untouched. Errors are logged when logging is on, and the label may then
        /// stay hidden.
        /// </summary>
        private void CalibrationIntervalCheck()
        {
            try
            {
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    // The warning starts hidden. The base text is set whenever the box is checked,
                    // but the label only becomes visible once a matching tool is found.
                    labelCalibrationIntervalWarning.Visible = false;
                    if (oCheckBoxCalibrationRequired.Checked)
                    {
                        labelCalibrationIntervalWarning.Text = Utilities.GetLocalizedStringResource("MESSAGGE_CALIBRATION_INTERVAL_WARNING");
                        // Tools are found through DT_PsetTool rows whose DF_Number equals this
                        // pset's number; each row's DF_ToolId is then looked up in DT_Tool.
                        string _strfilter = "DF_Number = " + _currentPsetRow.DF_Number.ToString();
                        foreach (var _row in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(_strfilter))
                        {
                            _strfilter = "DF_ToolId = " + ((DT_PsetToolRow)_row).DF_ToolId.ToString();
                            var _rowtool = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(_strfilter);
                            // A tool id that matches no rows, or more than one, is skipped.
                            if (_rowtool.Length == 1)
                            {
                                var _tool = ((DT_ToolRow)_rowtool[0]);
                                // The search stops at the first tool with a positive value, so the
                                // extra message is appended only once.
                                if (_tool.DF_NextCalibrationRequired > 0)
                                {
                                    labelCalibrationIntervalWarning.Text += "\r\n\r\n" + Utilities.GetLocalizedStringResource("MESSAGGE_CALIBRATION_INTERVAL_OVERWRITE_PSET");
                                    labelCalibrationIntervalWarning.Visible = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception _excp)
            {
                // Exceptions are swallowed, and they are logged only when logging is enabled.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + _excp.Message);
                }
            }
        }

        /// <summary>
        /// Shows labelVinWarning when the device is set so that the VIN-required option will not
        /// take effect. The check runs only while checkBoxVinRequired is enabled and checked;
        /// otherwise the label keeps its current visibility. Local mode asks the connected device
        /// for its configuration, while Remote mode reads the stored parameters of a device with a
        /// positive id.
        /// </summary>
        internal void VinConditionCheck()
        {
            string[] _deviceConfig = null;
            string _flag = string.Empty;
            DeviceParamsDelta _deviceParamsDelta = null;
            try
            {
                if (checkBoxVinRequired.Enabled && checkBoxVinRequired.Checked)
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                    {
                        // A failed GetDeviceConfig call, or a configuration with fewer than two
                        // entries, leaves the label unchanged.
                        if (StartSTanalyserManagement.STAProtocol.GetDeviceConfig(out _deviceConfig) == CommunicationManagerBLM.Common.CallResult.RESULT_OK)
                        {
                            if (_deviceConfig.Length >= 2)
                            {
                                // The second entry is parsed as a UInt16 and written as a 16-digit
                                // binary string. Index 10 of that string is bit 5 when counting
                                // from the lowest bit. For example, "32" gives "0000000000100000",
                                // index 10 is '1', and the warning is hidden; "0" shows it. A
                                // value above 65535 or a non-number throws, and the catch below
                                // logs it.
                                _flag = Convert.ToString(Convert.ToUInt16(_deviceConfig[1]), 2).PadLeft(16, '0').Substring(10, 1);
                                labelVinWarning.Visible = _flag.Equals("0");
                            }
                        }
                    }
                    else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Remote)
                    {
                        // In Remote mode, a non-positive _deviceId leaves the warning as it is.
                        if (_deviceId > 0)
                        {
                            _deviceParamsDelta = GetDeviceParams();
                            // A ScanOrder of zero shows the warning. When GetDeviceParams finds no
                            // single matching device, it returns a new default DeviceParamsDelta.
                            labelVinWarning.Visible = (_deviceParamsDelta.ScanOrder == 0);
                        }
                    }
                }
            }
            catch (Exception _excp)
            {
                // Exceptions from the device call or from parsing are logged when logging is on,
                // and the label keeps its previous visibility.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + _excp.Message);
                }
            }
}
        /// <summary>
        /// Looks up the stored device row for _deviceId and returns its parameters deserialized
        /// from the DF_DeviceParameters XML. The XML is read only when exactly one row matches and
        /// _deviceType is 2 or 3. In every other case the caller gets a freshly constructed
        /// DeviceParamsDelta.
        /// </summary>
        private DeviceParamsDelta GetDeviceParams()
        {
            DeviceParamsDelta _deviceParamsDelta = new DeviceParamsDelta();
            DT_DeviceRow _devicerow = null;
            string _strfilter = "DF_DeviceId = " + _deviceId.ToString();
            var _listDr = DataSourceManager.GetCurrentDataSource.DT_Device.Select(_strfilter);
            // A missing device, or more than one matching row, skips deserialization.
            if (_listDr.Length == 1)
            {
                _devicerow = (DT_DeviceRow)_listDr[0];
                if (_deviceType == 2 || _deviceType == 3)
                {
                    // The object returned by DeserializeFromXmlString replaces the default
                    // instance.
                    _deviceParamsDelta = _deviceParamsDelta.DeserializeFromXmlString(_devicerow.DF_DeviceParameters);
                }
            }



            return _deviceParamsDelta;
        }

        /// <summary>
        /// Returns true only for a Local-mode device of type 3 whose firmware is 2.10 or later,
        /// parsed the same way as the other version checks. Any exception, for example from a null
        /// FirmwareVersion, is logged when logging is on and leaves the result false.
        /// </summary>
        private bool IsVDIManaged()
        {
            int major = 0;
            int minor = 0;
            bool managed = false;
            string[] _splittedfirmware = null;
            string _cleanversionpart = string.Empty;

            try
            {



                
                    // In Remote mode, or with another device type, the result stays false. The
                    // strategy filters therefore only call this method inside Local-mode branches.
                    if (RBUSTanalyzerManagement.DeviceType == 3 && RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Local)
                    {
                        _splittedfirmware = RBUSTanalyzerManagement.FirmwareVersion.Split('.');
                        if (_splittedfirmware != null)
                        {
                            if (_splittedfirmware.Length >= 2)
                            {
                                foreach (char _datachar in _splittedfirmware[1])
                                {
                                    if (Char.IsDigit(_datachar))
                                    {
                                        _cleanversionpart += _datachar.ToString();
                                    }
                                }
                                if (int.TryParse(_splittedfirmware[0], out major) && int.TryParse(_cleanversionpart, out minor))
                                {
                                    // Threshold 2.10 compares minor as a number: "2.9" gives 9 and
                                    // is rejected, while "2.10" gives 10 and is accepted.
                                    if ((major > 2) || (major == 2 && minor >= 10))
                                    {
                                        managed = true;
                                    }
                                }
                            }
                        }
                    }
                
            }
            catch (Exception _excp)
            {
                // Errors are swallowed, so callers always get a boolean and treat a failure as
                // "not supported".
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + _excp.Message);
                }
            }
            return managed;
        }

        /// <summary>
        /// Releases the components container, when one exists, before the base control disposes its
        /// own resources. Finalizer calls, which pass disposing as false, skip the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
