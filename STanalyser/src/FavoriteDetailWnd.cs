/*
 * Edits one favorite device entry: the row at a given position in the first table of a DataSet the
 * caller passes in, or a new row when that position is -1. The constructor copies the row's fields
 * into the dialog's controls. On OK, oOkBtn_Click checks each field, and checks that the name and
 * IP address don't clash with other rows; only when all checks pass does it write back into that
 * same DataSet, where the caller sees the change. Any failed check resets DialogResult to None,
 * which keeps the dialog open with an error icon beside the control that failed.
 * oUpDownPort_KeyPress limits which characters can be typed into the port box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace STanalyser
{
    partial class FavoriteDetailWnd : Form
    {
        /// <summary>
        /// Position of the edited row in Tables[0]; -1 marks a new entry that is appended on OK.
        /// </summary>
        private int _currentElementIndex;
        /// <summary>
        /// The caller's DataSet; accepted edits go straight into it, so no separate result is
        /// returned.
        /// </summary>
        private System.Data.DataSet _currentDataSet;

        public FavoriteDetailWnd(System.Data.DataSet currentDataSet,int currentElementIndex)
        {
            InitializeComponent();

            _currentDataSet = currentDataSet;
            _currentElementIndex = currentElementIndex;

            // For a negative index the controls keep their designer defaults, such as the empty "
            // .   .   ." address masks.
            if (currentElementIndex >= 0)
            {
                // Rows[index] throws if the index is past the last row of Tables[0].
                DataRow currentElement = currentDataSet.Tables[0].Rows[currentElementIndex];
                oDeviceName.Text = currentElement["DeviceName"].ToString();
                oIpAddress.Value = currentElement["IPAddress"].ToString();
                oSubnetMask.Value = currentElement["SubnetMask"].ToString();
                oDefaultGateway.Value = currentElement["DefaultGateway"].ToString();
                oPort.Value = Convert.ToInt32(currentElement["Port"]);
            }
        }

		private void FavoriteDetailWnd_Load(object sender, EventArgs e)
		{
            // Gives every button and input the same status-label message object held by
            // StartSTanalyserManagement.
            this.oOkBtn.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oCancelBtn.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oDeviceName.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oIpAddress.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oDefaultGateway.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oSubnetMask.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oPort.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
		}

        /// <summary>
        /// Checks run in a fixed order and only the first failure is flagged; Clear() before each
        /// SetError leaves at most one error icon showing.
        /// </summary>
        private void oOkBtn_Click(object sender, EventArgs e)
        {
            // A name made only of spaces trims to "" and counts as empty.
            if (this.oDeviceName.Text.Trim().Equals(""))
            {
                this.oErrorProvider.Clear();
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oDeviceName, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oDeviceName, 4);
                this.oErrorProvider.SetError(this.oDeviceName, this.oDeviceName.ErrorMessage);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            else if (this.oIpAddress.Value.Trim().Length != 15)
            {
                // The IP test above needs the trimmed value to be exactly 15 characters, the
                // length of four three-character groups plus three dots (4*3+3); trimming strips
                // only leading and trailing spaces.
                this.oErrorProvider.Clear();
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oIpAddress, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oIpAddress, 4);
                this.oErrorProvider.SetError(this.oIpAddress, this.oIpAddress.ErrorMessage);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            else if (this.oSubnetMask.Value.Trim().Length != 15)
            {
                this.oErrorProvider.Clear();
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oSubnetMask, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oSubnetMask, 4);
                this.oErrorProvider.SetError(this.oSubnetMask, this.oSubnetMask.ErrorMessage);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            else if (this.oDefaultGateway.Value.Trim().Length != 15)
            {
                this.oErrorProvider.Clear();
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oDefaultGateway, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oDefaultGateway, 4);
                this.oErrorProvider.SetError(this.oDefaultGateway, this.oDefaultGateway.ErrorMessage);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            else 
            {
                // count tracks each row's position so the edited row is skipped; with index -1 no
                // position matches, so every row is compared.
                int count = 0;
                foreach (DataRow dataRow in _currentDataSet.Tables[0].Rows)
                {
                    if (count != _currentElementIndex)
                    {
                        // Names clash when they match after trimming and ignoring case, e.g. "
                        // Pump1" and "PUMP1".
                        if (dataRow["DeviceName"].ToString().Trim().ToUpper().Equals(oDeviceName.Text.Trim().ToUpper()))
                        {
                            this.oErrorProvider.Clear();
                            this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                            this.oErrorProvider.SetIconAlignment(this.oDeviceName, ErrorIconAlignment.MiddleLeft);
                            this.oErrorProvider.SetIconPadding(this.oDeviceName, 4);
                            this.oErrorProvider.SetError(this.oDeviceName, this.oDeviceName.ErrorMessage);
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            break;
                        }
                        else if (dataRow["IPAddress"].ToString().Trim().Equals(oIpAddress.Value))
                        {
                            // Here the stored address is trimmed but the control's Value is
                            // compared as it is.
                            this.oErrorProvider.Clear();
                            this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                            this.oErrorProvider.SetIconAlignment(this.oIpAddress, ErrorIconAlignment.MiddleLeft);
                            this.oErrorProvider.SetIconPadding(this.oIpAddress, 4);
                            this.oErrorProvider.SetError(this.oIpAddress, this.oIpAddress.ErrorMessage);
                            this.DialogResult = System.Windows.Forms.DialogResult.None;
                            break;
                        }
                    }
                    count++;
                }
            }
            // oOkBtn has DialogResult OK, so the form still holds OK here unless a check above set
            // None; only then is the row written.
            if (this.DialogResult != System.Windows.Forms.DialogResult.None)
            {
                DataRow dataRow = null;
                if (_currentElementIndex != -1)
                {
                    dataRow = _currentDataSet.Tables[0].Rows[_currentElementIndex];
                }
                else
                {
                    // NewRow builds a row with the table's columns but doesn't add it; it joins
                    // the table at the Add below, once every field is set.
                    dataRow = _currentDataSet.Tables[0].NewRow();
                }

                //TCPIP
                dataRow["DeviceName"] = this.oDeviceName.Text;
                dataRow["IPAddress"] = this.oIpAddress.Value;
                // The subnet mask is stored only when its untrimmed value is exactly 15
                // characters; otherwise an empty string is saved.
                if (this.oSubnetMask.Value.Length == 15)
                    dataRow["SubnetMask"] = this.oSubnetMask.Value;
                else
                    dataRow["SubnetMask"] = "";
                
                if (this.oSubnetMask.Value.Length == 15)
                    dataRow["DefaultGateway"] = this.oDefaultGateway.Value;
                else
                    dataRow["DefaultGateway"] = "";

                // The designer caps oPort at 65535, so the decimal converts to an int without
                // overflow.
                dataRow["Port"] = Convert.ToInt32(this.oPort.Value);

                if (_currentElementIndex == -1)
                {
                    _currentDataSet.Tables[0].Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Decides per typed character whether the port box may receive it; setting Handled drops
        /// the character.
        /// </summary>
        private void oUpDownPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!e.KeyChar.Equals(Keys.Delete))
            {
                if (!e.KeyChar.Equals(Keys.Left))
                {
                    if (!e.KeyChar.Equals(Keys.Right))
                    {
                        // Backspace passes because Keys.Back cast to char is code 8, the character
                        // Backspace produces.
                        if (!e.KeyChar.Equals((char)Keys.Back))
                        {
                            // Codes 48 to 57 are '0' to '9'; e.g. 'a' is 97, above 57, so Handled
                            // is set and the box never receives it.
                            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
