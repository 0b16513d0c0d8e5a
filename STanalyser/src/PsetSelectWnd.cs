/*
 * Shows a modal checklist of psets read from the current data source. The user can check psets up
 * to a limit that depends on whether a campaign window owns the dialog and on the device family.
 * The constructor copies the strategy and linked lists, disables the list if the linked count
 * already meets the limit, fills the list through LoadPsetList and shows the remaining allowance
 * through UpdateAllowedSelectionCounter. Both loaders build a DataTable.Select filter from the
 * family, strategies, linked psets and device associations, and Find adds number and name filters.
 * The ItemCheck and ItemChecked handlers share _formLoaded and _checkedCount to enforce the limit,
 * and the caller reads GetSelectedPsets once the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;
namespace STanalyser
{
    internal class PsetSelectWnd : Form
    {
        #region Constantes

        /// <summary>
        /// Selection limits are read from application settings once, when the window is created.
        /// The tool limit applies when the window is not owned by a campaign, and the other limits
        /// are chosen by device family.
        /// </summary>
        private readonly short MAXIMUM_ALLOWED_SELECTIONS_TOOL_DELTA
                                                             = Properties.Settings.Default.MaxPsetCountForTool;

        private readonly short MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_DELTA
                                                             = Properties.Settings.Default.MaxPSetCount;

        private readonly short MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_DWTA
                                                             = Properties.Settings.Default.MaxPSetCountDWTA;

		private readonly short MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_QSHIELD
															 = Properties.Settings.Default.MaxPSetCountQSHIELD;

        private readonly short MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_CART
                                                             = Properties.Settings.Default.MaxPSetCountCART;

        private readonly short MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_CART_2
                                                             = Properties.Settings.Default.MaxPSetCountCART_2;

        #endregion


        #region Variables Miembro

        /// <summary>
        /// Gate for ItemChecked: it is false after every reload and set true by the next ItemCheck.
        /// </summary>
        private bool _formLoaded;
		private readonly short _deviceId;
        private readonly bool _ownerCampaignWnd;
        /// <summary>
        /// Linked psets plus the rows the user has checked. UpdateAllowedSelectionCounter subtracts
        /// it from the active limit.
        /// </summary>
        private int _checkedCount;
        private byte _deviceFamilyType;
        private readonly System.Collections.Generic.List<short> _linkedPsets;
	    private readonly System.Collections.Generic.List<short> _strategyIds;
        
	    #endregion


        #region Constructor

        /// <summary>
        /// Both lists are copied, so later changes by the caller do not alter the filters. For the
        /// initial disable, a campaign window whose family is outside the five listed gets no limit
        /// check and leaves the list enabled. For example, with a Delta campaign limit of 10 and 10
        /// linked psets, the list starts disabled.
        /// </summary>
        public PsetSelectWnd(
                        System.Collections.Generic.List<short> strategyIds,
                        System.Collections.Generic.List<short> linkedPsets,
                        byte deviceFamilyType,
                        bool ownerCampaignWnd,
					    short deviceId)
        {
            InitializeComponent();

            _checkedCount = 0;
            _formLoaded = false;
            _ownerCampaignWnd = ownerCampaignWnd;
            _deviceFamilyType = deviceFamilyType;
	        _deviceId = deviceId;

            _strategyIds = new System.Collections.Generic.List<short>();

            foreach (var value in strategyIds)
            {
                _strategyIds.Add(value);
            }


            _linkedPsets = new System.Collections.Generic.List<short>();
            foreach (var item in linkedPsets)
            {
                _linkedPsets.Add(item);
            }

            // Psets that are already linked use up part of the allowance even though the filters
            // keep them out of the list.
            _checkedCount = _linkedPsets.Count;
            

            if (!_ownerCampaignWnd)
            {
                if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS_TOOL_DELTA)
                {
                    oListViewPsets.Enabled = false;
                }
            }
            else
            {
                if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_DELTA)
                    {
                        oListViewPsets.Enabled = false;
                    }
                }
                else if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                {
                    if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_DWTA)
                    {
                        oListViewPsets.Enabled = false;
                    }
                }
				else if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
				{
					if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_QSHIELD)
					{
						oListViewPsets.Enabled = false;
					}
				}
                else if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_CART)
                    {
                        oListViewPsets.Enabled = false;
                    }
                }
                else if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    if (_checkedCount >= MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_CART_2)
                    {
                        oListViewPsets.Enabled = false;
                    }
                }
            }

            // The counter is refreshed after loading because ItemChecked later parses the label
            // text as a number.
            LoadPsetList();

            UpdateAllowedSelectionCounter();
        }



        #endregion


        #region Propiedades
        
        /// <summary>
        /// Builds a new array from the checked rows on each read, parsing the number from the item
        /// text and taking the name from the second column. Linked psets are filtered out of the
        /// list and so never appear here. The array is empty when nothing is checked.
        /// </summary>
        public SelectedPset[] GetSelectedPsets
        {
            get
            {
                var psetSelectedCollection = new System.Collections.Generic.List<SelectedPset>();
                if (oListViewPsets.CheckedItems!= null && oListViewPsets.CheckedItems.Count> 0)
                {
                    for (short i = 0; i < oListViewPsets.CheckedItems.Count; i++)
                    {
                        psetSelectedCollection.Add(new SelectedPset(Convert.ToInt16(oListViewPsets.CheckedItems[i].Text),
                                                                    oListViewPsets.CheckedItems[i].SubItems[1].Text));
                    }
                }
                return psetSelectedCollection.ToArray();
            }
        }
        

        #endregion


        #region Funciones

        /// <summary>
        /// Writes the active limit minus _checkedCount into the label. A campaign limit is chosen
        /// by family only when a campaign owns the window, and every other case uses the tool
        /// limit. For example, a Cart limit of 8 with 3 linked and 2 checked shows 3. ItemChecked
        /// blocks further checks once this label reads 0.
        /// </summary>
        private void UpdateAllowedSelectionCounter()
        {
            if (_ownerCampaignWnd && _deviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_DELTA - _checkedCount);
            else if (_ownerCampaignWnd && _deviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_DWTA - _checkedCount);
			else if (_ownerCampaignWnd && _deviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
				oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_QSHIELD - _checkedCount);
            else if (_ownerCampaignWnd && _deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_CART - _checkedCount);
            else if (_ownerCampaignWnd && _deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS_CAMPAIGN_CART_2 - _checkedCount);
            else
                oToolStriplMaximumAllowed.Text = Convert.ToString(MAXIMUM_ALLOWED_SELECTIONS_TOOL_DELTA - _checkedCount);

            // Because the count includes linked psets, Confirm can be enabled with no row checked;
            // the click handler checks CheckedItems itself.
            oToolStripButtonConfirm.Enabled = _checkedCount > 0 ? true : false;
        }

        /// <summary>
        /// Rebuilds the list with no user filters. For family 3, strategies 5 and 7 and linked pset
        /// 2 the filter reads DF_DeviceFamilyType = 3 AND DF_StatisticType not in (1,2) AND
        /// DF_StrategyId in (5,7) AND DF_Number not in (2), followed by the device clause, and the
        /// rows come back sorted by DF_Number.
        /// </summary>
        private void LoadPsetList()
        {
            int index = 0;
            string sortCriteria = "DF_Number";
            string filterCriteria = string.Empty;

            Application.UseWaitCursor = true;

            // Clearing the flag makes ItemChecked ignore events until the next ItemCheck. The
            // count and header images are reset because the cleared items lose their checks and
            // any filter marks.
            _formLoaded = false;
            _checkedCount = _linkedPsets.Count;
            oListViewPsets.Columns[0].ImageIndex = -1;
            oListViewPsets.Columns[1].ImageIndex = -1;
            oListViewPsets.Items.Clear();
            
            filterCriteria =  "DF_DeviceFamilyType = " + _deviceFamilyType.ToString();

            filterCriteria += " AND DF_StatisticType not in (";

            filterCriteria = filterCriteria + (1).ToString() 
                                            + ",";
            
            filterCriteria = filterCriteria + (2).ToString() + ")";

            // The strategy clause is added only when strategies were given; with none, every
            // strategy in the family matches. The loop leaves a trailing comma, which is trimmed
            // before the parenthesis is closed.
            if (_strategyIds.Count > 0)
            {
                filterCriteria += " AND DF_StrategyId in (";

                for (index = 0; index < _strategyIds.Count; index++)
                {
                    filterCriteria = filterCriteria + (_strategyIds[index]).ToString() + ",";
                }
                filterCriteria = filterCriteria.TrimEnd(',');
                filterCriteria += ")";
            }

            // No traer si está seleccionado para quitar duplicados
            if (_linkedPsets.Count > 0)
            {
                filterCriteria += " AND DF_Number not in (";

                for (index = 0; index < _linkedPsets.Count; index++)
                {
                    filterCriteria = filterCriteria + (_linkedPsets[index]).ToString() + ",";
                }
                filterCriteria = filterCriteria.TrimEnd(',');
                filterCriteria += ")";
            }

				// With a device id, only psets associated with that device in DT_PsetDevice are
				// kept. When the device has none, the clause becomes DF_Number in (0), so only a
				// pset numbered 0 could match.
				if (_deviceId > 0)
				{
					filterCriteria += " and DF_Number in (";
					DataRow[] psetsAssociatedToDevice = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_DeviceId = " + _deviceId.ToString());
					if (psetsAssociatedToDevice.Length > 0)
					{
						foreach (DT_PsetDeviceRow row in psetsAssociatedToDevice)
						{
							filterCriteria += row.DF_Number + ",";
						}
						filterCriteria = filterCriteria.TrimEnd(',');
						filterCriteria += ")";
					}
					else
				  {
						filterCriteria += "0)";
				  }
				}
				else // Si el device no ha sido detectado, filtrar los psets que estén libres
				{
          // Without a device id, every pset number found in DT_PsetDevice is excluded.
          DataRow[] checkedPset = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_Number > 0 ");

          if (checkedPset.Length > 0)
					{
						filterCriteria += " and DF_Number not in (";
						foreach (DT_PsetDeviceRow item in checkedPset)
						{
							filterCriteria += item.DF_Number + ",";
						}
						filterCriteria = filterCriteria.TrimEnd(',');
						filterCriteria += ")";
					}
				}

			DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterCriteria, sortCriteria);
            foreach (DataRow row in rows)
            {
                // For the Cart family, a row is shown only when no DT_PsetCampaign row has its
                // number. The filter variable is reused for this per-row lookup after the main
                // select has run.
                if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    filterCriteria = "DF_Number = " + row["DF_Number"].ToString();
            
                    if (DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterCriteria, sortCriteria).Length == 0)
                    {
                        var newItemPset = new ListViewItem(row["DF_Number"].ToString(), 0);
                        newItemPset.Name = row["DF_Number"].ToString();
                        // The Tag holds the raw column value, but GetSelectedPsets reads the
                        // number back from Text.
                        newItemPset.Tag = row["DF_Number"];                   
                        newItemPset.SubItems.Add(row["DF_Name"].ToString());
                        oListViewPsets.Items.Add(newItemPset);
                    }
                }
                else
                {
                    var newItemPset = new ListViewItem(row["DF_Number"].ToString(), 0);
                    newItemPset.Name = row["DF_Number"].ToString();
                    newItemPset.Tag = row["DF_Number"];                   
                    newItemPset.SubItems.Add(row["DF_Name"].ToString());
                    oListViewPsets.Items.Add(newItemPset);
                }
            }

            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Works like LoadPsetList but without the statistic-type exclusion, and it adds the user's
        /// number and name filters. Header image 1 marks each column being filtered, and
        /// LoadPsetList sets these images back to -1.
        /// </summary>
        private void LoadPsetListFiltered()
        {
            int index = 0;
            string filterCriteria = string.Empty;
            string sortCriteria = "DF_Number";

            filterCriteria = "DF_DeviceFamilyType = " + _deviceFamilyType.ToString();

            Application.UseWaitCursor = true;

            _formLoaded = false;
            _checkedCount = _linkedPsets.Count;
            oListViewPsets.Columns[0].ImageIndex = -1;
            oListViewPsets.Columns[1].ImageIndex = -1;
            oListViewPsets.Items.Clear();

            if (_strategyIds.Count > 0)
            {
                filterCriteria = filterCriteria + " AND "
                                + "DF_StrategyId in (";
                                
                for (index = 0; index < _strategyIds.Count; index++)
                {
                    filterCriteria = filterCriteria + (_strategyIds[index]).ToString() + ",";
                }
                filterCriteria = filterCriteria.TrimEnd(',');
                filterCriteria = filterCriteria + ")";
            }

            // No traer si está seleccionado para quitar duplicados
            
            if (_linkedPsets.Count > 0)
            {
                filterCriteria = filterCriteria + " AND "
                                + "DF_Number not in (";

                for (index = 0; index < _linkedPsets.Count; index++)
                {
                    filterCriteria = filterCriteria + (_linkedPsets[index]).ToString() + ",";
                }
                filterCriteria = filterCriteria.TrimEnd(',');
                filterCriteria = filterCriteria + ")";
            }

            // The number filter applies only when the text is a valid number above zero. The
            // KeyPress handler limits typing in this box to digits and backspace.
            if (Utilities.IsValidNumber(oToolStripTextBoxNumber.Text)
                                    && Convert.ToInt16(oToolStripTextBoxNumber.Text) > 0)
            {
                oListViewPsets.Columns[0].ImageIndex = 1;
                filterCriteria = filterCriteria + " AND "
                                + "DF_Number"
                                + " = " + oToolStripTextBoxNumber.Text;
            }

            // The trimmed name is escaped and wrapped in % so it matches anywhere in DF_Name; for
            // example, typing ab gives DF_Name LIKE '%ab%'.
            if (!string.IsNullOrEmpty(oToolStripTextBoxName.Text.Trim()))
            {
                oListViewPsets.Columns[1].ImageIndex = 1;
                filterCriteria = filterCriteria + " AND "
                                + "DF_Name"
                                + " LIKE " + "'%" + EscapeLikeValue(oToolStripTextBoxName.Text.Trim()) + "%'";
            }

			if (_deviceId > 0)
			{
				filterCriteria += " and DF_Number in (";
				DataRow[] psetsAssociatedToDevice = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_DeviceId = " + _deviceId.ToString());

				if (psetsAssociatedToDevice.Length > 0)
				{
					foreach (DT_PsetDeviceRow row in psetsAssociatedToDevice)
					{
						filterCriteria += row.DF_Number + ",";
					}
					filterCriteria = filterCriteria.TrimEnd(',');
					filterCriteria += ")";
				}
				else
				{
					filterCriteria += "0)";
				}
			}
			else // Si el device no ha sido detectado, filtrar los psets que estén libres
			{
        DataRow[] checkedPset = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_Number > 0 ");

        if (checkedPset.Length > 0)
				{
					filterCriteria += " and DF_Number not in (";
					foreach (DT_PsetDeviceRow item in checkedPset)
					{
						filterCriteria += item.DF_Number + ",";
					}
					filterCriteria = filterCriteria.TrimEnd(',');
					filterCriteria += ")";
				}
			}

			DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterCriteria, sortCriteria);
            foreach (DataRow row in rows)
            {
                if (_deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    filterCriteria = "DF_Number = " + row["DF_Number"].ToString();

                    if (DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterCriteria, sortCriteria).Length == 0)
                    {   
                        var newItemPset = new ListViewItem(row["DF_Number"].ToString(), 0);
                        newItemPset.Name = row["DF_Number"].ToString();
                        newItemPset.Tag = row["DF_Number"];
                        newItemPset.SubItems.Add(row["DF_Name"].ToString());
                        oListViewPsets.Items.Add(newItemPset);
                    }
                }
                else
                {
                    var newItemPset = new ListViewItem(row["DF_Number"].ToString(), 0);
                    newItemPset.Name = row["DF_Number"].ToString();
                    newItemPset.Tag = row["DF_Number"];                    
                    newItemPset.SubItems.Add(row["DF_Name"].ToString());
                    oListViewPsets.Items.Add(newItemPset);
                }
            }

            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Makes user text literal inside a DataColumn expression LIKE pattern. Wildcard and
        /// bracket characters are wrapped in brackets, and single quotes are doubled so they do not
        /// close the string literal. For example, 50%'s becomes 50[%]''s. The value must not be
        /// null.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var escaped = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    escaped.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }

        #endregion


        #region Eventos

        /// <summary>
        /// The label is refreshed after the reload because LoadPsetListFiltered resets the count.
        /// </summary>
        private void oToolStripButtonFind_Click(object sender, EventArgs e)
        {
            LoadPsetListFiltered();
            UpdateAllowedSelectionCounter();
        }

        /// <summary>
        /// Both boxes are cleared before the reload so the list matches an empty filter.
        /// </summary>
        private void oToolStripButtonCancelFilters_Click(object sender, EventArgs e)
        {
            oToolStripTextBoxNumber.Text = oToolStripTextBoxName.Text = string.Empty;
            LoadPsetList();
            UpdateAllowedSelectionCounter();
        }

        /// <summary>
        /// Accepts letters, digits, punctuation, backspace (8) and space (32); any other key is
        /// dropped by setting Handled.
        /// </summary>
        private void oToolStripTextBoxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
            {
                if(Char.IsLetterOrDigit(e.KeyChar) == false)
                {
                    if(e.KeyChar.Equals(Convert.ToChar(8)) == false)
                        if(e.KeyChar.Equals(Convert.ToChar(32)) == false)
                        e.Handled = true;
                }
            } 
        }

        /// <summary>
        /// Only typed digits and backspace are accepted.
        /// </summary>
        private void oToolStripTextBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == false)
            {
                if (e.KeyChar.Equals((char)8) == false)
                    e.Handled = true;
            }            
        }

        private void oToolStripButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ignored until ItemCheck has set _formLoaded. Each change adjusts the count. If the label
        /// already shows 0 and the item was just checked, the check is undone, which raises this
        /// handler again and brings the count back down. Trace with a limit of 10 and 10 counted:
        /// checking gives 11 with the label at 0, so the item is unchecked; the nested call gives
        /// 10 and refreshes the label, which still reads 0.
        /// </summary>
        private void oListViewPsets_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_formLoaded)
            {
                if (e.Item.Checked == true)
                {
                    _checkedCount += 1;
                }
                else
                {
                    _checkedCount -= 1;
                }

                if (Convert.ToInt16(oToolStriplMaximumAllowed.Text) == 0
                    && e.Item.Checked == true)
                {
                    e.Item.Checked = false;

                    // The message passed to Utilities.Trace depends on whether a campaign or a
                    // tool owns the selection.
                    if (_ownerCampaignWnd)
                        Utilities.Trace(ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_PSET_LINKED_TO_CAMPAIGN_REACHED"));
                    else
                        Utilities.Trace(ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_LINKED_TO_TOOL_REACHED"));
                }
                else
                {
                    UpdateAllowedSelectionCounter();
                }
            }
        }

        /// <summary>
        /// ItemCheck is raised before ItemChecked for each change of check state, so the flag is
        /// already set when the matching ItemChecked runs. It stays set until the next reload
        /// clears it.
        /// </summary>
        private void oListViewPsets_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _formLoaded = true;
        }

        /// <summary>
        /// Closes the dialog with OK only when at least one row is checked; otherwise the click
        /// does nothing.
        /// </summary>
        private void oToolStripButtonConfirm_Click(object sender, EventArgs e)
        {
            if (oListViewPsets.CheckedItems != null
                && oListViewPsets.CheckedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion


		#region Public Classes

		/// <summary>
		/// Read-only pair of pset number and name that GetSelectedPsets returns.
		/// </summary>
		internal class SelectedPset
		{
			#region Variables Miembro

			private short _psetNumber;

			private string _psetName;

			#endregion

			#region Propiedades

			public short PsetNumber
			{
				get { return _psetNumber; }
			}

			public string PsetName
			{
				get { return _psetName; }
			}

			#endregion

			#region

			public SelectedPset(short psetNumber, string psetName)
			{
				this._psetNumber = psetNumber;
				this._psetName = psetName;
			}

			#endregion
		}

		#endregion


        #region Private Methods

        /// <summary>
        /// Container that owns the image list and is disposed in Dispose; base.Dispose handles the
        /// controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip oToolStripCommands;
        private ToolStripButton oToolStripButtonConfirm;
        private ToolStripButton oToolStripButtonCancel;
        private ListView oListViewPsets;
        private ColumnHeader oColumnHeaderNumber;
        private ColumnHeader oColumnHeaderName;
        private ToolStrip oToolStripFilters;
        private ToolStripLabel oToolStripLabelSearch;
        private ToolStripTextBox oToolStripTextBoxNumber;
        private ToolStripTextBox oToolStripTextBoxName;
        private ToolStripButton oToolStripButtonFind;
        private ToolStripButton oToolStripButtonCancelFilters;
        private ImageList oImageList;
        private ToolStripLabel oToolStripLabelCaption;
        private ToolStripLabel oToolStriplMaximumAllowed;
        private ToolStripSeparator oToolStripSeparator;

        protected override void Dispose(bool disposing)
        {
          if(disposing && components != null)
          {
            components.Dispose();
          }

          base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the toolstrips and list view, applies texts and sizes from the
        /// form's resources, and wires the Click, KeyPress, ItemCheck and ItemChecked handlers.
        /// Layout is suspended while the controls are set up and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PsetSelectWnd));
            this.oToolStripCommands = new ToolStrip();
            this.oToolStripButtonConfirm = new ToolStripButton();
            this.oToolStripButtonCancel = new ToolStripButton();
            this.oToolStripSeparator = new ToolStripSeparator();
            this.oToolStripLabelCaption = new ToolStripLabel();
            this.oToolStriplMaximumAllowed = new ToolStripLabel();
            this.oListViewPsets = new ListView();
            this.oColumnHeaderNumber = new ColumnHeader();
            this.oColumnHeaderName = new ColumnHeader();
            this.oImageList = new ImageList(this.components);
            this.oToolStripFilters = new ToolStrip();
            this.oToolStripLabelSearch = new ToolStripLabel();
            this.oToolStripTextBoxNumber = new ToolStripTextBox();
            this.oToolStripTextBoxName = new ToolStripTextBox();
            this.oToolStripButtonFind = new ToolStripButton();
            this.oToolStripButtonCancelFilters = new ToolStripButton();
            this.oToolStripCommands.SuspendLayout();
            this.oToolStripFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // oToolStripCommands
            // 
            this.oToolStripCommands.AccessibleDescription = null;
            this.oToolStripCommands.AccessibleName = null;
            resources.ApplyResources(this.oToolStripCommands, "oToolStripCommands");
            this.oToolStripCommands.BackgroundImage = null;
            this.oToolStripCommands.Font = null;
            this.oToolStripCommands.Items.AddRange(new ToolStripItem[] {
            this.oToolStripButtonConfirm,
            this.oToolStripButtonCancel,
            this.oToolStripSeparator,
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
            this.oToolStripButtonConfirm.Click += new EventHandler(this.oToolStripButtonConfirm_Click);
            // 
            // oToolStripButtonCancel
            // 
            this.oToolStripButtonCancel.AccessibleDescription = null;
            this.oToolStripButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonCancel, "oToolStripButtonCancel");
            this.oToolStripButtonCancel.BackgroundImage = null;
            this.oToolStripButtonCancel.Name = "oToolStripButtonCancel";
            this.oToolStripButtonCancel.Click += new EventHandler(this.oToolStripButtonCancel_Click);
            // 
            // oToolStripSeparator
            // 
            this.oToolStripSeparator.AccessibleDescription = null;
            this.oToolStripSeparator.AccessibleName = null;
            resources.ApplyResources(this.oToolStripSeparator, "oToolStripSeparator");
            this.oToolStripSeparator.Name = "oToolStripSeparator";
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
            // oListViewPsets
            // 
            this.oListViewPsets.AccessibleDescription = null;
            this.oListViewPsets.AccessibleName = null;
            resources.ApplyResources(this.oListViewPsets, "oListViewPsets");
            this.oListViewPsets.Activation = ItemActivation.TwoClick;
            this.oListViewPsets.BackgroundImage = null;
            this.oListViewPsets.CheckBoxes = true;
            this.oListViewPsets.Columns.AddRange(new ColumnHeader[] {
            this.oColumnHeaderNumber,
            this.oColumnHeaderName});
            this.oListViewPsets.Cursor = Cursors.Hand;
            this.oListViewPsets.Font = null;
            this.oListViewPsets.FullRowSelect = true;
            this.oListViewPsets.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.oListViewPsets.HideSelection = false;
            this.oListViewPsets.Name = "oListViewPsets";
            this.oListViewPsets.ShowItemToolTips = true;
            this.oListViewPsets.SmallImageList = this.oImageList;
            this.oListViewPsets.UseCompatibleStateImageBehavior = false;
            this.oListViewPsets.View = View.Details;
            this.oListViewPsets.ItemChecked += new ItemCheckedEventHandler(this.oListViewPsets_ItemChecked);
            this.oListViewPsets.ItemCheck += new ItemCheckEventHandler(this.oListViewPsets_ItemCheck);
            // 
            // oColumnHeaderNumber
            // 
            resources.ApplyResources(this.oColumnHeaderNumber, "oColumnHeaderNumber");
            // 
            // oColumnHeaderName
            // 
            resources.ApplyResources(this.oColumnHeaderName, "oColumnHeaderName");
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "parameterSetSmall.png");
            // 
            // oToolStripFilters
            // 
            this.oToolStripFilters.AccessibleDescription = null;
            this.oToolStripFilters.AccessibleName = null;
            resources.ApplyResources(this.oToolStripFilters, "oToolStripFilters");
            this.oToolStripFilters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(138)))), ((int)(((byte)(140)))));
            this.oToolStripFilters.BackgroundImage = null;
            this.oToolStripFilters.Font = null;
            this.oToolStripFilters.GripStyle = ToolStripGripStyle.Hidden;
            this.oToolStripFilters.Items.AddRange(new ToolStripItem[] {
            this.oToolStripLabelSearch,
            this.oToolStripTextBoxNumber,
            this.oToolStripTextBoxName,
            this.oToolStripButtonFind,
            this.oToolStripButtonCancelFilters});
            this.oToolStripFilters.Name = "oToolStripFilters";
            this.oToolStripFilters.RenderMode = ToolStripRenderMode.System;
            // 
            // oToolStripLabelSearch
            // 
            this.oToolStripLabelSearch.AccessibleDescription = null;
            this.oToolStripLabelSearch.AccessibleName = null;
            resources.ApplyResources(this.oToolStripLabelSearch, "oToolStripLabelSearch");
            this.oToolStripLabelSearch.BackgroundImage = null;
            this.oToolStripLabelSearch.Name = "oToolStripLabelSearch";
            // 
            // oToolStripTextBoxNumber
            // 
            this.oToolStripTextBoxNumber.AccessibleDescription = null;
            this.oToolStripTextBoxNumber.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxNumber, "oToolStripTextBoxNumber");
            this.oToolStripTextBoxNumber.AutoToolTip = true;
            this.oToolStripTextBoxNumber.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxNumber.Name = "oToolStripTextBoxNumber";
            this.oToolStripTextBoxNumber.KeyPress += new KeyPressEventHandler(this.oToolStripTextBoxNumber_KeyPress);
            // 
            // oToolStripTextBoxName
            // 
            this.oToolStripTextBoxName.AccessibleDescription = null;
            this.oToolStripTextBoxName.AccessibleName = null;
            resources.ApplyResources(this.oToolStripTextBoxName, "oToolStripTextBoxName");
            this.oToolStripTextBoxName.AutoToolTip = true;
            this.oToolStripTextBoxName.BackColor = System.Drawing.SystemColors.Info;
            this.oToolStripTextBoxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oToolStripTextBoxName.Name = "oToolStripTextBoxName";
            this.oToolStripTextBoxName.KeyPress += new KeyPressEventHandler(this.oToolStripTextBoxName_KeyPress);
            // 
            // oToolStripButtonFind
            // 
            this.oToolStripButtonFind.AccessibleDescription = null;
            this.oToolStripButtonFind.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonFind, "oToolStripButtonFind");
            this.oToolStripButtonFind.BackgroundImage = null;
            this.oToolStripButtonFind.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.oToolStripButtonFind.Name = "oToolStripButtonFind";
            this.oToolStripButtonFind.Click += new EventHandler(this.oToolStripButtonFind_Click);
            // 
            // oToolStripButtonCancelFilters
            // 
            this.oToolStripButtonCancelFilters.AccessibleDescription = null;
            this.oToolStripButtonCancelFilters.AccessibleName = null;
            resources.ApplyResources(this.oToolStripButtonCancelFilters, "oToolStripButtonCancelFilters");
            this.oToolStripButtonCancelFilters.BackgroundImage = null;
            this.oToolStripButtonCancelFilters.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.oToolStripButtonCancelFilters.Name = "oToolStripButtonCancelFilters";
            this.oToolStripButtonCancelFilters.Click += new EventHandler(this.oToolStripButtonCancelFilters_Click);
            // 
            // PsetSelectWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.oListViewPsets);
            this.Controls.Add(this.oToolStripFilters);
            this.Controls.Add(this.oToolStripCommands);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PsetSelectWnd";
            this.ShowInTaskbar = false;
            this.oToolStripCommands.ResumeLayout(false);
            this.oToolStripCommands.PerformLayout();
            this.oToolStripFilters.ResumeLayout(false);
            this.oToolStripFilters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

    }
}
