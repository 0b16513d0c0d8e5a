/*
 * Loads the stored integration parameters when the dialog is shown, copies them into seven text
 * boxes, and on Save writes the boxes back to the database. The _fenrivioParameters field carries
 * state from Load to Save: Load sets it from GetParameters, and Save picks insert or update by
 * whether it is null. Every text box shares one TextChanged handler that turns Save on, and Load
 * turns it off again after filling them. The main frame's admin flag decides whether anything can
 * be edited. The two folder buttons are the only way a user can set the read-only path boxes.
 */
using System;
using System.Windows.Forms;

using CommunicationManagerBLM.Fenrivio;
using LogManagementBLM;
using BaseObjectsUIBLM;

namespace STanalyser.Fenrivio
{
    /// <summary>
    /// Dialog that edits the integration's plant, line, monitoring and folder parameters through
    /// the supplied FenrivioDataBaseTools. Only an administrator login may edit or save.
    /// </summary>
    public class FenrivioExportParametersWnd : Form
    {
        FenrivioParameters _fenrivioParameters = null;
        MainFrame _mainFrame = null;
        /// <summary>
        /// Supplied by the caller and never disposed here; the dialog only calls GetParameters,
        /// InsertParameters and UpdateParameters on it, so a null value throws when Load runs.
        /// </summary>
        FenrivioDataBaseTools _databaseTools = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button oButtonSave;
        private System.Windows.Forms.Button oButtonCancel;
        private System.Windows.Forms.TextBox tbFactory;
        private System.Windows.Forms.TextBox tbCheckout;
        private System.Windows.Forms.TextBox tbCraft;
        private System.Windows.Forms.TextBox tbMonitoring;
        private System.Windows.Forms.TextBox tbRange;
        private System.Windows.Forms.TextBox tbExportPath;
        private System.Windows.Forms.TextBox tbImportPath;
        private System.Windows.Forms.Button oButtonFindExport;
        private System.Windows.Forms.Button oButtonFindImport;

        public FenrivioExportParametersWnd(Form mainFrame, FenrivioDataBaseTools currentDatabaseTools)
        {
            InitializeComponent();

            // A form of any other type throws InvalidCastException here.
            _mainFrame = (MainFrame)mainFrame;
            // This instance is replaced in Load by whatever GetParameters returns, including null.
            _fenrivioParameters = new FenrivioParameters();
            _databaseTools = currentDatabaseTools;
        }

        private void FenrivioExportParametersWnd_Load(object sender, EventArgs e)
        {
            // A null result means no stored record; Save then inserts a new one instead of
            // updating.
            _fenrivioParameters = _databaseTools.GetParameters();
            
            // When null, the boxes keep their designer text and this block does not turn Save off.
            if (_fenrivioParameters != null)
            {
                tbCheckout.Text = _fenrivioParameters.Checkout;
                tbCraft.Text = _fenrivioParameters.Craft;
                tbExportPath.Text = _fenrivioParameters.ExportPath;
                tbFactory.Text = _fenrivioParameters.Factory;
                tbImportPath.Text = _fenrivioParameters.ImportPath;
                tbMonitoring.Text = _fenrivioParameters.Monitoring;
                tbRange.Text = _fenrivioParameters.Range;
                // Filling the text boxes fires TextChanged, which enables Save. Save is turned off
                // afterwards so it reflects only user edits.
                oButtonSave.Enabled = false;
            }

            // Non-administrators get every field, both browse buttons and Save disabled. This runs
            // after loading so it overrides the Save state set above.
            if (_mainFrame.FenrivioAdminLogin == false)
            {
                // Disabled boxes take no typing, so for non-administrators only Load's own
                // assignments ever raise TextChanged.
                tbCheckout.Enabled = false;
                tbCraft.Enabled = false;
                tbExportPath.Enabled = false;
                tbFactory.Enabled = false;
                tbImportPath.Enabled = false;
                tbMonitoring.Enabled = false;
                tbRange.Enabled = false;

                oButtonFindExport.Enabled = false;
                oButtonFindImport.Enabled = false;
                oButtonSave.Enabled = false;
            }
        }

        private void oButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, so any edits made since Load are discarded.
            this.Close();
        }

