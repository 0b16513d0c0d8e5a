namespace STanalyser
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PsetDetailsCtrl_Dwta : System.Windows.Forms.UserControl
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private TabControl tabControlPsetDetails;
        private TabPage tabPagePsetControl;
        private TabPage tabPagePsetParameters;
        private Label oLabelName;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oPSetName;
        private Label oLabelControlStrategy;
        private BaseObjectsUIBLM.ToolsTalkTellenorCombo oControlStrategy;
        private ImageList oImageList;
        private GroupBox groupBoxPsetParameters;
        private Panel panelPsetButtons;
        private Button buttonPsetSave;
        private Button buttonPsetUndo;
        private ErrorProvider oErrorProvider;

        #endregion

        /// <summary>
        /// Two tabs over a row with the save and undo buttons: the name and strategy, then the
        /// strategy's own control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControlPsetDetails = new TabControl();
            tabPagePsetControl = new TabPage();
            tabPagePsetParameters = new TabPage();
            oLabelName = new Label();
            oPSetName = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oLabelControlStrategy = new Label();
            oControlStrategy = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
            oImageList = new ImageList(components);
            groupBoxPsetParameters = new GroupBox();
            panelPsetButtons = new Panel();
            buttonPsetSave = new Button();
            buttonPsetUndo = new Button();
            oErrorProvider = new ErrorProvider(components);
            tabControlPsetDetails.SuspendLayout();
            tabPagePsetControl.SuspendLayout();
            tabPagePsetParameters.SuspendLayout();
            panelPsetButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).BeginInit();
            SuspendLayout();
            //
            // tabControlPsetDetails
            //
            tabControlPsetDetails.Controls.Add(tabPagePsetControl);
            tabControlPsetDetails.Controls.Add(tabPagePsetParameters);
            tabControlPsetDetails.Dock = DockStyle.Fill;
            tabControlPsetDetails.Name = "tabControlPsetDetails";
            tabControlPsetDetails.SelectedIndex = 0;
            //
            // tabPagePsetControl
            //
            tabPagePsetControl.Controls.Add(oLabelName);
            tabPagePsetControl.Controls.Add(oPSetName);
            tabPagePsetControl.Controls.Add(oLabelControlStrategy);
            tabPagePsetControl.Controls.Add(oControlStrategy);
            tabPagePsetControl.Name = "tabPagePsetControl";
            tabPagePsetControl.Text = "General";
            tabPagePsetControl.UseVisualStyleBackColor = true;
            //
            // oLabelName
            //
            oLabelName.Location = new Point(12, 18);
            oLabelName.Name = "oLabelName";
            oLabelName.Size = new Size(120, 20);
            oLabelName.Text = "Name:";
            //
            // oPSetName
            //
            oPSetName.ErrorMessage = "Name missing or already used";
            oPSetName.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Text;
            oPSetName.Location = new Point(140, 15);
            oPSetName.MaxLengthInput = ((short)(25));
            oPSetName.Name = "oPSetName";
            oPSetName.Size = new Size(240, 20);
            oPSetName.StatusBarMessage = "Pset name (max 25 characters)";
            oPSetName.TextChanged += new System.EventHandler(oPSetName_TextChanged);
            //
            // oLabelControlStrategy
            //
            oLabelControlStrategy.Location = new Point(12, 50);
            oLabelControlStrategy.Name = "oLabelControlStrategy";
            oLabelControlStrategy.Size = new Size(120, 20);
            oLabelControlStrategy.Text = "Strategy:";
            //
            // oImageList
            //
            oImageList.ColorDepth = ColorDepth.Depth32Bit;
            oImageList.ImageSize = new Size(16, 16);
            oImageList.Images.Add("alreadyLinked", new Bitmap(16, 16));
            //
            // oControlStrategy
            //
            oControlStrategy.DrawMode = DrawMode.OwnerDrawFixed;
            oControlStrategy.DropDownStyle = ComboBoxStyle.DropDownList;
            oControlStrategy.DropDownWidth = 400;
            oControlStrategy.ErrorMessage = "Select a strategy";
            oControlStrategy.ImageListItems = oImageList;
            oControlStrategy.Location = new Point(140, 47);
            oControlStrategy.Name = "oControlStrategy";
            oControlStrategy.Size = new Size(240, 21);
            oControlStrategy.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.TEST_STRATEGIES;
            oControlStrategy.UsedCustomListItems = true;
            oControlStrategy.SelectedIndexChanged += new System.EventHandler(oControlStrategy_SelectedIndexChanged);
            //
            // tabPagePsetParameters
            //
            tabPagePsetParameters.Controls.Add(groupBoxPsetParameters);
            tabPagePsetParameters.Name = "tabPagePsetParameters";
            tabPagePsetParameters.Text = "Parameters";
            tabPagePsetParameters.UseVisualStyleBackColor = true;
            //
            // groupBoxPsetParameters
            //
            groupBoxPsetParameters.BackColor = Color.WhiteSmoke;
            groupBoxPsetParameters.Dock = DockStyle.Fill;
            groupBoxPsetParameters.Name = "groupBoxPsetParameters";
            groupBoxPsetParameters.TabStop = false;
            //
            // panelPsetButtons
            //
            panelPsetButtons.Controls.Add(buttonPsetSave);
            panelPsetButtons.Controls.Add(buttonPsetUndo);
            panelPsetButtons.Dock = DockStyle.Bottom;
            panelPsetButtons.Name = "panelPsetButtons";
            panelPsetButtons.Size = new Size(600, 36);
            //
            // buttonPsetSave
            //
            buttonPsetSave.Enabled = false;
            buttonPsetSave.Location = new Point(8, 6);
            buttonPsetSave.Name = "buttonPsetSave";
            buttonPsetSave.Size = new Size(90, 24);
            buttonPsetSave.Text = "Save";
            buttonPsetSave.UseVisualStyleBackColor = true;
            buttonPsetSave.Click += new System.EventHandler(buttonPsetSave_Click);
            //
            // buttonPsetUndo
            //
            buttonPsetUndo.Enabled = false;
            buttonPsetUndo.Location = new Point(106, 6);
            buttonPsetUndo.Name = "buttonPsetUndo";
            buttonPsetUndo.Size = new Size(90, 24);
            buttonPsetUndo.Text = "Undo";
            buttonPsetUndo.UseVisualStyleBackColor = true;
            buttonPsetUndo.Click += new System.EventHandler(buttonPsetUndo_Click);
            //
            // oErrorProvider
            //
            oErrorProvider.BlinkRate = 400;
            oErrorProvider.ContainerControl = this;
            //
            // PsetDetailsCtrl_Dwta
            //
            Controls.Add(tabControlPsetDetails);
            Controls.Add(panelPsetButtons);
            Name = "PsetDetailsCtrl_Dwta";
            Size = new Size(600, 480);
            Load += new System.EventHandler(PsetDetailsCtrl_Dwta_Load);
            tabControlPsetDetails.ResumeLayout(false);
            tabPagePsetControl.ResumeLayout(false);
            tabPagePsetControl.PerformLayout();
            tabPagePsetParameters.ResumeLayout(false);
            panelPsetButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).EndInit();
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
