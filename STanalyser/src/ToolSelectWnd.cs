///-------------------------------------------------------------------------------------------------
// file:	Forms\DeviceTools\ToolSelectWnd.cs
//
// summary:	Implements the tool select wnd class
///-------------------------------------------------------------------------------------------------

using System;
using BaseObjectsUIBLM;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    ///-------------------------------------------------------------------------------------------------
    /// <summary>   Tool select window. </summary>
    ///-------------------------------------------------------------------------------------------------

    internal partial class ToolSelectWnd : Form
    {
        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Maximum allowed selections. </summary>
        ///-------------------------------------------------------------------------------------------------

        private const short MAXIMUM_ALLOWED_SELECTIONS = 1000;

        #region Internal Classes
        ///-------------------------------------------------------------------------------------------------
        /// <summary>   A selected tool. </summary>
        ///-------------------------------------------------------------------------------------------------

        internal class SelectedTool
        {
            ///-------------------------------------------------------------------------------------------------
            /// <summary>   Identifier for the tool. </summary>
            ///-------------------------------------------------------------------------------------------------

            private short _toolId;

            ///-------------------------------------------------------------------------------------------------
            /// <summary>   Gets the identifier of the tool. </summary>
            ///
            /// <value> The identifier of the tool. </value>
            ///-------------------------------------------------------------------------------------------------

            public short ToolId
            {
                get { return _toolId; }
            }

            ///-------------------------------------------------------------------------------------------------
            /// <summary>   Description of the tool. </summary>
            ///-------------------------------------------------------------------------------------------------

            private string _toolDescription;

            ///-------------------------------------------------------------------------------------------------
            /// <summary>   Gets the description of the tool. </summary>
            ///
            /// <value> The description of the tool. </value>
            ///-------------------------------------------------------------------------------------------------

            public string ToolDescription
            {
                get { return _toolDescription; }
            }

            ///-------------------------------------------------------------------------------------------------
            /// <summary>   
            /// Initializes a new instance of the STanalyser.ToolSelectWnd.SelectedTool class.
            /// </summary>
            ///
            /// <param name="toolId">           Identifier for the tool. </param>
            /// <param name="toolDescription">  Description of the tool. </param>
            ///-------------------------------------------------------------------------------------------------

            public SelectedTool(short toolId, string toolDescription)
            {
                // Both values are stored as given, with no checks, and the class exposes them only
                // through getters, so a SelectedTool cannot change after GetSelectedTools has
                // built it.
                _toolId = toolId;
                _toolDescription = toolDescription;
            }
        } 
        #endregion

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Gets the selected tools. </summary>
        ///
        /// <value> The selected tools. </value>
        ///-------------------------------------------------------------------------------------------------

        internal SelectedTool[] GetSelectedTools
        {
            // Builds a new array on every read from the items checked at that moment. LoadToolList
            // and LoadToolListFiltered clear the list, so checks made before a Find or a filter
            // reset are not part of the result.
            get
            {
                List<SelectedTool> SelectedTools = new List<SelectedTool>();

                if (oListViewTools.CheckedItems != null && oListViewTools.CheckedItems.Count > 0)
                {
                    for (short i = 0; i < oListViewTools.CheckedItems.Count; i++)
                    {
                        // Item Text holds DF_ToolId as written by the load methods, so it parses
                        // back to the tool id. SubItems[1] is the description column those methods
                        // add after the id.
                        SelectedTools.Add(new SelectedTool(Convert.ToInt16(oListViewTools.CheckedItems[i].Text), oListViewTools.CheckedItems[i].SubItems[1].Text));
                    }
                }

                // When nothing is checked, the result is an empty array rather than null.
                return SelectedTools.ToArray();
            }
        }


        #region Class Global Members
        ///-------------------------------------------------------------------------------------------------
        /// <summary>   True if form loaded. </summary>
        ///-------------------------------------------------------------------------------------------------

        private bool _formLoaded;

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Identifier for the device. </summary>
        ///-------------------------------------------------------------------------------------------------

        private short _deviceId;

        /// <summary>
        /// Number of selections counted against MAXIMUM_ALLOWED_SELECTIONS. It starts at the count
        /// of already linked tools, and oListViewTools_ItemChecked raises or lowers it as the user
        /// checks or unchecks items.
        /// </summary>
        private int _checkedCount;

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Tpye of the device family. </summary>
        ///-------------------------------------------------------------------------------------------------

        private byte _deviceFamilyType;

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   List of identifiers for the linked tools. </summary>
        ///-------------------------------------------------------------------------------------------------

        private List<short> _linkedTools;
        #endregion


        #region Class Constructor
        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Initializes a new instance of the STanalyser.ToolSelectWnd class.
        /// </summary>
        ///
        /// <param name="linkedTools">      The linked tools. </param>
        /// <param name="deviceFamilyType"> Type of the device family. </param>
        /// <param name="deviceId">         Identifier for the device. </param>
        ///-------------------------------------------------------------------------------------------------

        public ToolSelectWnd(List<short> linkedTools,
                             byte deviceFamilyType,
                             short deviceId)
        {
            // InitializeComponent has to run first, because LoadToolList and
            // UpdateAllowedSelectionCounter below both work on the list view and tool strip
            // controls it creates.
            InitializeComponent();

            _checkedCount = 0;
            _formLoaded = false;

            _deviceFamilyType = deviceFamilyType;
            _deviceId = deviceId;

            // Copies the ids into a list owned by this form, and every later filter build reads
            // only this copy. A null linkedTools makes the foreach throw.
            _linkedTools = new List<short>();
            foreach (short s in linkedTools)
            {
                _linkedTools.Add(s);
            }            
            // Already linked tools use up part of the allowance. For example, 998 linked tools
            // leave a remaining count of 2.
            _checkedCount = _linkedTools.Count;

            // When the linked tools alone reach the limit, the whole list is disabled so no
            // further item can be checked.
            if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS)
            {
                oListViewTools.Enabled = false;
            }
            
            // LoadToolList sets _checkedCount again from _linkedTools.Count, so the value assigned
            // above is kept.
            LoadToolList();

            // Must follow the count setup: it shows the remaining allowance and enables Confirm
            // whenever linked tools exist, even before any item is checked.
            UpdateAllowedSelectionCounter();
        } 
        #endregion


        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Updates the allowed selection counter. </summary>
        ///-------------------------------------------------------------------------------------------------

        private void UpdateAllowedSelectionCounter()
        {
            // Remaining allowance is the limit minus the current count, for example 1000 - 3 gives
            // "997". oListViewTools_ItemChecked reads this label back to decide whether one more
            // check is allowed.
            oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS - _checkedCount); ;

            // The count includes the linked tools passed in, so Confirm can be enabled with no
            // item checked. oToolStripButtonConfirm_Click then checks CheckedItems itself.
            if (_checkedCount > 0)
                oToolStripButtonConfirm.Enabled = true;
            else
                oToolStripButtonConfirm.Enabled = false;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Load tool list. </summary>
        ///-------------------------------------------------------------------------------------------------

        public void LoadToolList()
        {
            // The filter is built as a DataTable.Select expression and the rows are sorted by tool
            // id. Ids of zero or below are always excluded.
            string _strSort = "DF_ToolId";
            string _strDataViewFilter = "DF_ToolId > 0";

            Application.UseWaitCursor = true;
            // Cleared so that ItemChecked events raised while the list is refilled are not
            // counted. oListViewTools_ItemCheck sets it again before a user check change reaches
            // the counter.
            _formLoaded = false;
            // Items.Clear below drops every checked item, so the count falls back to the linked
            // tools alone.
            _checkedCount = _linkedTools.Count;
            // An ImageIndex of -1 removes the filter icon (image 1) that LoadToolListFiltered puts
            // on a column header when that column is filtered.
            oListViewTools.Columns[0].ImageIndex = -1;
            oListViewTools.Columns[1].ImageIndex = -1;
            oListViewTools.Items.Clear();

            if (_linkedTools.Count > 0)
            {
                // Tools already linked are left out of the list. For linked ids {5, 12} the filter
                // becomes "DF_ToolId > 0 AND DF_ToolId not in (5,12)".
                _strDataViewFilter += " AND DF_ToolId not in (";
                foreach (short inlinkedTools in _linkedTools)
                {
                    _strDataViewFilter += inlinkedTools.ToString() + ",";
                }
                _strDataViewFilter = _strDataViewFilter.TrimEnd(',') + ")";
            }

            // For a positive device id, only tools that DT_ToolDevice links to that device are
            // listed.
            if (_deviceId > 0)
            {
                _strDataViewFilter += " and DF_ToolId in (";
                DataRow[] _toolDeviceRows = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_DeviceId = " + _deviceId.ToString());
                if (_toolDeviceRows.Length > 0)                
                {
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow drRow in _toolDeviceRows)
                    {
                        _strDataViewFilter += drRow.DF_ToolId.ToString() + ",";
                    }
                    _strDataViewFilter = _strDataViewFilter.TrimEnd(',');
                    _strDataViewFilter += ")";
                }
                else
                {
                    // With no tool linked to the device, the clause becomes "in (0)". Because the
                    // filter already requires DF_ToolId > 0, this matches nothing and the list
                    // stays empty.
                    _strDataViewFilter += "0)";
                }
            }
            else
            {
                // For a device id of zero or below, the opposite applies: every tool linked to any
                // device is excluded. If tools 3 and 7 appear in DT_ToolDevice, " and DF_ToolId
                // not in (3,7)" is appended.
                DataRow[] _toolDeviceRows = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_ToolId > 0 ");
                if (_toolDeviceRows.Length > 0)
                {
                    _strDataViewFilter += " and DF_ToolId not in (";                    
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow drRow in _toolDeviceRows)
                    {
                        _strDataViewFilter += drRow.DF_ToolId.ToString() + ",";
                    }
                    _strDataViewFilter = _strDataViewFilter.TrimEnd(',');
                    _strDataViewFilter += ")";                    
                }
            }

            DataRow[] _toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(_strDataViewFilter, _strSort);                       
            foreach (DataRow tool in _toolRows)
            {                
                // Rows that pass the filter are still listed only when IsLinkedToPset accepts
                // them.
                if (IsLinkedToPset(tool))
                {
                    // Image 2 of oImageList is shown beside the id text, which GetSelectedTools
                    // later parses back to a short.
                    ListViewItem item = new ListViewItem(tool["DF_ToolId"].ToString(), 2);
                    // Name holds the id as the item key, and Tag keeps the raw DF_ToolId value
                    // from the row.
                    item.Name = tool["DF_ToolId"].ToString();
                    item.Tag = tool["DF_ToolId"];
                    // The description becomes SubItems[1], the second column, which
                    // GetSelectedTools reads.
                    item.SubItems.Add(tool["DF_Description"].ToString());                    
                    oListViewTools.Items.Add(item);
                }                
            }
            
            Application.UseWaitCursor = false;
        }


        #region Class Methods
        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Load tool list filtered. </summary>
        ///-------------------------------------------------------------------------------------------------

        public void LoadToolListFiltered()
        {
            // Builds the same filter as LoadToolList, plus optional number and description
            // conditions taken from the filter text boxes. Both conditions apply together when
            // both are filled.
            string _strSort = "DF_ToolId";
            string _strDataViewFilter = "DF_ToolId > 0";
            
            Application.UseWaitCursor = true;
            // Same reset as in LoadToolList: reloading drops all checks, so only the linked tools
            // stay counted.
            _formLoaded = false;
            _checkedCount = _linkedTools.Count;
            oListViewTools.Columns[0].ImageIndex = -1;
            oListViewTools.Columns[1].ImageIndex = -1;
            oListViewTools.Items.Clear();
            

            // Leaves out tools already linked, exactly as LoadToolList does.
            if (_linkedTools.Count > 0)
            {
                _strDataViewFilter += " AND DF_ToolId not in (";
                foreach (short inlinkedTools in _linkedTools)
                {
                    _strDataViewFilter += inlinkedTools.ToString() + ",";
                }
                _strDataViewFilter = _strDataViewFilter.TrimEnd(',') + ")";
            }

            // The number filter applies only when the text is a valid number above zero. For "17"
            // it appends " AND DF_ToolId = 17" and marks the number column header with filter icon
            // 1.
            if (Utilities.IsValidNumber(oToolStripTextBoxNumber.Text) && Convert.ToInt16(oToolStripTextBoxNumber.Text) > 0)
            {
                oListViewTools.Columns[0].ImageIndex = 1;                
                _strDataViewFilter += " AND DF_ToolId = " + oToolStripTextBoxNumber.Text;
            }
            // An all-blank description applies no filter. Otherwise a contains-match is appended,
            // for example "a%b" gives " AND DF_Description LIKE '%a[%]b%'".
            if (!string.IsNullOrEmpty(oToolStripTextBoxDescription.Text.Trim()))
            {
                oListViewTools.Columns[1].ImageIndex = 1;                
                _strDataViewFilter += " AND DF_Description LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()) + "%'";
            }
                        

            // Same device restriction as LoadToolList: a positive id keeps only that device's
            // tools, and a device with no tools yields "in (0)" and an empty list.
            if (_deviceId > 0)
            {
                _strDataViewFilter += " and DF_ToolId in (";

                DataRow[] _toolDeviceRows = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_DeviceId = " + _deviceId.ToString());
                if (_toolDeviceRows.Length > 0)
                {
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow drRow in _toolDeviceRows)
                    {
                        _strDataViewFilter += drRow.DF_ToolId.ToString() + ",";
                    }
                    _strDataViewFilter = _strDataViewFilter.TrimEnd(',');
                    _strDataViewFilter += ")";
                }
                else
                {
                    _strDataViewFilter += "0)";
                }
            }
            else
            {
                // With no device, every tool already tied to some device is excluded.
                DataRow[] _toolDeviceRows = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_ToolId > 0 ");
                if (_toolDeviceRows.Length > 0)
                {
                    _strDataViewFilter += " and DF_ToolId not in (";
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow drRow in _toolDeviceRows)
                    {
                        _strDataViewFilter += drRow.DF_ToolId.ToString() + ",";
                    }
                    _strDataViewFilter = _strDataViewFilter.TrimEnd(',');
                    _strDataViewFilter += ")";
                }
            }

            DataRow[] _toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(_strDataViewFilter, _strSort);
            foreach (DataRow tool in _toolRows)
            {
                // As in LoadToolList, each matching row must also pass IsLinkedToPset before an
                // item is added.
                if (IsLinkedToPset(tool))
                {
                    ListViewItem item = new ListViewItem(tool["DF_ToolId"].ToString(), 2);
                    item.Name = tool["DF_ToolId"].ToString();
                    item.Tag = tool["DF_ToolId"];
                    item.SubItems.Add(tool["DF_Description"].ToString());                   
                    oListViewTools.Items.Add(item);
                }
            }           
            
            Application.UseWaitCursor = false;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Escapes a value to be used inside a LIKE clause of a data view filter. </summary>
        ///
        /// <param name="value">    The value. </param>
        ///
        /// <returns>   The escaped value. </returns>
        ///-------------------------------------------------------------------------------------------------

        private static string EscapeLikeValue(string value)
        {
            // Makes user text literal inside a LIKE pattern of a DataColumn expression. The
            // wildcard and bracket characters are wrapped in brackets, and a single quote is
            // doubled so the string literal stays closed. For example "x'y*" becomes "x''y[*]".
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Each of these four characters becomes a one-character bracket set, so "[" is
                // written as "[[]".
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    escaped.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(c);
                }
            }
            return escaped.ToString();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Query if this object is linked to pset. </summary>
        ///
        /// <param name="tool"> The tool. </param>
        ///
        /// <returns>   True if linked to pset, false if not. </returns>
        ///-------------------------------------------------------------------------------------------------

        private bool IsLinkedToPset(DataRow tool)
        {
            // Only the first DT_PsetTool row for the tool is used. Its DF_Number must match
            // exactly one DT_Pset row whose DF_DeviceFamilyType equals this form's family type;
            // any other outcome returns false.
            Boolean linked = false;
            string _toolPsetFilter = "DF_ToolId = " + tool["DF_ToolId"].ToString();
            DataRow[] _toolPsets = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(_toolPsetFilter);
            // A tool with no pset link is never listed.
            if (_toolPsets.Length > 0)
            {
                string _psetFilter = "DF_Number = " + _toolPsets[0]["DF_Number"].ToString();
                DataRow[] _psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(_psetFilter);
                // For example, if the tool's first link has DF_Number 4 and one pset row 4 has
                // family type 2, the tool is listed only when _deviceFamilyType is 2. Zero or
                // several rows for that number return false.
                if (_psetRows.Length == 1 && Convert.ToByte(_psetRows[0]["DF_DeviceFamilyType"]) == _deviceFamilyType)
                {
                    linked = true;
                }
            }
            return linked;
        }
        #endregion


        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oToolStripButtonFind for click events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oToolStripButtonFind_Click(object sender, EventArgs e)
        {
            // The reload resets the count and clears all checks, so the counter has to be
            // refreshed afterwards.
            LoadToolListFiltered();

            UpdateAllowedSelectionCounter();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oToolStripButtonCancelFilters for click events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oToolStripButtonCancelFilters_Click(object sender, EventArgs e)
        {
            // Both text boxes are emptied in one chained assignment, and the unfiltered list is
            // then loaded.
            oToolStripTextBoxNumber.Text = oToolStripTextBoxDescription.Text = "";

            LoadToolList();

            UpdateAllowedSelectionCounter();
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oToolStripTextBoxDescription for key press events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Key press event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oToolStripTextBoxDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters, digits, punctuation, backspace and space are let through; marking a
            // key Handled drops it. Symbols such as '+' or '$' are not punctuation for
            // char.IsPunctuation, so they are dropped.
            if (!(char.IsLetterOrDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar)))
            {
                if (!e.KeyChar.Equals('\b'))
                {
                    if (!e.KeyChar.Equals(' '))
                    {
                        e.Handled = true;
                    }                   
                }
            }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oToolStripTextBoxNumber for key press events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Key press event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oToolStripTextBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are let through, so for example '-' or '.' cannot be
            // typed.
            if (!char.IsDigit(e.KeyChar))
            {
                if (!e.KeyChar.Equals('\b'))
                {
                    e.Handled = true;
                }              
            }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oToolStripButtonCancel for click events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oToolStripButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and the caller sees Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oListViewTools for item checked events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Item checked event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oListViewTools_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Check changes are counted only after oListViewTools_ItemCheck has set the flag, so
            // events raised while the list is being filled are ignored.
            if (_formLoaded)
            {
                if (e.Item.Checked)
                {
                    _checkedCount++;
                }
                else
                {
                    _checkedCount--;
                }

                // Don't allow to select one more item (greater than MAXIMUM_ALLOWED_SELECTIONS)
                if (Convert.ToInt16(oToolStriplMaximumAllowed.Text) == 0 && e.Item.Checked)
                {
                    // Unchecking here raises ItemChecked again. That nested call lowers the count
                    // back and refreshes the counter, which is why this call returns without
                    // updating. For example, at 1000 the label shows "0", a new check raises the
                    // count to 1001, and the nested uncheck brings it back to 1000.
                    e.Item.Checked = false;
                    // Reports the limit through Utilities.Trace with a message taken from the
                    // resources.
                    Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_TOOL_LINKED_TO_CAMPAIGN_REACHED"));
                    return;
                }

                // Refreshes the remaining label that the limit test above reads on the next check.
                // At 999 the label shows "1", so one more check is accepted and the label then
                // drops to "0".
                this.UpdateAllowedSelectionCounter();
            }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oListViewTools for item check events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Item check event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oListViewTools_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the checked state changes, so the ItemChecked that
            // follows is counted. Only the two load methods clear this flag again.
            _formLoaded = true;
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   
        /// Event handler. Called by oToolStripButtonConfirm for click events.
        /// </summary>
        ///
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        ///-------------------------------------------------------------------------------------------------

        private void oToolStripButtonConfirm_Click(object sender, EventArgs e)
        {
            // Closes with OK only when at least one list item is checked. With linked tools but no
            // checked item, Confirm stays enabled yet does nothing.
            if (oListViewTools.CheckedItems != null && oListViewTools.CheckedItems.Count > 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