        private void oButtonSave_Click(object sender, EventArgs e)
        {
            // Null here means Load found no stored record, so a new one is built from the text
            // boxes and inserted.
            if (_fenrivioParameters == null)
            {
                // The arguments are positional and must stay in the order the FenrivioParameters
                // constructor declares: factory, checkout, craft, monitoring, range, export path,
                // import path.
                _fenrivioParameters = new FenrivioParameters(tbFactory.Text, tbCheckout.Text, tbCraft.Text, tbMonitoring.Text, tbRange.Text, tbExportPath.Text, tbImportPath.Text);
                _databaseTools.InsertParameters(_fenrivioParameters);
            }
            else
            {
                // The object returned by GetParameters is changed in place and then handed back to
                // UpdateParameters.
                _fenrivioParameters.Checkout = tbCheckout.Text;
                _fenrivioParameters.Craft = tbCraft.Text;
                _fenrivioParameters.ExportPath = tbExportPath.Text;
                _fenrivioParameters.Factory = tbFactory.Text;
                _fenrivioParameters.ImportPath = tbImportPath.Text;
                _fenrivioParameters.Monitoring = tbMonitoring.Text;
                _fenrivioParameters.Range = tbRange.Text;
                _databaseTools.UpdateParameters(_fenrivioParameters);
            }

            // The dialog closes after either insert or update, without checking their outcome.
            this.Close();
        }
        
        private void oButtonFindExport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog oBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            // Browsing starts at the currently shown folder.
            oBrowserDialog.SelectedPath = tbExportPath.Text;
            oBrowserDialog.Description = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SELECT_EXPORT_FOLDER");

