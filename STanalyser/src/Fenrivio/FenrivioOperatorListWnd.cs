/*
 * Lets the user add, rename and delete operator names in a list view, capped at ten entries by the
 * button rules, and then write the whole list to the database. Edits change only the list view:
 * New or Modify unlocks the text box, and the name is committed when the box loses focus, after a
 * duplicate check. Save, or Yes on Close, truncates the operator table and reinserts every row
 * while refilling the caller's list object in place; No on Close reloads that list from the
 * database instead. Button enabled states decide what is allowed, and the context menu copies them
 * each time it opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommunicationManagerBLM.Fenrivio;
using BaseObjectsUIBLM;

namespace STanalyser.Fenrivio
{
    public partial class FenrivioOperatorListWnd : Form
    {
        /// <summary>
        /// This is the instance the caller passed in; SaveChanges and ClearChanges clear and refill
        /// it rather than replacing it, so the caller's reference and OperatorList both see the
        /// result.
        /// </summary>
        private List<FenrivioOperator> _operatorList;
        private FenrivioDataBaseTools _dataBaseTool;
        /// <summary>
        /// Tells textBoxOperator_Leave whether the typed text is a new name to append (true, set by
        /// New) or a rename of the selected item (false).
        /// </summary>
        private bool _newItem;
        /// <summary>
        /// Set by add, rename and delete, and cleared only by SaveChanges; it enables Save and
        /// triggers the prompt on Close.
        /// </summary>
        private bool _pendingChanges;
        public List<FenrivioOperator> OperatorList
        {
            get { return _operatorList; }
        }

        /// <param name="operatorList"></param>
        /// <param name="dataBaseTool"></param>
        public FenrivioOperatorListWnd(List<FenrivioOperator> operatorList, FenrivioDataBaseTools dataBaseTool)
        {
            InitializeComponent();
            _operatorList = operatorList;
            _dataBaseTool = dataBaseTool;
        }

        /// <summary>
        /// LoadList only appends, which is fine here because the list view starts empty. Count &gt;
        /// 9 means ten or more entries, the same cap the other handlers check with &lt; 10.
        /// </summary>
        private void FenrivioOperatorListWnd_Load(object sender, EventArgs e)
        {
            LoadList();
            oButtonSave.Enabled = false;
            oButtonModify.Enabled = false;
            oButtonDelete.Enabled = false;
            if (_operatorList.Count > 9)
            {
                oButtonNew.Enabled = false;
            }
        }

        private void oButtonClose_Click(object sender, EventArgs e)
        {
            if (_pendingChanges)
            {
                string message = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_FENRIVIO_OPERATOR_CHANGED_MESSAGE");
                string caption = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_FENRIVIO_OPERATOR_CHANGED_TITLE");
                // Yes writes the list view to the database; No discards the edits by reloading
                // from the database. The form closes either way.
                if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    SaveChanges();
                }
                else
                {
                    ClearChanges();
                }
            }
            this.Close();
        }

        private void oMenuOperator_Opening(object sender, CancelEventArgs e)
        {
            this.newOperatorToolStripMenuItem.Enabled = this.oButtonNew.Enabled;
            this.modifyOperatorToolStripMenuItem.Enabled = this.oButtonModify.Enabled;
            this.deleteOperatorToolStripMenuItem.Enabled = this.oButtonDelete.Enabled;
        }

        /// <summary>
        /// Each menu handler runs the matching button handler only while that button is enabled.
        /// </summary>
        private void newOperatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.oButtonNew.Enabled)
            {
                oButtonNew_Click(sender, e);
            }
        }

        private void modifyOperatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.oButtonModify.Enabled)
            {
                oButtonModify_Click(sender, e);
            }
        }

        private void deleteOperatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.oButtonDelete.Enabled)
            {
                oButtonDelete_Click(sender, e);
            }
        }

        private void oButtonNew_Click(object sender, EventArgs e)
        {
            // Nothing is added yet; textBoxOperator_Leave adds the name once it passes the checks.
            // New stays disabled until then, so only one new name is pending at a time.
            _newItem = true;
            this.oButtonNew.Enabled = false;
            this.textBoxOperator.ReadOnly = false;
            textBoxOperator.Focus();
        }

        private void oButtonModify_Click(object sender, EventArgs e)
        {
            // Modify only unlocks the box; SelectedIndexChanged has already put the selected name
            // into it.
            if (oListViewOperators.SelectedItems.Count == 1)
            {
                _newItem = false;
                this.textBoxOperator.ReadOnly = false;
                textBoxOperator.Focus();
            }
        }

        private void oButtonDelete_Click(object sender, EventArgs e)
        {
            if (oListViewOperators.SelectedItems.Count == 1)
            {
                // Only the list view changes; the database row stays until SaveChanges.
                oListViewOperators.Items.Remove(oListViewOperators.SelectedItems[0]);
                _pendingChanges = true;
                this.oButtonSave.Enabled = true;
                this.oButtonModify.Enabled = false;
                this.oButtonDelete.Enabled = false;
                if (oListViewOperators.Items.Count < 10)
                {
                    this.oButtonNew.Enabled = true;
                }
            }
        }

        private void oButtonSave_Click(object sender, EventArgs e)
        {
            if (_pendingChanges)
            {
                // Disabled before saving because SaveChanges clears _pendingChanges and nothing
                // else re-enables the button.
                oButtonSave.Enabled = false;
                SaveChanges();
            }
        }

        private void oListViewOperators_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Selecting one item disables New; clearing the selection locks and empties the box
            // and re-enables New below ten entries.
            if (oListViewOperators.SelectedItems.Count == 1)
            {
                textBoxOperator.Text = oListViewOperators.SelectedItems[0].Text;
                this.oButtonModify.Enabled = true;
                oButtonDelete.Enabled = true;
                this.oButtonNew.Enabled = false;
            }
            else
            {
                textBoxOperator.ResetText();
                textBoxOperator.ReadOnly = true;
                this.oButtonModify.Enabled = false;
                oButtonDelete.Enabled = false;
                if (oListViewOperators.Items.Count < 10)
                {
                    this.oButtonNew.Enabled = true;
                }
            }
        }

        private void textBoxOperator_TextChanged(object sender, EventArgs e)
        {
            string fixedString = String.Empty;
            // When the check fails, the box is replaced by fixedString; AppendText leaves the
            // caret at the end so typing can continue.
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(textBoxOperator.Text, out fixedString, false))
            {
                textBoxOperator.ResetText();
                textBoxOperator.AppendText(fixedString);
            }
        }

        private void textBoxOperator_Leave(Object sender, EventArgs e)
        {
            // Names are collected before the edit is applied. The match is exact and
            // case-sensitive on trimmed text, so " Anna " counts as a duplicate of "Anna" but
            // "anna" does not.
            List<string> operatorNames = new List<string>();
            for (int i = 0;i <oListViewOperators.Items.Count;i++)
            {
                operatorNames.Add(oListViewOperators.Items[i].Text);
            }
            if (!textBoxOperator.ReadOnly)//this is a new operator or a modified one
            {
                // Blank or whitespace-only text changes nothing and leaves the box editable.
                if (!String.IsNullOrEmpty(textBoxOperator.Text.Trim()))
                {
                    if (_newItem)
                    {
                        // An accepted name goes to the end of the list and the box is cleared and
                        // locked; reaching the tenth entry disables New.
                        if (!operatorNames.Contains(textBoxOperator.Text.Trim()))
                        {
                            _newItem = false;
                            _pendingChanges = true;
                            this.oListViewOperators.Items.Add(textBoxOperator.Text.Trim());
                            textBoxOperator.ResetText();
                            textBoxOperator.ReadOnly = true;
                            if (this.oListViewOperators.Items.Count < 10)
                            {
                                this.oButtonNew.Enabled = true;
                            }
                            else
                            {
                                oButtonNew.Enabled = false;
                            }
                        }
                        else//doubled name
                        {
                            // After the warning, the box stays editable and _newItem stays true,
                            // so the next Leave tries again.
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_OPERATOR_DOUBLED"), Utilities.GetLocalizedStringResource(Application.ProductName),MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else//modified
                    {
                        if (oListViewOperators.SelectedItems.Count == 1)
                        {                            
                            // The selected item's own name is in operatorNames, so an unchanged
                            // name fails this test and also the else-if below: with "Anna"
                            // selected and "Anna" typed, nothing changes, no warning shows, and
                            // the box stays editable.
                            if (!operatorNames.Contains(textBoxOperator.Text.Trim()))
                            {
                                _pendingChanges = true;
                                oListViewOperators.SelectedItems[0].Text = textBoxOperator.Text.Trim();
                                textBoxOperator.ResetText();
                                textBoxOperator.ReadOnly = true;
                            }
                            else if (!textBoxOperator.Text.Trim().Equals(oListViewOperators.SelectedItems[0].Text))
                            {
                                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_OPERATOR_DOUBLED"), Utilities.GetLocalizedStringResource(Application.ProductName), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            // Save is re-enabled whenever anything is pending, even if this Leave changed nothing.
            if (_pendingChanges)
            {
                oButtonSave.Enabled = true;
            }
        }

        /// <summary>
        /// Adds one item per operator, in list order, without clearing; callers must clear the list
        /// view first when it is not empty.
        /// </summary>
        private void LoadList()
        {
            if (_operatorList.Count > 0)
            {
                foreach (FenrivioOperator fenrivioOperator in _operatorList)
                {
                    ListViewItem operatorItem = new ListViewItem(fenrivioOperator.OperatorName);
                    this.oListViewOperators.Items.Add(operatorItem);
                }
            }
        }

        private void SaveChanges()
        {
            // The whole table is replaced: it is truncated, then every list view item is inserted
            // with ids renumbered 1..n in display order, so "A", "B", "C" get 1, 2, 3 whatever
            // their former ids were.
            _dataBaseTool.TruncateOperator();
            int id = 1; 
            _operatorList.Clear();
            foreach (ListViewItem item in oListViewOperators.Items)
            {
                FenrivioOperator fenrivioOperator = new FenrivioOperator(id++, item.Text);
                _operatorList.Add(fenrivioOperator);
                _dataBaseTool.InsertOperator(fenrivioOperator);
            }
            _pendingChanges = false;
        }

        private void ClearChanges()
        {
            // Both are cleared first because LoadList only appends. _pendingChanges is not reset
            // here; this runs only just before Close.
            _operatorList.Clear();
            oListViewOperators.Items.Clear();
            // The reloaded entries are put back in place, so OperatorList still returns the list
            // passed to the constructor.
            _operatorList.AddRange(_dataBaseTool.LoadOperators());
            LoadList();
        }

    }
}
