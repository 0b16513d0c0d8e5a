namespace STanalyser
{
    using System.Drawing;
    using System.Windows.Forms;
    using BaseObjectsUIBLM;

    public partial class Strategy_PowerTool
    {
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private Label oLabelCycleStart;
        private ToolsTalkTellenorTextBox oCycleStart;
        private Label oLabelStartFinalAngle;
        private ToolsTalkTellenorTextBox oStartFinalAngle;
        private Label oLabelMinTorque;
        private ToolsTalkTellenorTextBox oMinTorque;
        private Label oLabelTargetTorque;
        private ToolsTalkTellenorTextBox oTargetTorque;
        private Label oLabelMaxTorque;
        private ToolsTalkTellenorTextBox oMaxTorque;
        private Label oLabelTorqueCorrectionCoefficient;
        private ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private Label oLabelUnitOfMeasure;
        private ComboBox oUnitOfMeasure;
        private Label labelClassType;
        private ComboBox comboBoxClassType;
        private Label oLabelIThr;
        private ToolsTalkTellenorTextBox oIThr;
        /// <summary>
        /// The pset editor names the second threshold with this label's text.
        /// </summary>
        internal Label oLabelIIThr;
        private ToolsTalkTellenorTextBox oIIThr;
        private Label oLabelMinAngle;
        private ToolsTalkTellenorTextBox oMinAngle;
        private Label oLabelMaxAngle;
        private ToolsTalkTellenorTextBox oMaxAngle;
        private Label oLabelMinCM;
        private ToolsTalkTellenorTextBox oMinCM;
        private Label oLabelMinCMK;
        private ToolsTalkTellenorTextBox oMinCMK;
        private Label oLabelMinCMAngle;
        private ToolsTalkTellenorTextBox oMinCMAngle;
        private Label oLabelMinCMKAngle;
        private ToolsTalkTellenorTextBox oMinCMKAngle;
        private CheckBox checkBoxUseFirstPeak;
        private Label labelFirstPeakPerc;
        private ToolsTalkTellenorTextBox textFirstPeakPerc;
        private Label labelFirstPeakPercDesc;
        private ToolsTalkTellenorTextBox textFirstPeakPercDesc;
        private ErrorProvider oErrorProvider;

        #endregion

        /// <summary>
        /// One column of label and field: the torque window with its unit and class first, then
        /// thresholds, angles and capability indexes; the first-peak fields (Cart) below the indexes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            oErrorProvider = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).BeginInit();
            SuspendLayout();

            oLabelCycleStart = new Label(); oCycleStart = new ToolsTalkTellenorTextBox();
            oLabelStartFinalAngle = new Label(); oStartFinalAngle = new ToolsTalkTellenorTextBox();
            oLabelMinTorque = new Label(); oMinTorque = new ToolsTalkTellenorTextBox();
            oLabelTargetTorque = new Label(); oTargetTorque = new ToolsTalkTellenorTextBox();
            oLabelMaxTorque = new Label(); oMaxTorque = new ToolsTalkTellenorTextBox();
            oLabelTorqueCorrectionCoefficient = new Label(); oTorqueCorrectionCoefficient = new ToolsTalkTellenorTextBox();
            oLabelUnitOfMeasure = new Label(); oUnitOfMeasure = new ComboBox();
            labelClassType = new Label(); comboBoxClassType = new ComboBox();
            oLabelIThr = new Label(); oIThr = new ToolsTalkTellenorTextBox();
            oLabelIIThr = new Label(); oIIThr = new ToolsTalkTellenorTextBox();
            oLabelMinAngle = new Label(); oMinAngle = new ToolsTalkTellenorTextBox();
            oLabelMaxAngle = new Label(); oMaxAngle = new ToolsTalkTellenorTextBox();
            oLabelMinCM = new Label(); oMinCM = new ToolsTalkTellenorTextBox();
            oLabelMinCMK = new Label(); oMinCMK = new ToolsTalkTellenorTextBox();
            oLabelMinCMAngle = new Label(); oMinCMAngle = new ToolsTalkTellenorTextBox();
            oLabelMinCMKAngle = new Label(); oMinCMKAngle = new ToolsTalkTellenorTextBox();
            checkBoxUseFirstPeak = new CheckBox();
            labelFirstPeakPerc = new Label(); textFirstPeakPerc = new ToolsTalkTellenorTextBox();
            labelFirstPeakPercDesc = new Label(); textFirstPeakPercDesc = new ToolsTalkTellenorTextBox();

            // Torque fields: two decimals, 0.01 to 99999.99 (unit 0; shown in the pset's unit).
            AddField(oLabelCycleStart, oCycleStart, "Cycle start:", 0, 0, 0.01D, 99999.99D, 2, "1");
            AddField(oLabelStartFinalAngle, oStartFinalAngle, "Angle threshold:", 0, 1, 0.01D, 99999.99D, 2, "1");
            AddField(oLabelMinTorque, oMinTorque, "Torque min:", 0, 2, 0.01D, 99999.99D, 2, "1");
            AddField(oLabelTargetTorque, oTargetTorque, "Torque target:", 0, 3, 0.01D, 99999.99D, 2, "5");
            AddField(oLabelMaxTorque, oMaxTorque, "Torque max:", 0, 4, 0.01D, 99999.99D, 2, "10");
            AddField(oLabelTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient, "Torque correction:", 0, 5, 0.1D, 999.99D, 2, "1");
            AddField(oLabelUnitOfMeasure, oUnitOfMeasure, "Unit of measure:", 0, 6);
            AddField(labelClassType, comboBoxClassType, "Class:", 0, 7);
            // Thresholds and first-peak percentages: whole percentages.
            AddField(oLabelIThr, oIThr, "First threshold (%):", 1, 0, 1D, 99D, 0, "2");
            AddField(oLabelIIThr, oIIThr, "Second threshold (%):", 1, 1, 1D, 99D, 0, "90");
            // Angles: whole degrees.
            AddField(oLabelMinAngle, oMinAngle, "Angle min:", 1, 2, 0D, 9999D, 0, "0");
            AddField(oLabelMaxAngle, oMaxAngle, "Angle max:", 1, 3, 0D, 9999D, 0, "360");
            // Capability indexes: two decimals.
            AddField(oLabelMinCM, oMinCM, "Cm min:", 1, 4, 0.01D, 99999.99D, 2, "");
            AddField(oLabelMinCMK, oMinCMK, "Cmk min:", 1, 5, 0.01D, 99999.99D, 2, "");
            AddField(oLabelMinCMAngle, oMinCMAngle, "Cm angle min:", 1, 6, 0.01D, 99999.99D, 2, "");
            AddField(oLabelMinCMKAngle, oMinCMKAngle, "Cmk angle min:", 1, 7, 0.01D, 99999.99D, 2, "");
            AddField(labelFirstPeakPerc, textFirstPeakPerc, "First peak rise (%):", 1, 9, 1D, 100D, 0, "1");
            AddField(labelFirstPeakPercDesc, textFirstPeakPercDesc, "First peak fall (%):", 1, 10, 1D, 100D, 0, "1");

            oUnitOfMeasure.DropDownStyle = ComboBoxStyle.DropDownList;
            oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(oUnitOfMeasure_SelectedIndexChanged);
            comboBoxClassType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxClassType.SelectedIndexChanged += new System.EventHandler(comboBoxClassType_SelectedIndexChanged);
            oTargetTorque.TextChanged -= new System.EventHandler(oValue_TextChanged);
            oTargetTorque.TextChanged += new System.EventHandler(oTargetTorque_TextChanged);
            //
            // checkBoxUseFirstPeak
            //
            checkBoxUseFirstPeak.Location = new Point(8, 12 + 16 * 28);
            checkBoxUseFirstPeak.Name = "checkBoxUseFirstPeak";
            checkBoxUseFirstPeak.Size = new Size(260, 20);
            checkBoxUseFirstPeak.Text = "Use first peak";
            checkBoxUseFirstPeak.CheckedChanged += new System.EventHandler(checkBoxUseFirstPeak_CheckedChanged);
            Controls.Add(checkBoxUseFirstPeak);
            //
            // oErrorProvider
            //
            oErrorProvider.BlinkRate = 400;
            oErrorProvider.ContainerControl = this;
            //
            // Strategy_PowerTool
            //
            BackColor = Color.WhiteSmoke;
            Name = "Strategy_PowerTool";
            AutoScroll = true;
            Size = new Size(340, 547);
            Load += new System.EventHandler(Strategy_PowerTool_Load);
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Places a label and its field in a row of group 0 (rows 0-7) or 1 (rows 8 on) of the one column.
        /// </summary>
        private void AddField(Label label, Control field, string text, int column, int row)
        {
            label.Location = new Point(8, 15 + (row + column * 8) * 28);
            label.Size = new Size(150, 20);
            label.Text = text;
            field.Location = new Point(170, 12 + (row + column * 8) * 28);
            field.Size = new Size(130, 20);
            Controls.Add(label);
            Controls.Add(field);
        }

        /// <summary>
        /// As above for a number field with its range, decimals and default text; every edit
        /// marks the pset as changed.
        /// </summary>
        private void AddField(Label label, ToolsTalkTellenorTextBox field, string text, int column, int row, double lowerLimit, double upperLimit, short decimalPlaces, string defaultText)
        {
            AddField(label, field, text, column, row);
            field.DecimalPlaces = decimalPlaces;
            field.MaxLengthInput = ((short)(8));
            field.ValueMajorEqual = lowerLimit;
            field.ValueMinorEqual = upperLimit;
            field.ErrorMessage = text.TrimEnd(':') + ": " + lowerLimit.ToString() + " - " + upperLimit.ToString();
            field.StatusBarMessage = field.ErrorMessage;
            field.Text = defaultText;
            field.TextChanged += new System.EventHandler(oValue_TextChanged);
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
