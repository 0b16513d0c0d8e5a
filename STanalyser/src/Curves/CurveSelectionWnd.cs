using DataCollectorStrategySource;
using STanalyser.Properties;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace STanalyser.Curves
{
    /// <summary>
    /// Picker of the curves stored in the database (DT_Curves), the database counterpart of
    /// CurveSelectionOnlineWnd.
    /// </summary>
    public partial class CurveSelectionWnd : Form
    {
        #region PUBLIC PROPERTIES

        /// <summary>
        /// DF_CurveID of the checked rows, filled only when OK is clicked.
        /// </summary>
        public List<int> SelectedCurves { get; }

        #endregion

        #region PRIVATE VARIABLES

        /// <summary>
        /// The viewer opened with the selection shows at most this many curves, the count
        /// MainFrame passes to it.
        /// </summary>
        private int _maxNumber;

        #endregion

        #region INIT

        public CurveSelectionWnd()
        {
            InitializeComponent();
            _maxNumber = Settings.Default.MaxCurvesCountDWTA;
            SelectedCurves = new List<int>();
        }

        private void CurveSelectionWnd_Load(object sender, EventArgs e)
        {
            int i = 0;
            // Newest first, as the online picker lists the last curve received first.
            List<List<string>> rows = SQLiteManager.DatabaseManager.Instance.ExecuteQuery("select DF_CurveID, DF_PSetMSName, DF_StrategyID, DF_CycleStart, DF_FinalTorqueMin, DF_FinalTorqueMax, DF_CountSample, DF_DateTimeResult from DT_Curves order by DF_CurveID desc");

            foreach (List<string> row in rows)
            {
                ListViewItem item = new ListViewItem(row[0]);
                item.SubItems.Add(row[1]);
                item.SubItems.Add(ManageStrategy.GetStrategyDetail(Convert.ToInt16(row[2]), new CultureInfo("en-GB")).StrategyName);
                for (int j = 3; j < row.Count; j++)
                {
                    item.SubItems.Add(row[j]);
                }
                if ((++i) % 2 == 0) { item.BackColor = SystemColors.GradientInactiveCaption; }
                listViewCurves.Items.Add(item);
            }
            textBoxTotalCount.Text = rows.Count.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectedCurves.Clear();
            foreach (ListViewItem item in listViewCurves.CheckedItems)
            {
                SelectedCurves.Add(Convert.ToInt32(item.Text));
            }
        }

        private void listViewCurves_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The check that goes past _maxNumber is undone.
            if (listViewCurves.CheckedItems.Count > _maxNumber)
            {
                e.Item.Checked = false;
            }
        }

        #endregion
    }
}
