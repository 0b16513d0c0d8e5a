/*
 * Dialog that reads the device's Ethernet settings (IP address, subnet mask, default gateway,
 * port) through oMWAsyncProtocol, lets the user edit them and writes them back. InitWnd has to run
 * before the form loads, because OnLoadWnd calls LoadIPConfiguration, which casts and uses the
 * protocol object that InitWnd assigns. Store, and a "Yes" answer at closing, run CheckDataEntry
 * first and then SaveIPConfiguration. A failed save only writes a trace. The DHCP checkbox decides
 * whether the three address fields are used, and ManageDHCPModality keeps their enabled state in
 * step with it. The TextChanged handlers clamp any octet above 255 while the user types, and the
 * favourite button stores the current address and port as an external favourite entry.
 */
using System;
using System.Windows.Forms;
using static CommunicationManagerBLM.CommonExchangingClasses;
using BaseObjectsUIBLM;
using LogManagementBLM;
using CommunicationManagerBLM.STanalyser.NET;
using ResourcesToolsTalkTELLENOR;


namespace STanalyser
{
    /// <summary>
    /// Class that manage the IP configuration
    /// </summary>
    internal partial class IPConfigWnd : BaseWnd
    {
        #region Events managament Functions
        /// <summary>
        /// Default constructor
        /// </summary>
        public IPConfigWnd()
        {
            // Only builds the controls and wires the handlers; the protocol object and the status
            // bar link are set later by InitWnd.
            InitializeComponent();
        }

        /// <summary>
        /// Event that notifies a pressing onto the Close functional button
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void OnClose(object sender, EventArgs e)
        {
            // Goes through the form's normal close, so the ConfirmationClosing handler wired in
            // the designer can still save or cancel.
            Close();
        }

        /// <summary>
        /// Event fires when the value of the check control oEnableDHCP changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oEnableDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when the user ticks the box and when code changes Checked, so the address
            // fields are locked or unlocked either way.
            ManageDHCPModality();
        }

        /// <summary>
        /// Event fires when a new node is selected in the tree view
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event Arguments</param>
        private void OnSelectNode(object sender, TreeViewEventArgs e)
        {
            
        }//End OnSelectNode