            // Cancelling the folder dialog leaves the path unchanged.
            if (oBrowserDialog.ShowDialog() == DialogResult.OK)
                tbExportPath.Text = oBrowserDialog.SelectedPath;
        }

        private void oButtonFindImport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog oBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            // As with the export browser, browsing starts at the folder currently shown in the
            // box.
            oBrowserDialog.SelectedPath = tbImportPath.Text;
            oBrowserDialog.Description = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SELECT_IMPORT_FOLDER");

            if (oBrowserDialog.ShowDialog() == DialogResult.OK)
                tbImportPath.Text = oBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Shared by all seven text boxes. The two path boxes are read-only, so their text changes
        /// only through the browse buttons or Load.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            // Nothing turns Save off after an edit. For example, typing a letter into tbRange and
            // deleting it again leaves Save enabled, and Save then writes the unchanged values.
            oButtonSave.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text and layout come from the form's resources through ApplyResources. This method wires
        /// all seven boxes to tb_TextChanged, marks both path boxes ReadOnly, and hooks Load last.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenrivioExportParametersWnd));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.oButtonSave = new System.Windows.Forms.Button();
            this.oButtonCancel = new System.Windows.Forms.Button();
            this.tbFactory = new System.Windows.Forms.TextBox();
            this.tbCheckout = new System.Windows.Forms.TextBox();
            this.tbCraft = new System.Windows.Forms.TextBox();
            this.tbMonitoring = new System.Windows.Forms.TextBox();
            this.tbRange = new System.Windows.Forms.TextBox();
            this.tbExportPath = new System.Windows.Forms.TextBox();
            this.tbImportPath = new System.Windows.Forms.TextBox();
            this.oButtonFindExport = new System.Windows.Forms.Button();
            this.oButtonFindImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // oButtonSave
            // 
            this.oButtonSave.AccessibleDescription = null;
            this.oButtonSave.AccessibleName = null;
            resources.ApplyResources(this.oButtonSave, "oButtonSave");
            this.oButtonSave.BackgroundImage = null;
            this.oButtonSave.Font = null;
            this.oButtonSave.Name = "oButtonSave";
            this.oButtonSave.UseVisualStyleBackColor = true;
            this.oButtonSave.Click += new System.EventHandler(this.oButtonSave_Click);
            // 
            // oButtonCancel
            // 
            this.oButtonCancel.AccessibleDescription = null;
            this.oButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.oButtonCancel, "oButtonCancel");
            this.oButtonCancel.BackgroundImage = null;
            this.oButtonCancel.Font = null;
            this.oButtonCancel.Name = "oButtonCancel";
            this.oButtonCancel.UseVisualStyleBackColor = true;
            this.oButtonCancel.Click += new System.EventHandler(this.oButtonCancel_Click);
            // 
            // tbFactory
            // 
            this.tbFactory.AccessibleDescription = null;
            this.tbFactory.AccessibleName = null;
            resources.ApplyResources(this.tbFactory, "tbFactory");
            this.tbFactory.BackgroundImage = null;
            this.tbFactory.Font = null;
            this.tbFactory.Name = "tbFactory";
            this.tbFactory.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tbCheckout
            // 
            this.tbCheckout.AccessibleDescription = null;
            this.tbCheckout.AccessibleName = null;
            resources.ApplyResources(this.tbCheckout, "tbCheckout");
            this.tbCheckout.BackgroundImage = null;
            this.tbCheckout.Font = null;
            this.tbCheckout.Name = "tbCheckout";
            this.tbCheckout.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tbCraft
            // 
            this.tbCraft.AccessibleDescription = null;
            this.tbCraft.AccessibleName = null;
            resources.ApplyResources(this.tbCraft, "tbCraft");
            this.tbCraft.BackgroundImage = null;
            this.tbCraft.Font = null;
            this.tbCraft.Name = "tbCraft";
            this.tbCraft.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tbMonitoring
            // 
            this.tbMonitoring.AccessibleDescription = null;
            this.tbMonitoring.AccessibleName = null;
            resources.ApplyResources(this.tbMonitoring, "tbMonitoring");
            this.tbMonitoring.BackgroundImage = null;
            this.tbMonitoring.Font = null;
            this.tbMonitoring.Name = "tbMonitoring";
            this.tbMonitoring.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tbRange
            // 
            this.tbRange.AccessibleDescription = null;
            this.tbRange.AccessibleName = null;
            resources.ApplyResources(this.tbRange, "tbRange");
            this.tbRange.BackgroundImage = null;
            this.tbRange.Font = null;
            this.tbRange.Name = "tbRange";
            this.tbRange.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tbExportPath
            // 
            this.tbExportPath.AccessibleDescription = null;
            this.tbExportPath.AccessibleName = null;
            resources.ApplyResources(this.tbExportPath, "tbExportPath");
            this.tbExportPath.BackgroundImage = null;
            this.tbExportPath.Font = null;
            this.tbExportPath.Name = "tbExportPath";
            this.tbExportPath.ReadOnly = true;
            this.tbExportPath.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tbImportPath
            // 
            this.tbImportPath.AccessibleDescription = null;
            this.tbImportPath.AccessibleName = null;
            resources.ApplyResources(this.tbImportPath, "tbImportPath");
            this.tbImportPath.BackgroundImage = null;
            this.tbImportPath.Font = null;
            this.tbImportPath.Name = "tbImportPath";
            this.tbImportPath.ReadOnly = true;
            this.tbImportPath.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // oButtonFindExport
            // 
            this.oButtonFindExport.AccessibleDescription = null;
            this.oButtonFindExport.AccessibleName = null;
            resources.ApplyResources(this.oButtonFindExport, "oButtonFindExport");
            this.oButtonFindExport.BackgroundImage = null;
            this.oButtonFindExport.Font = null;
            this.oButtonFindExport.Name = "oButtonFindExport";
            this.oButtonFindExport.UseVisualStyleBackColor = true;
            this.oButtonFindExport.Click += new System.EventHandler(this.oButtonFindExport_Click);
            // 
            // oButtonFindImport
            // 
            this.oButtonFindImport.AccessibleDescription = null;
            this.oButtonFindImport.AccessibleName = null;
            resources.ApplyResources(this.oButtonFindImport, "oButtonFindImport");
            this.oButtonFindImport.BackgroundImage = null;
            this.oButtonFindImport.Font = null;
            this.oButtonFindImport.Name = "oButtonFindImport";
            this.oButtonFindImport.UseVisualStyleBackColor = true;
            this.oButtonFindImport.Click += new System.EventHandler(this.oButtonFindImport_Click);
            // 
            // FenrivioExportParametersWnd
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.oButtonFindImport);
            this.Controls.Add(this.oButtonFindExport);
            this.Controls.Add(this.tbImportPath);
            this.Controls.Add(this.tbExportPath);
            this.Controls.Add(this.tbRange);
            this.Controls.Add(this.tbMonitoring);
            this.Controls.Add(this.tbCraft);
            this.Controls.Add(this.tbCheckout);
            this.Controls.Add(this.tbFactory);
            this.Controls.Add(this.oButtonCancel);
            this.Controls.Add(this.oButtonSave);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "FenrivioExportParametersWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FenrivioExportParametersWnd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
