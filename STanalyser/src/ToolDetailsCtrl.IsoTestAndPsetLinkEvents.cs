/*
 * Event handlers of the tool details control for the ISO 6789 and ISO 5393 test inputs, for the
 * list of psets linked to the tool, and for filling the unit-of-measure combo. Almost every
 * handler ends with SetActionButtonState(true), so any edit marks the control as changed. The pset
 * handlers keep two things in step: the oListViewPsets items, whose Tag holds the pset number, and
 * the _linkedPsets collection. After a change in membership or order they call
 * RearrangeLinkedObjects. While psets are linked, the tool type is locked and the device-family
 * radio buttons can be locked, and the link count gates the selection button at five.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Threading;

using DataCollectorStrategySource;
using BaseObjectsUIBLM;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : System.Windows.Forms.UserControl
    {
        #region eventi
        /// <summary>
        /// Recomputes the ISO 6789 test 3 value as a percentage of the maximum torque and writes it
        /// into the label's localized text.
        /// </summary>
        private void textBoxIso6789Test3_TextChanged(object sender, System.EventArgs e)
        {
            double iso679Test3Perc = 0.0;
            double maxTorque = 0.0;
            try
            {
                // Before the UI has loaded, or while the box is blank, the label is left alone,
                // but the control is still flagged as changed.
                if (this._uiLoaded && !string.IsNullOrEmpty(this.textBoxIso6789Test3.Text.Trim()))
                {
                    // Both values are parsed with the current UI culture, so a decimal comma or
                    // point is read as the user's locale expects. If either box is empty or
                    // unparsable, the parse throws and the empty catch below swallows it.
                    double iso6789Test3 = Convert.ToDouble(this.textBoxIso6789Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                    maxTorque = Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                    // Example: a test value of 60 with a max torque of 80 gives 60 * 100 / 80 =
                    // 75. A max torque of zero does not throw, because double division yields
                    // infinity or NaN.
                    iso679Test3Perc = iso6789Test3 * 100.0 / maxTorque;
                    // F0 rounds to a whole number before the #PERC# placeholder is replaced, so
                    // 66.7 is shown as 67.
                    this.labelIso6789Test3.Text = Utilities.GetLocalizedStringResource("TOOL_ISO_6789_TEST_3").Replace("#PERC#", iso679Test3Perc.ToString("F0"));
                }
                // Only reached when no exception occurred. A parse failure therefore leaves the
                // action buttons as they were.
                this.SetActionButtonState(true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Changing any of the ISO test result combos only flags the control as changed.
        /// </summary>
        private void comboBoxIso6789Test1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        private void comboBoxIso6789Test2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        private void comboBoxIso6789Test3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        /// <summary>
        /// Test 1's text is copied into test 2 once the UI has loaded. During loading, each box
        /// keeps the value it was given.
        /// </summary>
        private void textBoxIso5393Test1_TextChanged(object sender, System.EventArgs e)
        {
            if (this._uiLoaded)
            {
                this.textBoxIso5393Test2.Text = this.textBoxIso5393Test1.Text;
            }
            this.SetActionButtonState(true);
        }
        /// <summary>
        /// Same mirroring as for test 1, from test 3 into test 4.
        /// </summary>
        private void textBoxIso5393Test3_TextChanged(object sender, System.EventArgs e)
        {
            if (this._uiLoaded)
            {
                this.textBoxIso5393Test4.Text = this.textBoxIso5393Test3.Text;
            }
            this.SetActionButtonState(true);
        }
        private void comboBoxIso5393Test1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        private void comboBoxIso5393Test2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        private void comboBoxIso5393Test3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        private void comboBoxIso5393Test4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetActionButtonState(true);
        }
        /// <summary>
        /// Derives the delete and move buttons from the current selection. Moving is only offered
        /// for a single selected item in a list of at least two.
        /// </summary>
        private void oListViewPsets_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // All editing of linked psets requires _genericTool. Without it, or with nothing
            // selected, every button is disabled at the end of the method.
            if (this.oListViewPsets.SelectedItems != null && this.oListViewPsets.SelectedItems.Count > 0 && this._genericTool)
            {
                this.oButtonDeletePset.Enabled = true;
                // With several items selected, or only one item in the list, deleting stays
                // possible but no move button is enabled.
                if (this.oListViewPsets.SelectedItems.Count == 1 && this.oListViewPsets.Items.Count > 1)
                {
                    // The first item cannot go further up, so Top and Up are disabled for it.
                    if (this.oListViewPsets.Items.IndexOf(this.oListViewPsets.SelectedItems[0]) == 0)
                    {
                        this.oButtonTopLink.Enabled = false;
                        this.oButtonUpLink.Enabled = false;
                    }
                    else
                    {
                        this.oButtonTopLink.Enabled = true;
                        this.oButtonUpLink.Enabled = true;
                    }
                    // The last item cannot go further down. The early returns skip the blanket
                    // disabling at the end.
                    if (this.oListViewPsets.Items.IndexOf(this.oListViewPsets.SelectedItems[0]) == this.oListViewPsets.Items.Count - 1)
                    {
                        this.oButtonBottomLink.Enabled = false;
                        this.oButtonDownLink.Enabled = false;
                        return;
                    }
                    this.oButtonBottomLink.Enabled = true;
                    this.oButtonDownLink.Enabled = true;
                    return;
                }
                else
                {
                    this.oButtonTopLink.Enabled = false;
                    this.oButtonUpLink.Enabled = false;
                    this.oButtonDownLink.Enabled = false;
                    this.oButtonBottomLink.Enabled = false;
                    return;
                }
            }
            // Reached when nothing is selected or the tool is not generic.
            this.oButtonDeletePset.Enabled = false;
            this.oButtonTopLink.Enabled = false;
            this.oButtonUpLink.Enabled = false;
            this.oButtonDownLink.Enabled = false;
            this.oButtonBottomLink.Enabled = false;
        }
        /// <summary>
        /// Lets the user pick further psets to link, filtered by strategies and by the current
        /// device family, and appends them to both the list view and _linkedPsets.
        /// </summary>
        private void oButtonSelectionPset_Click(object sender, System.EventArgs e)
        {
            int index = 0;
            System.Collections.Generic.List<short> strategyIds = new System.Collections.Generic.List<short>();
            System.Collections.Generic.List<short> linkedNumbers = new System.Collections.Generic.List<short>();
            // Strategies are fetched with a fixed en-GB culture, independent of the UI language.
            DataCollectorStrategySource.ManageStrategy.StrategyDetail[] allStrategies = DataCollectorStrategySource.ManageStrategy.GetAllStrategies(new System.Globalization.CultureInfo("en-GB"));
            foreach (DataCollectorStrategySource.ManageStrategy.StrategyDetail strategy in allStrategies)
            {
                DataCollectorStrategySource.ManageStrategy.LinkedTool[] linkedTools = strategy.LinkedTools;
                if (linkedTools != null && linkedTools.Length != 0)
                {
                    index = 0;
                    while (index < linkedTools.Length)
                    {
                        // A strategy qualifies when any of its linked tools has a ToolId equal to
                        // oToolType's selected index. A strategy is added once per matching linked
                        // tool, so duplicates can appear in strategyIds.
                        if (System.Convert.ToInt32(linkedTools[index].ToolId) == this.oToolType.SelectedIndex)
                        {
                            strategyIds.Add(strategy.StrategyId);
                        }
                        index++;
                    }
                }
            }
            // The numbers of psets already linked go to the dialog along with the strategy ids.
            foreach (ToolDetailsCtrl.LinkedPset alreadyLinked in this._linkedPsets)
            {
                linkedNumbers.Add(alreadyLinked.Number);
            }
            PsetSelectWnd psetSelectWnd = null;
            // The same family byte is passed to the dialog and stored in every new LinkedPset. It
            // is Delta when that radio button is checked and Cart2 otherwise.
            byte deviceFamily = 0;
            if (this.radioButtonDelta.Checked)
            {
                deviceFamily = System.Convert.ToByte(DeviceFamilyType.Delta);
                psetSelectWnd = new PsetSelectWnd(strategyIds, linkedNumbers, System.Convert.ToByte(DeviceFamilyType.Delta), false, this._deviceId);
            }
            else
            {
                deviceFamily = System.Convert.ToByte(DeviceFamilyType.Cart2);
                psetSelectWnd = new PsetSelectWnd(strategyIds, linkedNumbers, System.Convert.ToByte(DeviceFamilyType.Cart2), false, this._deviceId);
            }
            // A cancelled dialog adds nothing, but the lock and limit checks and
            // CalibrationIntervalCheck below still run.
            if (psetSelectWnd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PsetSelectWnd.SelectedPset[] getSelectedPsets = psetSelectWnd.GetSelectedPsets;
                if (getSelectedPsets != null && getSelectedPsets.Length != 0)
                {
                    index = 0;
                    while (index < getSelectedPsets.Length)
                    {
                        // The fourth argument is the 1-based position at the end of the list. With
                        // two psets already linked, the new ones get 3, then 4, because the count
                        // grows with each Add.
                        ToolDetailsCtrl.LinkedPset linkedPset = new ToolDetailsCtrl.LinkedPset(getSelectedPsets[index].PsetNumber, getSelectedPsets[index].PsetName, System.Convert.ToInt16(this._linkedPsets.Count + 1), deviceFamily);
                        this._linkedPsets.Add(linkedPset);
                        // Text and Name are the pset number and the image key is "pset". The Tag
                        // holds the number as a short, which the delete handler converts back to
                        // find the matching LinkedPset.
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(linkedPset.Number.ToString(), "pset");
                        listViewItem.Name = linkedPset.Number.ToString();
                        listViewItem.Tag = linkedPset.Number;
                        listViewItem.SubItems.Add(linkedPset.Name);
                        this.oListViewPsets.Items.Add(listViewItem);
                        index++;
                    }
                    this.SetActionButtonState(true);
                    // Once psets are added, the other family's radio button is disabled, so every
                    // linked pset shares the family chosen here.
                    if (this.radioButtonDelta.Checked)
                    {
                        this.radioButtonDeltaCart2.Enabled = false;
                    }
                    else
                    {
                        this.radioButtonDelta.Enabled = false;
                    }
                }
            }
            // The tool type cannot change while any pset is linked.
            if (this._linkedPsets.Count > 0)
            {
                this.oToolType.Enabled = false;
            }
            // Selection is blocked when exactly five psets are linked. The delete handler
            // re-enables it below five.
            if (this._linkedPsets.Count == 5)
            {
                this.oButtonSelectionPset.Enabled = false;
            }
            CalibrationIntervalCheck();
        }

        /// <summary>
        /// Unlinks every selected pset after the user confirms. The tool type and the selection
        /// button are unlocked again when the counts allow.
        /// </summary>
        private void oButtonDeletePset_Click(object sender, System.EventArgs e)
        {
            int index = 0;
            List<short> psetNumbers = new List<short>();
            List<ListViewItem> selectedItems = new List<ListViewItem>();

            // The wait cursor is reset to Default at the end of the method.
            this.Cursor = Cursors.WaitCursor;

            // Short-circuit evaluation means the confirmation is only asked when something is
            // selected.
            if (this.oListViewPsets.SelectedItems != null && this.oListViewPsets.SelectedItems.Count > 0 && BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DELETE_PSET_FROM_TOOL")) == System.Windows.Forms.DialogResult.Yes)
            {
                // Selected items and their numbers are copied first, because removing items from
                // the list view changes SelectedItems while it would be iterated.
                index = 0;
                while (index < this.oListViewPsets.SelectedItems.Count)
                {
                    selectedItems.Add(this.oListViewPsets.SelectedItems[index]);
                    psetNumbers.Add(System.Convert.ToInt16(this.oListViewPsets.SelectedItems[index].Tag));
                    index++;
                }
                // Removes the selected rows from the list view first. The copies taken above stay
                // valid for the next step.
                index = 0;
                while (index < selectedItems.Count)
                {
                    this.oListViewPsets.Items.Remove(selectedItems[index]);
                    index++;
                }
                // Each number is looked up in _linkedPsets through GetLinkedPsetByNumber. A number
                // with no match is skipped.
                index = 0;
                while (index < psetNumbers.Count)
                {
                    ToolDetailsCtrl.LinkedPset item = null;
                    if (this.GetLinkedPsetByNumber(psetNumbers[index], ref item))
                    {
                        this._linkedPsets.Remove(item);
                    }
                    index++;
                }
                // Called only after both the list view and _linkedPsets have lost the deleted
                // entries.
                this.RearrangeLinkedObjects();
                this.SetActionButtonState(true);
            }
            // These checks also run when the user declined, which leaves the states as they were.
            if (this._linkedPsets.Count == 0)
            {
                this.oToolType.Enabled = true;
            }
            // Undoes the five-pset limit set by the selection handler.
            if (this._linkedPsets.Count < 5)
            {
                this.oButtonSelectionPset.Enabled = true;
            }
            CalibrationIntervalCheck();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Moves the single selected pset to the top. For example, with the selection at index 2 of
        /// 0..3, the order becomes 2, 0, 1, 3.
        /// </summary>
        private void oButtonTopLink_Click(object sender, System.EventArgs e)
        {
            int index = 0;
            int selectedIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem = null;
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> otherItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            if (this.oListViewPsets.SelectedItems != null && this.oListViewPsets.SelectedItems.Count == 1)
            {
                selectedIndex = this.oListViewPsets.Items.IndexOf(this.oListViewPsets.SelectedItems[0]);
                index = 0;
                // The items are cloned before Clear so they can be added back in the new order.
                while (index < this.oListViewPsets.Items.Count)
                {
                    if (index != selectedIndex)
                    {
                        System.Windows.Forms.ListViewItem itemClone = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                        otherItems.Add(itemClone);
                    }
                    else if (listViewItem == null)
                    {
                        listViewItem = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                    }
                    index++;
                }
                // The moved item goes in first, followed by the others in their previous relative
                // order.
                this.oListViewPsets.Items.Clear();
                this.oListViewPsets.Items.Add(listViewItem);
                index = 0;
                while (index < otherItems.Count)
                {
                    this.oListViewPsets.Items.Add(otherItems[index]);
                    index++;
                }
                // Keeps the moved item selected at its new position, then the linked objects are
                // reordered to match the list.
                this.oListViewPsets.Items[0].Selected = true;
                this.RearrangeLinkedObjects();
                this.SetActionButtonState(true);
            }
        }
        /// <summary>
        /// Swaps the single selected pset with its predecessor. If index 0 is selected, nothing
        /// lands in leadingItems, so the order is unchanged.
        /// </summary>
        private void oButtonUpLink_Click(object sender, System.EventArgs e)
        {
            int index = 0;
            int selectedIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem = null;
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> leadingItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> trailingItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            // Acts only on exactly one selected item, like every move handler.
            if (this.oListViewPsets.SelectedItems != null && this.oListViewPsets.SelectedItems.Count == 1)
            {
                selectedIndex = this.oListViewPsets.Items.IndexOf(this.oListViewPsets.SelectedItems[0]);
                index = 0;
                while (index < this.oListViewPsets.Items.Count)
                {
                    // Only items before the predecessor go ahead. The predecessor falls into trailingItems
                    // and ends up after the moved item. With the selection at index 2, the new
                    // order is 0, 2, 1, 3.
                    if (index < selectedIndex - 1)
                    {
                        System.Windows.Forms.ListViewItem itemClone = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                        leadingItems.Add(itemClone);
                    }
                    else if (index == selectedIndex)
                    {
                        listViewItem = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                    }
                    else
                    {
                        System.Windows.Forms.ListViewItem itemClone = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                        trailingItems.Add(itemClone);
                    }
                    index++;
                }
                this.oListViewPsets.Items.Clear();
                index = 0;
                while (index < leadingItems.Count)
                {
                    this.oListViewPsets.Items.Add(leadingItems[index]);
                    index++;
                }
                this.oListViewPsets.Items.Add(listViewItem);
                index = 0;
                while (index < trailingItems.Count)
                {
                    this.oListViewPsets.Items.Add(trailingItems[index]);
                    index++;
                }
                // The moved item now sits at index leadingItems.Count, which is the old index minus one.
                if (this.oListViewPsets.Items.Count > leadingItems.Count)
                {
                    this.oListViewPsets.Items[leadingItems.Count].Selected = true;
                }
                this.RearrangeLinkedObjects();
                this.SetActionButtonState(true);
            }
        }
        /// <summary>
        /// Swaps the single selected pset with its successor by rebuilding the list from clones.
        /// </summary>
        private void oButtonDownLink_Click(object sender, System.EventArgs e)
        {
            int index = 0;
            int selectedIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem = null;
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> leadingItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> trailingItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            if (this.oListViewPsets.SelectedItems != null && this.oListViewPsets.SelectedItems.Count == 1)
            {
                selectedIndex = this.oListViewPsets.Items.IndexOf(this.oListViewPsets.SelectedItems[0]);
                index = 0;
                while (index < this.oListViewPsets.Items.Count)
                {
                    // Items before the selection, plus the one right after it, go ahead of the
                    // moved item. With the selection at 1 of 0..3, leading is 0, 2 and the result
                    // is 0, 2, 1, 3. If the last item is selected, nothing follows it and the
                    // order is unchanged.
                    if (index < selectedIndex || index == selectedIndex + 1)
                    {
                        System.Windows.Forms.ListViewItem itemClone = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                        leadingItems.Add(itemClone);
                    }
                    else if (index == selectedIndex)
                    {
                        listViewItem = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                    }
                    else
                    {
                        System.Windows.Forms.ListViewItem itemClone = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                        trailingItems.Add(itemClone);
                    }
                    index++;
                }
                this.oListViewPsets.Items.Clear();
                index = 0;
                while (index < leadingItems.Count)
                {
                    this.oListViewPsets.Items.Add(leadingItems[index]);
                    index++;
                }
                this.oListViewPsets.Items.Add(listViewItem);
                index = 0;
                while (index < trailingItems.Count)
                {
                    this.oListViewPsets.Items.Add(trailingItems[index]);
                    index++;
                }
                // The moved item now sits at index leadingItems.Count, which is the old index plus one.
                if (this.oListViewPsets.Items.Count > leadingItems.Count)
                {
                    this.oListViewPsets.Items[leadingItems.Count].Selected = true;
                }
                this.RearrangeLinkedObjects();
                this.SetActionButtonState(true);
            }
        }
        /// <summary>
        /// Moves the single selected pset to the end. With the selection at 0 of 0..3, the order
        /// becomes 1, 2, 3, 0.
        /// </summary>
        private void oButtonBottomLink_Click(object sender, System.EventArgs e)
        {
            int index = 0;
            int selectedIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem = null;
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> otherItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            if (this.oListViewPsets.SelectedItems != null && this.oListViewPsets.SelectedItems.Count == 1)
            {
                selectedIndex = this.oListViewPsets.Items.IndexOf(this.oListViewPsets.SelectedItems[0]);
                index = 0;
                while (index < this.oListViewPsets.Items.Count)
                {
                    if (index != selectedIndex)
                    {
                        System.Windows.Forms.ListViewItem itemClone = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                        otherItems.Add(itemClone);
                    }
                    else if (listViewItem == null)
                    {
                        listViewItem = (System.Windows.Forms.ListViewItem)this.oListViewPsets.Items[index].Clone();
                    }
                    index++;
                }
                this.oListViewPsets.Items.Clear();
                index = 0;
                while (index < otherItems.Count)
                {
                    this.oListViewPsets.Items.Add(otherItems[index]);
                    index++;
                }
                // The moved item is appended last, and the last row is then selected.
                this.oListViewPsets.Items.Add(listViewItem);
                if (this.oListViewPsets.Items.Count > 0)
                {
                    this.oListViewPsets.Items[this.oListViewPsets.Items.Count - 1].Selected = true;
                }
                this.RearrangeLinkedObjects();
                this.SetActionButtonState(true);
            }
        }
        #endregion


        /// <summary>
        /// Fills the unit-of-measure combo. The item at position i shows resource
        /// IDS_UNIT_MEASURE_i, so stored selections map to those positions.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Clearing first means a second call does not duplicate the entries.
            comboBoxUnitOfMeasure.Items.Clear();

            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));
            // && binds tighter than ||, so units 9 and 10 are added in DELTA mode, or in CART mode
            // only when the transducer is managed by Delta. Otherwise the combo holds nine units.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA || RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.CART && Utilities.IsDSTxsTransducerManagedByDelta())
            {
                comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
            }
            

            // Always selects the first unit after filling, which raises the combo's
            // SelectedIndexChanged event.
            comboBoxUnitOfMeasure.SelectedIndex = 0;
        }
    }
}
