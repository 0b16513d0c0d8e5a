/*
 * Lists transducers from the current data source's DT_Transducer table in a checkbox list. The
 * list holds either every row except those already chosen, or only the ids named in one device's
 * deserialized parameters, narrowed by optional code, serial number and description filters. The
 * constructor picks one of the two load methods from deviceId, and the Find and clear-filters
 * buttons rerun that same method and then refresh the remaining-count label. _checkedCount counts
 * ticked rows plus already-chosen entries. Once an ItemCheck has been seen, ItemChecked keeps that
 * count in step and unticks a row when the label already shows zero remaining. Confirm returns OK
 * only when a row is ticked, and the caller then reads GetSelectedTtransducers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using CommonSignatureEventsBLM;

namespace STanalyser
{
    /// <summary>
    /// Modal picker over DT_Transducer. The caller reads GetSelectedTtransducers after
    /// DialogResult.OK; Cancel leaves the ticks unused.
    /// </summary>
    internal class TransducerSelectWnd : System.Windows.Forms.Form
    {
        #region Declarations

        /// <summary>
        /// Read-only snapshot of one ticked row. The constructor takes the serial number before the
        /// description, matching the list's column order.
        /// </summary>
        internal class SelectedTransducer
        {
            #region Fields

            /// <summary>
            /// Filled from the row's Text through Convert.ToInt16, so it holds the same short ids
            /// that the filters use.
            /// </summary>
            private short _transducerId;
            private string _transducerDescription;
            private string _transducerSerialNumber;
            
            #endregion Fields

            #region Propierties

            public short TransducerId
            {
                get
                {
                    return _transducerId;
                }
            }

            public string TransducerDescription
            {
                get
                {
                    return _transducerDescription;
                }
            }

            public string TransducerSerialNumber
            {
                get
                {
                    return _transducerSerialNumber;
                }
            }
            #endregion Propierties

            #region Constructors
            public SelectedTransducer(short transducerId, string transducerSerialNumber, string transducerDescription)
            {
                this._transducerId = transducerId;
                this._transducerDescription = transducerDescription;
                this._transducerSerialNumber = transducerSerialNumber;
            }
            #endregion Constructors
        }
        #endregion Declarations

        #region Controls

        /// <summary>
        /// Its three columns are added in the order code, serial number, description, and every
        /// index-based read in this form depends on that order.
        /// </summary>
        private System.Windows.Forms.ListView oListViewTransducers;


        /// <summary>
        /// These headers are declared in a different order than the one InitializeComponent adds
        /// them in, so the column index comes from AddRange and not from this list.
        /// </summary>
        private System.Windows.Forms.ColumnHeader oColumnHeaderCode;        
        private System.Windows.Forms.ColumnHeader oColumnHeaderDescription;
        private System.Windows.Forms.ColumnHeader oColumnHeaderSerialNumber;
        private System.Windows.Forms.ToolStrip oToolStripFilters;
        private System.Windows.Forms.ToolStripLabel oToolStripLabelSearch;
        private System.Windows.Forms.ToolStripTextBox oToolStripTextBoxCode;
        private System.Windows.Forms.ToolStripTextBox oToolStripTextBoxDescription;
        private System.Windows.Forms.ToolStripTextBox oToolStripTextBoxSerialNumber;
        private System.Windows.Forms.ToolStripButton oToolStripButtonFind;
        private System.Windows.Forms.ToolStripButton oToolStripButtonCancelFilters;
        private System.Windows.Forms.ToolStrip oToolStripCommands;
        private System.Windows.Forms.ToolStripButton oToolStripButtonConfirm;
        private System.Windows.Forms.ToolStripButton oToolStripButtonCancel;

        /// <summary>
        /// Owns oImageList, which is released through Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList oImageList;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel oToolStripLabelCaption;
        /// <summary>
        /// Its text is the remaining count, and ItemChecked parses it back with Convert.ToInt16, so
        /// it must always hold a plain number.
        /// </summary>
        private ToolStripLabel oToolStriplMaximumAllowed;

        #endregion Controls
        
        #region Propierties

        /// <summary>
        /// Builds the result from the ticked rows. Text is the id, SubItems[1] the serial number
        /// and SubItems[2] the description, so this must follow the column order used in both load
        /// methods. Returns an empty array, never null, when nothing is ticked.
        /// </summary>
        public SelectedTransducer[] GetSelectedTtransducers
        {
            get
            {
                List<SelectedTransducer> selectedTransducers = new List<SelectedTransducer>();

                if (oListViewTransducers.CheckedItems != null && oListViewTransducers.CheckedItems.Count > 0)
                {
                    for (short i = 0; i < oListViewTransducers.CheckedItems.Count; i++)
                    {
                            // Text holds DF_TransducerId as a string, SubItems[1] the serial
                            // number and SubItems[2] the description, as both load methods add
                            // them.
                            selectedTransducers.Add(new SelectedTransducer(Convert.ToInt16(oListViewTransducers.CheckedItems[i].Text), oListViewTransducers.CheckedItems[i].SubItems[1].Text, oListViewTransducers.CheckedItems[i].SubItems[2].Text));
                    }
                }

                return selectedTransducers.ToArray();
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// deviceId of zero or less (default -1) lists every transducer minus
        /// alreadySelectedTransducers. A positive deviceId lists only that device's transducers.
        /// </summary>
        public TransducerSelectWnd(short[] alreadySelectedTransducers, short maxSelections, short deviceId = -1)
        {
            // Must run first, because the lines below touch the text boxes and the list that it
            // creates.
            InitializeComponent();
            #region Global variables initialization

            // False makes ItemChecked ignore events until the first ItemCheck arrives.
            this._formLoaded = false;
            this._checkedCount = 0;
            this._maxSelections = maxSelections;
            this._deviceId = deviceId;
            #endregion

            // An empty ContextMenu replaces the text box's default edit menu, so text cannot be
            // pasted from it past the KeyPress filters.
            oToolStripTextBoxCode.TextBox.ContextMenu = new ContextMenu();
            oToolStripTextBoxDescription.TextBox.ContextMenu = new ContextMenu();
            oToolStripTextBoxSerialNumber.TextBox.ContextMenu = new ContextMenu();
            
            if (alreadySelectedTransducers != null && alreadySelectedTransducers.Length > 0)
            {
                // LoadTransducers turns this array into a NOT IN clause; the device-filtered load
                // ignores it.
                this._alreadySelectedTransducers = alreadySelectedTransducers;                
                // Already-chosen entries count against the limit. With maxSelections 4 and 1
                // already chosen, the counter starts at 3.
                this._checkedCount = alreadySelectedTransducers.Length;
            }
            else
            {
                // Null makes LoadTransducers skip the exclusion clause entirely.
                this._alreadySelectedTransducers = null;
            }

            // The find and clear-filter handlers repeat this same test, so the three places must
            // pick the same load method.
            if (this._deviceId > 0)
            {
                LoadTransducersFilteredByDeviceId();
            }
            else
            {
                LoadTransducers();
            }

            // Runs after loading. With maxSelections 4 and nothing already chosen, the label shows
            // 4 and Confirm stays disabled.
            UpdateAllowedSelectionCounter();



            //Disable all fields in case the already selected is equal or greater than the maximum. The user can only cancel the operation
            if (alreadySelectedTransducers != null && alreadySelectedTransducers.Length >= maxSelections)
            {
                // Only the list is disabled. With maxSelections 2 and 3 already chosen, the label
                // shows -1.
                oListViewTransducers.Enabled = false;
            }
            
        }

        /// <summary>
        /// Remaining = _maxSelections - _checkedCount. Confirm is enabled when _checkedCount &gt;
        /// 0, which includes already-chosen entries, so it can be enabled with no row ticked.
        /// </summary>
        private void UpdateAllowedSelectionCounter()
        {
            //Update the maximum number of allowed tranducers
            oToolStriplMaximumAllowed.Text = Convert.ToString(this._maxSelections - this._checkedCount);

            //Enable or disable the Confirm button
            if (this._checkedCount > 0)
            {
                oToolStripButtonConfirm.Enabled = true;
            }
            else
            {
                oToolStripButtonConfirm.Enabled = false;
            }
        }

        /// <summary>
        /// Makes a value safe to embed in a quoted DataTable.Select LIKE pattern. Wildcards and
        /// brackets are bracketed and quotes doubled, e.g. 50%'A becomes 50[%]''A. Null input
        /// throws.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder escaped = new System.Text.StringBuilder();

            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    // In a DataTable expression a bracketed character matches itself, so '*' or
                    // '%' typed by the user is not treated as a wildcard.
                    escaped.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // Doubling the quote keeps it inside the quoted literal, so it does not end
                    // the pattern early.
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(c);
                }
            }

            return escaped.ToString();
        }

        /// <summary>
        /// Rebuilds the list from DT_Transducer. The Select filter is made from the exclusion list
        /// and the three text boxes, and rows are sorted by id; recreating the items drops any
        /// earlier ticks.
        /// </summary>
        private void LoadTransducers()
        {
            string cmdText = string.Empty;
            System.Data.DataRow[] rows = null;
            ListViewItem item = null;
	    
            //Set the Wait cursor
            Application.UseWaitCursor = true;
            // Both cursors are set back to the default at the end of this method.
            this.Cursor = Cursors.WaitCursor;
            // -1 removes any image from the column headers.
            oListViewTransducers.Columns[0].ImageIndex = -1;
            oListViewTransducers.Columns[1].ImageIndex = -1;
            oListViewTransducers.Columns[2].ImageIndex = -1;

            //Clear the list of transducers
            this._checkedCount -= oListViewTransducers.CheckedItems.Count;
            // The subtraction just above removes the ticks of the rows being cleared, so only
            // already-chosen entries stay counted: 2 ticked plus 1 already chosen gives 3, which
            // drops to 1.
            oListViewTransducers.Items.Clear();
            // Lets the cleared list repaint before the table is filtered.
            Application.DoEvents();


            // The table is read again on each call, so a reload sees the data source's current
            // rows.
            DocumentDataCollector.DT_TransducerDataTable dt_Transducer = DataSourceManager.GetCurrentDataSource.DT_Transducer;

            // With no rows, no Select runs and the list stays cleared.
            if (dt_Transducer.Rows != null && dt_Transducer.Rows.Count > 0)
            {
                #region Compose filter by code, serial number or description

                // Each condition below is joined with AND only when cmdText already holds one. An
                // empty cmdText makes Select return every row.
                if (this._alreadySelectedTransducers != null && this._alreadySelectedTransducers.Length > 0)
                {
                    //Already selected ones via default
                    cmdText += "DF_TransducerId not in (";

                    // For already-chosen ids {3, 7} this builds "DF_TransducerId not in (3,7)".
                    foreach (short i in this._alreadySelectedTransducers)
                    {
                        cmdText += i.ToString() + ",";
                    }
                    cmdText = cmdText.TrimEnd(new char[] { ',' }) + ")";
                }



                // 0 means no code filter, so a typed 0 is ignored.
                short transducerCode = 0;

                if (BaseObjectsUIBLM.Utilities.IsValidNumber(oToolStripTextBoxCode.Text))
                {
                    // The code box's KeyPress filter admits only digits and backspace, so this
                    // text is normally numeric.
                    transducerCode = Convert.ToInt16(oToolStripTextBoxCode.Text);
                }

                // When no filter is typed, this block is skipped and cmdText is just the exclusion
                // clause or empty.
                if (transducerCode > 0 || !oToolStripTextBoxDescription.Text.Trim().Equals("") || !oToolStripTextBoxSerialNumber.Text.Trim().Equals(""))
                {
                    if (transducerCode > 0)
                    {
                        if (cmdText.Length > 0)
                        {
                            // With exclusions {3} and code 5 the filter becomes "DF_TransducerId
                            // not in (3) AND DF_TransducerId = 5".
                            cmdText += " AND DF_TransducerId = " + transducerCode.ToString();
                        }
                        else
                        {
                            cmdText += "DF_TransducerId = " + transducerCode.ToString();
                        }
                    }

                    if (!oToolStripTextBoxDescription.Text.Trim().Equals(""))
                    {
                        if (cmdText.Length > 0)
                        {
                            // The trimmed text is escaped and wrapped in %, so typing ab gives
                            // DF_Description LIKE '%ab%' and matches the text anywhere in the
                            // description.
                            cmdText += " AND DF_Description LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()) + "%'";
                        }
                        else
                        {
                            cmdText += "DF_Description LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()) + "%'";
                        }
                    }


                    if (!oToolStripTextBoxSerialNumber.Text.Trim().Equals(""))
                    {
                        if (cmdText.Length > 0)
                        {
                            cmdText += " AND DF_SerialNumber LIKE '%" + EscapeLikeValue(oToolStripTextBoxSerialNumber.Text.Trim()) + "%'";
                        }
                        else
                        {
                            cmdText += "DF_SerialNumber LIKE '%" + EscapeLikeValue(oToolStripTextBoxSerialNumber.Text.Trim()) + "%'";
                        }
                    }
                }
                #endregion

                // Rows come back ordered by DF_TransducerId.
                rows = dt_Transducer.Select(cmdText.Trim(), "DF_TransducerId");
                // Each row becomes one item whose text is the id, with the transducer icon.
                for (int i = 0; i < rows.Length; i++)
                {
                    // Image index 0 is the single transducer icon in oImageList.
                    item = new ListViewItem(rows[i]["DF_TransducerId"].ToString(), 0);
                    // Name and Text both hold the id string, while Tag keeps the raw column value.
                    item.Name = rows[i]["DF_TransducerId"].ToString();
                    item.Tag = rows[i]["DF_TransducerId"];
                    // The serial number is added before the description so that it lands in
                    // SubItems[1], which GetSelectedTtransducers reads.
                    item.SubItems.Add(rows[i]["DF_SerialNumber"].ToString());
                    item.SubItems.Add(rows[i]["DF_Description"].ToString());
                    oListViewTransducers.Items.Add(item);

                }
            }

            //Return the cursor
            this.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Finds the device row for _deviceId and deserializes its DF_DeviceParameters. It builds
        /// an IN list from that device's Transducers and adds the same text filters, without a wait
        /// cursor or sort order; the list is cleared even when no device matches.
        /// </summary>
        private void LoadTransducersFilteredByDeviceId()
        {
            int i = 0;
            short transducerCode = 0;
            string transducerList = string.Empty;
            string cmdText = string.Empty;

            System.Data.DataRow[] devices = null;
            System.Data.DataRow[] rows = null;

            ListViewItem item = null;

            // Same counter adjustment as in LoadTransducers: the ticks on the cleared rows are
            // removed from the count.
            this._checkedCount -= oListViewTransducers.CheckedItems.Count;
            oListViewTransducers.Items.Clear();

            cmdText = "DF_DeviceId = " + this._deviceId.ToString();
            //Search the selected device
            devices = DataSourceManager.GetCurrentDataSource.DT_Device.Select(cmdText);
            // The list stays empty unless exactly one device row matches, or when that device has
            // no transducers.
            if (devices.Length == 1)
            {
                // This instance only serves to call DeserializeFromXmlString, whose result
                // replaces it.
                DeviceParamsDelta deviceParams = new DeviceParamsDelta();
                //Deserialize the device parameters
                deviceParams = deviceParams.DeserializeFromXmlString(devices[0]["DF_DeviceParameters"].ToString());
                if (deviceParams.Transducers.Count > 0)
                {
                    //Compute the transducer list
                    transducerList = "DF_TransducerId in (";
                    // alreadySelectedTransducers is not applied in this mode; only the device's
                    // own list restricts the rows.
                    foreach (short transducerId in deviceParams.Transducers)
                    {
                        // Transducers 2 and 4 give "DF_TransducerId in (2,4)" once the trailing
                        // comma is trimmed and the bracket closed.
                        transducerList += transducerId.ToString() + ",";
                    }
                    transducerList = transducerList.TrimEnd(new char[] { ',' });
                    transducerList += ")";
                }
            }

            // An empty list means no single device matched or the device has no transducers, so
            // the cleared list stays empty.
            if (!string.IsNullOrEmpty(transducerList))
            {
                if (BaseObjectsUIBLM.Utilities.IsValidNumber(oToolStripTextBoxCode.Text))
                {
                    transducerCode = Convert.ToInt16(oToolStripTextBoxCode.Text);
                }

                // Unlike LoadTransducers, transducerList always comes first here, so every later
                // condition can start with AND.
                if (transducerCode > 0)
                {
                    cmdText = transducerList + " AND DF_TransducerId = " + transducerCode.ToString();
                }
                else
                {
                    cmdText = transducerList;
                }


                if (!string.IsNullOrEmpty(oToolStripTextBoxDescription.Text.Trim()))
                {
                    cmdText += " AND DF_Description LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()) + "%'";
                }

                if (!string.IsNullOrEmpty(oToolStripTextBoxSerialNumber.Text.Trim()))
                {
                    cmdText += " AND DF_SerialNumber LIKE '%" + EscapeLikeValue(oToolStripTextBoxSerialNumber.Text.Trim()) + "%'";
                }

                // No sort expression is passed here, unlike LoadTransducers, which orders rows by
                // DF_TransducerId.
                rows = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(cmdText);
                for (i = 0; i < rows.Length; i++)
                {
                    item = new ListViewItem(rows[i]["DF_TransducerId"].ToString(), 0);
                    item.Name = rows[i]["DF_TransducerId"].ToString();
                    item.Tag = rows[i]["DF_TransducerId"];
                    item.SubItems.Add(rows[i]["DF_SerialNumber"].ToString());
                    item.SubItems.Add(rows[i]["DF_Description"].ToString());
                    oListViewTransducers.Items.Add(item);
                }
            }
        }

        #endregion Methods

        #region Controls events

        /// <summary>
        /// Reloading recreates the items, so ticks made before Find are lost and taken off
        /// _checkedCount; the counter label is then refreshed.
        /// </summary>
        private void oToolStripButtonFind_Click(object sender, EventArgs e)
        {
            if (this._deviceId > 0)
            {
                LoadTransducersFilteredByDeviceId();
            }
            else
            {
                LoadTransducers();
            }

            UpdateAllowedSelectionCounter();            
        }

        private void oToolStripButtonCancelFilters_Click(object sender, EventArgs e)
        {
            // The boxes are emptied before the reload so the load method sees no text filter. The
            // exclusion list or device restriction still applies.
            oToolStripTextBoxCode.Text = oToolStripTextBoxDescription.Text = oToolStripTextBoxSerialNumber.Text = "";

            if (this._deviceId > 0)
            {
                LoadTransducersFilteredByDeviceId();
            }
            else
            {
                LoadTransducers();
            }
            
            UpdateAllowedSelectionCounter();            
        }

        /// <summary>
        /// Wired to both the serial number and description boxes in InitializeComponent.
        /// </summary>
        private void oToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits, punctuation and backspace pass. Spaces and other symbols are
            // dropped.
            if (!((char.IsLetterOrDigit(e.KeyChar)) || (char.IsPunctuation(e.KeyChar))))
            {
                if (!e.KeyChar.Equals('\b'))
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Keeps the code box numeric so the load methods can parse it.
        /// </summary>
        private void oToolStripTextBoxCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only.
            if (!char.IsDigit(e.KeyChar))
            {
                if (!e.KeyChar.Equals('\b'))
                {
                    e.Handled = true;
                }
            }
        }
        private void oToolStripButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form; the ticks stay in the list but the
            // caller should not read them.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Set true by the first ItemCheck and never set back to false.
        /// </summary>
        bool _formLoaded;
        /// <summary>
        /// Ticked rows plus already-chosen entries. Each reload lowers it by the ticks on the rows
        /// it clears.
        /// </summary>
        int _checkedCount;
        /// <summary>
        /// Null when the caller passed no ids or an empty array.
        /// </summary>
        short[] _alreadySelectedTransducers;
        /// <summary>
        /// A positive value selects the device-filtered load; zero or less selects the full list.
        /// </summary>
        short _deviceId;
        /// <summary>
        /// The label shows this value minus _checkedCount.
        /// </summary>
        short _maxSelections;

        /// <summary>
        /// ItemCheck fires before the state changes. Until one has been seen, ItemChecked leaves
        /// _checkedCount alone.
        /// </summary>
        private void oListViewTransducers_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this._formLoaded = true;
        }

        private void oListViewTransducers_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            //The _formLoaded prevents IF this event is fired before the form is fully loaded.
            if (this._formLoaded)
            {
                // The count is changed first and the limit checked second. Reversing these would
                // break the undo below.
                if (e.Item.Checked)
                {
                    this._checkedCount++;
                }
                else
                {
                    this._checkedCount--;
                }

                //Deny select more than the withstand value                
                if (Convert.ToInt16(oToolStriplMaximumAllowed.Text) == 0 && e.Item.Checked)
                {
                    // Unticking here re-enters this handler, which undoes the increment made
                    // above.
                    e.Item.Checked = false;
                    BaseObjectsUIBLM.Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_CURVE_FILTER_CHECK"));
                }
                else
                {
                    UpdateAllowedSelectionCounter();
                }
            }
        }

        /// <summary>
        /// Confirm can be enabled by already-chosen entries alone, so the check below decides
        /// whether the dialog closes.
        /// </summary>
        private void oToolStripButtonConfirm_Click(object sender, EventArgs e)
        {
            // Already-chosen entries alone can enable Confirm. This keeps the dialog open until at
            // least one row in the list is ticked.
            if (oListViewTransducers.CheckedItems != null && oListViewTransducers.CheckedItems.Count > 0)
            {                
                // Setting DialogResult closes a modally shown form.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion Controls events

        #region Form disposal
        /// <summary>
        /// Disposing components also releases the image list that it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, takes their text and layout from the form's resources, and wires
        /// the list, text box and button handlers. The column order code, serial number,
        /// description is fixed here by AddRange.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerSelectWnd));
            this.oListViewTransducers = new System.Windows.Forms.ListView();
            this.oColumnHeaderCode = new System.Windows.Forms.ColumnHeader();
            this.oColumnHeaderSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.oColumnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.oImageList = new System.Windows.Forms.ImageList(this.components);
            this.oToolStripFilters = new System.Windows.Forms.ToolStrip();
            this.oToolStripLabelSearch = new System.Windows.Forms.ToolStripLabel();
            this.oToolStripTextBoxCode = new System.Windows.Forms.ToolStripTextBox();
            this.oToolStripTextBoxSerialNumber = new System.Windows.Forms.ToolStripTextBox();
            this.oToolStripTextBoxDescription = new System.Windows.Forms.ToolStripTextBox();
            this.oToolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonCancelFilters = new System.Windows.Forms.ToolStripButton();
            this.oToolStripCommands = new System.Windows.Forms.ToolStrip();
            this.oToolStripButtonConfirm = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.oToolStripLabelCaption = new System.Windows.Forms.ToolStripLabel();
            this.oToolStriplMaximumAllowed = new System.Windows.Forms.ToolStripLabel();
            this.oToolStripFilters.SuspendLayout();
            this.oToolStripCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // oListViewTransducers
            // 
            this.oListViewTransducers.AccessibleDescription = null;
            this.oListViewTransducers.AccessibleName = null;
            this.oListViewTransducers.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            resources.ApplyResources(this.oListViewTransducers, "oListViewTransducers");
            this.oListViewTransducers.BackgroundImage = null;
            this.oListViewTransducers.CheckBoxes = true;
            this.oListViewTransducers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnHeaderCode,
            this.oColumnHeaderSerialNumber,
            this.oColumnHeaderDescription});
            this.oListViewTransducers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.oListViewTransducers.Font = null;
            this.oListViewTransducers.FullRowSelect = true;
            this.oListViewTransducers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewTransducers.HideSelection = false;
            this.oListViewTransducers.MultiSelect = false;
            this.oListViewTransducers.Name = "oListViewTransducers";
            this.oListViewTransducers.ShowItemToolTips = true;
            this.oListViewTransducers.SmallImageList = this.oImageList;
            this.oListViewTransducers.UseCompatibleStateImageBehavior = false;
            this.oListViewTransducers.View = System.Windows.Forms.View.Details;
            this.oListViewTransducers.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.oListViewTransducers_ItemChecked);
            this.oListViewTransducers.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.oListViewTransducers_ItemCheck);
            // 
            // oColumnHeaderCode
            // 
            resources.ApplyResources(this.oColumnHeaderCode, "oColumnHeaderCode");
            // 
            // oColumnHeaderSerialNumber
            // 
            resources.ApplyResources(this.oColumnHeaderSerialNumber, "oColumnHeaderSerialNumber");
            // 
            // oColumnHeaderDescription
            // 
            resources.ApplyResources(this.oColumnHeaderDescription, "oColumnHeaderDescription");
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "transducer.png");
            // 
            // oToolStripFilters
            // 
            this.oToolStripFilters.AccessibleDescription = null;
            this.oToolStripFilters.AccessibleName = null;
            resources.ApplyResources(this.oToolStripFilters, "oToolStripFilters");
            this.oToolStripFilters.BackColor = System.Drawing.Color.FromArgb(140, 138, 140);
            this.oToolStripFilters.BackgroundImage = null;
            this.oToolStripFilters.Font = null;
            this.oToolStripFilters.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.oToolStripFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oToolStripLabelSearch,
            this.oToolStripTextBoxCode,
            this.oToolStripTextBoxSerialNumber,
            this.oToolStripTextBoxDescription,
            this.oToolStripButtonFind,
            this.oToolStripButtonCancelFilters});
            this.oToolStripFilters.Name = "oToolStripFilters";
            this.oToolStripFilters.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // oToolStripLabelSearch
            // 
            this.oToolStripLabelSearch.AccessibleDescription = null;
            this.oToolStripLabelSearch.AccessibleName = null;
            resources.ApplyResources(this.oToolStripLabelSearch, "oToolStripLabelSearch");
            this.oToolStripLabelSearch.BackgroundImage = null;
            this.oToolStripLabelSearch.Name = "oToolStripLabelSearch";
            // 
            // oToolStripTextBoxCode
            // 
            this.oToolStripTextBoxCode.AccessibleDescription = null;
            this.oToolStripTextBoxCode.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxCode, "oToolStripTextBoxCode");
            this.oToolStripTextBoxCode.AutoToolTip = true;
            this.oToolStripTextBoxCode.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxCode.Name = "oToolStripTextBoxCode";
            this.oToolStripTextBoxCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oToolStripTextBoxCode_KeyPress);
            // 
            // oToolStripTextBoxSerialNumber
            // 
            this.oToolStripTextBoxSerialNumber.AccessibleDescription = null;
            this.oToolStripTextBoxSerialNumber.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxSerialNumber, "oToolStripTextBoxSerialNumber");
            this.oToolStripTextBoxSerialNumber.AutoToolTip = true;
            this.oToolStripTextBoxSerialNumber.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxSerialNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxSerialNumber.Name = "oToolStripTextBoxSerialNumber";
            this.oToolStripTextBoxSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oToolStripTextBox_KeyPress);
            // 
            // oToolStripTextBoxDescription
            // 
            this.oToolStripTextBoxDescription.AccessibleDescription = null;
            this.oToolStripTextBoxDescription.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxDescription, "oToolStripTextBoxDescription");
            this.oToolStripTextBoxDescription.AutoToolTip = true;
            this.oToolStripTextBoxDescription.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxDescription.Name = "oToolStripTextBoxDescription";
            this.oToolStripTextBoxDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oToolStripTextBox_KeyPress);
            // 
            // oToolStripButtonFind
            // 
            this.oToolStripButtonFind.AccessibleDescription = null;
            this.oToolStripButtonFind.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonFind, "oToolStripButtonFind");
            this.oToolStripButtonFind.BackgroundImage = null;
            this.oToolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.oToolStripButtonFind.Name = "oToolStripButtonFind";
            this.oToolStripButtonFind.Click += new System.EventHandler(this.oToolStripButtonFind_Click);
            // 
            // oToolStripButtonCancelFilters
            // 
            this.oToolStripButtonCancelFilters.AccessibleDescription = null;
            this.oToolStripButtonCancelFilters.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonCancelFilters, "oToolStripButtonCancelFilters");
            this.oToolStripButtonCancelFilters.BackgroundImage = null;
            this.oToolStripButtonCancelFilters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.oToolStripButtonCancelFilters.Name = "oToolStripButtonCancelFilters";
            this.oToolStripButtonCancelFilters.Click += new System.EventHandler(this.oToolStripButtonCancelFilters_Click);
            // 
            // oToolStripCommands
            // 
            this.oToolStripCommands.AccessibleDescription = null;
            this.oToolStripCommands.AccessibleName = null;
            resources.ApplyResources(this.oToolStripCommands, "oToolStripCommands");
            this.oToolStripCommands.BackgroundImage = null;
            this.oToolStripCommands.Font = null;
            this.oToolStripCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oToolStripButtonConfirm,
            this.oToolStripButtonCancel,
            this.toolStripSeparator1,
            this.oToolStripLabelCaption,
            this.oToolStriplMaximumAllowed});
            this.oToolStripCommands.Name = "oToolStripCommands";
            // 
            // oToolStripButtonConfirm
            // 
            this.oToolStripButtonConfirm.AccessibleDescription = null;
            this.oToolStripButtonConfirm.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonConfirm, "oToolStripButtonConfirm");
            this.oToolStripButtonConfirm.BackgroundImage = null;
            this.oToolStripButtonConfirm.Name = "oToolStripButtonConfirm";
            this.oToolStripButtonConfirm.Click += new System.EventHandler(this.oToolStripButtonConfirm_Click);
            // 
            // oToolStripButtonCancel
            // 
            this.oToolStripButtonCancel.AccessibleDescription = null;
            this.oToolStripButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonCancel, "oToolStripButtonCancel");
            this.oToolStripButtonCancel.BackgroundImage = null;
            this.oToolStripButtonCancel.Name = "oToolStripButtonCancel";
            this.oToolStripButtonCancel.Click += new System.EventHandler(this.oToolStripButtonCancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // oToolStripLabelCaption
            // 
            this.oToolStripLabelCaption.AccessibleDescription = null;
            this.oToolStripLabelCaption.AccessibleName = null;
            resources.ApplyResources(this.oToolStripLabelCaption, "oToolStripLabelCaption");
            this.oToolStripLabelCaption.BackgroundImage = null;
            this.oToolStripLabelCaption.Name = "oToolStripLabelCaption";
            // 
            // oToolStriplMaximumAllowed
            // 
            this.oToolStriplMaximumAllowed.AccessibleDescription = null;
            this.oToolStriplMaximumAllowed.AccessibleName = null;
            resources.ApplyResources(this.oToolStriplMaximumAllowed, "oToolStriplMaximumAllowed");
            this.oToolStriplMaximumAllowed.BackgroundImage = null;
            this.oToolStriplMaximumAllowed.Name = "oToolStriplMaximumAllowed";
            // 
            // TransducerSelectWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.oListViewTransducers);
            this.Controls.Add(this.oToolStripFilters);
            this.Controls.Add(this.oToolStripCommands);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransducerSelectWnd";
            this.ShowInTaskbar = false;
            this.oToolStripFilters.ResumeLayout(false);
            this.oToolStripFilters.PerformLayout();
            this.oToolStripCommands.ResumeLayout(false);
            this.oToolStripCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
