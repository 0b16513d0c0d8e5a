/*
 * Shows the devices stored in an XML settings file as a list, and lets the user create, open, save
 * or save-as that file and add, edit or delete its device entries. All handlers share one
 * in-memory DataSet whose first table holds one row per device. LoadFileConfig rebuilds the list
 * view from that table after every change, in row order, so list index i matches row i. The
 * enabled state of the Save button doubles as the unsaved-changes flag: edits enable it, loads and
 * successful saves disable it, and CheckUnsavedModifies reads it before the file is replaced or
 * the window closes. On closing, subscribers to LoadedSettingsFile receive the path shown in the
 * footer, if that file exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    /// <summary>
    /// Lista de dispositivos favoritos guardados en un fichero de inicialización
    /// </summary>
    internal class ListFavoriteWnd : BaseWnd
    {
        /// <summary>
        /// Device table that every handler reads and edits, and that the save methods write out;
        /// null until a file has been loaded or created.
        /// </summary>
        DataSet _currentDataSet;
        /// <summary>
        /// Path most recently loaded or created; reset to empty when loading in the constructor
        /// fails.
        /// </summary>
        string _currentFile;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="currentDeviceSettingsFile"></param>
        public ListFavoriteWnd(string currentDeviceSettingsFile)
        {
            InitializeComponent();

            _currentDataSet = null;
            _currentFile = "";

            // A blank path or a missing file leaves the window with no dataset and an empty list.
            if (!currentDeviceSettingsFile.Trim().Equals("") && File.Exists(currentDeviceSettingsFile))
            {
                try
                {
                    _currentDataSet = new DataSet();
                    _currentDataSet.ReadXml(currentDeviceSettingsFile);

                    oCurrentFile.Text = currentDeviceSettingsFile;
                    _currentFile = currentDeviceSettingsFile;

                    // A freshly read file matches what is on disk, so Save starts disabled while
                    // Save As and New Item become available.
                    if (this.LoadFileConfig(_currentDataSet))
                    {
                        oToolStripButtonSaveFile.Enabled = false;
                        oToolStripButtonSaveAsFile.Enabled = true;
                        oToolStripButtonNewItem.Enabled = true;
                    }
                }
                catch
                {
                    // LoadFileConfig catches its own errors, so this handler sees failures from
                    // ReadXml; both fields are reset so no half-read data is kept.
                    Utilities.Critical("Impossible to load the available settings devices.\nThe format of the file " + currentDeviceSettingsFile + " is not valid!");
                    _currentDataSet = null;
                    _currentFile = "";
                }
            }
        }

        /// <summary>
        /// Crea un nuevo fichero de inicialización
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonNewFile_Click(object sender, EventArgs e)
        {
            DataSet newDataSet;
            string newFile;

            // CreateNewFileConfig returns false when the user keeps unsaved changes, cancels the
            // dialog or declines to overwrite; the current file then stays in place.
            if (!CreateNewFileConfig(out newFile, out newDataSet))
                return;

            _currentFile = newFile;
            _currentDataSet = newDataSet;

            if (this.LoadFileConfig(_currentDataSet))
            {
                // The new table has no rows yet, so both save buttons stay off until the first
                // item is added.
                oToolStripButtonSaveFile.Enabled = oToolStripButtonSaveAsFile.Enabled = false;
                oToolStripButtonNewItem.Enabled = true;
            }
        }

        /// <summary>
        /// Abre un fichero de inicialización existente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonOpenFile_Click(object sender, EventArgs e)
        {
            DataSet existingDataSet;
            String existingFile;

            if (!OpenFileConfig(out existingFile, out existingDataSet))
                return;

            _currentFile = existingFile;
            _currentDataSet = existingDataSet;

            if (this.LoadFileConfig(_currentDataSet))
            {
                oToolStripButtonSaveFile.Enabled = false;
                oToolStripButtonSaveAsFile.Enabled = true;
                oToolStripButtonNewItem.Enabled = true;
            }
        }

        /// <summary>
        /// Guarda la modificación del fichero de inicialización
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonSaveFile_Click(object sender, EventArgs e)
        {
            // SaveFileConfig returns false when there is no dataset or the footer still shows its
            // placeholder; Save then stays enabled, and so does the unsaved-changes flag.
            if (!SaveFileConfig(_currentDataSet))
                return;

            oToolStripButtonSaveFile.Enabled = false;
        }

        /// <summary>
        /// Guarda como la modificación del fichero de inicialización
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonSaveAsFile_Click(object sender, EventArgs e)
        {
            // The result is ignored, so Save As changes neither the Save button nor the path shown
            // in the footer.
            SaveAsFileConfig(_currentDataSet);
        }

        /// <summary>
        /// Al cambiar la selección de items debe activar o desactivar lo botones de editar y borrar los mismos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected here.
            oToolStripButtonOpenItem.Enabled = oToolStripButtonDeleteItem.Enabled = (oListView.SelectedItems != null && oListView.SelectedItems.Count > 0);
        }

        /// <summary>
        /// Comprueba si es posible cerrar las inicializaciones si no hay modificaciones pendientes por guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListFavoriteWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns false only when changes are pending and the user does not confirm discarding
            // them; cancelling keeps the window open.
            if (!CheckUnsavedModifies())
            {
                e.Cancel = true;
                return;
            }
            else
            {
                //actualizamos la configuración de dispositivos más frecuentemente usados
                if (LoadedSettingsFile != null && File.Exists(oCurrentFile.Text.Trim()))
                    LoadedSettingsFile(oCurrentFile.Text.Trim(), new EventArgs());
            }
        }

        /// <summary>
        /// Crea un nuevo objeto inicialización
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonNewItem_Click(object sender, EventArgs e)
        {
            // Index -1 is passed when there is no existing row; on OK the file is marked modified
            // and the list is rebuilt from the dataset.
            if (new FavoriteDetailWnd(_currentDataSet, -1).ShowDialog(this) == DialogResult.OK)
            {
                oToolStripButtonSaveFile.Enabled = oToolStripButtonSaveAsFile.Enabled = true;
                LoadFileConfig(_currentDataSet);
            }
        }

        /// <summary>
        /// Abre un objeto inicialización existente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonOpenItem_Click(object sender, EventArgs e)
        {
            // The selected list index is passed as the row index, which holds because the list is
            // built in row order.
            if (oListView.SelectedItems != null && oListView.SelectedItems.Count > 0 &&
                new FavoriteDetailWnd(_currentDataSet, oListView.SelectedIndices[0]).ShowDialog(this) == DialogResult.OK)
            {
                oToolStripButtonSaveFile.Enabled = oToolStripButtonSaveAsFile.Enabled = true;
                LoadFileConfig(_currentDataSet);
            }
        }

        /// <summary>
        /// Botón doble click sobre el elemento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the Open Item handler, which repeats the selection check, so a double click
            // on empty space does nothing.
            oToolStripButtonOpenItem_Click(oListView, new EventArgs());
        }

        /// <summary>
        /// Elimina el objeto inicialización existente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oToolStripButtonDeleteItem_Click(object sender, EventArgs e)
        {
            if (oListView.SelectedItems == null || oListView.SelectedItems.Count <= 0)
                return;

            DialogResult result = Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("IDS_Q_DELETEITEM"));
            if (result != DialogResult.Yes)
                return;

            // Walks the rows until the index equals the selected list index. For example,
            // selecting the third item (index 2) removes Rows[2] and marks the file modified.
            for (int i = 0; i < _currentDataSet.Tables[0].Rows.Count; i++)
            {
                if (i == oListView.SelectedIndices[0])
                {
                    _currentDataSet.Tables[0].Rows.RemoveAt(i);
                    oToolStripButtonSaveFile.Enabled = oToolStripButtonSaveAsFile.Enabled = true;
                    break;
                }
            }

            // Rebuilding clears the selection, and LoadFileConfig disables Open and Delete again.
            LoadFileConfig(_currentDataSet);
        }

        #region méthodos auxiliares
        /// <summary>
        /// Comprueba que no pasan cosas pendientes por guardar para el fichero actual
        /// </summary>
        /// <returns></returns>
        private bool CheckUnsavedModifies()
        {
            bool retValue = false;

            // Save enabled means unsaved edits exist; with no edits the check passes without
            // asking.
            if (oToolStripButtonSaveFile.Enabled)
            {
                DialogResult result = Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_CONTINUE_UNSAVED_MODIFIES"));
                if (result == DialogResult.Yes)
                {
                    // The flag is cleared once the user accepts losing the edits, so a second
                    // check does not ask again.
                    oToolStripButtonSaveFile.Enabled = false;
                    retValue = true;
                }
            }
            else
                retValue = true;

            return retValue;
        }

        /// <summary>
        /// Crea un nuevo fichero de inicialización
        /// </summary>
        /// <param name="newFile"></param>
        /// <param name="newDataSet"></param>
        private bool CreateNewFileConfig(out string newFile, out DataSet newDataSet)
        {
            bool retValue = false;
            newFile = "";
            newDataSet = null;

            if (CheckUnsavedModifies())
            {
                // Turning off the existence check lets the open dialog be used to pick a name for
                // a file that does not exist yet.
                oOpenFileDialog.CheckFileExists = false;
                DialogResult result = oOpenFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    newFile = oOpenFileDialog.FileName;

                    if (File.Exists(newFile))
                    {
                        // The [file_name] placeholder in the resource text is replaced with the
                        // chosen path.
                        result = Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("IDS_Q_OVERWRITEFILESOURCE").Replace("[file_name]", newFile));
                        if (result == DialogResult.Yes)
                        {
                            // The old file is removed right away; new contents reach disk only
                            // through a later Save.
                            File.Delete(newFile);
                            retValue = true;
                        }
                        else
                        {
                            // Declining the overwrite clears the path and returns false, so the
                            // caller keeps its previous file and dataset.
                            newFile = "";
                        }
                    }
                    else
                    {
                        retValue = true;
                    }

                    if (retValue)
                    {
                        newDataSet = new DataSet();

                        // The column names must match the ones LoadFileConfig reads; Port is the
                        // only integer column.
                        DataTable dt = new DataTable("Devices");
                        dt.Columns.Add(new DataColumn("DeviceName", typeof(string)));
                        dt.Columns.Add(new DataColumn("IPAddress", typeof(string)));
                        dt.Columns.Add(new DataColumn("SubnetMask", typeof(string)));
                        dt.Columns.Add(new DataColumn("DefaultGateway", typeof(string)));
                        dt.Columns.Add(new DataColumn("Port", typeof(int)));
                        newDataSet.Tables.Add(dt);

                        // The footer label text is the path that SaveFileConfig later writes to.
                        oCurrentFile.Text = newFile;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Obtiene un fichero de inicialización existente
        /// </summary>
        /// <param name="existingFile"></param>
        /// <param name="existingDataSet"></param>
        private bool OpenFileConfig(out string existingFile, out DataSet existingDataSet)
        {
            bool retValue = false;
            existingFile = "";
            existingDataSet = null;

            if (CheckUnsavedModifies())
            {
                // The existence check is turned on here because the same dialog was left
                // permissive by New or Save As.
                oOpenFileDialog.CheckFileExists = true;
                DialogResult result = oOpenFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    try
                    {
                        existingFile = oOpenFileDialog.FileName;
                        existingDataSet = new DataSet();
                        // A file that is not valid DataSet XML throws here and lands in the catch
                        // below, leaving the outputs as a new empty DataSet or null and the label
                        // unchanged.
                        existingDataSet.ReadXml(existingFile);

                        // The footer changes only after a successful read.
                        oCurrentFile.Text = existingFile;
                        retValue = true;
                    }
                    catch
                    {
                        // The resource text is formatted with the chosen file name as its
                        // argument.
                        Utilities.Critical(String.Format(NotStandardResources.GetNotStandardResource("IDS_INVALID_FILE_FORMAT"), oOpenFileDialog.FileName));
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Guarda el fichero de inicialización
        /// </summary>
        /// <param name="existingDataSet"></param>
        private bool SaveFileConfig(DataSet existingDataSet)
        {

            bool retValue = false;
            // Tag holds the "(none)" text set in InitializeComponent, so writing happens only when
            // the label shows a different text. WriteSchema stores the column types with the data,
            // so Port is read back as an integer.
            if (existingDataSet != null && !oCurrentFile.Text.Equals(oCurrentFile.Tag.ToString()))
            {
                existingDataSet.WriteXml(oCurrentFile.Text, XmlWriteMode.WriteSchema);
                retValue = true;
            }
            return retValue;
        }

        /// <summary>
        /// Guarda como el fichero de inicialización
        /// </summary>
        /// <param name="existingDataSet"></param>
        private bool SaveAsFileConfig(DataSet existingDataSet)
        {
            bool retValue = false;
            if (existingDataSet != null)
            {
                oOpenFileDialog.CheckFileExists = false;
                // Cancelling leaves retValue false, and nothing is written.
                DialogResult result = oOpenFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    if (File.Exists(oOpenFileDialog.FileName))
                    {
                        result = Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("IDS_Q_OVERWRITEFILESOURCE").Replace("[file_name]", oOpenFileDialog.FileName));
                        if (result == DialogResult.Yes)
                        {
                            // The existing file is deleted before the write below, so the new file
                            // is created from scratch.
                            File.Delete(oOpenFileDialog.FileName);
                            retValue = true;
                        }
                    }
                    else
                    {
                        retValue = true;
                    }
                }

                if (retValue)
                {
                    // Writes to the name picked in the dialog; the footer, _currentFile and the
                    // Save button are left as they were.
                    existingDataSet.WriteXml(oOpenFileDialog.FileName, XmlWriteMode.WriteSchema);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Carga en la lista los dispositivos del fichero de inicialización
        /// </summary>
        /// <param name="existingDataSet"></param>
        private bool LoadFileConfig(DataSet existingDataSet)
        {
            bool retValue = false;
            try
            {
                // Clearing the items drops any selection, so Open and Delete are disabled until a
                // new selection is made.
                oListView.Items.Clear();
                oToolStripButtonOpenItem.Enabled = oToolStripButtonDeleteItem.Enabled = false;

                // Tables[0] throws when the DataSet has no table, for example an XML file with no
                // rows; the catch below handles it.
                if (existingDataSet != null && existingDataSet.Tables != null && existingDataSet.Tables[0].Rows != null)
                {
                    ListViewItem item = null;
                    foreach (DataRow row in existingDataSet.Tables[0].Rows)
                    {
                        // Image index 0 is the single entry in oImageList. A row missing any of
                        // the expected columns throws, and the catch below handles it.
                        item = new ListViewItem(row["DeviceName"].ToString(), 0);
                        item.Name = row["IPAddress"].ToString();
                        item.Tag = row["IPAddress"];
                        // Subitems follow the column header order: IP address, port, subnet mask,
                        // default gateway.
                        item.SubItems.Add(row["IPAddress"].ToString());
                        item.SubItems.Add(row["Port"].ToString());
                        item.SubItems.Add(row["SubnetMask"].ToString());
                        item.SubItems.Add(row["DefaultGateway"].ToString());
                        oListView.Items.Add(item);
                    }
                }

                retValue = true;
            }
            catch 
            {
                // After a failed load the file cannot be saved or extended until another file is
                // created or opened.
                oToolStripButtonSaveFile.Enabled = false;
                oToolStripButtonSaveAsFile.Enabled = false;
                oToolStripButtonNewItem.Enabled = false;

                Utilities.Critical(NotStandardResources.GetNotStandardResource("IDS_INVALID_XML_FORMAT"));
            }

            return retValue;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container-owned components, such as the image list, before the base
            // form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Panel oPanelFooter;
        private ToolStrip oToolStrip;
        private ListView oListView;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton oToolStripButtonNewFile;
        private ToolStripButton oToolStripButtonOpenFile;
        private ToolStripButton oToolStripButtonSaveFile;
        private ToolStripButton oToolStripButtonSaveAsFile;
        private ToolStripSeparator oToolStripSeparator;
        private ToolStripButton oToolStripButtonNewItem;
        private ToolStripButton oToolStripButtonOpenItem;
        private ToolStripButton oToolStripButtonDeleteItem;
        /// <summary>
        /// Shows the current file path; its Tag keeps the placeholder text that SaveFileConfig
        /// compares against.
        /// </summary>
        private Label oCurrentFile;
        private Label oLabelCurrentFile;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderIPAddress;
        private ColumnHeader columnHeaderPort;
        private ColumnHeader columnHeaderSubnetMask;
        private ColumnHeader columnHeaderDefaultGateway;
        /// <summary>
        /// Shared by New, Open and Save As, each of which sets CheckFileExists before showing it.
        /// </summary>
        private OpenFileDialog oOpenFileDialog;
        private ImageList oImageList;

        /// <summary>
        /// Raised from FormClosing with the footer path as the sender argument, and only if that
        /// file exists.
        /// </summary>
        public event OnLoadedSettingsFile LoadedSettingsFile;

        /// <summary>
        /// Evento que notifica cuando se carga algun archivo de configuracion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OnLoadedSettingsFile(object sender, EventArgs e);

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListFavoriteWnd));
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oCurrentFile = new System.Windows.Forms.Label();
            this.oLabelCurrentFile = new System.Windows.Forms.Label();
            this.oToolStrip = new System.Windows.Forms.ToolStrip();
            this.oToolStripButtonNewFile = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonOpenFile = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonSaveFile = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonSaveAsFile = new System.Windows.Forms.ToolStripButton();
            this.oToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.oToolStripButtonNewItem = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonOpenItem = new System.Windows.Forms.ToolStripButton();
            this.oToolStripButtonDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.oListView = new System.Windows.Forms.ListView();
            this.columnHeaderName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderIPAddress = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPort = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderSubnetMask = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderDefaultGateway = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.oImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.oOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.oPanelFooter.SuspendLayout();
            this.oToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.oPanelFooter.Controls.Add(this.oCurrentFile);
            this.oPanelFooter.Controls.Add(this.oLabelCurrentFile);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // oCurrentFile
            // 
            this.oCurrentFile.AutoEllipsis = true;
            this.oCurrentFile.BackColor = System.Drawing.Color.Transparent;
            this.oCurrentFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.oCurrentFile, "oCurrentFile");
            this.oCurrentFile.Name = "oCurrentFile";
            this.oCurrentFile.Tag = "(none)";
            // 
            // oLabelCurrentFile
            // 
            this.oLabelCurrentFile.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabelCurrentFile, "oLabelCurrentFile");
            this.oLabelCurrentFile.Name = "oLabelCurrentFile";
            // 
            // oToolStrip
            // 
            this.oToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oToolStripButtonNewFile,
            this.oToolStripButtonOpenFile,
            this.oToolStripButtonSaveFile,
            this.oToolStripButtonSaveAsFile,
            this.oToolStripSeparator,
            this.oToolStripButtonNewItem,
            this.oToolStripButtonOpenItem,
            this.oToolStripButtonDeleteItem});
            resources.ApplyResources(this.oToolStrip, "oToolStrip");
            this.oToolStrip.Name = "oToolStrip";
            // 
            // oToolStripButtonNewFile
            // 
            this.oToolStripButtonNewFile.AutoToolTip = false;
            resources.ApplyResources(this.oToolStripButtonNewFile, "oToolStripButtonNewFile");
            this.oToolStripButtonNewFile.Name = "oToolStripButtonNewFile";
            this.oToolStripButtonNewFile.Click += new System.EventHandler(this.oToolStripButtonNewFile_Click);
            // 
            // oToolStripButtonOpenFile
            // 
            this.oToolStripButtonOpenFile.AutoToolTip = false;
            resources.ApplyResources(this.oToolStripButtonOpenFile, "oToolStripButtonOpenFile");
            this.oToolStripButtonOpenFile.Name = "oToolStripButtonOpenFile";
            this.oToolStripButtonOpenFile.Click += new System.EventHandler(this.oToolStripButtonOpenFile_Click);
            // 
            // oToolStripButtonSaveFile
            // 
            this.oToolStripButtonSaveFile.AutoToolTip = false;
            resources.ApplyResources(this.oToolStripButtonSaveFile, "oToolStripButtonSaveFile");
            this.oToolStripButtonSaveFile.Name = "oToolStripButtonSaveFile";
            this.oToolStripButtonSaveFile.Click += new System.EventHandler(this.oToolStripButtonSaveFile_Click);
            // 
            // oToolStripButtonSaveAsFile
            // 
            this.oToolStripButtonSaveAsFile.AutoToolTip = false;
            this.oToolStripButtonSaveAsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.oToolStripButtonSaveAsFile, "oToolStripButtonSaveAsFile");
            this.oToolStripButtonSaveAsFile.Name = "oToolStripButtonSaveAsFile";
            this.oToolStripButtonSaveAsFile.Click += new System.EventHandler(this.oToolStripButtonSaveAsFile_Click);
            // 
            // oToolStripSeparator
            // 
            this.oToolStripSeparator.Name = "oToolStripSeparator";
            resources.ApplyResources(this.oToolStripSeparator, "oToolStripSeparator");
            // 
            // oToolStripButtonNewItem
            // 
            this.oToolStripButtonNewItem.AutoToolTip = false;
            resources.ApplyResources(this.oToolStripButtonNewItem, "oToolStripButtonNewItem");
            this.oToolStripButtonNewItem.Name = "oToolStripButtonNewItem";
            this.oToolStripButtonNewItem.Click += new System.EventHandler(this.oToolStripButtonNewItem_Click);
            // 
            // oToolStripButtonOpenItem
            // 
            this.oToolStripButtonOpenItem.AutoToolTip = false;
            resources.ApplyResources(this.oToolStripButtonOpenItem, "oToolStripButtonOpenItem");
            this.oToolStripButtonOpenItem.Name = "oToolStripButtonOpenItem";
            this.oToolStripButtonOpenItem.Click += new System.EventHandler(this.oToolStripButtonOpenItem_Click);
            // 
            // oToolStripButtonDeleteItem
            // 
            this.oToolStripButtonDeleteItem.AutoToolTip = false;
            resources.ApplyResources(this.oToolStripButtonDeleteItem, "oToolStripButtonDeleteItem");
            this.oToolStripButtonDeleteItem.Name = "oToolStripButtonDeleteItem";
            this.oToolStripButtonDeleteItem.Click += new System.EventHandler(this.oToolStripButtonDeleteItem_Click);
            // 
            // oListView
            // 
            this.oListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderIPAddress,
            this.columnHeaderPort,
            this.columnHeaderSubnetMask,
            this.columnHeaderDefaultGateway});
            this.oListView.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.oListView, "oListView");
            this.oListView.FullRowSelect = true;
            this.oListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListView.MultiSelect = false;
            this.oListView.Name = "oListView";
            this.oListView.SmallImageList = this.oImageList;
            this.oListView.UseCompatibleStateImageBehavior = false;
            this.oListView.View = System.Windows.Forms.View.Details;
            this.oListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.oListView_MouseDoubleClick);
            this.oListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.oListView_ItemSelectionChanged);
            // 
            // columnHeaderName
            // 
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            // 
            // columnHeaderIPAddress
            // 
            resources.ApplyResources(this.columnHeaderIPAddress, "columnHeaderIPAddress");
            // 
            // columnHeaderPort
            // 
            resources.ApplyResources(this.columnHeaderPort, "columnHeaderPort");
            // 
            // columnHeaderSubnetMask
            // 
            resources.ApplyResources(this.columnHeaderSubnetMask, "columnHeaderSubnetMask");
            // 
            // columnHeaderDefaultGateway
            // 
            resources.ApplyResources(this.columnHeaderDefaultGateway, "columnHeaderDefaultGateway");
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "ControllerSmall.png");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            // 
            // oOpenFileDialog
            // 
            this.oOpenFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.oOpenFileDialog, "oOpenFileDialog");
            // 
            // ListFavoriteWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oListView);
            this.Controls.Add(this.oToolStrip);
            this.Controls.Add(this.oPanelFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListFavoriteWnd";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListFavoriteWnd_FormClosing);
            this.oPanelFooter.ResumeLayout(false);
            this.oToolStrip.ResumeLayout(false);
            this.oToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
