/*
 * Imports and exports psets, tools and campaigns that the user has ticked in dataGridViewObjects.
 * Each grid row's Tag holds the typed source row for that entry. The export methods copy the
 * current data source's tables and collect the ids of the checked rows plus the rows linked to
 * them. They prune the copies with DataTable.Select filters and join each table's WriteXml output
 * under a single root built from the EXPORT_ constants. The import methods match incoming psets by
 * name and tools by serial number, update a match or insert under the first free id, and for tools
 * rebuild the tool's pset links. Every method reports failures in a warning message box instead of
 * letting them propagate.
 */
namespace STanalyser.General {
    public partial class ObjectsSelectionWnd : System.Windows.Forms.Form {
        /// <summary>
        /// Import psets.
        /// </summary>
        private void ImportPsets()
        {
            byte psetNumber = 0;
            short campaignId = 0, gunId = 0, toolId = 0, psetId = 0;
            string psetName = string.Empty;
            try
            {
                // The wait cursor is shown on the main frame while the database calls below run,
                // one checked row at a time.
                _mainFrame.UseWaitCursor = true;
                foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in dataGridViewObjects.Rows)
                {
                    // A row counts only when its first cell is editable and its checkbox is
                    // ticked; EditedFormattedValue reads the checkbox state even while the cell is
                    // still being edited.
                    if (!dataGridViewRow.Cells[0].ReadOnly && System.Convert.ToBoolean(dataGridViewRow.Cells[0].EditedFormattedValue) == true)
                    {
                        // The pset name is the key used to find an existing database pset, so
                        // incoming ids are never reused directly.
                        psetName = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)dataGridViewRow.Tag).DF_Name;
                        // update if already exist
                        psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(psetName, out campaignId, out psetNumber, out gunId, out toolId);
                        // The code treats a positive result as an existing pset with this name; it
                        // is updated in place, keeping its database id, from the source row in the
                        // Tag.
                        if (psetId > 0)
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Update(GetPsetRowToImport((System.Data.DataRow)dataGridViewRow.Tag, psetId));
                        else
                        {
                            // With no name match, a new id is requested with MaxPSetCountDb as the
                            // upper bound; a non-positive result is treated as no free id left.
                            psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(STanalyser.Properties.Settings.Default.MaxPSetCountDb);
                            if (psetId > 0)
                                SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Insert(GetPsetRowToImport((System.Data.DataRow)dataGridViewRow.Tag, psetId));
                            else
                            {
                                // At the capacity limit the user is told, and the loop stops;
                                // psets written for earlier rows stay in the database and later
                                // checked rows are not imported.
                                BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") + psetId.ToString() + "/" + psetName);
                                break;
                            }
                        }
                    }
                }
                // This success path is also reached after a capacity break, so the success message
                // then follows the capacity message; _reload is set and the three buttons are
                // disabled for the rest of the window's use.
                _reload = true;
                _mainFrame.UseWaitCursor = false;
                buttonImport.Enabled = false;
                buttonSelectAll.Enabled = false;
                buttonUnselectAll.Enabled = false;
                System.Windows.Forms.MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("MSG_IMPORT_FILE_SUCCESS"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                // Each pset is written by its own database call, so rows processed before the
                // exception stay written; only the exception text is shown.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the checked tools, their pset-tool links and the psets those links reference to a
        /// user-chosen XML file, with all three tables under one root element.
        /// </summary>
        private void ExportTools()
        {
            int noPreset = 0, toolId = 0;
            string strGroupBy = string.Empty, strXML = string.Empty;
            System.Collections.Generic.List<int> noPresets = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> toolIds = new System.Collections.Generic.List<int>();
            System.IO.StringWriter stringWriter = new System.IO.StringWriter();
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow dtPsetRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow dtToolRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow dtPsetToolRow = null;
            // The tables are copied, so removing rows below leaves the current data source
            // untouched.
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable dtPsetTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable)DataSourceManager.GetCurrentDataSource.DT_Pset.Copy();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable dtToolTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable)DataSourceManager.GetCurrentDataSource.DT_Tool.Copy();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolDataTable dtPsetToolTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolDataTable)DataSourceManager.GetCurrentDataSource.DT_PsetTool.Copy();
            try
            {
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.Filter = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;
                // Cancelling the dialog skips the whole export and no file is touched.
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // OverwritePrompt has already had the user confirm replacing the file, and
                    // WriteAllText below writes it anew.
                    if (System.IO.File.Exists(saveFileDialog.FileName))
                        System.IO.File.Delete(saveFileDialog.FileName);

                    // add selected tool ids and their preset ids
                    foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in dataGridViewObjects.Rows)
                    {
                        if (!dataGridViewRow.Cells[0].ReadOnly && System.Convert.ToBoolean(dataGridViewRow.Cells[0].EditedFormattedValue) == true)
                        {
                            // Tool ids are collected from the Tag rows; every pset number linked
                            // to a checked tool in the pset-tool table is gathered too.
                            toolId = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag).DF_ToolId;
                            toolIds.Add(toolId);
                            // Filters use DataColumn expression syntax, e.g. tool 7 gives
                            // "DF_ToolId = 7".
                            strGroupBy = "DF_ToolId = " + toolId.ToString();
                            foreach (System.Data.DataRow filterDataRow in dtPsetToolTable.Select(strGroupBy))
                            {
                                noPreset = System.Convert.ToInt32(filterDataRow["DF_Number"]);
                                // A pset shared by several checked tools is listed once.
                                if (!noPresets.Contains(noPreset))
                                    noPresets.Add(noPreset);
                            }
                        }
                    }
                    // remove unselected preset with ToolId
                    if (toolIds.Count > 0)
                    {
                        // The filter selects the rows to drop: tools 3 and 7 give "DF_ToolId not
                        // in (3,7)" after the trailing comma is trimmed. With nothing checked,
                        // "DF_ToolId > 0" selects every row with a positive tool id, so those rows
                        // are removed.
                        strGroupBy = "DF_ToolId not in (";
                        foreach (int selectedToolId in toolIds)
                            strGroupBy = strGroupBy + selectedToolId.ToString() + ",";
                        strGroupBy = strGroupBy.TrimEnd(',') + ")";
                    }
                    else
                        strGroupBy = "DF_ToolId > 0";

                    // Select returns an array snapshot, so rows can be removed from the table
                    // while that array is iterated.
                    foreach (System.Data.DataRow filterDataRow in dtPsetToolTable.Select(strGroupBy))
                    {
                        dtPsetToolRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow)filterDataRow;
                        dtPsetToolTable.RemoveDT_PsetToolRow(dtPsetToolRow);
                        // AcceptChanges is called after each removal to commit the row states of
                        // the copy before it is written.
                        dtPsetToolTable.AcceptChanges();
                    }

                    // remove unselected tool
                    foreach (System.Data.DataRow filterDataRow in dtToolTable.Select(strGroupBy))
                    {
                        // The same tool filter is applied to the tool table, so only the checked
                        // tools remain in it.
                        dtToolRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)filterDataRow;
                        dtToolTable.RemoveDT_ToolRow(dtToolRow);
                        dtToolTable.AcceptChanges();
                    }

                    // remove unselected preset with PsetId
                    if (noPresets.Count > 0)
                    {
                        // Psets are keyed by DF_Number; e.g. gathered numbers 1 and 4 give
                        // "DF_Number not in (1,4)", and with none gathered every pset with a
                        // positive number is removed.
                        strGroupBy = "DF_Number not in (";
                        foreach (int selectedPresetId in noPresets)
                            strGroupBy = strGroupBy + selectedPresetId.ToString() + ",";
                        strGroupBy = strGroupBy.TrimEnd(',') + ")";
                    }
                    else
                        strGroupBy = "DF_Number > 0";

                    foreach (System.Data.DataRow filterDataRow in dtPsetTable.Select(strGroupBy))
                    {
                        dtPsetRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)filterDataRow;
                        dtPsetTable.RemoveDT_PsetRow(dtPsetRow);
                        dtPsetTable.AcceptChanges();
                    }

                    // WriteXml on a table outside a data set wraps its rows in a DocumentElement
                    // root.
                    dtPsetTable.WriteXml(stringWriter);
                    // The pset rows come first: the opening DocumentElement tag becomes
                    // EXPORT_ROOT_TAG_START and its closing tag is dropped. If no pset rows
                    // remain, the literal opening tag stands in, so the root start is still
                    // written.
                    strXML = EXPORT_LINE_START + (dtPsetTable.Rows.Count > 0 ? stringWriter.ToString() : "<DocumentElement>");
                    strXML = strXML.Replace("<DocumentElement>", EXPORT_ROOT_TAG_START);
                    strXML = strXML.Replace("</DocumentElement>", string.Empty);

                    // append tables
                    stringWriter = new System.IO.StringWriter();
                    // The tool and pset-tool tables are written with fresh writers, and their own
                    // root tags are stripped, so their rows land inside the single root opened
                    // above.
                    dtToolTable.WriteXml(stringWriter);
                    strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    stringWriter = new System.IO.StringWriter();
                    dtPsetToolTable.WriteXml(stringWriter);
                    strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);

                    // One closing root tag ends the combined document.
                    strXML += EXPORT_ROOT_TAG_END;
                    // The file holds EXPORT_LINE_START, the root start, the rows of all three
                    // tables and the root end.
                    System.IO.File.WriteAllText(saveFileDialog.FileName, strXML);
                    System.Windows.Forms.MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("MSG_EXPORT_FILE_SUCCESS"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Imports the checked tools from _importDataSetObjects into the database. For each tool it
        /// also imports the psets linked to it in the imported data and replaces the tool's pset
        /// links in the database with the new mapping.
        /// </summary>
        private void ImportTools()
        {
            byte psetNumber = 0;
            short campaignId = 0, gunId = 0, toolId = 0, psetId = 0, oldId = 0, psetSequence = 0;
            System.Data.DataRow[] drs = null;
            string strDataFilter = string.Empty, toolDescription = string.Empty, serialNumber = string.Empty;
            // For the current tool, this maps each database pset id to the sequence order given in
            // the imported pset-tool row; it is cleared before each tool.
            System.Collections.Generic.Dictionary<short, short> psetOldNew = new System.Collections.Generic.Dictionary<short, short>();
            try
            {
                _mainFrame.UseWaitCursor = true;
                foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in dataGridViewObjects.Rows)
                {
                    // Only rows that are editable and ticked are imported, as in the other
                    // methods.
                    if (!dataGridViewRow.Cells[0].ReadOnly && System.Convert.ToBoolean(dataGridViewRow.Cells[0].EditedFormattedValue) == true)
                    {
                        // insert or update tool
                        serialNumber = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag).DF_SerialNumber;
                        toolDescription = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag).DF_Description;
                        // Tools are matched by serial number; the code treats a positive id as an
                        // existing tool, which is updated in place.
                        toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Select(serialNumber, out campaignId);
                        if (toolId > 0)
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Update(GetToolRowToImport((System.Data.DataRow)dataGridViewRow.Tag, toolId));
                        else
                        {
                            // With no match, a new tool id is taken below MaxToolCountDb; a
                            // non-positive result means the table is full.
                            toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_GetFirstFreeId((int)STanalyser.Properties.Settings.Default.MaxToolCountDb);
                            if (toolId > 0)
                                SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Insert(GetToolRowToImport((System.Data.DataRow)dataGridViewRow.Tag, toolId));
                            else
                            {
                                // This break leaves the tool loop, so the remaining checked tools
                                // are skipped, while tools and psets already written stay.
                                BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_TOOL_REACHED_DB") + serialNumber + "/" + toolDescription);
                                break;
                            }
                        }

                        // clear exsting record from mapping table
                        psetOldNew.Clear();

                        // insert or update preset
                        strDataFilter = "DF_ToolId = " + ((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag).DF_ToolId.ToString();

                        // get corresponding preset from preset-tool table for current tool
                        foreach (System.Data.DataRow filterDataRow in _importDataSetObjects.DT_PsetTool.Select(strDataFilter))
                        {
                            // get the preset corresponding to the preset-tool
                            strDataFilter = "DF_Number = " + filterDataRow["DF_Number"].ToString();
                            // The pset-tool rows are filtered by the tool id from the imported
                            // file, not the database id. Each row's DF_Number then finds the pset
                            // in the imported pset table.
                            drs = _importDataSetObjects.DT_Pset.Select(strDataFilter);
                            // A pset number that matches no imported pset, or more than one, is
                            // skipped, and no link is created for it.
                            if (drs.Length != 1)
                                continue;

                            // insert or update it in table and save id in mapping
                            psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(drs[0]["DF_Name"].ToString(), out campaignId, out psetNumber, out gunId, out oldId);
                            // The imported pset is matched to a database pset by DF_Name; a
                            // positive id means it exists and is updated under that id.
                            if (psetId > 0)
                            {
                                SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Update(GetPsetRowToImport(drs[0], psetId));
                                // The sequence order comes from the imported pset-tool row and is
                                // stored under the database pset id.
                                psetOldNew.Add(psetId, System.Convert.ToInt16(filterDataRow["DF_SequenceOrder"]));
                            }
                            else
                            {
                                // A pset with no name match gets the first free id below
                                // MaxPSetCountDb.
                                psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(STanalyser.Properties.Settings.Default.MaxPSetCountDb);
                                if (psetId > 0)
                                {
                                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Insert(GetPsetRowToImport(drs[0], psetId));
                                    psetOldNew.Add(psetId, System.Convert.ToInt16(filterDataRow["DF_SequenceOrder"]));
                                }
                                else
                                {
                                    // When no pset id is free, the message is shown and the break
                                    // leaves only the pset loop. The links gathered so far are
                                    // still saved, and the next checked tool is processed.
                                    BaseObjectsUIBLM.Utilities.InfoMessage(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") + psetId.ToString() + "/" + drs[0]["DF_Name"].ToString());
                                    break;
                                }
                            }
                        }

                        // save mapping for tool
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(toolId);
                        // All existing pset-tool rows for this database tool were just deleted, so
                        // the tool's links are replaced, not merged. A tool with no importable
                        // psets ends up with no links.
                        foreach (short mappingPsetId in psetOldNew.Keys)
                        {
                            // NewDT_PsetToolRow only creates a detached row used to carry the
                            // values to DT_PsetTool_Insert; it is not added to the current data
                            // source's table.
                            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow dtPsetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                            dtPsetToolRow.DF_ToolId = toolId;
                            dtPsetToolRow.DF_Number = mappingPsetId;
                            // The key comes from the dictionary being enumerated, so the lookup
                            // always finds it and yields that pset's sequence order.
                            psetOldNew.TryGetValue(mappingPsetId, out psetSequence);
                            dtPsetToolRow.DF_SequenceOrder = psetSequence;
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(dtPsetToolRow);
                        }
                    }
                }
                // This is reached after a tool-capacity break as well, so the success message
                // follows the capacity message.
                _reload = true;
                _mainFrame.UseWaitCursor = false;
                buttonImport.Enabled = false;
                buttonSelectAll.Enabled = false;
                buttonUnselectAll.Enabled = false;
                System.Windows.Forms.MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("MSG_IMPORT_FILE_SUCCESS"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                // Tools and psets are written one call at a time, so work done before the
                // exception remains in the database.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the checked campaigns, the tools and psets linked to them, and the tools' psets
        /// to a user-chosen XML file. All six tables go under one root element.
        /// </summary>
        private void ExportCampaigns()
        {
            int noPreset = 0, toolId = 0, campaignId = 0;
            string strGroupBy = string.Empty, strXML = string.Empty;
            System.Collections.Generic.List<int> noPresets = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> toolIds = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> campaignIds = new System.Collections.Generic.List<int>();
            System.IO.StringWriter stringWriter = new System.IO.StringWriter();
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow dtPsetRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow dtToolRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow dtCampaignRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow dtPsetToolRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow dtToolCampaignRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignRow dtPsetCampaignRow = null;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable dtPsetTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable)DataSourceManager.GetCurrentDataSource.DT_Pset.Copy();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable dtToolTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable)DataSourceManager.GetCurrentDataSource.DT_Tool.Copy();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDataTable dtCampaignTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDataTable)DataSourceManager.GetCurrentDataSource.DT_Campaign.Copy();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolDataTable dtPsetToolTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolDataTable)DataSourceManager.GetCurrentDataSource.DT_PsetTool.Copy();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignDataTable dtPsetCampaignTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignDataTable)DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Copy();
            // All six tables are copies, so the pruning below does not change the current data
            // source.
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignDataTable dtToolCampaignTable = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignDataTable)DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Copy();

            try
            {
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.Filter = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (System.IO.File.Exists(saveFileDialog.FileName))
                        System.IO.File.Delete(saveFileDialog.FileName);

                    // add selected preset and tool ids
                    foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in dataGridViewObjects.Rows)
                    {
                        // Each checked campaign adds its id, the ids of its tools from the
                        // tool-campaign table and its pset numbers from the pset-campaign table,
                        // with no duplicates.
                        if (!dataGridViewRow.Cells[0].ReadOnly && System.Convert.ToBoolean(dataGridViewRow.Cells[0].EditedFormattedValue) == true)
                        {
                            campaignId = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)dataGridViewRow.Tag).DF_CampaignId;
                            campaignIds.Add(campaignId);
                            strGroupBy = "DF_CampaignId = " + campaignId.ToString();
                            foreach (System.Data.DataRow filterDataRow in dtToolCampaignTable.Select(strGroupBy))
                            {
                                toolId = System.Convert.ToInt32(filterDataRow["DF_ToolId"]);
                                if (!toolIds.Contains(toolId))
                                    toolIds.Add(toolId);
                            }
                            strGroupBy = "DF_CampaignId = " + campaignId.ToString();
                            foreach (System.Data.DataRow filterDataRow in dtPsetCampaignTable.Select(strGroupBy))
                            {
                                noPreset = System.Convert.ToInt32(filterDataRow["DF_Number"]);
                                if (!noPresets.Contains(noPreset))
                                    noPresets.Add(noPreset);
                            }
                        }
                    }

                    // add selected preset with ToolId
                    foreach (int selectedToolId in toolIds)
                    {
                        // Psets reachable through the collected tools are added as well. For
                        // example, campaign 2 with pset 1 and tool 5, where tool 5 links psets 1
                        // and 4, yields psets 1 and 4. This must run after the campaign loop has
                        // collected every tool id.
                        strGroupBy = "DF_ToolId = " + selectedToolId.ToString();
                        foreach (System.Data.DataRow filterDataRow in dtPsetToolTable.Select(strGroupBy))
                        {
                            noPreset = System.Convert.ToInt32(filterDataRow["DF_Number"]);
                            if (!noPresets.Contains(noPreset))
                                noPresets.Add(noPreset);
                        }
                    }

                    // remove unselected campaign
                    if (campaignIds.Count > 0)
                    {
                        // One campaign filter prunes the tool-campaign, pset-campaign and campaign
                        // tables, e.g. campaigns 2 and 6 give "DF_CampaignId not in (2,6)". With
                        // nothing checked, every row with a positive campaign id goes.
                        strGroupBy = "DF_CampaignId not in (";
                        foreach (int selectedCampaignId in campaignIds)
                            strGroupBy = strGroupBy + selectedCampaignId.ToString() + ",";
                        strGroupBy = strGroupBy.TrimEnd(',') + ")";
                    }
                    else
                        strGroupBy = "DF_CampaignId > 0";

                    // remove unselected tool-campaign
                    foreach (System.Data.DataRow filterDataRow in dtToolCampaignTable.Select(strGroupBy))
                    {
                        // The Select snapshots allow removal during iteration; unlike the tool
                        // export, no AcceptChanges is called here.
                        dtToolCampaignRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow)filterDataRow;
                        dtToolCampaignTable.RemoveDT_ToolCampaignRow(dtToolCampaignRow);
                    }
                    // remove unselected preset-campaign
                    foreach (System.Data.DataRow filterDataRow in dtPsetCampaignTable.Select(strGroupBy))
                    {
                        dtPsetCampaignRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignRow)filterDataRow;
                        dtPsetCampaignTable.RemoveDT_PsetCampaignRow(dtPsetCampaignRow);
                    }
                    // remove unselected campaign
                    foreach (System.Data.DataRow filterDataRow in dtCampaignTable.Select(strGroupBy))
                    {
                        // After this loop only the checked campaigns remain in the campaign table.
                        dtCampaignRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)filterDataRow;
                        dtCampaignTable.RemoveDT_CampaignRow(dtCampaignRow);
                    }

                    // remove unselected preset with ToolId
                    if (toolIds.Count > 0)
                    {
                        // The tool filter is built from the tools linked to checked campaigns, and
                        // it is used for both the pset-tool and the tool tables.
                        strGroupBy = "DF_ToolId not in (";
                        foreach (int selectedToolId in toolIds)
                            strGroupBy = strGroupBy + selectedToolId.ToString() + ",";
                        strGroupBy = strGroupBy.TrimEnd(',') + ")";
                    }
                    else
                        strGroupBy = "DF_ToolId > 0";

                    // remove unselected preset-tool
                    foreach (System.Data.DataRow filterDataRow in dtPsetToolTable.Select(strGroupBy))
                    {
                        // Pset-tool rows of tools outside the collected set are dropped. The pset
                        // numbers were gathered above, before this pruning.
                        dtPsetToolRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow)filterDataRow;
                        dtPsetToolTable.RemoveDT_PsetToolRow(dtPsetToolRow);
                    }
                    // remove unselected tool
                    foreach (System.Data.DataRow filterDataRow in dtToolTable.Select(strGroupBy))
                    {
                        // The tool table keeps only tools linked to a checked campaign.
                        dtToolRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)filterDataRow;
                        dtToolTable.RemoveDT_ToolRow(dtToolRow);
                    }

                    // remove unselected preset with PsetId
                    if (noPresets.Count > 0)
                    {
                        // Psets kept are the union of the campaign-linked and tool-linked numbers;
                        // with none gathered, every pset with a positive number is removed.
                        strGroupBy = "DF_Number not in (";
                        foreach (int selectedPresetId in noPresets)
                            strGroupBy = strGroupBy + selectedPresetId.ToString() + ",";
                        strGroupBy = strGroupBy.TrimEnd(',') + ")";
                    }
                    else
                        strGroupBy = "DF_Number > 0";

                    // remove unselected preset
                    foreach (System.Data.DataRow filterDataRow in dtPsetTable.Select(strGroupBy))
                    {
                        // After this, each of the six tables holds only rows tied to the checked
                        // campaigns.
                        dtPsetRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)filterDataRow;
                        dtPsetTable.RemoveDT_PsetRow(dtPsetRow);
                    }

                    // Unlike the tool export, empty tables are left out here. When the pset table
                    // is empty, only the export line start and root tag start are written before
                    // the next table's rows.
                    if (dtPsetTable.Rows.Count > 0)
                    {
                        // The first writer still holds nothing, so only the pset XML is in it
                        // here.
                        dtPsetTable.WriteXml(stringWriter);
                        strXML = EXPORT_LINE_START + stringWriter.ToString();
                        strXML = strXML.Replace("<DocumentElement>", EXPORT_ROOT_TAG_START);
                        strXML = strXML.Replace("</DocumentElement>", string.Empty);
                    }
                    else
                        strXML = EXPORT_LINE_START + EXPORT_ROOT_TAG_START;

                    // append tables
                    if (dtToolTable.Rows.Count > 0)
                    {
                        // Each remaining table is written with a fresh writer only when it has
                        // rows, and its DocumentElement tags are stripped so its rows sit under
                        // the shared root.
                        stringWriter = new System.IO.StringWriter();
                        dtToolTable.WriteXml(stringWriter);
                        strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    if (dtCampaignTable.Rows.Count > 0)
                    {
                        stringWriter = new System.IO.StringWriter();
                        dtCampaignTable.WriteXml(stringWriter);
                        strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }
                    if (dtPsetToolTable.Rows.Count > 0)
                    {
                        stringWriter = new System.IO.StringWriter();
                        dtPsetToolTable.WriteXml(stringWriter);
                        strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }
                    if (dtToolCampaignTable.Rows.Count > 0)
                    {
                        stringWriter = new System.IO.StringWriter();
                        dtToolCampaignTable.WriteXml(stringWriter);
                        strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }
                    if (dtPsetCampaignTable.Rows.Count > 0)
                    {
                        stringWriter = new System.IO.StringWriter();
                        dtPsetCampaignTable.WriteXml(stringWriter);
                        strXML += stringWriter.ToString().Replace("<DocumentElement>", string.Empty).Replace("</DocumentElement>", string.Empty);
                    }

                    // The root is closed once, after the last table, whichever tables were
                    // written.
                    strXML += EXPORT_ROOT_TAG_END;

                    // The text is written in one call to the file the user confirmed.
                    System.IO.File.WriteAllText(saveFileDialog.FileName, strXML);
                    System.Windows.Forms.MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("MSG_EXPORT_FILE_SUCCESS"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                // A failure anywhere in the export, including the file write, is shown as a
                // warning.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
