/*
 * Shows a dialog of per-channel checkboxes grouped by band and lets the user edit a list of 40
 * booleans that the caller passes in. The constructor only stores the band flags, the
 * regulatory-domain number and the list reference. When the form loads, it disables groups and
 * single channels, copies the list into the checkboxes, and can hide every 5 GHz group. The
 * select-all checkboxes copy their own state onto the channels of their group. Only the OK button
 * writes back: it rebuilds the same list object in place, so the caller sees the result through
 * its own reference or SelectedChannels, while Cancel leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace STanalyser
{
    public partial class WiFiChannelsWnd : Form
    {
#region Contants
        /// <summary>
        /// Length of the channel list this dialog reads and writes. It equals the number of members
        /// in ChannelsMappingIndex (40, indices 0 to 39), so every mapping index is a valid
        /// position in a list of this size.
        /// </summary>
        const int MAX_NUMBER_OF_CHANNELS = 40;
#endregion


#region Data Members

        /// <summary>
        /// Band-group flags from the constructor. A false flag disables the matching group box on
        /// load and makes LoadSelectedChannels skip that group's entries in the list.
        /// </summary>
        bool _UNII1;
        bool _UNII2;
        bool _UNII2Extended;
        bool _UNII3;
        /// <summary>
        /// When true, Load clears and hides all four 5 GHz groups and shrinks the form so that only
        /// the 2.4 GHz group and the buttons remain.
        /// </summary>
        bool _inhibition5GHz;
        /// <summary>
        /// Compared against RegulatoryDomainIndex values as a plain int, and the constructor always
        /// replaces this initializer. A value outside 0 to 4 matches no branch in Load, so all 2.4
        /// GHz channels stay enabled.
        /// </summary>
        int _regulatoryDomain = (int)RegulatoryDomainIndex.Disabled;
        /// <summary>
        /// The caller's own list, held by reference. SaveSelectedChannels clears and refills this
        /// object, so its changes are visible to whoever passed the list in.
        /// </summary>
        List<bool> _selectedChannels;
#endregion


#region Enums
        /// <summary>
        /// Maps each position in the 40-entry channel list to a channel. Positions 0 to 13 are
        /// channels 1 to 14, and 16 to 36 are the 5 GHz channels in ascending order. ChannelE01 and
        /// ChannelE02 (14, 15) and ChannelE03 to ChannelE05 (37 to 39) have no checkbox: Load never
        /// reads them and Save always leaves them false. Inserting or reordering members shifts
        /// every later index and changes what stored lists mean.
        /// </summary>
        enum ChannelsMappingIndex
        {
            Channel001 = 0,
            Channel002,
            Channel003,
            Channel004,
            Channel005,
            Channel006,
            Channel007,
            Channel008,
            Channel009,
            Channel010,
            Channel011,
            Channel012,
            Channel013,
            Channel014,
            ChannelE01,
            ChannelE02,
            Channel036,
            Channel040,
            Channel044,
            Channel048,
            Channel052,
            Channel056,
            Channel060,
            Channel064,
            Channel100,
            Channel104,
            Channel108,
            Channel112,
            Channel116,
            Channel132,
            Channel136,
            Channel140,
            Channel149,
            Channel153,
            Channel157,
            Channel161,
            Channel165,
            ChannelE03,
            ChannelE04,
            ChannelE05
        }

        /// <summary>
        /// Numeric values of the regulatoryDomain constructor argument. Only Disabled, World and
        /// FCC change the form; ETSI and TELEC leave all 2.4 GHz channels enabled.
        /// </summary>
        enum RegulatoryDomainIndex
        {
            Disabled = 0,
            World,
            FCC,
            ETSI,
            TELEC
        }
#endregion
#region Properties

        /// <summary>
        /// Returns the same list object that was passed to the constructor. After OK it holds
        /// exactly MAX_NUMBER_OF_CHANNELS entries; after Cancel it is whatever the caller supplied.
        /// </summary>
        public List<bool> SelectedChannels
        {
            get { return _selectedChannels; }            
        }
#endregion


#region Methods  
  
        /// <summary>
        /// Only stores the arguments; no checkbox is touched until the Load event, so every value
        /// must be given here before the form is shown. selectedChannels must not be null, because
        /// Load reads its Count and OK clears it.
        /// </summary>
        public WiFiChannelsWnd(int regulatoryDomain, bool UNII1, bool UNII2, bool UNII2Extended, bool UNII3, List<bool> selectedChannels, bool inhibition5GHz=false)
        {
            InitializeComponent();

            _UNII1 = UNII1;
            _UNII2 = UNII2;
            _UNII3 = UNII3;
            _UNII2Extended = UNII2Extended;
            _regulatoryDomain = regulatoryDomain;
            _selectedChannels = selectedChannels;
            _inhibition5GHz = inhibition5GHz;
        }

        /// <summary>
        /// Order matters here. Groups and channels 12 and 13 are disabled before
        /// LoadSelectedChannels runs, because that method checks 12 and 13 only when their Enabled
        /// property is true, and a disabled parent group box makes its child checkboxes report
        /// Enabled as false. Inhibit5GHz runs last so its unchecking overrides anything just
        /// loaded.
        /// </summary>
        private void WiFiChannelsWnd_Load(object sender, EventArgs e)
        {
            if (_regulatoryDomain == (int)RegulatoryDomainIndex.Disabled)
            {
                // With the domain disabled, the whole 2.4 GHz group is greyed out. Stored
                // selections for channels 1 to 11 and 14 are still shown checked, but 12 and 13
                // are not, because they now report Enabled as false.
                groupBox24GHz.Enabled = false;
            }
            else if (_regulatoryDomain == (int)RegulatoryDomainIndex.World || _regulatoryDomain == (int)RegulatoryDomainIndex.FCC)
            {
                // For World (1) or FCC (2), channels 12 and 13 cannot be chosen. For example, a
                // list with index 11 true and domain 2 opens with channel 12 unchecked, and
                // pressing OK then saves index 11 as false.
                checkBoxChannel12.Enabled = false;
                checkBoxChannel13.Enabled = false;
            }

            // Disabling a group box also disables its select-all box, so the user cannot change
            // these channels, and LoadSelectedChannels skips them, so their stored values are not
            // shown.
            if (!_UNII1)
            {
                groupBoxUNII1.Enabled = false;
            }

            if (!_UNII2)
            {
                groupBoxUNII2.Enabled = false;
            }
            
            if (!_UNII2Extended)
            {
                groupBoxUNII2Extended.Enabled = false;
            }

            if (!_UNII3)
            {
                groupBoxUNII3.Enabled = false;
            }

            LoadSelectedChannels();

            // Must run after LoadSelectedChannels so that any 5 GHz channels just checked from the
            // list are cleared again.
            if(_inhibition5GHz)
            {
                Inhibit5GHz();
            }
        }

        private void WiFiChannelsWnd_FormClosing(object sender, FormClosingEventArgs e)
        {}

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The list is not written here, so the caller keeps its earlier selection.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // SaveSelectedChannels runs before Close, so the list is complete by the time the
            // dialog returns OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            SaveSelectedChannels();
            Close();
        }

        /// <summary>
        /// Toggles channels 1 to 13 together; this box never changes channel 14. Channels 12 and 13
        /// are checked only if they are enabled, so under World, FCC or a disabled 2.4 GHz group
        /// they are forced unchecked rather than selected.
        /// </summary>
        private void checkBoxSelectAll24GHz_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAll24GHz.Checked)
            {
                checkBoxChannel1.Checked = true;
                checkBoxChannel2.Checked = true;
                checkBoxChannel3.Checked = true;
                checkBoxChannel4.Checked = true;
                checkBoxChannel5.Checked = true;
                checkBoxChannel6.Checked = true;
                checkBoxChannel7.Checked = true;
                checkBoxChannel8.Checked = true;
                checkBoxChannel9.Checked = true;
                checkBoxChannel10.Checked = true;
                checkBoxChannel11.Checked = true;
                // Repeating the enabled test here means select-all cannot put channels 12 or 13
                // into the saved list after Load disabled them.
                if(checkBoxChannel12.Enabled)
                {
                    checkBoxChannel12.Checked = true;
                }
                else
                {
                    checkBoxChannel12.Checked = false;
                }
                if (checkBoxChannel13.Enabled)
                {
                    checkBoxChannel13.Checked = true;
                }
                else
                {
                    checkBoxChannel13.Checked = false;
                }
            }
            else
            {
                // Clearing unchecks channels 1 to 13 whether or not they are enabled; channel 14
                // keeps its value.
                checkBoxChannel1.Checked = false;
                checkBoxChannel2.Checked = false;
                checkBoxChannel3.Checked = false;
                checkBoxChannel4.Checked = false;
                checkBoxChannel5.Checked = false;
                checkBoxChannel6.Checked = false;
                checkBoxChannel7.Checked = false;
                checkBoxChannel8.Checked = false;
                checkBoxChannel9.Checked = false;
                checkBoxChannel10.Checked = false;
                checkBoxChannel11.Checked = false;
                checkBoxChannel12.Checked = false;
                checkBoxChannel13.Checked = false;
            }
        }
        
        /// <summary>
        /// Sets or clears all four channels in this group to match the select-all box. A later
        /// change to a single channel does not update the select-all box, so the two can disagree
        /// until the box is clicked again.
        /// </summary>
        private void checkBoxSelectAllUNII1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAllUNII1.Checked)
            {
                checkBoxChannel36.Checked = true;
                checkBoxChannel40.Checked = true;
                checkBoxChannel44.Checked = true;
                checkBoxChannel48.Checked = true;
            }
            else
            {
                checkBoxChannel36.Checked = false;
                checkBoxChannel40.Checked = false;
                checkBoxChannel44.Checked = false;
                checkBoxChannel48.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for channels 52 to 64.
        /// </summary>
        private void checkBoxSelectAllUNII2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAllUNII2.Checked)
            {
                checkBoxChannel52.Checked = true;
                checkBoxChannel56.Checked = true;
                checkBoxChannel60.Checked = true;
                checkBoxChannel64.Checked = true;
            }
            else
            {
                checkBoxChannel52.Checked = false;
                checkBoxChannel56.Checked = false;
                checkBoxChannel60.Checked = false;
                checkBoxChannel64.Checked = false;
            }
        }
        
        /// <summary>
        /// Same pattern for the eight channels 100 to 116 and 132 to 140; there are no checkboxes
        /// between 116 and 132.
        /// </summary>
        private void checkBoxSelectAllUNII2Extended_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAllUNII2Extended.Checked)
            {
                checkBoxChannel100.Checked = true;
                checkBoxChannel104.Checked = true;
                checkBoxChannel108.Checked = true;
                checkBoxChannel112.Checked = true;
                checkBoxChannel116.Checked = true;
                checkBoxChannel132.Checked = true;
                checkBoxChannel136.Checked = true;
                checkBoxChannel140.Checked = true;
            }
            else
            {
                checkBoxChannel100.Checked = false;
                checkBoxChannel104.Checked = false;
                checkBoxChannel108.Checked = false;
                checkBoxChannel112.Checked = false;
                checkBoxChannel116.Checked = false;
                checkBoxChannel132.Checked = false;
                checkBoxChannel136.Checked = false;
                checkBoxChannel140.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for channels 149 to 165.
        /// </summary>
        private void checkBoxSelectAllUNII3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSelectAllUNII3.Checked)
            {
                checkBoxChannel149.Checked = true;
                checkBoxChannel153.Checked = true;
                checkBoxChannel157.Checked = true;
                checkBoxChannel161.Checked = true;
                checkBoxChannel165.Checked = true;
            }
            else
            {
                checkBoxChannel149.Checked = false;
                checkBoxChannel153.Checked = false;
                checkBoxChannel157.Checked = false;
                checkBoxChannel161.Checked = false;
                checkBoxChannel165.Checked = false;
            }
        }

        /// <summary>
        /// Unchecks and hides every 5 GHz group, then narrows the form to the 2.4 GHz group and the
        /// two buttons. Setting a select-all box to false fires its handler only if it was checked.
        /// The explicit unchecks of each channel cover the case where it was already false, so
        /// every 5 GHz checkbox ends unchecked and SaveSelectedChannels writes false for all of
        /// them.
        /// </summary>
        void Inhibit5GHz()
        {
            int distance = 0;
            checkBoxSelectAllUNII1.Checked = false;
            checkBoxChannel36.Checked = false;
            checkBoxChannel40.Checked = false;
            checkBoxChannel44.Checked = false;
            checkBoxChannel48.Checked = false;
            groupBoxUNII1.Enabled = false;
            groupBoxUNII1.Visible = false;

            checkBoxSelectAllUNII2.Checked = false;
            checkBoxChannel52.Checked = false;
            checkBoxChannel56.Checked = false;
            checkBoxChannel60.Checked = false;
            checkBoxChannel64.Checked = false;
            groupBoxUNII2.Enabled = false;
            groupBoxUNII2.Visible = false;

            checkBoxSelectAllUNII2Extended.Checked = false;
            checkBoxChannel100.Checked = false;
            checkBoxChannel104.Checked = false;
            checkBoxChannel108.Checked = false;
            checkBoxChannel112.Checked = false;
            checkBoxChannel116.Checked = false;
            checkBoxChannel132.Checked = false;
            checkBoxChannel136.Checked = false;
            checkBoxChannel140.Checked = false;
            groupBoxUNII2Extended.Enabled = false;
            groupBoxUNII2Extended.Visible = false;

            checkBoxSelectAllUNII3.Checked = false;
            checkBoxChannel149.Checked = false;
            checkBoxChannel153.Checked = false;
            checkBoxChannel157.Checked = false;
            checkBoxChannel161.Checked = false;
            checkBoxChannel165.Checked = false;
            groupBoxUNII3.Enabled = false;
            groupBoxUNII3.Visible = false;

            // Keeps the gap that was between the buttons. For example, OK at X 20 with width 75
            // and Cancel at X 110 give distance 110 - 95 = 15. With the 2.4 GHz group at X 12, OK
            // moves to 12, Cancel to 12 + 75 + 15 = 102, and the group becomes 75 + 15 + 75 = 165
            // wide.
            distance = buttonCancel.Location.X - (buttonOK.Location.X + buttonOK.Size.Width);
            buttonOK.Location = new Point(groupBox24GHz.Location.X, buttonOK.Location.Y);
            buttonCancel.Location = new Point(buttonOK.Location.X + buttonOK.Size.Width + distance, buttonCancel.Location.Y);
            groupBox24GHz.Size = new Size(buttonOK.Width + distance + buttonCancel.Width, groupBox24GHz.Height);
            // The form width is a fixed 210 pixels whatever group width was computed above; only
            // the height is kept from before.
            this.Size = new Size(210, Size.Height);
            this.Text = "WLAN";
        }

        /// <summary>
        /// Copies the list into the checkboxes. It only ever checks boxes and never unchecks them.
        /// If the list does not hold exactly 40 entries, nothing is loaded and every box keeps its
        /// initial state; pressing OK then replaces the list with 40 entries built from the
        /// checkboxes.
        /// </summary>
        void LoadSelectedChannels()
        {
            if (_selectedChannels.Count == MAX_NUMBER_OF_CHANNELS)
            {
                 // Each list position comes from ChannelsMappingIndex, so index 0 is channel 1 and
                 // index 13 is channel 14.
                 if (_selectedChannels[(int)ChannelsMappingIndex.Channel001])
                {
                    checkBoxChannel1.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel002])
                {
                    checkBoxChannel2.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel003])
                {
                    checkBoxChannel3.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel004])
                {
                    checkBoxChannel4.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel005])
                {
                    checkBoxChannel5.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel006])
                {
                    checkBoxChannel6.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel007])
                {
                    checkBoxChannel7.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel008])
                {
                    checkBoxChannel8.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel009])
                {
                    checkBoxChannel9.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel010])
                {
                    checkBoxChannel10.Checked = true;
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel011])
                {
                    checkBoxChannel11.Checked = true;
                }

                // Channels 12 and 13 are checked only if they are still enabled after the
                // regulatory-domain rules in Load, so a stored true is dropped for World, FCC or a
                // disabled 2.4 GHz group.
                if (_selectedChannels[(int)ChannelsMappingIndex.Channel012])
                {
                    if (checkBoxChannel12.Enabled)
                    {
                        checkBoxChannel12.Checked = true;
                    }
                }

                if (_selectedChannels[(int)ChannelsMappingIndex.Channel013])
                {
                    if (checkBoxChannel13.Enabled)
                    {
                        checkBoxChannel13.Checked = true;
                    }
                }

                // Channel 14 has no domain check and is loaded whenever its entry is true.
                if (_selectedChannels[(int)ChannelsMappingIndex.Channel014])
                {
                    checkBoxChannel14.Checked = true;
                }

                // Each 5 GHz group is read only when its flag is set; indices 14 and 15, between
                // channel 14 and channel 36, are not read.
                if (_UNII1)
                {
                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel036])
                    {
                        checkBoxChannel36.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel040])
                    {
                        checkBoxChannel40.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel044])
                    {
                        checkBoxChannel44.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel048])
                    {
                        checkBoxChannel48.Checked = true;
                    }
                }

                if(_UNII2)
                {
                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel052])
                    {
                        checkBoxChannel52.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel056])
                    {
                        checkBoxChannel56.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel060])
                    {
                        checkBoxChannel60.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel064])
                    {
                        checkBoxChannel64.Checked = true;
                    }
                }

                if (_UNII2Extended)
                {
                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel100])
                    {
                        checkBoxChannel100.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel104])
                    {
                        checkBoxChannel104.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel108])
                    {
                        checkBoxChannel108.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel112])
                    {
                        checkBoxChannel112.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel116])
                    {
                        checkBoxChannel116.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel132])
                    {
                        checkBoxChannel132.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel136])
                    {
                        checkBoxChannel136.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel140])
                    {
                        checkBoxChannel140.Checked = true;
                    }
                }

                if (_UNII3)
                {
                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel149])
                    {
                        checkBoxChannel149.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel153])
                    {
                        checkBoxChannel153.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel157])
                    {
                        checkBoxChannel157.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel161])
                    {
                        checkBoxChannel161.Checked = true;
                    }

                    if (_selectedChannels[(int)ChannelsMappingIndex.Channel165])
                    {
                        checkBoxChannel165.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list in place rather than assigning a new one, so the caller's reference
        /// stays valid. Forty false entries are added first so every mapping index can be written
        /// by position, and each checked box then sets its entry to true. State is read from
        /// Checked alone, so a disabled or hidden box still counts if it is checked.
        /// </summary>
        void SaveSelectedChannels()
        {
            // Clearing discards whatever length the caller passed, whether shorter than, longer
            // than or equal to 40.
            _selectedChannels.Clear();

            // Adds MAX_NUMBER_OF_CHANNELS entries, indices 0 to 39, which covers every
            // ChannelsMappingIndex value.
            for (int i = 0; i < MAX_NUMBER_OF_CHANNELS; i++)
            {
                _selectedChannels.Add(false);
            }

            if (checkBoxChannel1.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel001] = true;
            }

            if (checkBoxChannel2.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel002] = true;
            }

            if (checkBoxChannel3.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel003] = true;
            }

            if (checkBoxChannel4.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel004] = true;
            }

            if (checkBoxChannel5.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel005] = true;
            }

            if (checkBoxChannel6.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel006] = true;
            }

            if (checkBoxChannel7.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel007] = true;
            }

            if (checkBoxChannel8.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel008] = true;
            }

            if (checkBoxChannel9.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel009] = true;
            }

            if (checkBoxChannel10.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel010] = true;
            }

            if (checkBoxChannel11.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel011] = true;
            }

            if (checkBoxChannel12.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel012] = true;
            }

            if (checkBoxChannel13.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel013] = true;
            }

            if (checkBoxChannel14.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel014] = true;
            }

            // 5 GHz entries start at index 16; indices 14, 15 and 37 to 39 are never set and stay
            // false.
            if (checkBoxChannel36.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel036] = true;
            }

            if (checkBoxChannel40.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel040] = true;
            }

            if (checkBoxChannel44.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel044] = true;
            }

            if (checkBoxChannel48.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel048] = true;
            }

            if (checkBoxChannel52.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel052] = true;
            }

            if (checkBoxChannel56.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel056] = true;
            }

            if (checkBoxChannel60.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel060] = true;
            }

            if (checkBoxChannel64.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel064] = true;
            }

            if (checkBoxChannel100.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel100] = true;
            }

            if (checkBoxChannel104.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel104] = true;
            }

            if (checkBoxChannel108.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel108] = true;
            }

            if (checkBoxChannel112.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel112] = true;
            }

            if (checkBoxChannel116.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel116] = true;
            }

            if (checkBoxChannel132.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel132] = true;
            }

            if (checkBoxChannel136.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel136] = true;
            }

            if (checkBoxChannel140.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel140] = true;
            }

            if (checkBoxChannel149.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel149] = true;
            }

            if (checkBoxChannel153.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel153] = true;
            }

            if (checkBoxChannel157.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel157] = true;
            }

            if (checkBoxChannel161.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel161] = true;
            }

            if (checkBoxChannel165.Checked)
            {
                _selectedChannels[(int)ChannelsMappingIndex.Channel165] = true;
            }
        }
#endregion
    }
}
