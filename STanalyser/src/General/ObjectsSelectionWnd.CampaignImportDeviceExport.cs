/*
 * Imports the campaigns ticked in dataGridViewObjects from a loaded file into the database, and
 * exports the ticked devices, with what they reference, to an XML file. Import matches each
 * campaign, pset and tool to the database by name or serial number. It updates a match or inserts
 * the record at the first free id under the configured maximum, then rebuilds the campaign's pset
 * and tool links and each tool's pset links from the file. Export prunes copies of the current
 * data source's tables down to rows reached from the chosen devices and joins their XML under one
 * root. Both methods read the checkbox in column 0, cast each row's Tag to a campaign or device
 * row, and show any exception in a message box.
 */
namespace STanalyser.General {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using BaseObjectsUIBLM;
    using CommonSignatureEventsBLM;
    using SQLiteManager;
    using STanalyser.Properties;

    public partial class ObjectsSelectionWnd : Form {

        /// <summary>
        /// For each ticked campaign row it saves the campaign, then handles the two kinds of links
        /// in the file, pset links and tool links. Each link target is resolved and saved first and
        /// its database id collected, so that the database's link rows can be rebuilt from those
        /// ids.
        /// </summary>
        private void ImportCampaigns() {
            byte psethn = 0;
            short psetid = 0;
            short psetsq = 0;
            short psetcs = 0;
            short psetns = 0;
            short toolid = 0;
            short campaignid = 0;
            short sequnceOrder = 0;
            DataRow[] pset = null;
            DataRow[] tool = null;
            string filter = string.Empty;
            string campaignname = string.Empty;
            string campaigndescription = string.Empty;
            // Maps a database pset id to its sequence order. If two file link rows resolve to the
            // same database pset, Add throws, and the catch below shows the message.
            Dictionary<short, short> psets = new Dictionary<short, short>();
            Dictionary<short, short> tools = new Dictionary<short, short>();
            // Maps a database tool id to that tool's own pset map. These are written only after
            // all tools of the campaign are resolved.
            Dictionary<short, Dictionary<short, short>> psetstool = new Dictionary<short, Dictionary<short, short>>();

            try {
                _mainFrame.UseWaitCursor = true;
                foreach (DataGridViewRow dr in this.dataGridViewObjects.Rows) {
                    // Read-only checkbox cells are skipped. EditedFormattedValue also counts a
                    // click whose edit has not been committed yet.
                    if (dr.Cells[0].ReadOnly == false &&
                        Convert.ToBoolean(dr.Cells[0].EditedFormattedValue) == true) {
                        //Only selected rows
                        campaignname = ((DocumentDataCollector.DT_CampaignRow)dr.Tag).DF_Name;
                        campaigndescription = ((DocumentDataCollector.DT_CampaignRow)dr.Tag).DF_Description;
                        // A positive result means a campaign with this name already exists, and
                        // its database id is then reused for the update.
                        campaignid = DatabaseManager.Instance.DataSet.DT_Campaign_Select(campaignname);
                        if (campaignid > 0) {
                            // The row is saved under the database id. The file's own DF_CampaignId
                            // is used below only to find the campaign's link rows in the file.
                            DatabaseManager.Instance.DataSet.DT_Campaign_Update(
                                this.GetCampaignRowToImport((DataRow)dr.Tag, campaignid));
                        }
                        else {
                            // A non-positive id means no id is free up to MaxCampaignCountDb, so
                            // the campaign cannot be stored.
                            campaignid = DatabaseManager.Instance.DataSet.DT_Campaign_GetFirstFreeId(Settings.Default.MaxCampaignCountDb);

                            if (campaignid > 0) {
                                DatabaseManager.Instance.DataSet.DT_Campaign_Insert(
                                    this.GetCampaignRowToImport((DataRow)dr.Tag, campaignid));
                            }
                            else {
                                Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_CAMPAIGN_REACHED_DB") +
                                    campaignname + "/" + campaigndescription);
                                // This leaves the loop over the grid, so later ticked rows are not
                                // imported. The code after the loop still runs and shows the
                                // success message.
                                break;
                            }
                        }

                        // A file links campaigns straight to psets and to tools that carry psets;
                        // each kind of link is imported when the file has it.
                        if (_importDataSetObjects.DT_PsetCampaign.Rows.Count > 0) {
                            psets.Clear();
                            // Link rows in the file carry the file's campaign id. For example,
                            // file campaign 4 saved as database campaign 9 has its links selected
                            // with "DF_CampaignId = 4" and written under 9.
                            filter = "DF_CampaignId = " + ((DocumentDataCollector.DT_CampaignRow)dr.Tag).DF_CampaignId.ToString();
                            // Select runs once before the loop, so reassigning filter inside the
                            // loop does not change the rows being iterated.
                            foreach (DataRow cr in _importDataSetObjects.DT_PsetCampaign.Select(filter)) {
                                filter = "DF_Number = " + cr["DF_Number"].ToString();
                                pset = _importDataSetObjects.DT_Pset.Select(filter);
                                // A link whose DF_Number matches no pset, or several psets, in the
                                // file is skipped without a message.
                                if (pset.Length == 1) {
                                    // Psets are matched by name. The out values are not used
                                    // afterwards.
                                    psetid = DatabaseManager.Instance.DataSet.DT_Pset_Select(pset[0]["DF_Name"].ToString(), out psetsq, out psethn, out psetcs, out psetns);
                                    if (psetid > 0) {
                                        DatabaseManager.Instance.DataSet.DT_Pset_Update(this.GetPsetRowToImport(pset[0], psetid));
                                        psets.Add(psetid, Convert.ToInt16(cr["DF_SequenceOrder"]));
                                    }
                                    else {
                                        psetid = DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Settings.Default.MaxPSetCountDb);
                                        if (psetid > 0) {
                                            DatabaseManager.Instance.DataSet.DT_Pset_Insert(this.GetPsetRowToImport(pset[0], psetid));
                                            psets.Add(psetid, Convert.ToInt16(cr["DF_SequenceOrder"]));
                                        }
                                        else {
                                            Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") +
                                                    psetid.ToString() + "/" + pset[0]["DF_Name"].ToString());
                                            // Only this link loop ends. The psets collected so far
                                            // are still written as the campaign's links below.
                                            break;
                                        }
                                    }
                                }
                            }

                            // The campaign's links are deleted by database id before the inserts,
                            // so the collected set is written fresh rather than added on top of
                            // old rows.
                            DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(campaignid);
                            foreach (short idx in psets.Keys) {
                                // NewDT_PsetCampaignRow only builds a row with the table's schema
                                // without adding it to the table. The row is used here just to
                                // carry values to the insert.
                                DocumentDataCollector.DT_PsetCampaignRow newRow = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.NewDT_PsetCampaignRow();
                                newRow.DF_CampaignId = campaignid;
                                newRow.DF_Number = idx;
                                // Dictionary enumeration order is not relied upon. Each link keeps
                                // its order through DF_SequenceOrder instead.
                                psets.TryGetValue(idx, out sequnceOrder);
                                newRow.DF_SequenceOrder = sequnceOrder;
                                DatabaseManager.Instance.DataSet.DT_PsetCampaign_Insert(newRow);
                            }
                        }
                        if (_importDataSetObjects.DT_ToolCampaign.Rows.Count > 0) {
                            tools.Clear();
                            // The previous campaign's per-tool maps are dropped, so only this
                            // campaign's tools are rewritten.
                            psetstool.Clear();
                            filter = "DF_CampaignId = " + ((DocumentDataCollector.DT_CampaignRow)dr.Tag).DF_CampaignId.ToString();
                            // As with psets, these link rows are chosen by the file's campaign id
                            // and saved under the database campaign id.
                            foreach (DataRow tr in _importDataSetObjects.DT_ToolCampaign.Select(filter)) {
                                filter = "DF_ToolId = " + tr["DF_ToolId"].ToString();
                                tool = _importDataSetObjects.DT_Tool.Select(filter);
                                if (tool.Length == 1) {
                                    // Tools are matched by serial number. psetsq only receives an
                                    // out value that is not used.
                                    toolid = DatabaseManager.Instance.DataSet.DT_Tool_Select(tool[0]["DF_SerialNumber"].ToString(), out psetsq);
                                    if (toolid > 0) {
                                        DatabaseManager.Instance.DataSet.DT_Tool_Update(this.GetToolRowToImport(tool[0], toolid));
                                        // If the same database tool appears twice in this
                                        // campaign's links, Add throws and the import stops in the
                                        // catch.
                                        tools.Add(toolid, Convert.ToInt16(tr["DF_SequenceOrder"]));
                                    }
                                    else {
                                        toolid = DatabaseManager.Instance.DataSet.DT_Tool_GetFirstFreeId((int)Settings.Default.MaxToolCountDb);
                                        if (toolid > 0) {
                                            DatabaseManager.Instance.DataSet.DT_Tool_Insert(this.GetToolRowToImport(tool[0], toolid));
                                            tools.Add(toolid, Convert.ToInt16(tr["DF_SequenceOrder"]));
                                        }
                                        else {
                                            Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_TOOL_REACHED_DB") +
                                                 tool[0]["DF_SerialNumber"].ToString() + "/" + tool[0]["DF_Description"].ToString());
                                            // This ends the tool loop for this campaign, so the
                                            // tool just rejected gets no pset links. Tools
                                            // collected earlier are still linked.
                                            break;
                                        }
                                    }

                                    // A new dictionary is made instead of clearing the old one,
                                    // because psetstool holds the previous tool's map by reference
                                    // and clearing would empty it.
                                    psets = new Dictionary<short, short>();
                                    // filter still holds "DF_ToolId = " with the file's tool id,
                                    // set before the tool lookup. This therefore selects the
                                    // file's pset links for this tool, and the reassignment inside
                                    // does not affect it.
                                    foreach (DataRow cr in _importDataSetObjects.DT_PsetTool.Select(filter)) {
                                        filter = "DF_Number = " + cr["DF_Number"].ToString();
                                        pset = _importDataSetObjects.DT_Pset.Select(filter);
                                        if (pset.Length == 1) {
                                            psetid = DatabaseManager.Instance.DataSet.DT_Pset_Select(pset[0]["DF_Name"].ToString(), out psetsq, out psethn, out psetcs, out psetns);
                                            if (psetid > 0) {
                                                DatabaseManager.Instance.DataSet.DT_Pset_Update(this.GetPsetRowToImport(pset[0], psetid));
                                                psets.Add(psetid, Convert.ToInt16(cr["DF_SequenceOrder"]));
                                            }
                                            else {
                                                psetid = DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Settings.Default.MaxPSetCountDb);
                                                if (psetid > 0) {
                                                    DatabaseManager.Instance.DataSet.DT_Pset_Insert(this.GetPsetRowToImport(pset[0], psetid));
                                                    psets.Add(psetid, Convert.ToInt16(cr["DF_SequenceOrder"]));
                                                }
                                                else {
                                                    Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") +
                                                            psetid.ToString() + "/" + pset[0]["DF_Name"].ToString());
                                                    // Only this tool's pset loop ends. The psets
                                                    // gathered so far are still stored for the tool.
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    // The map is stored even when it is empty, so a tool whose
                                    // file entry has no pset links gets its database pset links
                                    // deleted and none inserted.
                                    psetstool.Add(toolid, psets);
                                }
                            }

                            // The tool links of the database campaign are removed before those
                            // collected from the file are inserted.
                            DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(campaignid);
                            foreach (short idx in tools.Keys) {
                                DocumentDataCollector.DT_ToolCampaignRow newRow = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.NewDT_ToolCampaignRow();
                                newRow.DF_CampaignId = campaignid;
                                newRow.DF_ToolId = idx;
                                tools.TryGetValue(idx, out sequnceOrder);
                                newRow.DF_SequenceOrder = sequnceOrder;
                                DatabaseManager.Instance.DataSet.DT_ToolCampaign_Insert(newRow);
                            }
                            // Each tool's pset links are deleted and rewritten as a whole. The
                            // tool id passed is the database id, not the id in the file.
                            foreach (short toolidx in psetstool.Keys) {
                                DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(toolidx);
                                psets = psetstool[toolidx];
                                foreach (short idx in psets.Keys) {
                                    DocumentDataCollector.DT_PsetToolRow newRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                    newRow.DF_ToolId = toolidx;
                                    newRow.DF_Number = idx;
                                    // The stored value is the sequence order read from the file's
                                    // pset-tool link row.
                                    psets.TryGetValue(idx, out sequnceOrder);
                                    newRow.DF_SequenceOrder = sequnceOrder;
                                    DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(newRow);
                                }
                            }
                        }
                    }
                }
                // Set only when the loop finishes without an exception. A break above still
                // reaches this point.
                _reload = true;

