using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseObjectsUIBLM;

namespace STanalyser.Results
{
    /// <summary>
    /// Lets the user choose the visible columns of ResultsViewerWnd. Mandatory columns stay
    /// checked; columns no row uses are listed in grey.
    /// </summary>
    public partial class ResultsColumnsSelection : Form
    {
        #region Properties

        /// <summary>
        /// The list received, with IsVisible updated from the checks when OK is clicked.
        /// </summary>
        public List<ColumnInfo> Columns { get; }

        #endregion

        #region Constructor

        public ResultsColumnsSelection(List<ColumnInfo> columns)
        {
            InitializeComponent();
            this.Text = Utilities.GetLocalizedStringResource("LABEL_COLUMNS_SELECTION");
            this.buttonCancel.Text = Utilities.GetLocalizedStringResource("LABEL_CANCEL");
            this.Columns = columns;

            // Items are added in list order, so item i stands for Columns[i].
            foreach (ColumnInfo column in columns)
            {
                ListViewItem item = new ListViewItem(column.Name);
                item.Checked = column.IsVisible || column.IsMandatory;
                if (column.IsUsed == false)
                {
                    item.ForeColor = SystemColors.GrayText;
                }
                this.listViewColumns.Items.Add(item);
            }
        }
        #endregion

        #region Private events

        private void listViewColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this.Columns[e.Index].IsMandatory == true)
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.listViewColumns.Items.Count; i++)
            {
                this.Columns[i].IsVisible = this.listViewColumns.Items[i].Checked || this.Columns[i].IsMandatory;
            }
        }
        #endregion
    }
}
