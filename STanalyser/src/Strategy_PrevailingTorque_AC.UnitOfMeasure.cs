using System;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    public partial class Strategy_PrevailingTorque_AC : UserControl
    {
        #region Unit of measure

        /// <summary>
        /// The torque boxes, the vibration start value only while it is shown and in use.
        /// </summary>
        private ToolsTalkTellenorTextBox[] GetTorqueTextBoxes()
        {
            if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled)
            {
                return new ToolsTalkTellenorTextBox[] { textCycleStart, textAngleThreshold, textPrevailingMinTorque, textPrevailingMaxTorque, textFinalMinTorque, textFinalTargetTorque, textFinalMaxTorque, textChangeScrew, textBoxVibrationStartValue };
            }

            return new ToolsTalkTellenorTextBox[] { textCycleStart, textAngleThreshold, textPrevailingMinTorque, textPrevailingMaxTorque, textFinalMinTorque, textFinalTargetTorque, textFinalMaxTorque, textChangeScrew };
        }

        /// <summary>
        /// Converts every torque box and its range from the old unit to the new one: value / old
        /// coefficient * new coefficient, as the other strategy controls do. While a box still shows
        /// its Tag rounded to two decimals, the unrounded Tag is converted, so repeated unit changes
        /// do not pile up rounding errors. The Tag keeps the unrounded result.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            double value = 0.0;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            foreach (ToolsTalkTellenorTextBox textBox in GetTorqueTextBoxes())
            {
                value = Convert.ToDouble(textBox.Text, Thread.CurrentThread.CurrentUICulture);

                if (textBox.Tag != null && !String.IsNullOrEmpty(textBox.Tag.ToString()) && Math.Round(Convert.ToDouble(textBox.Tag), 2) == value)
                {
                    value = Convert.ToDouble(textBox.Tag);
                }

                textBox.Tag = value / coeffConvOld * coeffConvAct;
                textBox.Text = Math.Round(value / coeffConvOld * coeffConvAct, 2).ToString(Thread.CurrentThread.CurrentUICulture);

                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textBox.UnitOfMeasure = comboUnitOfMeasure.Text;

                textBox.ValueMajorEqual = textBox.ValueMajorEqual / coeffConvOld * coeffConvAct;
                textBox.ValueMinorEqual = textBox.ValueMinorEqual / coeffConvOld * coeffConvAct;
            }

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        /// <summary>
        /// Used when a stored pset is shown: the texts are only divided by the old coefficient and
        /// rounded to two decimals, since they are already in the pset's unit, while the ranges go
        /// fully from the old unit to the new one. The Tags are left as they are.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            foreach (ToolsTalkTellenorTextBox textBox in GetTorqueTextBoxes())
            {
                textBox.Text = Math.Round(Convert.ToDouble(textBox.Text, Thread.CurrentThread.CurrentUICulture) / coeffConvOld, 2).ToString(Thread.CurrentThread.CurrentUICulture);

                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textBox.UnitOfMeasure = comboUnitOfMeasure.Text;

                textBox.ValueMajorEqual = textBox.ValueMajorEqual / coeffConvOld * coeffConvAct;
                textBox.ValueMinorEqual = textBox.ValueMinorEqual / coeffConvOld * coeffConvAct;
            }

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        #endregion
    }
}