                _mainFrame.UseWaitCursor = false;
                // Import, select all and unselect all are disabled after a finished import, so the
                // same selection cannot be imported twice from this window.
                this.buttonImport.Enabled = false;
                this.buttonSelectAll.Enabled = false;
                this.buttonUnselectAll.Enabled = false;

                MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_IMPORT_FILE_SUCCESS"),
                   Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                // On an exception, _reload, the wait cursor, the buttons and the success message
                // are left as they were. Database calls made before the failure are not undone
                // here.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// It collects the ids of the ticked devices and of the campaigns, tools and psets linked
        /// to them. It then deletes every row outside those ids from copied tables and writes each
        /// non-empty table as XML into a single file.
        /// </summary>
        private void ExportDevices() {
            int devidx = 0;
            int toolidx = 0;
            int campidx = 0;
            int deviceid = 0;
            string filter = string.Empty;
            string strXML = string.Empty;
            // These lists may hold duplicates when several devices link the same item. A repeated
            // value in a "not in" list does not change the filter's result.
            List<int> psetid = new List<int>();
            List<int> toolid = new List<int>();
            List<int> campaignid = new List<int>();
            List<int> deviceids = new List<int>();
            StringWriter xmlSW = new StringWriter();
            SaveFileDialog saveFileDialogXML = new SaveFileDialog();
            DocumentDataCollector.DT_PsetRow psetR = null;
            DocumentDataCollector.DT_ToolRow toolR = null;
            DocumentDataCollector.DT_CampaignRow campR = null;
            DocumentDataCollector.DT_PsetToolRow psettoolR = null;
            DocumentDataCollector.DT_ToolCampaignRow toolcampR = null;
            DocumentDataCollector.DT_PsetCampaignRow psetcampR = null;
            DocumentDataCollector.DT_DeviceRow deviceR = null;
            DocumentDataCollector.DT_PsetDeviceRow psetdeviceR = null;
            DocumentDataCollector.DT_ToolDeviceRow tooldeviceR = null;
            DocumentDataCollector.DT_CampaignDeviceRow campdeviceR = null;
            // Copy duplicates schema and data, so removing rows below leaves the current data
            // source untouched.
            DocumentDataCollector.DT_PsetDataTable psetdt = ((DocumentDataCollector.DT_PsetDataTable)DataSourceManager.GetCurrentDataSource.DT_Pset.Copy());
            DocumentDataCollector.DT_ToolDataTable tooldt = ((DocumentDataCollector.DT_ToolDataTable)DataSourceManager.GetCurrentDataSource.DT_Tool.Copy());
            DocumentDataCollector.DT_CampaignDataTable campaigndt = ((DocumentDataCollector.DT_CampaignDataTable)DataSourceManager.GetCurrentDataSource.DT_Campaign.Copy());
            DocumentDataCollector.DT_PsetToolDataTable psettooldt = ((DocumentDataCollector.DT_PsetToolDataTable)DataSourceManager.GetCurrentDataSource.DT_PsetTool.Copy());
            DocumentDataCollector.DT_PsetCampaignDataTable psetcampaigndt = ((DocumentDataCollector.DT_PsetCampaignDataTable)DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Copy());
            DocumentDataCollector.DT_ToolCampaignDataTable toolcampaigndt = ((DocumentDataCollector.DT_ToolCampaignDataTable)DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Copy());
            DocumentDataCollector.DT_DeviceDataTable devicedt = ((DocumentDataCollector.DT_DeviceDataTable)DataSourceManager.GetCurrentDataSource.DT_Device.Copy());
            DocumentDataCollector.DT_PsetDeviceDataTable psetdevicedt = ((DocumentDataCollector.DT_PsetDeviceDataTable)DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Copy());
            DocumentDataCollector.DT_ToolDeviceDataTable tooldevicedt = ((DocumentDataCollector.DT_ToolDeviceDataTable)DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Copy());
            DocumentDataCollector.DT_CampaignDeviceDataTable campaigndevicedt = ((DocumentDataCollector.DT_CampaignDeviceDataTable)DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Copy());

            try {
                saveFileDialogXML.DefaultExt = ".xml";
                saveFileDialogXML.Filter = Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                saveFileDialogXML.OverwritePrompt = true;
                saveFileDialogXML.RestoreDirectory = true;

                // If the dialog is cancelled, nothing is collected or written.
                if (saveFileDialogXML.ShowDialog() == DialogResult.OK) {
                    // OverwritePrompt has already asked the user to confirm before an existing
                    // file is replaced.
                    if (File.Exists(saveFileDialogXML.FileName) == true) {
                        File.Delete(saveFileDialogXML.FileName);
                    }

                    foreach (DataGridViewRow dr in this.dataGridViewObjects.Rows) {
                        // The same checkbox rule as in the import applies: read-only cells are
                        // skipped and uncommitted clicks count.
                        if (dr.Cells[0].ReadOnly == false &&
                            Convert.ToBoolean(dr.Cells[0].EditedFormattedValue) == true) {
                            //Only selected rows
                            deviceid = ((DocumentDataCollector.DT_DeviceRow)dr.Tag).DF_DeviceId;
                            deviceids.Add(deviceid);
                            filter = "DF_DeviceId = " + deviceid.ToString();

                            // The links are read from the live tables, which the copies mirror at
                            // the time they were made.
                            foreach (DataRow r in DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(filter)) {
                                campidx = ((DocumentDataCollector.DT_CampaignDeviceRow)r).DF_CampaignId;
                                campaignid.Add(campidx);

                            }
                            foreach (DataRow r in DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filter)) {
                                toolidx = ((DocumentDataCollector.DT_ToolDeviceRow)r).DF_ToolId;
                                toolid.Add(toolidx);

                            }
                            foreach (DataRow r in DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter)) {
                                devidx = ((DocumentDataCollector.DT_PsetDeviceRow)r).DF_Number;
                                psetid.Add(devidx);

                            }
                        }
                    }

                    // For example, linked campaigns 3 and 7 give "DF_CampaignId not in (3,7,", and
                    // trimming the trailing comma and closing gives "DF_CampaignId not in (3,7)".
                    if (campaignid.Count > 0) {
                        filter = "DF_CampaignId not in (";
                        foreach (int idx in campaignid) {
                            filter += idx.ToString() + ",";
                        }
                        filter = filter.TrimEnd(new char[] { ',' }) + ")";
                    }
                    else {
                        // With no linked campaigns, this filter selects every campaign with a
                        // positive id, so all of them are removed from the copies.
                        filter = "DF_CampaignId > 0";
                    }
                    // Select returns an array, so removing rows from the table while looping over
                    // that array does not disturb the iteration.
                    foreach (DataRow r in toolcampaigndt.Select(filter)) {
                        toolcampR = ((DocumentDataCollector.DT_ToolCampaignRow)r);
                        toolcampaigndt.RemoveDT_ToolCampaignRow(toolcampR);
                    }
                    // The same campaign filter prunes the campaign link tables and the campaign
                    // table, because all of them share the DF_CampaignId column.
                    foreach (DataRow r in psetcampaigndt.Select(filter)) {
                        psetcampR = ((DocumentDataCollector.DT_PsetCampaignRow)r);
                        psetcampaigndt.RemoveDT_PsetCampaignRow(psetcampR);
                    }
                    foreach (DataRow r in campaigndt.Select(filter)) {
                        campR = ((DocumentDataCollector.DT_CampaignRow)r);
                        campaigndt.RemoveDT_CampaignRow(campR);
                    }

                    // The tool filter is built the same way. It prunes the pset-tool links and the
                    // tools themselves.
                    if (toolid.Count > 0) {
                        filter = "DF_ToolId not in (";
                        foreach (int idx in toolid) {
                            filter += idx.ToString() + ",";
                        }
                        filter = filter.TrimEnd(new char[] { ',' }) + ")";
                    }
                    else {
                        filter = "DF_ToolId > 0";
                    }
                    foreach (DataRow r in psettooldt.Select(filter)) {
                        psettoolR = ((DocumentDataCollector.DT_PsetToolRow)r);
                        psettooldt.RemoveDT_PsetToolRow(psettoolR);
                    }
                    foreach (DataRow r in tooldt.Select(filter)) {
                        toolR = ((DocumentDataCollector.DT_ToolRow)r);
                        tooldt.RemoveDT_ToolRow(toolR);
                    }

                    // Psets are chosen only through the devices' own pset links, by DF_Number.
                    if (psetid.Count > 0) {
                        filter = "DF_Number not in (";
                        foreach (int idx in psetid) {
                            filter += idx.ToString() + ",";
                        }
                        filter = filter.TrimEnd(new char[] { ',' }) + ")";
                    }
                    else {
                        filter = "DF_Number > 0";
                    }
                    foreach (DataRow r in psetdt.Select(filter)) {
                        psetR = ((DocumentDataCollector.DT_PsetRow)r);
                        psetdt.RemoveDT_PsetRow(psetR);
                    }

                    // Devices that were not ticked are removed from the device table and from all
                    // three device link tables.
                    if (deviceids.Count > 0) {
                        filter = "DF_DeviceId not in (";
                        foreach (int idx in deviceids) {
                            filter += idx.ToString() + ",";
                        }
                        filter = filter.TrimEnd(new char[] { ',' }) + ")";
                    }
                    else {
                        filter = "DF_DeviceId > 0";
                    }

                    foreach (DataRow r in campaigndevicedt.Select(filter)) {
                        campdeviceR = ((DocumentDataCollector.DT_CampaignDeviceRow)r);
                        campaigndevicedt.RemoveDT_CampaignDeviceRow(campdeviceR);
                    }
                    foreach (DataRow r in tooldevicedt.Select(filter)) {
                        tooldeviceR = ((DocumentDataCollector.DT_ToolDeviceRow)r);
                        tooldevicedt.RemoveDT_ToolDeviceRow(tooldeviceR);
                    }
                    foreach (DataRow r in psetdevicedt.Select(filter)) {
                        psetdeviceR = ((DocumentDataCollector.DT_PsetDeviceRow)r);
                        psetdevicedt.RemoveDT_PsetDeviceRow(psetdeviceR);
                    }
                    foreach (DataRow r in devicedt.Select(filter)) {
                        deviceR = ((DocumentDataCollector.DT_DeviceRow)r);
                        devicedt.RemoveDT_DeviceRow(deviceR);
                    }

                    //Generate XML start
                    strXML = EXPORT_LINE_START + EXPORT_ROOT_TAG_START;
                    // The first table written uses the writer created at the start. A table with
                    // no rows adds nothing to the file.
                    if (psetdt.Rows.Count > 0) {
                        psetdt.WriteXml(xmlSW);
                        // A table that is not part of a DataSet writes its rows inside a
                        // DocumentElement element. Stripping that element lets the rows of every
                        // table sit directly under the one export root.
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (tooldt.Rows.Count > 0) {
                        // A new writer is used for each table because StringWriter accumulates
                        // text, and reusing it would repeat the earlier tables' XML.
                        xmlSW = new StringWriter();
                        tooldt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (campaigndt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        campaigndt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (psettooldt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        psettooldt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (toolcampaigndt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        toolcampaigndt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (psetcampaigndt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        psetcampaigndt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    // The order of the tables in the file is fixed: psets, tools, campaigns, their
                    // links, then devices and the device links.
                    if (devicedt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        devicedt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (psetdevicedt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        psetdevicedt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (tooldevicedt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        tooldevicedt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (campaigndevicedt.Rows.Count > 0) {
                        xmlSW = new StringWriter();
                        campaigndevicedt.WriteXml(xmlSW);
                        strXML += xmlSW.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    // The root is closed once, after all tables have been appended.
                    strXML += EXPORT_ROOT_TAG_END;
                    //Generate XML end
                    File.WriteAllText(saveFileDialogXML.FileName, strXML);

                    MessageBox.Show(Utilities.GetLocalizedStringResource("MSG_EXPORT_FILE_SUCCESS"),
                      Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) {
                // Any exception from the dialog, the file access or WriteXml ends the export with
                // this message, and no success message is shown.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