        /// <summary>
        /// Event that notifies a pressing onto the Store functional button
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void OnStore(object sender, EventArgs e)
        {
            // While disconnected nothing is sent: the change flag is cleared before Close, so the
            // window no longer counts as holding unsaved edits, and a connection-lost message is
            // shown.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_APP_DISCONNECT)
            {
                AreChangedData = false;
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else // RBU_APP_CONNECT_AND_MSG_VIEW
            {
                // CheckDataEntry also rewrites the address fields into zero-padded form, so even a
                // failed check leaves them normalised; on a failed check or a failed save, Store
                // stays enabled so the user can try again.
                if (CheckDataEntry())
                {
                    if (SaveIPConfiguration()) 
                    {
                        // After a successful write the flag and the Store button are both reset,
                        // so the stored values become the new baseline.
                        AreChangedData = false;
                        oStoreBtn.Enabled = false;
                    }
                    else
                    {
                        Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_CONFIGURATION_SAVE"));
                    }
                }
            }
        }//End OnStore

        #region Events from BaseWND

        /// <summary>
        /// Event that notifies the loading of the Window.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void OnLoadWnd(object sender, EventArgs e)
        {
            //Read Ip Configuration
            if (LoadIPConfiguration())
            {
                // Clearing the flag after the fields have been filled makes the loaded values the
                // starting point instead of unsaved edits.
                AreChangedData = false;
                oStoreBtn.Enabled = false;
            }
            else
            {
                // On a failed read only the flag is cleared and a trace is written; the Store
                // button's state and the field contents are left as they are.
                AreChangedData = false;
                Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_CONFIGURATION_READ"));
            }
        }//End OnLoadWnd
     
        /// <summary>
        /// this function manages the Store button and the functional buttons state
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void OnSettingChangedData(object sender, EventArgs e)
        {
            // Store is enabled exactly when the base window reports changed data.
            oStoreBtn.Enabled = AreChangedData;
        }//End OnSettingChangedData
        
     
        /// <summary>
        /// Event that notifies the closing event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        /// <param name="degRes">Results acquired</param>
        private void OnSettingConfirmationClosing(object sender, System.ComponentModel.CancelEventArgs e, DialogResult degRes)
        {
            // While disconnected, closing is always allowed and any edits are dropped after the
            // connection-lost message.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_APP_DISCONNECT)
            {
                AreChangedData = false;
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = false;
            }
            else // RBU_APP_CONNECT_AND_MSG_VIEW
            {
                // degRes is the answer to the save prompt: Cancel keeps the window open, Yes saves
                // and closes only if validation and the write both succeed, No closes without
                // saving. Any other value leaves e.Cancel as it came in.
                if (degRes == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                    //If user wants save
                else if (degRes == DialogResult.Yes)
                {
                    // Closing is cancelled when validation fails, so the fields can be corrected,
                    // and when the device then rejects the write.
                    if (CheckDataEntry() == false || SaveIPConfiguration() == false)
                    {
                        e.Cancel = true;
                        Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_CONFIGURATION_SAVE"));
                    }
                }
                    //For user doesn't want save
                else if (degRes == DialogResult.No)
                {
                    e.Cancel = false;
                }
            }
        }//End OnSettingConfirmationClosing
        
        #endregion


        /// <summary>
        /// Checks only the IP address (and only when DHCP is off) and that the port is not empty;
        /// the subnet mask and gateway go into the entry as they stand, without the zero padding
        /// CheckDataEntry applies. Success shows an info message; a failed file update shows
        /// nothing.
        /// </summary>
        private void oAddToFavorite_Click(object sender, EventArgs e)
        {
            oErrorProvider.Clear();
            oErrorProvider.Tag = null;
            if (!oEnableDHCP.Checked && oIpAddress.Value.Trim().Length != 15)
            {
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oIpAddress, ErrorIconAlignment.TopLeft);
                this.oErrorProvider.SetIconPadding(oIpAddress, 4);
                this.oErrorProvider.SetError(oIpAddress, oIpAddress.ErrorMessage);
                return;
            }
            else if (oPort.Value.Trim().Length == 0)
            {
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oPort, ErrorIconAlignment.TopLeft);
                this.oErrorProvider.SetIconPadding(oPort, 4);
                this.oErrorProvider.SetError(oPort, oPort.ErrorMessage);
                return;
            }
            else
            {
                // The empty string is only an initial value; GetDataCollectorName replaces it
                // through the out argument. The cast throws if oMWAsyncProtocol is not an
                // STanalyserCommonCalls.
                string dev_name="";
                ((STanalyserCommonCalls)oMWAsyncProtocol).GetDataCollectorName(out dev_name);
                // An empty port is excluded above, but Convert.ToInt32 still throws if the port
                // text is not a number.
                ManageExternalFavorite new_favorite = new ManageExternalFavorite( dev_name, oIpAddress.Value,
                    oDefaultGateway.Value, oSubnetMask.Value, Convert.ToInt32(oPort.Value));
                if (new_favorite.UpdateFavoriteFile())
                {
                    Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("IDS_DEVICE_ADDED_TO_FAVORITE"));
                }
            }
        }

        /// <summary>
        /// Splits the text on dots and replaces any octet above 255 with "255". Only then is the
        /// text rebuilt, with each part right-padded to the 3-character slot width. Example: "300.1
        /// .2  .3  " becomes "255.1  .2  .3  ". Setting Text raises this handler again, but the
        /// second pass finds nothing above 255 and writes nothing, so it does not loop. Parts that
        /// are not numbers, or are too large for an int, throw inside Convert and are left
        /// unchanged by the empty catch.
        /// </summary>
        private void oIpAddress_TextChanged(object sender, EventArgs e)
        {
            int l;
            bool bNormalizationDone = false;
            String normalized_value = String.Empty;
            String[] ipArray;
            ipArray = oIpAddress.Text.Split(new char[] { '.' });
            for (l = 0; l < ipArray.Length; l++)
            {
                try
                {
                    if (!String.IsNullOrEmpty(ipArray[l].Trim())
                        && Convert.ToInt32(ipArray[l].Trim()) > Convert.ToInt32(byte.MaxValue) )
                    {
                            bNormalizationDone = true;
                            ipArray[l] = Convert.ToString(byte.MaxValue);
                    }
                }
                catch
                {
                }
            }
            if (bNormalizationDone)
            {
                foreach (String ipNum in ipArray)
                {
                    // PadRight keeps each octet at the mask's 3-character slot; TrimEnd then
                    // strips the dot added after the last part.
                    normalized_value += ipNum.PadRight(3, ' ');
                    normalized_value += ".";
                }
                normalized_value = normalized_value.TrimEnd(new char[] { '.' });
                oIpAddress.Text = normalized_value;
            }

        }

        /// <summary>
        /// Same clamping of octets above 255 as oIpAddress_TextChanged, applied to the subnet mask.
        /// </summary>
        private void oSubnetMask_TextChanged(object sender, EventArgs e)
        {
            int l;
            bool bNormalizationDone = false;
            String normalized_value = String.Empty;
            String[] ipArray;
            ipArray = oSubnetMask.Text.Split(new char[] { '.' });
            for (l = 0; l < ipArray.Length; l++)
            {
                try
                {
                    if (!String.IsNullOrEmpty(ipArray[l].Trim())
                        && Convert.ToInt32(ipArray[l].Trim()) > Convert.ToInt32(byte.MaxValue))
                    {
                        bNormalizationDone = true;
                        ipArray[l] = Convert.ToString(byte.MaxValue);
                    }
                }
                catch
                {
                }
            }
            if (bNormalizationDone)
            {
                foreach (String ipNum in ipArray)
                {
                    normalized_value += ipNum.PadRight(3, ' ');
                    normalized_value += ".";
                }
                normalized_value = normalized_value.TrimEnd(new char[] { '.' });
                oSubnetMask.Text = normalized_value;
            }
        
        }

        /// <summary>
        /// Same clamping of octets above 255 as oIpAddress_TextChanged, applied to the default
        /// gateway.
        /// </summary>
        private void oDefaultGateway_TextChanged(object sender, EventArgs e)
        {
            int l;
            bool bNormalizationDone = false;
            String normalized_value = String.Empty;
            String[] ipArray;
            ipArray = oDefaultGateway.Text.Split(new char[] { '.' });
            for (l = 0; l < ipArray.Length; l++)
            {
                try
                {
                    if (!String.IsNullOrEmpty(ipArray[l].Trim())
                        && Convert.ToInt32(ipArray[l].Trim()) > Convert.ToInt32(byte.MaxValue))
                    {
                        bNormalizationDone = true;
                        ipArray[l] = Convert.ToString(byte.MaxValue);
                    }
                }
                catch
                {
                }
            }
            if (bNormalizationDone)
            {
                foreach (String ipNum in ipArray)
                {
                    normalized_value += ipNum.PadRight(3, ' ');
                    normalized_value += ".";
                }
                normalized_value = normalized_value.TrimEnd(new char[] { '.' });
                oDefaultGateway.Text = normalized_value;
            }
        }
        
        #endregion


        #region Private functions

        /// <summary>
        /// Manage the controls properties with respect to the DHCPservice activation
        /// </summary>
        private void ManageDHCPModality()
        {
            // With DHCP on, the three address fields are zeroed and disabled, together with the
            // favourite button. With DHCP off they are only re-enabled, and whatever values they
            // hold are kept.
            if (oEnableDHCP.Checked)
            {
                oIpAddress.Value = oDefaultGateway.Value = oSubnetMask.Value = "000.000.000.000";
                oIpAddress.Enabled = oDefaultGateway.Enabled = oSubnetMask.Enabled = oAddToFavorite.Enabled = false;
            }
            else
            {
                oIpAddress.Enabled = oDefaultGateway.Enabled = oSubnetMask.Enabled = oAddToFavorite.Enabled = true;
            }
        }


        #endregion

        /// <summary>
        /// Init IPConfig Wnd
        /// </summary>
        /// <param name="parSTAsyncProtocol">instance to use to communicate</param>
        internal void InitWnd(STanalyserAPI parSTAsyncProtocol)
        {
            // Every device call in this window goes through this protocol object. The cast chain
            // requires ObjOpener to be a DocumentLTAWnd whose MdiParent is a MainFrame, otherwise
            // it throws. Each listed control is then pointed at the main frame's status bar label.
            oMWAsyncProtocol = parSTAsyncProtocol;
            oStoreBtn.ToolStripStatusLabelMessage =
                oCloseBtn.ToolStripStatusLabelMessage =
                    oEnableDHCP.ToolStripStatusLabelMessage =
                        oPort.ToolStripStatusLabelMessage =
                            oIpAddress.ToolStripStatusLabelMessage = 
                                oSubnetMask.ToolStripStatusLabelMessage = 
                                    oDefaultGateway.ToolStripStatusLabelMessage = 
                                        oAddToFavorite.ToolStripStatusLabelMessage =
                                            ((MainFrame)((DocumentLTAWnd)this.ObjOpener).MdiParent).StatusBarLabel;
        }//End InitWnd

        /// <summary>
        /// this function loads the IP configuration, reading the data in the STanalyser
        /// </summary>
        /// <returns>true if the all data is loaded correctly, otherwise false</returns>
        private bool LoadIPConfiguration()
        {
            //If the Login Log File was created
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading ethernet configuration operation started");
            }
            
            // Stays false unless the device read returns SUCCESS; that is the only case in which
            // the fields are touched.
            bool bReadCorrectly = false;
            DataCollectorIPConfiguration objDCIPConfiguration = new DataCollectorIPConfiguration();
            // The out argument replaces the freshly created object with the device's
            // configuration.
            if (((STanalyserCommonCalls)oMWAsyncProtocol).GetIPConfiguration(out objDCIPConfiguration) == CommunicationManagerBLM.Common.CallResult.SUCCESS)
            {
                // The port is loaded whatever the DHCP state.
                oPort.Value = objDCIPConfiguration.Port.ToString();

                // The checkbox is not set from the device here; its current state alone decides
                // whether the addresses are loaded.
                if (!oEnableDHCP.Checked)
                {
                    oIpAddress.Value = oDefaultGateway.Value = oSubnetMask.Value = "000.000.000.000";
                    //IpAddress
                    if (objDCIPConfiguration.IPAddress.Length == 15)
                    {
                        oIpAddress.Value = objDCIPConfiguration.IPAddress;
                    }

                    //DefaultGateway
                    if (objDCIPConfiguration.DefaultGateway.Length == 15)
                    {
                        oDefaultGateway.Value = objDCIPConfiguration.DefaultGateway;
                    }

                    //SubnetMask
                    if (objDCIPConfiguration.SubnetMask.Length == 15)
                    {
                        oSubnetMask.Value = objDCIPConfiguration.SubnetMask;
                    }

                }
                // Brings the field states in line with the checkbox; with DHCP on this also zeroes
                // the address fields.
                ManageDHCPModality();
                bReadCorrectly = true;
            }

            //If the Login Log File was created
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                if (bReadCorrectly == true)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading ethernet configuration operation terminated");
                }
                else
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the loading ethernet configuration operation");
                }
            }
            
            return bReadCorrectly;
        }//End LoadIPConfiguration



        /// <summary>
        /// this function saves the IP configuration the STanalyser
        /// </summary>
        /// <returns>false if any parameter is not filled correctly</returns>
        private bool SaveIPConfiguration()
        {
            //If the Login Log File was created
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Saving ethernet configuration operation started");
            }

            bool bSavedCorrectly = false;
            DataCollectorIPConfiguration objDCIPConfiguration = new DataCollectorIPConfiguration();
            // Zeros are what gets sent for every address when DHCP is on, and for any single field
            // that fails the length test below.
            objDCIPConfiguration.IPAddress = objDCIPConfiguration.DefaultGateway = objDCIPConfiguration.SubnetMask = "000.000.000.000";
            // Runs whatever the DHCP state; callers check first that the port is not empty, but
            // text that is not a number still throws here.
            objDCIPConfiguration.Port = Convert.ToInt32(oPort.Value);

            //IPAddress
            if (oEnableDHCP.Checked == false)
            {
                // An incomplete field is sent as zeros instead of being rejected. Both callers run
                // CheckDataEntry first, which with DHCP off does not return true unless all three
                // fields pass this test.
                if (oIpAddress.Value.Trim().Length == 15)
                {
                    objDCIPConfiguration.IPAddress = oIpAddress.Value;
                }

                //DefaultGateway
                if (oDefaultGateway.Value.Trim().Length == 15)
                {
                    objDCIPConfiguration.DefaultGateway = oDefaultGateway.Value;
                }

                //SubnetMask
                if (oSubnetMask.Value.Trim().Length == 15)
                {
                    objDCIPConfiguration.SubnetMask = oSubnetMask.Value;
                }

            }

            //Set Mode
            if (((STanalyserCommonCalls)oMWAsyncProtocol).SetIPConfiguration(objDCIPConfiguration) == CommunicationManagerBLM.Common.CallResult.SUCCESS)
            {
                // Only a SUCCESS result from SetIPConfiguration counts as saved; any other result
                // leaves the method returning false.
                bSavedCorrectly = true;
            }

            //If the Login Log File was created
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                if (bSavedCorrectly == true)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Saving ethernet configuration operation terminated");
                }
                else
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the saving ethernet configuration operation");
                }
            }

            return bSavedCorrectly;
        }//End SaveIPConfiguration


        /// <summary>
        /// this function checks the validity of the parameters entered in the window
        /// </summary>
        /// <returns>false if any parameter is not filled correctly</returns>
        private bool CheckDataEntry()
        {
            int l;
            bool bIPCorrectly = false;
            string[] selAddress = null;
            String normalized_value = String.Empty;

            // Old error icons are removed first, so only the failure found in this run is shown.
            oErrorProvider.Clear();
            oErrorProvider.Tag = null;

            if (!oEnableDHCP.Checked)
            {
                normalized_value = String.Empty;
                selAddress = oIpAddress.Text.Split(new char[] { '.' });
                for (l = 0; l < selAddress.Length; l++)
                {
                    // Writing Text raises the field's TextChanged clamp, so an octet such as "300"
                    // is stored as "255" before the checks below read Value.
                    normalized_value += selAddress[l].Trim().PadLeft(3, '0') + ".";
                }
                normalized_value = normalized_value.TrimEnd(new char[] { '.' });
                oIpAddress.Text = normalized_value;

                normalized_value = String.Empty;
                selAddress = oSubnetMask.Text.Split(new char[] { '.' });
                for (l = 0; l < selAddress.Length; l++)
                {
                    normalized_value += selAddress[l].Trim().PadLeft(3, '0') + ".";
                }
                normalized_value = normalized_value.TrimEnd(new char[] { '.' });
                oSubnetMask.Text = normalized_value;

                normalized_value = String.Empty;
                selAddress = oDefaultGateway.Text.Split(new char[] { '.' });
                for (l = 0; l < selAddress.Length; l++)
                {
                    normalized_value += selAddress[l].Trim().PadLeft(3, '0') + ".";
                }
                normalized_value = normalized_value.TrimEnd(new char[] { '.' });
                oDefaultGateway.Text = normalized_value;
            }

            // Only the first field that fails gets an error icon. The checks run in order: IP
            // address, then subnet mask, then gateway, then an empty port. The method returns true
            // only when no field failed.
            if (!oEnableDHCP.Checked && oIpAddress.Value.Trim().Length != 15)
            {
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oIpAddress, ErrorIconAlignment.TopLeft);
                this.oErrorProvider.SetIconPadding(oIpAddress, 4);
                this.oErrorProvider.SetError(oIpAddress, oIpAddress.ErrorMessage);
            }
            else if (!oEnableDHCP.Checked && oSubnetMask.Value.Trim().Length != 15)
            {
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oSubnetMask, ErrorIconAlignment.TopLeft);
                this.oErrorProvider.SetIconPadding(oSubnetMask, 4);
                this.oErrorProvider.SetError(oSubnetMask, oSubnetMask.ErrorMessage);
            }
            else if (!oEnableDHCP.Checked && oDefaultGateway.Value.Trim().Length != 15)
            {
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oDefaultGateway, ErrorIconAlignment.TopLeft);
                this.oErrorProvider.SetIconPadding(oDefaultGateway, 4);
                this.oErrorProvider.SetError(oDefaultGateway, oDefaultGateway.ErrorMessage);
            }
            else if (oPort.Value.Trim().Length == 0)
            {
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oPort, ErrorIconAlignment.TopLeft);
                this.oErrorProvider.SetIconPadding(oPort, 4);
                this.oErrorProvider.SetError(oPort, oPort.ErrorMessage);
            }
            else
            {
                bIPCorrectly = true;
            }
            return bIPCorrectly;
        }//End CheckDataEntry
    }//End IPConfigWND
}//End STanalyser
