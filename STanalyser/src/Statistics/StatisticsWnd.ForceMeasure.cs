/*
 * Derives force limits for the selected parameter set from its torque limits, and sets up the
 * measure-type radio buttons for force measures. GetForceLimits reads the value list stored in the
 * selected list item's Tag and converts the torque limits by the unit-of-measure coefficient. It
 * then divides each limit by a factor built from the load coefficient and a diameter, which it
 * reads from the application settings according to the transducer type.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace STanalyser.Statistics
{
    /// <summary>
    /// This class represents the statistics view window
    /// </summary>
    public partial class StatisticsWnd : Form
    {
        private void GetForceLimits(out double forceLowerLimit, out double forceTarget, out double forceUpperLimit)
        {
            // With no selection index 0 is used; with several selected items, the last selected
            // index wins.
            int selectedPsetIndex = 0;
            foreach (int selectedIndex in oListViewPsets.SelectedIndices)
            {
                selectedPsetIndex = selectedIndex;
            }
            List<double> psetValues = (List<double>)oListViewPsets.Items[selectedPsetIndex].Tag;
            // Torques are divided by this coefficient and rounded to three decimals before the
            // force conversion.
            double unitOfMeasureCoefficient = BaseObjectsUIBLM.Utilities.GetUnitOfMeasureCoefficient((int)Convert.ToByte(psetValues[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]));
            double torqueMin = psetValues[Convert.ToInt32(PsetTagIndex.TorqueMin)];
            torqueMin = Math.Round(torqueMin / unitOfMeasureCoefficient, 3);
            double torqueMax = psetValues[Convert.ToInt32(PsetTagIndex.TorqueMax)];
            torqueMax = Math.Round(torqueMax / unitOfMeasureCoefficient, 3);
            double torqueTarget = psetValues[Convert.ToInt32(PsetTagIndex.TorqueTarget)];
            // A zero target is replaced by the midpoint of the converted limits; for example, min
            // 10 and max 20 give 15.
            if (torqueTarget == 0.0)
            {
                torqueTarget = Math.Round((torqueMin + torqueMax) / 2.0, 3);
            }
            else
            {
                torqueTarget = Math.Round(torqueTarget / unitOfMeasureCoefficient, 3);
            }
            double loadKCoefficient = psetValues[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)];
            byte transducerType = Convert.ToByte(psetValues[Convert.ToInt32(PsetTagIndex.TransducerType)]);
            double diameterSize = 0.0;
            // Each listed transducer code picks its own diameter setting; any other code leaves
            // the diameter at 0, so the divisor below is zero and the results become infinity or
            // NaN.
            if (transducerType == 202)
            {
                diameterSize = Properties.Settings.Default.DLT25_DIAMETER_SIZE;
            }
            else if (transducerType == 203)
            {
                diameterSize = Properties.Settings.Default.DLT60_DIAMETER_SIZE;
            }
            else if (transducerType == 205)
            {
                diameterSize = Properties.Settings.Default.DLT30_DIAMETER_SIZE;
            }
            else if (transducerType == 206)
            {
                diameterSize = Properties.Settings.Default.DLT60V2_DIAMETER_SIZE;
            }
            else if (transducerType == 207)
            {
                diameterSize = Properties.Settings.Default.FCT30_DIAMETER_SIZE;
            }
            else if (transducerType == 208)
            {
                diameterSize = Properties.Settings.Default.FCT60_DIAMETER_SIZE;
            }
            else if (transducerType == 209)
            {
                diameterSize = Properties.Settings.Default.FCT100_DIAMETER_SIZE;
            }
            else if (transducerType == 211)
            {
                diameterSize = Properties.Settings.Default.FCT150_DIAMETER_SIZE;
            }
            // Force is torque over (k / 10000 × diameter × 1000); for example, k 2000 and diameter
            // 0.01 give a divisor of 0.2 × 10 = 2, so torque 10 yields force 5.
            forceLowerLimit = torqueMin / (loadKCoefficient / 10000.0 * (diameterSize * 1000.0));
            forceTarget = torqueTarget / (loadKCoefficient / 10000.0 * (diameterSize * 1000.0));
            forceUpperLimit = torqueMax / (loadKCoefficient / 10000.0 * (diameterSize * 1000.0));
        }

        private void ManageMeasureTypeSelection(bool measureTypeForce = false)
        {
            if (measureTypeForce)
            {
                // A force measure excludes the quality option, so it is unchecked and disabled and
                // the tool option is selected instead.
                oRadioButtonQuality.Checked = false;
                oRadioButtonQuality.Enabled = false;
                oRadioButtonTool.Checked = true;
            }
            else if (oComboBoxDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta) || oComboBoxDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta) || oComboBoxDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield))
            {
                // Quality is re-enabled only for the three device families matched above; for any
                // other family the buttons keep their current state.
                oRadioButtonQuality.Enabled = true;
            }
        }
    }
}
