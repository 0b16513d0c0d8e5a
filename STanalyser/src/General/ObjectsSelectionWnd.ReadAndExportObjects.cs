/*
 * Reads an XML file the user picks into _importDataSetObjects and lists its tools, campaigns or
 * device groups in dataGridViewObjects, one grid row per record, so the user can choose what to
 * import. Each Read method clears the grid, relabels columns 1 to 5 and adds rows whose Tag holds
 * the typed data row. A status check against the current strategy colours the notes column and can
 * lock the selection checkbox or the whole row. ExportObjects and ImportObjects run only when
 * _export or _import is set, and dispatch on _objectType to the routine for psets, tools,
 * campaigns or device groups. ExportPsets reads the checkbox column and the row tags already in
 * the grid to decide which psets go into the file it writes, so the grid rows and their tags must
 * be in place before an export starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonSignatureEventsBLM;

namespace STanalyser.General
{
    public partial class ObjectsSelectionWnd : Form
    {
        #region Methods

        #region Read Objects

        /// <summary>
        /// Read from imported file all tools
        /// </summary>
        private void ReadTools()
        {
            // counter is the index of the row being filled. The grid is cleared first and Rows.Add
            // appends, so Rows[counter] is always the row just added.
            Int32 counter = 0;
            Color rowForchColor = Color.Black;
            Color rowBackColor = Color.White;
            String deviceFamily = String.Empty;
            String message = String.Empty;
            ObjectStatus status = ObjectStatus.New;

            // The dialog is only used to pick a file. CheckFileExists and CheckPathExists make it
            // refuse names that do not exist before ReadXml is reached.
            OpenFileDialog exportFile = new OpenFileDialog();
            try
            {
                //Clearing existent rows from DataGridView object
                dataGridViewObjects.Rows.Clear();

                //Set DataGridView header
                message = Utilities.GetLocalizedStringResource("LABEL_ID");
                // Column 0 is the selection checkbox, so only columns 1 to 5 are relabelled. For
                // tools they show ID, serial number, description, device type and notes.
                dataGridViewObjects.Columns[1].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("CURVES_LABEL_TOOL_SN");
                dataGridViewObjects.Columns[2].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[4].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = message;

                //Set OpenFileDialog view properties
                exportFile.DefaultExt = ".xml";
                // The filter text comes from the localized resources, so the file types offered
                // follow the resource text.
                exportFile.Filter = Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                exportFile.Multiselect = false;
                exportFile.CheckFileExists = true;
                exportFile.CheckPathExists = true;
                exportFile.RestoreDirectory = true;

                // Any result other than OK, such as cancelling, goes to the else branch and closes
                // the window without loading anything.
                if (exportFile.ShowDialog() == DialogResult.OK)
                {
                    //Set import status
                    _mainFrame.UseWaitCursor = true;
                    //Read XML file
                    _importDataSetObjects.ReadXml(exportFile.FileName);

                    // Tools are listed only when the file holds no device rows and no campaign
                    // rows. Opening a device group or campaign export here leaves the grid empty,
                    // but the wait cursor is still turned off below.
                    if (_importDataSetObjects.DT_Device.Rows.Count == 0 && _importDataSetObjects.DT_Campaign.Rows.Count == 0)
                    {
                        //Read all tools from the file and verify if they exist in the current strategy
                        foreach (DocumentDataCollector.DT_ToolRow toolRow in _importDataSetObjects.DT_Tool)
                        {
                            dataGridViewObjects.Rows.Add();
                            // Tag keeps the typed tool row, so the full record stays reachable
                            // from the grid row and not just the visible cells.
                            dataGridViewObjects.Rows[counter].Tag = toolRow;
                            //CheckBox
                            dataGridViewObjects.Rows[counter].Cells[0].Value = false;
                            //Tool ID
                            dataGridViewObjects.Rows[counter].Cells[1].Value = toolRow.DF_ToolId;
                            //Tool SN
                            dataGridViewObjects.Rows[counter].Cells[2].Value = toolRow.DF_SerialNumber;
                            //Tool Description
                            dataGridViewObjects.Rows[counter].Cells[3].Value = toolRow.DF_Description;
                            //Device Family

                            if (toolRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                            {
                                // Tools map only Delta and Cart2 to a family name. The setting is
                                // both shown in column 4 and kept in deviceFamily for the mismatch
                                // check further down.
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeDelta;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeDelta;
                            }
                            else if (toolRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Cart2)
                            {
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeCart2;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeCart2;
                            }
                            //Check if exists in the current strategy and get result
                            status = GetImportToolStatus(toolRow.DF_SerialNumber, toolRow.DF_ToolId, toolRow.DF_DeviceFamilyType, toolRow.DF_Type);

                            //STATUS FORMAT
                            if (status == ObjectStatus.New)
                            {
                                // New (dark green) and Existent (green) leave the checkbox usable.
                                // Every other tool status below is red and makes the checkbox cell
                                // read-only, so the tool cannot be ticked.
                                rowForchColor = Color.White;
                                rowBackColor = Color.DarkGreen;
                                message = Utilities.GetLocalizedStringResource("LABEL_NEW");
                            }
                            else if (status == ObjectStatus.Existent)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Green;
                                message = Utilities.GetLocalizedStringResource("LABEL_EXISTEN");
                            }
                            else if (status == ObjectStatus.StrategyChanged)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_EXISTEN_STRATEGY_CHANGED");
                                // ExportPsets skips rows whose cell 0 is read-only. The same flag
                                // set here marks the tool as not selectable while the row stays
                                // visible.
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.Duplicated)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_DUPLICATED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedPsetsDuplicated)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_DUPLICATED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedPsetsStrategyChanged)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_STRATEGY_CHANGED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.DeviceMismatch)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_SPECIFIC_DEVIVE_MISMATCH");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedPsetsDeviceMismatch)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_SPECIFIC_DEVIVE_MISMATCH");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }

                            //Over-write format if "deviceFamily" is not equal "_deviceFamilyType"
                            if (!_deviceFamilyType.Equals(deviceFamily))
                            {
                                // A family that differs from _deviceFamilyType overrides the
                                // status chosen above: the note turns yellow with a type-mismatch
                                // text, and the whole row, not just the checkbox, becomes
                                // read-only. Example: a Cart2 tool opened while _deviceFamilyType
                                // holds the Delta setting shows yellow even if its status was New.
                                rowForchColor = Color.Black;
                                rowBackColor = Color.Yellow;
                                message = Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE_MISMATCH");
                                dataGridViewObjects.Rows[counter].ReadOnly = true;
                            }

                            // Only the notes cell is coloured. The status colours never touch the
                            // ID, name or description cells.
                            dataGridViewObjects.Rows[counter].Cells[5].Style.ForeColor = rowForchColor;
                            dataGridViewObjects.Rows[counter].Cells[5].Style.BackColor = rowBackColor;
                            //Notes, format details
                            dataGridViewObjects.Rows[counter].Cells[5].Value = message;

                            // counter is advanced only after the row is complete, so it again
                            // equals Rows.Count before the next Rows.Add.
                            counter++;
                        }
                    }

                    //Turn off status
                    _mainFrame.UseWaitCursor = false;
                }
                else
                {
                    // Cancelling the file dialog ends the window, since there is nothing to select
                    // from.
                    Close();
                }
            }
            catch (Exception ex)
            {
                //Turn off status
                _mainFrame.UseWaitCursor = false;

                // Logging depends on the global flag. The message box and Close run either way, so
                // any failure while reading, including a malformed XML file, ends the window after
                // telling the user.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }
        /// <summary>
        /// Read from imported file all campaigns
        /// </summary>
        private void ReadCampaigns()
        {
            // Follows the same flow as ReadTools, but with campaign columns, five mapped families
            // and a larger set of statuses.
            Int32 counter = 0;
            Color rowForchColor = Color.Black;
            Color rowBackColor = Color.White;
            String deviceFamily = String.Empty;
            String message = String.Empty;
            ObjectStatus status = ObjectStatus.New;

            OpenFileDialog exportFile = new OpenFileDialog();
            try
            {
                //Clearing existent rows from DataGridView object
                dataGridViewObjects.Rows.Clear();

                //Set DataGridView header
                message = Utilities.GetLocalizedStringResource("LABEL_ID");
                // Column 2 shows the campaign name where ReadTools shows the serial number. The
                // other headers match the tool layout.
                dataGridViewObjects.Columns[1].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[4].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = message;

                //Set OpenFileDialog view properties
                exportFile.DefaultExt = ".xml";
                exportFile.Filter = Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                exportFile.Multiselect = false;
                exportFile.CheckFileExists = true;
                exportFile.CheckPathExists = true;
                exportFile.RestoreDirectory = true;

                // Cancelling closes the window. With OK, the wait cursor stays on until the loop
                // ends or an exception is caught.
                if (exportFile.ShowDialog() == DialogResult.OK)
                {
                    //Set import status
                    _mainFrame.UseWaitCursor = true;
                    //Read XML file
                    _importDataSetObjects.ReadXml(exportFile.FileName);

                    // Campaigns are listed whenever the file has no device rows. Tool rows in the
                    // same file do not block them, unlike ReadTools, which also requires an empty
                    // campaign table.
                    if (_importDataSetObjects.DT_Device.Rows.Count == 0)
                    {
                        //Read all campaigns from the file and verify if they exist in the current strategy
                        foreach (DocumentDataCollector.DT_CampaignRow campaignRow in _importDataSetObjects.DT_Campaign)
                        {
                            dataGridViewObjects.Rows.Add();
                            // Tag keeps the typed campaign row alongside the grid row for later
                            // use.
                            dataGridViewObjects.Rows[counter].Tag = campaignRow;
                            //CheckBox
                            dataGridViewObjects.Rows[counter].Cells[0].Value = false;
                            //ID
                            dataGridViewObjects.Rows[counter].Cells[1].Value = campaignRow.DF_CampaignId;
                            //Name
                            dataGridViewObjects.Rows[counter].Cells[2].Value = campaignRow.DF_Name;
                            //Description
                            dataGridViewObjects.Rows[counter].Cells[3].Value = campaignRow.DF_Description;
                            //Device Family
                            if (campaignRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                            {
                                // Campaigns map five families: Delta, DeltaWrench (named by the
                                // DeviceFamilyTypeDwta setting), QShield, Cart and Cart2. Each
                                // branch writes the same setting to deviceFamily and to column 4.
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeDelta;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeDelta;
                            }
                            else if (campaignRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.DeltaWrench)
                            {
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeDwta;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeDwta;
                            }
                            else if (campaignRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.QShield)
                            {
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeQShield;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeQShield;
                            }
                            else if (campaignRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Cart)
                            {
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeCart;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeCart;
                            }
                            else if (campaignRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Cart2)
                            {
                                deviceFamily = Properties.Settings.Default.DeviceFamilyTypeCart2;
                                dataGridViewObjects.Rows[counter].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeCart2;
                            }
                            //Check if exists in the current strategy and get result
                            status = GetImportCampaignStatus(campaignRow.DF_CampaignId, campaignRow.DF_Name, campaignRow.DF_DeviceFamilyType);
                            
                            //STATUS FORMAT
                            if (status == ObjectStatus.New)
                            {
                                // As with tools, only New and Existent keep the checkbox usable.
                                // Every other campaign status is red and locks cell 0.
                                rowForchColor = Color.White;
                                rowBackColor = Color.DarkGreen;
                                message = Utilities.GetLocalizedStringResource("LABEL_NEW");
                            }
                            else if (status == ObjectStatus.Existent)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Green;
                                message = Utilities.GetLocalizedStringResource("LABEL_EXISTEN");
                            }
                            else if (status == ObjectStatus.Duplicated)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_DUPLICATED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.DeviceMismatch)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_SPECIFIC_DEVIVE_MISMATCH");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedToolsDeviceMismatch)
                            {
                                // A linked tool whose specific device does not match blocks the
                                // campaign, just like a mismatch on the campaign itself.
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_TOOL_SPECIFIC_DEVIVE_MISMATCH");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.StrategyChanged)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                // For campaigns, StrategyChanged is shown with the linked-tool
                                // strategy text. ReadTools uses the plain strategy-changed label
                                // for the same status.
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_TOOL_STRATEGY_CHANGED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedPsetsDuplicated)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_DUPLICATED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedPsetsStrategyChanged)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_STRATEGY_CHANGED");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.LinkedPsetsDeviceMismatch)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_SPECIFIC_DEVIVE_MISMATCH");
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.ISO5393)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                // The ISO statuses show the enum member name of the pset statistic
                                // type rather than a localized string, so this note reads the same
                                // in every language.
                                message = Utilities.PsetStatisticTypeId.ISO5393Statistics.ToString();
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.ISO6789)
                            {
                                rowForchColor = Color.White;
                                rowBackColor = Color.Red;
                                message = Utilities.PsetStatisticTypeId.ISO6789Statistics.ToString();
                                dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                            }

                            //Over-write format if "deviceFamily" is not equal "_deviceFamilyType"
                            if (!_deviceFamilyType.Equals(deviceFamily))
                            {
                                // The same family override as in ReadTools: yellow, a
                                // type-mismatch note and a fully read-only row, whatever the
                                // status was.
                                rowForchColor = Color.Black;
                                rowBackColor = Color.Yellow;
                                message = Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE_MISMATCH");
                                dataGridViewObjects.Rows[counter].ReadOnly = true;
                            }

                            dataGridViewObjects.Rows[counter].Cells[5].Style.ForeColor = rowForchColor;
                            dataGridViewObjects.Rows[counter].Cells[5].Style.BackColor = rowBackColor;
                            //Notes, format details
                            dataGridViewObjects.Rows[counter].Cells[5].Value = message;

                            // counter is kept equal to Rows.Count for the next pass.
                            counter++;
                        }
                    }

                    //Turn off status
                    _mainFrame.UseWaitCursor = false;
                }
                else
                {
                    // Without a chosen file the window closes.
                    Close();
                }
            }
            catch (Exception ex)
            {
                //Turn off status
                _mainFrame.UseWaitCursor = false;

                // A failure reading the file or checking a campaign is logged if logging is
                // enabled, shown to the user, and then closes the window.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }
        /// <summary>
        /// Read from imported file all device groups
        /// </summary>
        private void ReadDevices()
        {
            // newDeviceNr receives the number CheckDeviceName returns and is passed on to
            // CheckDeviceObjects. deviceStatus and objectStatus keep the two results apart so the
            // second can replace the first.
            Int32 counter = 0;
            short newDeviceNr = 0;
            Color rowForchColor = Color.Black;
            Color rowBackColor = Color.White;
            String deviceFamily = String.Empty;
            String message = String.Empty;
            ObjectStatus deviceStatus = ObjectStatus.New;
            ObjectStatus objectStatus = ObjectStatus.New;

            OpenFileDialog exportFile = new OpenFileDialog();
            try
            {
                //Clearing existent rows from DataGridView object
                dataGridViewObjects.Rows.Clear();

                //Set DataGridView header
                message = Utilities.GetLocalizedStringResource("LABEL_ID");
                // Device columns are in a different order: column 3 holds the device type and
                // column 4 the description, the reverse of the tool and campaign layouts.
                dataGridViewObjects.Columns[1].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[3].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[4].HeaderText = message;
                message = Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = message;

                //Set OpenFileDialog view properties
                exportFile.DefaultExt = ".xml";
                exportFile.Filter = Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                exportFile.Multiselect = false;
                exportFile.CheckFileExists = true;
                exportFile.CheckPathExists = true;
                exportFile.RestoreDirectory = true;

                // The device loop runs with no check on the other tables, so a file that also
                // holds tools or campaigns still lists its device groups.
                if (exportFile.ShowDialog() == DialogResult.OK)
                {
                    //Set import status
                    _mainFrame.UseWaitCursor = true;
                    //Read XML file
                    _importDataSetObjects.ReadXml(exportFile.FileName);
                    //Read all device groups from the file and verify if they exist in the current strategy
                    foreach (DocumentDataCollector.DT_DeviceRow deviceRow in _importDataSetObjects.DT_Device)
                    {
                        //Device Family
                        if (deviceRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                        {
                            // Delta maps to its own setting. DeltaWrench and QShield both map to
                            // the DeviceFamilyTypeDwta setting, so a QShield device is listed in a
                            // window set to that family.
                            deviceFamily = Properties.Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (deviceRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.DeltaWrench
                            || deviceRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.QShield)
                        {
                            deviceFamily = Properties.Settings.Default.DeviceFamilyTypeDwta;
                        }

                        // Devices of another family are skipped entirely, not shown in yellow as
                        // tools and campaigns are. counter therefore advances only for rows
                        // actually added.
                        if (deviceFamily.Equals(_deviceFamilyType))
                        {
                            dataGridViewObjects.Rows.Add();
                            dataGridViewObjects.Rows[counter].Tag = deviceRow;
                            //CheckBox
                            dataGridViewObjects.Rows[counter].Cells[0].Value = false;
                            //ID
                            dataGridViewObjects.Rows[counter].Cells[1].Value = deviceRow.DF_DeviceId;
                            //Name
                            dataGridViewObjects.Rows[counter].Cells[2].Value = deviceRow.DF_DeviceName;
                            //Device Type
                            dataGridViewObjects.Rows[counter].Cells[3].Value = 
                                Utilities.GetLocalizedStringResource(String.Format("IDS_KNOWN_DEVICE_{0}", deviceRow.DF_DeviceType));
                            // For wrench families the description column shows the torque capacity
                            // taken from the device parameters. Example: a capacity of 50 is shown
                            // as "50 [ Nm ]".
                            if (deviceRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.DeltaWrench
                            || deviceRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.QShield)
                            {
                                //Add current torque limit
                                DeviceParamsWrench deviceParam = new DeviceParamsWrench();
                                // DF_DeviceParameters holds the parameters as an XML string. The
                                // new instance is only used to call DeserializeFromXmlString, and
                                // its result replaces it.
                                deviceParam = deviceParam.DeserializeFromXmlString(deviceRow.DF_DeviceParameters);
                                dataGridViewObjects.Rows[counter].Cells[4].Value = deviceParam.Capacity + " [ Nm ]";
                            }
                            else
                            {
                                //Has no description
                                dataGridViewObjects.Rows[counter].Cells[4].Value = String.Empty; 
                            }

                            //Check if device exists in the current strategy and get result
                            deviceStatus = CheckDeviceName(deviceRow.DF_DeviceName, deviceRow.DF_DeviceType, deviceRow.DF_DeviceFamilyType, out newDeviceNr);
                            // Only a New or Existent device goes on to the check of its linked
                            // objects. Any other result from CheckDeviceName falls through to the
                            // yellow duplicated branch.
                            if (deviceStatus == ObjectStatus.New || deviceStatus == ObjectStatus.Existent)
                            {
                                objectStatus = CheckDeviceObjects(deviceRow.DF_DeviceId, newDeviceNr);
                                // Any object status other than New replaces the device status.
                                // Example: CheckDeviceName gives Existent and CheckDeviceObjects
                                // gives LinkedToolsDuplicated, so the row turns red with the
                                // linked-tool note and its checkbox is locked. If the objects give
                                // New, the device keeps Existent and stays green.
                                if (objectStatus != ObjectStatus.New)
                                {
                                    deviceStatus = objectStatus;
                                }
                                //STATUS FORMAT
                                if (deviceStatus == ObjectStatus.New)
                                {
                                    rowForchColor = Color.White;
                                    rowBackColor = Color.DarkGreen;
                                    message = Utilities.GetLocalizedStringResource("LABEL_NEW");
                                }
                                else if (deviceStatus == ObjectStatus.Existent)
                                {
                                    rowForchColor = Color.White;
                                    rowBackColor = Color.Green;
                                    message = Utilities.GetLocalizedStringResource("LABEL_EXISTEN");
                                }
                                else if (deviceStatus == ObjectStatus.LinkedPsetsDuplicated)
                                {
                                    // Duplicated linked psets, tools or campaigns lock only the
                                    // checkbox. The duplicated-name case below locks the whole row
                                    // instead.
                                    rowForchColor = Color.White;
                                    rowBackColor = Color.Red;
                                    message = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_DUPLICATED");
                                    dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                                }
                                else if (deviceStatus == ObjectStatus.LinkedToolsDuplicated)
                                {
                                    rowForchColor = Color.White;
                                    rowBackColor = Color.Red;
                                    message = Utilities.GetLocalizedStringResource("LABEL_LINKED_TOOL_DUPLICATED");
                                    dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                                }
                                else if (deviceStatus == ObjectStatus.LinkedCampaignsDuplicated)
                                {
                                    rowForchColor = Color.White;
                                    rowBackColor = Color.Red;
                                    message = Utilities.GetLocalizedStringResource("LABEL_LINKED_CAMPAIGN_DUPLICATED");
                                    dataGridViewObjects.Rows[counter].Cells[0].ReadOnly = true;
                                }
                            }
                            else
                            {
                                // Reached for every CheckDeviceName result other than New or
                                // Existent. The note always reads duplicated here, and the whole
                                // row becomes read-only.
                                rowForchColor = Color.Black;
                                rowBackColor = Color.Yellow;
                                message = Utilities.GetLocalizedStringResource("LABEL_DUPLICATED");
                                dataGridViewObjects.Rows[counter].ReadOnly = true;
                            }

                            dataGridViewObjects.Rows[counter].Cells[5].Style.ForeColor = rowForchColor;
                            dataGridViewObjects.Rows[counter].Cells[5].Style.BackColor = rowBackColor;
                            //Notes, format details
                            dataGridViewObjects.Rows[counter].Cells[5].Value = message;
                            // counter is kept equal to Rows.Count for the next device.
                            counter++;
                        }
                    }

                    //Turn off status
                    _mainFrame.UseWaitCursor = false;
                }
                else
                {
                    // Without a chosen file the window closes.
                    Close();
                }
            }
            catch (Exception ex)
            {
                //Turn off status
                _mainFrame.UseWaitCursor = false;

                // Errors from ReadXml, deserializing device parameters or the status checks all
                // end here and close the window.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }
        #endregion//Read Objects

        #region Export Objects
        /// <summary>
        /// Export all selected objects to a .xml file
        /// </summary>
        private void ExportObjects()
        {
            // Both UseWaitCursor and Cursor are set so the wait cursor shows at once. Both are
            // reset after the try block, which also runs after a caught exception.
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
            
            try
            {
                // Nothing happens unless the window was opened for export. _objectType then picks
                // one of four export routines, and a value matching none of them does nothing.
                if (_export)
                {
                    if (_objectType.Equals(Utilities.PSET_OBJECT))
                    {
                        ExportPsets();
                    }
                    else if (_objectType.Equals(Utilities.TOOL_OBJECT))
                    {
                        ExportTools();
                    }
                    else if (_objectType.Equals(Utilities.CAMPAIGN_OBJECT))
                    {
                        ExportCampaigns();
                    }
                    else if (_objectType.Equals(Utilities.DEVICE_GROUP_OBJECT))
                    {
                        ExportDevices();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors thrown by the export routine end here as a warning, and the window stays
                // open.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        #endregion//Export Objects

        #region Import Objects
        /// <summary>
        /// Import all selected object in strategy
        /// </summary>
        private void ImportObjects()
        {
            // The wait cursor is set the same way as in ExportObjects and reset after the try
            // block.
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Nothing happens unless the window was opened for import. _objectType selects the
                // import routine by the same four constants used for export.
                if (_import)
                {
                    if (_objectType.Equals(Utilities.PSET_OBJECT))
                    {
                        ImportPsets();
                    }
                    else if (_objectType.Equals(Utilities.TOOL_OBJECT))
                    {
                        ImportTools();
                    }
                    else if (_objectType.Equals(Utilities.CAMPAIGN_OBJECT))
                    {
                        ImportCampaigns();
                    }
                    else if (_objectType.Equals(Utilities.DEVICE_GROUP_OBJECT))
                    {
                        // Device groups are imported only after CheckDatabaseImportCapacity
                        // reports enough room. Otherwise the user is told the database lacks
                        // space, and ImportDevices is not called.
                        if (CheckDatabaseImportCapacity())
                        {
                            ImportDevices();
                        }
                        else
                        {
                            Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_DATABASE_NOT_ENOUGH_SPACE"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from an import routine is shown as a warning, and the window stays
                // open.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        #endregion//Import Objects

        #region Export Module
        /// <summary>
        /// Export Pset(s) from strategy
        /// </summary>
        private void ExportPsets()
        {
            // The export is built from a copy of the current pset table. Ticked rows are kept,
            // unticked rows with a positive number are removed, and the result is written as XML
            // under the export root tags.
            DataRow[] psetRows = null;
            String filterExpression = String.Empty;
            String fileText = String.Empty;
            List<Int16> selectedNumbers = new List<Int16>();
            StringWriter stringWriter = new StringWriter();
            SaveFileDialog exportFile = new SaveFileDialog();
            DocumentDataCollector.DT_PsetRow psetRow = null;
            // DataTable.Copy gives a separate table with the same schema and data, so rows removed
            // below are removed only from the copy and not from the current data source.
            DocumentDataCollector.DT_PsetDataTable psetDataTable =
                (DocumentDataCollector.DT_PsetDataTable)DataSourceManager.GetCurrentDataSource.DT_Pset.Copy();

            try
            {
                //Set SaveFileDialog view properties
                exportFile.DefaultExt = ".xml";
                exportFile.Filter = Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                // The overwrite prompt asks the user before an existing file is replaced.
                exportFile.OverwritePrompt = true;
                exportFile.RestoreDirectory = true;

                if (exportFile.ShowDialog() == DialogResult.OK)
                {
                    //Delete file if exists
                    if (File.Exists(exportFile.FileName))
                    {
                        // After the user confirmed the overwrite, any existing file is removed
                        // before the new text is written.
                        File.Delete(exportFile.FileName);
                    }

                    //Add only selected rows
                    foreach (DataGridViewRow row in dataGridViewObjects.Rows)
                    {
                        // Each grid row's Tag is cast to a pset row before the checkbox is tested,
                        // so every row in the grid must carry one.
                        psetRow = (DocumentDataCollector.DT_PsetRow)row.Tag;
                        // A row counts as selected only if its checkbox is not locked and its
                        // value is true. EditedFormattedValue also picks up a tick that is still
                        // being edited in the current cell.
                        if (!row.Cells[0].ReadOnly && Convert.ToBoolean(row.Cells[0].EditedFormattedValue))
                        {
                            //Change current values
                            if (IsOnlineWrenchPset(psetRow))
                            {
                                // For online wrench psets, four fields are rewritten from the
                                // current device: the identifier takes the device capacity, the
                                // mode becomes the angle program, the class takes the unit of
                                // measure, and the torque tolerance takes the upper limit in Nm.
                                // These assignments go to the tagged row itself.
                                psetRow.DF_Identifier = GetDeviceCapacity();
                                psetRow.DF_UtilizationMode = (byte)Utilities.WrenchProgramCategory.AngleProgram;
                                psetRow.DF_Class = psetRow.DF_UnitOfMeasure;
                                psetRow.DF_ToleranceTorqueValue = GetDeviceUpperLimitNm();

                                //Overwrite the entry with the same number
                                filterExpression = String.Format("DF_Number = {0}", psetRow.DF_Number);
                                // The copy's row with the same number receives the rewritten
                                // values. If zero or several rows match, that number keeps its
                                // copied values.
                                psetRows = psetDataTable.Select(filterExpression);
                                if (psetRows.Length == 1)
                                {
                                    psetRows[0].ItemArray = psetRow.ItemArray;
                                    // AcceptChanges marks the overwritten row as unchanged in the
                                    // copy.
                                    psetRows[0].AcceptChanges();
                                }
                            }

                            //Save already added values
                            selectedNumbers.Add(psetRow.DF_Number);
                        }
                    }

                    //Delete all positive numbers that were not selected
                    filterExpression = "DF_Number > 0";
                    // Rows with DF_Number 0 or less are never removed. Example: the copy holds
                    // numbers 0, 1, 2 and 3 and the user ticks 2, so 1 and 3 are removed while 0
                    // and 2 are written.
                    psetRows = psetDataTable.Select(filterExpression);
                    // Select returns an array, so removing rows from the table while looping over
                    // it does not disturb the loop.
                    foreach (DataRow toDelete in psetRows)
                    {
                        if (!selectedNumbers.Contains(Convert.ToInt16(toDelete["DF_Number"])))
                        {
                            psetDataTable.RemoveDT_PsetRow((DocumentDataCollector.DT_PsetRow)toDelete);
                            psetDataTable.AcceptChanges();
                        }
                    }

                    // A table that belongs to no DataSet is written with a DocumentElement root.
                    // That tag is swapped for the export root tags, and EXPORT_LINE_START is
                    // placed in front of the whole text.
                    psetDataTable.WriteXml(stringWriter);
                    fileText = EXPORT_LINE_START + stringWriter.ToString();
                    fileText = fileText.Replace("<DocumentElement>", EXPORT_ROOT_TAG_START);
                    fileText = fileText.Replace("</DocumentElement>", EXPORT_ROOT_TAG_END);
                    // The file is written in one call from the finished string, so nothing is
                    // written until all replacements are done.
                    File.WriteAllText(exportFile.FileName, fileText);

                    //Message info title
                    MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_EXPORT_FILE_SUCCESS"),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exceptionError)
            {
                // Any failure, including a file that cannot be deleted or written, shows a warning
                // and skips the success message.
                MessageBox.Show(exceptionError.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion //Export Module
        #endregion//Methods
    }
}
