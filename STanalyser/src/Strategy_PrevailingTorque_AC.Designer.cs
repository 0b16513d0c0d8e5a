using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Globalization;

namespace STanalyser
{
    public partial class Strategy_PrevailingTorque_AC : UserControl
    {
        /// <summary>
        /// Designer-built layout; control properties come from resources, so edit the designer, not
        /// this method.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_PrevailingTorque_AC));
            this.labelFinalMaxTorque = new System.Windows.Forms.Label();
            this.labelFinalMinTorque = new System.Windows.Forms.Label();
            this.labelFinalTargetTorque = new System.Windows.Forms.Label();
            this.labelPrevailingMaxTorque = new System.Windows.Forms.Label();
            this.labelPrevailingMinTorque = new System.Windows.Forms.Label();
            this.labelChangeScrew = new System.Windows.Forms.Label();
            this.labelAngleThreshold = new System.Windows.Forms.Label();
            this.labelCycleStart = new System.Windows.Forms.Label();
            this.labelFinalMinAngle = new System.Windows.Forms.Label();
            this.labelFinalMaxAngle = new System.Windows.Forms.Label();
            this.labelPrevailingMaxAngle = new System.Windows.Forms.Label();
            this.labelPrevailingMinAngle = new System.Windows.Forms.Label();
            this.labelDragTorque = new System.Windows.Forms.Label();
            this.labelPeakTorque = new System.Windows.Forms.Label();
            this.labelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.labelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.labelTorqueCoefficient = new System.Windows.Forms.Label();
            this.labelUnitOfMeasure = new System.Windows.Forms.Label();
            this.comboUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboBoxDragTorqueOption = new System.Windows.Forms.ComboBox();
            this.labelDragTorqueOption = new System.Windows.Forms.Label();
            this.comboBoxDragTorqueMode = new System.Windows.Forms.ComboBox();
            this.labelDragTorqueMode = new System.Windows.Forms.Label();
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.radioButtonValue = new System.Windows.Forms.RadioButton();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.textBoxVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textBoxVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelWarningMessage = new System.Windows.Forms.Label();
            this.textFinalMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textFinalMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textFinalTargetTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textPrevailingMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textPrevailingMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textAngleThreshold = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textFinalMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textFinalMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textPrevailingMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textPrevailingMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            this.groupBoxVibrationStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFinalMaxTorque
            // 
            resources.ApplyResources(this.labelFinalMaxTorque, "labelFinalMaxTorque");
            this.labelFinalMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelFinalMaxTorque, resources.GetString("labelFinalMaxTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelFinalMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFinalMaxTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelFinalMaxTorque, ((int)(resources.GetObject("labelFinalMaxTorque.IconPadding"))));
            this.labelFinalMaxTorque.Name = "labelFinalMaxTorque";
            // 
            // labelFinalMinTorque
            // 
            resources.ApplyResources(this.labelFinalMinTorque, "labelFinalMinTorque");
            this.labelFinalMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelFinalMinTorque, resources.GetString("labelFinalMinTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelFinalMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFinalMinTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelFinalMinTorque, ((int)(resources.GetObject("labelFinalMinTorque.IconPadding"))));
            this.labelFinalMinTorque.Name = "labelFinalMinTorque";
            // 
            // labelFinalTargetTorque
            // 
            resources.ApplyResources(this.labelFinalTargetTorque, "labelFinalTargetTorque");
            this.labelFinalTargetTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelFinalTargetTorque, resources.GetString("labelFinalTargetTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelFinalTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFinalTargetTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelFinalTargetTorque, ((int)(resources.GetObject("labelFinalTargetTorque.IconPadding"))));
            this.labelFinalTargetTorque.Name = "labelFinalTargetTorque";
            // 
            // labelPrevailingMaxTorque
            // 
            resources.ApplyResources(this.labelPrevailingMaxTorque, "labelPrevailingMaxTorque");
            this.labelPrevailingMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelPrevailingMaxTorque, resources.GetString("labelPrevailingMaxTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelPrevailingMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPrevailingMaxTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPrevailingMaxTorque, ((int)(resources.GetObject("labelPrevailingMaxTorque.IconPadding"))));
            this.labelPrevailingMaxTorque.Name = "labelPrevailingMaxTorque";
            // 
            // labelPrevailingMinTorque
            // 
            resources.ApplyResources(this.labelPrevailingMinTorque, "labelPrevailingMinTorque");
            this.labelPrevailingMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelPrevailingMinTorque, resources.GetString("labelPrevailingMinTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelPrevailingMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPrevailingMinTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPrevailingMinTorque, ((int)(resources.GetObject("labelPrevailingMinTorque.IconPadding"))));
            this.labelPrevailingMinTorque.Name = "labelPrevailingMinTorque";
            // 
            // labelChangeScrew
            // 
            resources.ApplyResources(this.labelChangeScrew, "labelChangeScrew");
            this.labelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelChangeScrew, resources.GetString("labelChangeScrew.Error"));
            this.errorProvider.SetIconAlignment(this.labelChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelChangeScrew.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelChangeScrew, ((int)(resources.GetObject("labelChangeScrew.IconPadding"))));
            this.labelChangeScrew.Name = "labelChangeScrew";
            // 
            // labelAngleThreshold
            // 
            resources.ApplyResources(this.labelAngleThreshold, "labelAngleThreshold");
            this.labelAngleThreshold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelAngleThreshold, resources.GetString("labelAngleThreshold.Error"));
            this.errorProvider.SetIconAlignment(this.labelAngleThreshold, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAngleThreshold.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelAngleThreshold, ((int)(resources.GetObject("labelAngleThreshold.IconPadding"))));
            this.labelAngleThreshold.Name = "labelAngleThreshold";
            // 
            // labelCycleStart
            // 
            resources.ApplyResources(this.labelCycleStart, "labelCycleStart");
            this.labelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelCycleStart, resources.GetString("labelCycleStart.Error"));
            this.errorProvider.SetIconAlignment(this.labelCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCycleStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelCycleStart, ((int)(resources.GetObject("labelCycleStart.IconPadding"))));
            this.labelCycleStart.Name = "labelCycleStart";
            // 
            // labelFinalMinAngle
            // 
            resources.ApplyResources(this.labelFinalMinAngle, "labelFinalMinAngle");
            this.errorProvider.SetError(this.labelFinalMinAngle, resources.GetString("labelFinalMinAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelFinalMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFinalMinAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelFinalMinAngle, ((int)(resources.GetObject("labelFinalMinAngle.IconPadding"))));
            this.labelFinalMinAngle.Name = "labelFinalMinAngle";
            // 
            // labelFinalMaxAngle
            // 
            resources.ApplyResources(this.labelFinalMaxAngle, "labelFinalMaxAngle");
            this.errorProvider.SetError(this.labelFinalMaxAngle, resources.GetString("labelFinalMaxAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelFinalMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFinalMaxAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelFinalMaxAngle, ((int)(resources.GetObject("labelFinalMaxAngle.IconPadding"))));
            this.labelFinalMaxAngle.Name = "labelFinalMaxAngle";
            // 
            // labelPrevailingMaxAngle
            // 
            resources.ApplyResources(this.labelPrevailingMaxAngle, "labelPrevailingMaxAngle");
            this.errorProvider.SetError(this.labelPrevailingMaxAngle, resources.GetString("labelPrevailingMaxAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelPrevailingMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPrevailingMaxAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPrevailingMaxAngle, ((int)(resources.GetObject("labelPrevailingMaxAngle.IconPadding"))));
            this.labelPrevailingMaxAngle.Name = "labelPrevailingMaxAngle";
            // 
            // labelPrevailingMinAngle
            // 
            resources.ApplyResources(this.labelPrevailingMinAngle, "labelPrevailingMinAngle");
            this.errorProvider.SetError(this.labelPrevailingMinAngle, resources.GetString("labelPrevailingMinAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelPrevailingMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPrevailingMinAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPrevailingMinAngle, ((int)(resources.GetObject("labelPrevailingMinAngle.IconPadding"))));
            this.labelPrevailingMinAngle.Name = "labelPrevailingMinAngle";
            // 
            // labelDragTorque
            // 
            resources.ApplyResources(this.labelDragTorque, "labelDragTorque");
            this.labelDragTorque.BackColor = System.Drawing.Color.White;
            this.errorProvider.SetError(this.labelDragTorque, resources.GetString("labelDragTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelDragTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDragTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelDragTorque, ((int)(resources.GetObject("labelDragTorque.IconPadding"))));
            this.labelDragTorque.Name = "labelDragTorque";
            // 
            // labelPeakTorque
            // 
            resources.ApplyResources(this.labelPeakTorque, "labelPeakTorque");
            this.labelPeakTorque.BackColor = System.Drawing.Color.White;
            this.errorProvider.SetError(this.labelPeakTorque, resources.GetString("labelPeakTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelPeakTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPeakTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPeakTorque, ((int)(resources.GetObject("labelPeakTorque.IconPadding"))));
            this.labelPeakTorque.Name = "labelPeakTorque";
            // 
            // labelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.labelAngleCorrectionCoefficientUM, "labelAngleCorrectionCoefficientUM");
            this.errorProvider.SetError(this.labelAngleCorrectionCoefficientUM, resources.GetString("labelAngleCorrectionCoefficientUM.Error"));
            this.errorProvider.SetIconAlignment(this.labelAngleCorrectionCoefficientUM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAngleCorrectionCoefficientUM.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelAngleCorrectionCoefficientUM, ((int)(resources.GetObject("labelAngleCorrectionCoefficientUM.IconPadding"))));
            this.labelAngleCorrectionCoefficientUM.Name = "labelAngleCorrectionCoefficientUM";
            // 
            // labelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.labelAngleCorrectionCoefficient, "labelAngleCorrectionCoefficient");
            this.errorProvider.SetError(this.labelAngleCorrectionCoefficient, resources.GetString("labelAngleCorrectionCoefficient.Error"));
            this.errorProvider.SetIconAlignment(this.labelAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAngleCorrectionCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelAngleCorrectionCoefficient, ((int)(resources.GetObject("labelAngleCorrectionCoefficient.IconPadding"))));
            this.labelAngleCorrectionCoefficient.Name = "labelAngleCorrectionCoefficient";
            // 
            // labelTorqueCoefficient
            // 
            resources.ApplyResources(this.labelTorqueCoefficient, "labelTorqueCoefficient");
            this.errorProvider.SetError(this.labelTorqueCoefficient, resources.GetString("labelTorqueCoefficient.Error"));
            this.errorProvider.SetIconAlignment(this.labelTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelTorqueCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelTorqueCoefficient, ((int)(resources.GetObject("labelTorqueCoefficient.IconPadding"))));
            this.labelTorqueCoefficient.Name = "labelTorqueCoefficient";
            // 
            // labelUnitOfMeasure
            // 
            resources.ApplyResources(this.labelUnitOfMeasure, "labelUnitOfMeasure");
            this.labelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelUnitOfMeasure, resources.GetString("labelUnitOfMeasure.Error"));
            this.errorProvider.SetIconAlignment(this.labelUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelUnitOfMeasure.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelUnitOfMeasure, ((int)(resources.GetObject("labelUnitOfMeasure.IconPadding"))));
            this.labelUnitOfMeasure.Name = "labelUnitOfMeasure";
            // 
            // comboUnitOfMeasure
            // 
            resources.ApplyResources(this.comboUnitOfMeasure, "comboUnitOfMeasure");
            this.comboUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetError(this.comboUnitOfMeasure, resources.GetString("comboUnitOfMeasure.Error"));
            this.comboUnitOfMeasure.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.comboUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboUnitOfMeasure.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.comboUnitOfMeasure, ((int)(resources.GetObject("comboUnitOfMeasure.IconPadding"))));
            this.comboUnitOfMeasure.Name = "comboUnitOfMeasure";
            this.comboUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.comboUnitOfMeasure_SelectedIndexChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 400;
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.errorProvider, "errorProvider");
            // 
            // comboBoxDragTorqueOption
            // 
            resources.ApplyResources(this.comboBoxDragTorqueOption, "comboBoxDragTorqueOption");
            this.comboBoxDragTorqueOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDragTorqueOption.DropDownWidth = 120;
            this.errorProvider.SetError(this.comboBoxDragTorqueOption, resources.GetString("comboBoxDragTorqueOption.Error"));
            this.comboBoxDragTorqueOption.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.comboBoxDragTorqueOption, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxDragTorqueOption.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.comboBoxDragTorqueOption, ((int)(resources.GetObject("comboBoxDragTorqueOption.IconPadding"))));
            this.comboBoxDragTorqueOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxDragTorqueOption.Items"),
            resources.GetString("comboBoxDragTorqueOption.Items1"),
            resources.GetString("comboBoxDragTorqueOption.Items2")});
            this.comboBoxDragTorqueOption.Name = "comboBoxDragTorqueOption";
            this.comboBoxDragTorqueOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxDragTorqueOption_SelectedIndexChanged);
            // 
            // labelDragTorqueOption
            // 
            resources.ApplyResources(this.labelDragTorqueOption, "labelDragTorqueOption");
            this.labelDragTorqueOption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelDragTorqueOption, resources.GetString("labelDragTorqueOption.Error"));
            this.errorProvider.SetIconAlignment(this.labelDragTorqueOption, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDragTorqueOption.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelDragTorqueOption, ((int)(resources.GetObject("labelDragTorqueOption.IconPadding"))));
            this.labelDragTorqueOption.Name = "labelDragTorqueOption";
            // 
            // comboBoxDragTorqueMode
            // 
            resources.ApplyResources(this.comboBoxDragTorqueMode, "comboBoxDragTorqueMode");
            this.comboBoxDragTorqueMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDragTorqueMode.DropDownWidth = 120;
            this.errorProvider.SetError(this.comboBoxDragTorqueMode, resources.GetString("comboBoxDragTorqueMode.Error"));
            this.comboBoxDragTorqueMode.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.comboBoxDragTorqueMode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxDragTorqueMode.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.comboBoxDragTorqueMode, ((int)(resources.GetObject("comboBoxDragTorqueMode.IconPadding"))));
            this.comboBoxDragTorqueMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxDragTorqueMode.Items"),
            resources.GetString("comboBoxDragTorqueMode.Items1")});
            this.comboBoxDragTorqueMode.Name = "comboBoxDragTorqueMode";
            this.comboBoxDragTorqueMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxDragTorqueMode_SelectedIndexChanged);
            // 
            // labelDragTorqueMode
            // 
            resources.ApplyResources(this.labelDragTorqueMode, "labelDragTorqueMode");
            this.labelDragTorqueMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelDragTorqueMode, resources.GetString("labelDragTorqueMode.Error"));
            this.errorProvider.SetIconAlignment(this.labelDragTorqueMode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDragTorqueMode.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelDragTorqueMode, ((int)(resources.GetObject("labelDragTorqueMode.IconPadding"))));
            this.labelDragTorqueMode.Name = "labelDragTorqueMode";
            // 
            // pictureBoxStrategy
            // 
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.pictureBoxStrategy, resources.GetString("pictureBoxStrategy.Error"));
            this.errorProvider.SetIconAlignment(this.pictureBoxStrategy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxStrategy.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.pictureBoxStrategy, ((int)(resources.GetObject("pictureBoxStrategy.IconPadding"))));
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // groupBoxVibrationStart
            // 
            resources.ApplyResources(this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Controls.Add(this.labelValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStart);
            this.errorProvider.SetError(this.groupBoxVibrationStart, resources.GetString("groupBoxVibrationStart.Error"));
            this.errorProvider.SetIconAlignment(this.groupBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxVibrationStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.groupBoxVibrationStart, ((int)(resources.GetObject("groupBoxVibrationStart.IconPadding"))));
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.errorProvider.SetError(this.labelValue, resources.GetString("labelValue.Error"));
            this.errorProvider.SetIconAlignment(this.labelValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelValue.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelValue, ((int)(resources.GetObject("labelValue.IconPadding"))));
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources(this.radioButtonValue, "radioButtonValue");
            this.errorProvider.SetError(this.radioButtonValue, resources.GetString("radioButtonValue.Error"));
            this.errorProvider.SetIconAlignment(this.radioButtonValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonValue.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.radioButtonValue, ((int)(resources.GetObject("radioButtonValue.IconPadding"))));
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler(this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.errorProvider.SetError(this.radioButtonPercentage, resources.GetString("radioButtonPercentage.Error"));
            this.errorProvider.SetIconAlignment(this.radioButtonPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonPercentage.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.radioButtonPercentage, ((int)(resources.GetObject("radioButtonPercentage.IconPadding"))));
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources(this.labelPercentage, "labelPercentage");
            this.errorProvider.SetError(this.labelPercentage, resources.GetString("labelPercentage.Error"));
            this.errorProvider.SetIconAlignment(this.labelPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPercentage.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPercentage, ((int)(resources.GetObject("labelPercentage.IconPadding"))));
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textBoxVibrationStartValue
            // 
            resources.ApplyResources(this.textBoxVibrationStartValue, "textBoxVibrationStartValue");
            this.textBoxVibrationStartValue.AsciiOnly = false;
            this.textBoxVibrationStartValue.CheckValue = true;
            this.textBoxVibrationStartValue.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStartValue.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textBoxVibrationStartValue, resources.GetString("textBoxVibrationStartValue.Error"));
            this.textBoxVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textBoxVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textBoxVibrationStartValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxVibrationStartValue.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textBoxVibrationStartValue, ((int)(resources.GetObject("textBoxVibrationStartValue.IconPadding"))));
            this.textBoxVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textBoxVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStartValue.IsValueValid = true;
            this.textBoxVibrationStartValue.MaxLengthInput = ((short)(8));
            this.textBoxVibrationStartValue.Name = "textBoxVibrationStartValue";
            this.textBoxVibrationStartValue.ObjCheckValues = null;
            this.textBoxVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.Tag = "1";
            this.textBoxVibrationStartValue.ToInitialize = true;
            this.textBoxVibrationStartValue.Value = "1";
            this.textBoxVibrationStartValue.ValueMajorEqual = 0.01D;
            this.textBoxVibrationStartValue.ValueMinorEqual = 99999.99D;
            this.textBoxVibrationStartValue.ViewValueNotRounded = true;
            this.textBoxVibrationStartValue.TextChanged += new System.EventHandler(this.textBoxVibrationStartValue_TextChanged);
            // 
            // textBoxVibrationStart
            // 
            resources.ApplyResources(this.textBoxVibrationStart, "textBoxVibrationStart");
            this.textBoxVibrationStart.AsciiOnly = false;
            this.textBoxVibrationStart.BackColor = System.Drawing.Color.White;
            this.textBoxVibrationStart.CheckValue = true;
            this.textBoxVibrationStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStart.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textBoxVibrationStart, resources.GetString("textBoxVibrationStart.Error"));
            this.textBoxVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textBoxVibrationStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxVibrationStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textBoxVibrationStart, ((int)(resources.GetObject("textBoxVibrationStart.IconPadding"))));
            this.textBoxVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumString;
            this.textBoxVibrationStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStart.IsValueValid = true;
            this.textBoxVibrationStart.MaxLengthInput = ((short)(3));
            this.textBoxVibrationStart.Name = "textBoxVibrationStart";
            this.textBoxVibrationStart.ObjCheckValues = null;
            this.textBoxVibrationStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.Tag = "95";
            this.textBoxVibrationStart.ToInitialize = true;
            this.textBoxVibrationStart.Value = "95";
            this.textBoxVibrationStart.ValueMajorEqual = 1D;
            this.textBoxVibrationStart.ValueMinorEqual = 100D;
            this.textBoxVibrationStart.ViewValueNotRounded = true;
            this.textBoxVibrationStart.TextChanged += new System.EventHandler(this.textBoxVibrationStart_TextChanged);
            // 
            // labelWarningMessage
            // 
            resources.ApplyResources(this.labelWarningMessage, "labelWarningMessage");
            this.labelWarningMessage.BackColor = System.Drawing.Color.Yellow;
            this.errorProvider.SetError(this.labelWarningMessage, resources.GetString("labelWarningMessage.Error"));
            this.errorProvider.SetIconAlignment(this.labelWarningMessage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelWarningMessage.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelWarningMessage, ((int)(resources.GetObject("labelWarningMessage.IconPadding"))));
            this.labelWarningMessage.Name = "labelWarningMessage";
            // 
            // textFinalMinTorque
            // 
            resources.ApplyResources(this.textFinalMinTorque, "textFinalMinTorque");
            this.textFinalMinTorque.AsciiOnly = false;
            this.textFinalMinTorque.CheckValue = true;
            this.textFinalMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFinalMinTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textFinalMinTorque, resources.GetString("textFinalMinTorque.Error"));
            this.textFinalMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textFinalMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMinTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textFinalMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFinalMinTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textFinalMinTorque, ((int)(resources.GetObject("textFinalMinTorque.IconPadding"))));
            this.textFinalMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textFinalMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFinalMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFinalMinTorque.IsValueValid = true;
            this.textFinalMinTorque.MaxLengthInput = ((short)(8));
            this.textFinalMinTorque.Name = "textFinalMinTorque";
            this.textFinalMinTorque.ObjCheckValues = null;
            this.textFinalMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMinTorque.Tag = "";
            this.textFinalMinTorque.ToInitialize = true;
            this.textFinalMinTorque.Value = "1";
            this.textFinalMinTorque.ValueMajorEqual = 0.01D;
            this.textFinalMinTorque.ValueMinorEqual = 99999.99D;
            this.textFinalMinTorque.ViewValueNotRounded = true;
            this.textFinalMinTorque.TextChanged += new System.EventHandler(this.textFinalMinTorque_TextChanged);
            // 
            // textFinalMaxTorque
            // 
            resources.ApplyResources(this.textFinalMaxTorque, "textFinalMaxTorque");
            this.textFinalMaxTorque.AsciiOnly = false;
            this.textFinalMaxTorque.CheckValue = true;
            this.textFinalMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFinalMaxTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textFinalMaxTorque, resources.GetString("textFinalMaxTorque.Error"));
            this.textFinalMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textFinalMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMaxTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textFinalMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFinalMaxTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textFinalMaxTorque, ((int)(resources.GetObject("textFinalMaxTorque.IconPadding"))));
            this.textFinalMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textFinalMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFinalMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFinalMaxTorque.IsValueValid = true;
            this.textFinalMaxTorque.MaxLengthInput = ((short)(8));
            this.textFinalMaxTorque.Name = "textFinalMaxTorque";
            this.textFinalMaxTorque.ObjCheckValues = null;
            this.textFinalMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMaxTorque.Tag = "";
            this.textFinalMaxTorque.ToInitialize = true;
            this.textFinalMaxTorque.Value = "1";
            this.textFinalMaxTorque.ValueMajorEqual = 0.01D;
            this.textFinalMaxTorque.ValueMinorEqual = 99999.99D;
            this.textFinalMaxTorque.ViewValueNotRounded = true;
            this.textFinalMaxTorque.TextChanged += new System.EventHandler(this.textFinalMaxTorque_TextChanged);
            // 
            // textFinalTargetTorque
            // 
            resources.ApplyResources(this.textFinalTargetTorque, "textFinalTargetTorque");
            this.textFinalTargetTorque.AsciiOnly = false;
            this.textFinalTargetTorque.CheckValue = true;
            this.textFinalTargetTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFinalTargetTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textFinalTargetTorque, resources.GetString("textFinalTargetTorque.Error"));
            this.textFinalTargetTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textFinalTargetTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalTargetTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textFinalTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFinalTargetTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textFinalTargetTorque, ((int)(resources.GetObject("textFinalTargetTorque.IconPadding"))));
            this.textFinalTargetTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textFinalTargetTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFinalTargetTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFinalTargetTorque.IsValueValid = true;
            this.textFinalTargetTorque.MaxLengthInput = ((short)(8));
            this.textFinalTargetTorque.Name = "textFinalTargetTorque";
            this.textFinalTargetTorque.ObjCheckValues = null;
            this.textFinalTargetTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalTargetTorque.Tag = "";
            this.textFinalTargetTorque.ToInitialize = true;
            this.textFinalTargetTorque.Value = "1";
            this.textFinalTargetTorque.ValueMajorEqual = 0.01D;
            this.textFinalTargetTorque.ValueMinorEqual = 99999.99D;
            this.textFinalTargetTorque.ViewValueNotRounded = true;
            this.textFinalTargetTorque.TextChanged += new System.EventHandler(this.textFinalTargetTorque_TextChanged);
            // 
            // textPrevailingMaxTorque
            // 
            resources.ApplyResources(this.textPrevailingMaxTorque, "textPrevailingMaxTorque");
            this.textPrevailingMaxTorque.AsciiOnly = false;
            this.textPrevailingMaxTorque.CheckValue = true;
            this.textPrevailingMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textPrevailingMaxTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textPrevailingMaxTorque, resources.GetString("textPrevailingMaxTorque.Error"));
            this.textPrevailingMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textPrevailingMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMaxTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textPrevailingMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textPrevailingMaxTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textPrevailingMaxTorque, ((int)(resources.GetObject("textPrevailingMaxTorque.IconPadding"))));
            this.textPrevailingMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textPrevailingMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textPrevailingMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textPrevailingMaxTorque.IsValueValid = true;
            this.textPrevailingMaxTorque.MaxLengthInput = ((short)(8));
            this.textPrevailingMaxTorque.Name = "textPrevailingMaxTorque";
            this.textPrevailingMaxTorque.ObjCheckValues = null;
            this.textPrevailingMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMaxTorque.Tag = "";
            this.textPrevailingMaxTorque.ToInitialize = true;
            this.textPrevailingMaxTorque.Value = "0,1";
            this.textPrevailingMaxTorque.ValueMajorEqual = 0.01D;
            this.textPrevailingMaxTorque.ValueMinorEqual = 99999.99D;
            this.textPrevailingMaxTorque.ViewValueNotRounded = true;
            this.textPrevailingMaxTorque.TextChanged += new System.EventHandler(this.textPrevailingMaxTorque_TextChanged);
            // 
            // textPrevailingMinTorque
            // 
            resources.ApplyResources(this.textPrevailingMinTorque, "textPrevailingMinTorque");
            this.textPrevailingMinTorque.AsciiOnly = false;
            this.textPrevailingMinTorque.CheckValue = true;
            this.textPrevailingMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textPrevailingMinTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textPrevailingMinTorque, resources.GetString("textPrevailingMinTorque.Error"));
            this.textPrevailingMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textPrevailingMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMinTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textPrevailingMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textPrevailingMinTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textPrevailingMinTorque, ((int)(resources.GetObject("textPrevailingMinTorque.IconPadding"))));
            this.textPrevailingMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textPrevailingMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textPrevailingMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textPrevailingMinTorque.IsValueValid = true;
            this.textPrevailingMinTorque.MaxLengthInput = ((short)(8));
            this.textPrevailingMinTorque.Name = "textPrevailingMinTorque";
            this.textPrevailingMinTorque.ObjCheckValues = null;
            this.textPrevailingMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMinTorque.Tag = "";
            this.textPrevailingMinTorque.ToInitialize = true;
            this.textPrevailingMinTorque.Value = "0,1";
            this.textPrevailingMinTorque.ValueMajorEqual = 0.01D;
            this.textPrevailingMinTorque.ValueMinorEqual = 99999.99D;
            this.textPrevailingMinTorque.ViewValueNotRounded = true;
            this.textPrevailingMinTorque.TextChanged += new System.EventHandler(this.textPrevailingMinTorque_TextChanged);
            // 
            // textChangeScrew
            // 
            resources.ApplyResources(this.textChangeScrew, "textChangeScrew");
            this.textChangeScrew.AsciiOnly = false;
            this.textChangeScrew.CheckValue = true;
            this.textChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textChangeScrew.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textChangeScrew, resources.GetString("textChangeScrew.Error"));
            this.textChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textChangeScrew.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textChangeScrew.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textChangeScrew, ((int)(resources.GetObject("textChangeScrew.IconPadding"))));
            this.textChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textChangeScrew.IsValueValid = true;
            this.textChangeScrew.MaxLengthInput = ((short)(8));
            this.textChangeScrew.Name = "textChangeScrew";
            this.textChangeScrew.ObjCheckValues = null;
            this.textChangeScrew.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textChangeScrew.Tag = "";
            this.textChangeScrew.ToInitialize = true;
            this.textChangeScrew.Value = "1";
            this.textChangeScrew.ValueMajorEqual = 0.01D;
            this.textChangeScrew.ValueMinorEqual = 99999.99D;
            this.textChangeScrew.ViewValueNotRounded = true;
            this.textChangeScrew.TextChanged += new System.EventHandler(this.textChangeScrew_TextChanged);
            // 
            // textAngleThreshold
            // 
            resources.ApplyResources(this.textAngleThreshold, "textAngleThreshold");
            this.textAngleThreshold.AsciiOnly = false;
            this.textAngleThreshold.CheckValue = true;
            this.textAngleThreshold.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textAngleThreshold.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textAngleThreshold, resources.GetString("textAngleThreshold.Error"));
            this.textAngleThreshold.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textAngleThreshold.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleThreshold.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textAngleThreshold, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textAngleThreshold.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textAngleThreshold, ((int)(resources.GetObject("textAngleThreshold.IconPadding"))));
            this.textAngleThreshold.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textAngleThreshold.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textAngleThreshold.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textAngleThreshold.IsValueValid = true;
            this.textAngleThreshold.MaxLengthInput = ((short)(8));
            this.textAngleThreshold.Name = "textAngleThreshold";
            this.textAngleThreshold.ObjCheckValues = null;
            this.textAngleThreshold.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleThreshold.Tag = "";
            this.textAngleThreshold.ToInitialize = true;
            this.textAngleThreshold.Value = "0,1";
            this.textAngleThreshold.ValueMajorEqual = 0.01D;
            this.textAngleThreshold.ValueMinorEqual = 99999.99D;
            this.textAngleThreshold.ViewValueNotRounded = true;
            this.textAngleThreshold.TextChanged += new System.EventHandler(this.textAngleThreshold_TextChanged);
            // 
            // textCycleStart
            // 
            resources.ApplyResources(this.textCycleStart, "textCycleStart");
            this.textCycleStart.AsciiOnly = false;
            this.textCycleStart.CheckValue = true;
            this.textCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textCycleStart.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textCycleStart, resources.GetString("textCycleStart.Error"));
            this.textCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textCycleStart.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textCycleStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textCycleStart, ((int)(resources.GetObject("textCycleStart.IconPadding"))));
            this.textCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textCycleStart.IsValueValid = true;
            this.textCycleStart.MaxLengthInput = ((short)(8));
            this.textCycleStart.Name = "textCycleStart";
            this.textCycleStart.ObjCheckValues = null;
            this.textCycleStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textCycleStart.Tag = "";
            this.textCycleStart.ToInitialize = true;
            this.textCycleStart.Value = "0,1";
            this.textCycleStart.ValueMajorEqual = 0.01D;
            this.textCycleStart.ValueMinorEqual = 99999.99D;
            this.textCycleStart.ViewValueNotRounded = true;
            this.textCycleStart.TextChanged += new System.EventHandler(this.textCycleStart_TextChanged);
            // 
            // textFinalMinAngle
            // 
            resources.ApplyResources(this.textFinalMinAngle, "textFinalMinAngle");
            this.textFinalMinAngle.AsciiOnly = false;
            this.textFinalMinAngle.CheckValue = true;
            this.textFinalMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFinalMinAngle.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textFinalMinAngle, resources.GetString("textFinalMinAngle.Error"));
            this.textFinalMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textFinalMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMinAngle.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textFinalMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFinalMinAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textFinalMinAngle, ((int)(resources.GetObject("textFinalMinAngle.IconPadding"))));
            this.textFinalMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumString;
            this.textFinalMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFinalMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFinalMinAngle.IsValueValid = true;
            this.textFinalMinAngle.MaxLengthInput = ((short)(4));
            this.textFinalMinAngle.Name = "textFinalMinAngle";
            this.textFinalMinAngle.ObjCheckValues = null;
            this.textFinalMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMinAngle.Tag = "";
            this.textFinalMinAngle.ToInitialize = true;
            this.textFinalMinAngle.Value = "1";
            this.textFinalMinAngle.ValueMajorEqual = 0D;
            this.textFinalMinAngle.ValueMinorEqual = 9999D;
            this.textFinalMinAngle.TextChanged += new System.EventHandler(this.textFinalMinAngle_TextChanged);
            // 
            // textFinalMaxAngle
            // 
            resources.ApplyResources(this.textFinalMaxAngle, "textFinalMaxAngle");
            this.textFinalMaxAngle.AsciiOnly = false;
            this.textFinalMaxAngle.CheckValue = true;
            this.textFinalMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFinalMaxAngle.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textFinalMaxAngle, resources.GetString("textFinalMaxAngle.Error"));
            this.textFinalMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textFinalMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMaxAngle.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textFinalMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFinalMaxAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textFinalMaxAngle, ((int)(resources.GetObject("textFinalMaxAngle.IconPadding"))));
            this.textFinalMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumString;
            this.textFinalMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFinalMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFinalMaxAngle.IsValueValid = true;
            this.textFinalMaxAngle.MaxLengthInput = ((short)(4));
            this.textFinalMaxAngle.Name = "textFinalMaxAngle";
            this.textFinalMaxAngle.ObjCheckValues = null;
            this.textFinalMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFinalMaxAngle.Tag = "";
            this.textFinalMaxAngle.ToInitialize = true;
            this.textFinalMaxAngle.Value = "1";
            this.textFinalMaxAngle.ValueMajorEqual = 0D;
            this.textFinalMaxAngle.ValueMinorEqual = 9999D;
            this.textFinalMaxAngle.TextChanged += new System.EventHandler(this.textFinalMaxAngle_TextChanged);
            // 
            // textPrevailingMaxAngle
            // 
            resources.ApplyResources(this.textPrevailingMaxAngle, "textPrevailingMaxAngle");
            this.textPrevailingMaxAngle.AsciiOnly = false;
            this.textPrevailingMaxAngle.CheckValue = true;
            this.textPrevailingMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textPrevailingMaxAngle.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textPrevailingMaxAngle, resources.GetString("textPrevailingMaxAngle.Error"));
            this.textPrevailingMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textPrevailingMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMaxAngle.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textPrevailingMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textPrevailingMaxAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textPrevailingMaxAngle, ((int)(resources.GetObject("textPrevailingMaxAngle.IconPadding"))));
            this.textPrevailingMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumString;
            this.textPrevailingMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textPrevailingMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textPrevailingMaxAngle.IsValueValid = true;
            this.textPrevailingMaxAngle.MaxLengthInput = ((short)(4));
            this.textPrevailingMaxAngle.Name = "textPrevailingMaxAngle";
            this.textPrevailingMaxAngle.ObjCheckValues = null;
            this.textPrevailingMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMaxAngle.Tag = "";
            this.textPrevailingMaxAngle.ToInitialize = true;
            this.textPrevailingMaxAngle.Value = "0";
            this.textPrevailingMaxAngle.ValueMajorEqual = 0D;
            this.textPrevailingMaxAngle.ValueMinorEqual = 9999D;
            this.textPrevailingMaxAngle.TextChanged += new System.EventHandler(this.textPrevailingMaxAngle_TextChanged);
            // 
            // textPrevailingMinAngle
            // 
            resources.ApplyResources(this.textPrevailingMinAngle, "textPrevailingMinAngle");
            this.textPrevailingMinAngle.AsciiOnly = false;
            this.textPrevailingMinAngle.CheckValue = true;
            this.textPrevailingMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textPrevailingMinAngle.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textPrevailingMinAngle, resources.GetString("textPrevailingMinAngle.Error"));
            this.textPrevailingMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textPrevailingMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMinAngle.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textPrevailingMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textPrevailingMinAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textPrevailingMinAngle, ((int)(resources.GetObject("textPrevailingMinAngle.IconPadding"))));
            this.textPrevailingMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumString;
            this.textPrevailingMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textPrevailingMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textPrevailingMinAngle.IsValueValid = true;
            this.textPrevailingMinAngle.MaxLengthInput = ((short)(4));
            this.textPrevailingMinAngle.Name = "textPrevailingMinAngle";
            this.textPrevailingMinAngle.ObjCheckValues = null;
            this.textPrevailingMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textPrevailingMinAngle.Tag = "";
            this.textPrevailingMinAngle.ToInitialize = true;
            this.textPrevailingMinAngle.Value = "0";
            this.textPrevailingMinAngle.ValueMajorEqual = 0D;
            this.textPrevailingMinAngle.ValueMinorEqual = 9999D;
            this.textPrevailingMinAngle.TextChanged += new System.EventHandler(this.textPrevailingMinAngle_TextChanged);
            // 
            // textAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.textAngleCorrectionCoefficient, "textAngleCorrectionCoefficient");
            this.textAngleCorrectionCoefficient.AsciiOnly = false;
            this.textAngleCorrectionCoefficient.CheckValue = true;
            this.textAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textAngleCorrectionCoefficient, resources.GetString("textAngleCorrectionCoefficient.Error"));
            this.textAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textAngleCorrectionCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textAngleCorrectionCoefficient, ((int)(resources.GetObject("textAngleCorrectionCoefficient.IconPadding"))));
            this.textAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumString;
            this.textAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textAngleCorrectionCoefficient.IsValueValid = true;
            this.textAngleCorrectionCoefficient.MaxLengthInput = ((short)(4));
            this.textAngleCorrectionCoefficient.Name = "textAngleCorrectionCoefficient";
            this.textAngleCorrectionCoefficient.ObjCheckValues = null;
            this.textAngleCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleCorrectionCoefficient.Tag = "";
            this.textAngleCorrectionCoefficient.ToInitialize = true;
            this.textAngleCorrectionCoefficient.Value = "0";
            this.textAngleCorrectionCoefficient.ValueMajorEqual = 0D;
            this.textAngleCorrectionCoefficient.ValueMinorEqual = 9999D;
            this.textAngleCorrectionCoefficient.TextChanged += new System.EventHandler(this.textAngleCorrectionCoefficient_TextChanged);
            // 
            // textTorqueCorrectionCoefficient
            // 
            resources.ApplyResources(this.textTorqueCorrectionCoefficient, "textTorqueCorrectionCoefficient");
            this.textTorqueCorrectionCoefficient.AsciiOnly = false;
            this.textTorqueCorrectionCoefficient.CheckValue = true;
            this.textTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textTorqueCorrectionCoefficient, resources.GetString("textTorqueCorrectionCoefficient.Error"));
            this.textTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.e_Decimal;
            this.textTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textTorqueCorrectionCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textTorqueCorrectionCoefficient, ((int)(resources.GetObject("textTorqueCorrectionCoefficient.IconPadding"))));
            this.textTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.e_NumDecString;
            this.textTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textTorqueCorrectionCoefficient.IsValueValid = true;
            this.textTorqueCorrectionCoefficient.MaxLengthInput = ((short)(6));
            this.textTorqueCorrectionCoefficient.Name = "textTorqueCorrectionCoefficient";
            this.textTorqueCorrectionCoefficient.ObjCheckValues = null;
            this.textTorqueCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textTorqueCorrectionCoefficient.Tag = "";
            this.textTorqueCorrectionCoefficient.ToInitialize = true;
            this.textTorqueCorrectionCoefficient.Value = "1";
            this.textTorqueCorrectionCoefficient.ValueMajorEqual = 0.1D;
            this.textTorqueCorrectionCoefficient.ValueMinorEqual = 999.99D;
            this.textTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.textTorqueCorrectionCoefficient.TextChanged += new System.EventHandler(this.textTorqueCorrectionCoefficient_TextChanged);
            // 
            // Strategy_PrevailingTorque_AC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.labelWarningMessage);
            this.Controls.Add(this.groupBoxVibrationStart);
            this.Controls.Add(this.comboBoxDragTorqueMode);
            this.Controls.Add(this.labelDragTorqueMode);
            this.Controls.Add(this.comboBoxDragTorqueOption);
            this.Controls.Add(this.labelDragTorqueOption);
            this.Controls.Add(this.comboUnitOfMeasure);
            this.Controls.Add(this.labelUnitOfMeasure);
            this.Controls.Add(this.labelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.textAngleCorrectionCoefficient);
            this.Controls.Add(this.labelAngleCorrectionCoefficient);
            this.Controls.Add(this.textTorqueCorrectionCoefficient);
            this.Controls.Add(this.labelTorqueCoefficient);
            this.Controls.Add(this.labelPeakTorque);
            this.Controls.Add(this.labelDragTorque);
            this.Controls.Add(this.textPrevailingMaxAngle);
            this.Controls.Add(this.labelPrevailingMaxAngle);
            this.Controls.Add(this.textPrevailingMinAngle);
            this.Controls.Add(this.labelPrevailingMinAngle);
            this.Controls.Add(this.textFinalMaxAngle);
            this.Controls.Add(this.labelFinalMaxAngle);
            this.Controls.Add(this.textFinalMinAngle);
            this.Controls.Add(this.labelFinalMinAngle);
            this.Controls.Add(this.textCycleStart);
            this.Controls.Add(this.labelCycleStart);
            this.Controls.Add(this.textAngleThreshold);
            this.Controls.Add(this.labelAngleThreshold);
            this.Controls.Add(this.textChangeScrew);
            this.Controls.Add(this.labelChangeScrew);
            this.Controls.Add(this.textPrevailingMinTorque);
            this.Controls.Add(this.labelPrevailingMinTorque);
            this.Controls.Add(this.textPrevailingMaxTorque);
            this.Controls.Add(this.labelPrevailingMaxTorque);
            this.Controls.Add(this.textFinalTargetTorque);
            this.Controls.Add(this.labelFinalTargetTorque);
            this.Controls.Add(this.textFinalMinTorque);
            this.Controls.Add(this.textFinalMaxTorque);
            this.Controls.Add(this.labelFinalMaxTorque);
            this.Controls.Add(this.labelFinalMinTorque);
            this.Controls.Add(this.pictureBoxStrategy);
            this.errorProvider.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "Strategy_PrevailingTorque_AC";
            this.Load += new System.EventHandler(this.Strategy_PrevailingTorque_AC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            this.groupBoxVibrationStart.ResumeLayout(false);
            this.groupBoxVibrationStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
