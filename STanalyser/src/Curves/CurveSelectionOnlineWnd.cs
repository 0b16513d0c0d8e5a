/*
 * Dialog that lists curve records and lets the user check up to a maximum number of them, whose
 * ids are returned in CurveIdList after OK. The records are copied in reverse order, and rows are
 * added in batches chosen by the show-count combo box. ShowCurves appends from the current row
 * count, so it only grows the list, and the combo box handler clears the list first when a smaller
 * count is picked.
 */
using DataCollectorStrategySource;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace STanalyser.Curves
{
    public partial class CurveSelectionOnlineWnd : Form
    {
        #region PUBLIC PROPERTIES

        /// <summary>
        /// Filled only by the OK click with the keys of checked rows; stays empty if the dialog is
        /// closed any other way.
        /// </summary>
        public List<int> CurveIdList { get; }

        #endregion

        #region PRIVATE VARIABLES

        /// <summary>
        /// Upper limit on checked rows, enforced in the ItemChecked handler.
        /// </summary>
        private int _maxNumber;
        private Dictionary<int, CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure> _curveParamsList;

        #endregion

        #region INIT

        public CurveSelectionOnlineWnd(Dictionary<int, CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure> curveParamsList, int maxNumber)
        {
            InitializeComponent();
            _maxNumber = maxNumber;
            _curveParamsList = new Dictionary<int, CommunicationManagerBLM.CommonExchangingClasses.CurveParametersStructure>();
            // Copies the entries in the reverse of the source's enumeration order, so the last
            // entry in the source appears as the first row.
            for (int i = curveParamsList.Keys.Count - 1; i >= 0; i--)
            {
                _curveParamsList.Add(curveParamsList.Keys.ElementAt(i), curveParamsList.Values.ElementAt(i));
            }
            CurveIdList = new List<int>();
        }

        private void CurveSelectionOnlineWnd_Load(object sender, EventArgs e)
        {
            textBoxTotalCount.Text = _curveParamsList.Keys.Count.ToString();
            // Changing the index from -1 fires SelectedIndexChanged, which already loads the first
            // 100 rows; the Shown call then appends nothing because ShowCurves starts at the
            // current row count.
            comboBoxShowCount.SelectedIndex = 0;
        }

        private void CurveSelectionOnlineWnd_Shown(object sender, EventArgs e)
        {
            ShowCurves(Convert.ToInt32(comboBoxShowCount.Text));
        }                

        private void buttonOK_Click(object sender, EventArgs e)
        {
            CurveIdList.Clear();
            foreach (ListViewItem item in listViewCurves.CheckedItems)
            {
                // Row text is the dictionary key, so it parses back to the curve id; the button's
                // DialogResult then closes the form.
                CurveIdList.Add(Convert.ToInt32(item.Text));
            }
        }

        private void listViewCurves_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checking a row that pushes the count above the limit unchecks it again; with a limit
            // of 3, a fourth check is reverted.
            if (listViewCurves.CheckedItems.Count > _maxNumber)
            {
                e.Item.Checked = false;
            }
        }
       
        private void comboBoxShowCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxShowCount.Text.Equals("ALL"))
            {
                // "ALL" uses the total shown in the read-only box, i.e. every record.
                ShowCurves(Convert.ToInt32(textBoxTotalCount.Text));
            }
            else
            {
                // ShowCurves can only append, so a smaller count needs the list cleared; for
                // example going from 500 to 250 rebuilds rows 0–249.
                if (Convert.ToInt32(comboBoxShowCount.Text) < listViewCurves.Items.Count)
                {
                    listViewCurves.Items.Clear();
                }
                ShowCurves(Convert.ToInt32(comboBoxShowCount.Text));
            }
        }

        private void ShowCurves(int count)
        {
            comboBoxShowCount.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            Application.DoEvents();

            // Starts at the existing row count and stops at the requested count or the number of
            // records, whichever is smaller.
            for (int i = listViewCurves.Items.Count; i < count && i < _curveParamsList.Keys.Count; i++)
            {
                int key = _curveParamsList.Keys.ElementAt(i);
                ListViewItem item = new ListViewItem();
                item.Text = key.ToString();
                ManageStrategy.StrategyDetail strategyDetail = ManageStrategy.GetStrategyDetail(Convert.ToInt16(_curveParamsList[key].StrategyID), new CultureInfo("en-GB"));

                item.SubItems.Add(strategyDetail.StrategyName);
                item.SubItems.Add(_curveParamsList[key].CycleStart);
                item.SubItems.Add(_curveParamsList[key].TorqueMin);
                item.SubItems.Add(_curveParamsList[key].TorqueMax);
                // Leading zeros are stripped, so "00512" shows as "512" and an all-zero count
                // shows as empty.
                item.SubItems.Add(_curveParamsList[key].CountSample.TrimStart('0'));
                item.SubItems.Add(_curveParamsList[key].DateTime);
                // Shades every second row, those with odd index i.
                if ((i+1) % 2 == 0) { item.BackColor = SystemColors.GradientInactiveCaption; }
                listViewCurves.Items.Add(item);

                // Every 1000 rows the list is scrolled, repainted and messages pumped; with 2500
                // rows this happens after rows 1000 and 2000, then once more below.
                if ((i + 1) % 1000 == 0)
                {
                    listViewCurves.EnsureVisible(listViewCurves.Items.Count - 1);
                    listViewCurves.Refresh();
                    Application.DoEvents();
                }
            }

            if (listViewCurves.Items.Count > 0)
            {
                listViewCurves.EnsureVisible(listViewCurves.Items.Count - 1);
                listViewCurves.Refresh();
                Application.DoEvents();
            }

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
            comboBoxShowCount.Enabled = true;
            Application.DoEvents();
        }

        #endregion
    }
}
