/*
 * Converts every numeric value shown in the tool details control from the old unit of measure to
 * the new one. Each box is handled the same way: its value is divided by the old coefficient to
 * reach a common unit and multiplied by the new one. The full-precision result goes into Tag, a
 * rounded copy into Text, and the upper and lower limit properties are rescaled alike. The
 * minimum, maximum, calibration and gear-ratio boxes are converted on every call, while the ISO
 * 6789 and ISO 5393 boxes are converted only while their group boxes are enabled. The second and
 * fourth ISO 5393 boxes are copied from the first and third.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using MathNet.Numerics.Interpolation;
using MathNet.Numerics.LinearAlgebra.Double;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : UserControl
    {
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            // The start and end log messages are written only when logging is enabled; the
            // conversion itself runs either way.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }
            double testVal;
            double val;
            double testValCompare;
            // Both separators are read from the current UI culture, which is also the culture used
            // to parse and format every Text in this method.
            string thDeci = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string decimalSep = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Tag holds the unrounded value from the previous conversion. An empty Tag means there
            // is none, so the typed Text is the only source.
            if (!string.IsNullOrEmpty(oMinTorque.Tag.ToString()))
            {
                testVal = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                // Box text that is empty or not a number in the current UI culture counts as
                // unedited, so the Tag is converted.
                if (!double.TryParse(oMinTorque.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                    testValCompare = testVal;

                // Text that still equals the rounded Tag was not edited, so the unrounded Tag is
                // used and rounding errors do not build up over repeated unit changes. Example
                // with coeffConvOld 2 and coeffConvAct 10: Tag 12.3456 and Text "12.35" give 12.35
                // == 12.35, so val = 6.1728, Tag becomes 61.728 and Text "61.73". If the user had
                // typed 13, val = 6.5 and Tag becomes 65.
                if (testVal == testValCompare)
                {
                    val = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld; 
                }
                else
                {
                   val = Convert.ToDouble(oMinTorque.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
            }
            else
            {
                val = Convert.ToDouble(oMinTorque.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            // Tag and Text must be written together: the next conversion compares them to decide
            // which one is the source.
            oMinTorque.Tag = coeffConvAct * val;
            testVal = Math.Round(coeffConvAct * val, 2);
            // The displayed value is rounded to two decimals, while Tag keeps every digit.
            oMinTorque.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

            // With no unit selected in the combo box, the box keeps its old unit label even though
            // its numbers were rescaled.
            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
            }

            // The limit properties are rescaled directly, without rounding and without the Tag and
            // Text check, so they always follow the coefficients exactly.
            val = Convert.ToDouble(oMinTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            oMinTorque.ValueMajorEqual = testVal;

            val = Convert.ToDouble(oMinTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            oMinTorque.ValueMinorEqual = testVal;

            // Same conversion as the minimum box. The rounded Tag is compared with the parsed
            // Text, and unparseable Text counts as unedited.
            if (!string.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
            {
                testVal = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                if (!double.TryParse(oMaxTorque.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                    testValCompare = testVal;

                if (testVal == testValCompare)
                {
                    val = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                }
                else
                {
                    val = Convert.ToDouble(oMaxTorque.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
            }
            else
            {
                val = Convert.ToDouble(oMaxTorque.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            // Full precision goes into Tag, and the two-decimal rounding appears only in Text.
            oMaxTorque.Tag = coeffConvAct * val;
            testVal = Math.Round(coeffConvAct * val, 2);
            oMaxTorque.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
            }

            // The maximum box's limits are rescaled by the same ratio as its value, so an in-range
            // value stays in range after the change.
            val = Convert.ToDouble(oMaxTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            oMaxTorque.ValueMajorEqual = testVal;

            val = Convert.ToDouble(oMaxTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            oMaxTorque.ValueMinorEqual = testVal;

            // The calibration value uses the same two-decimal rounding for both the comparison and
            // the display.
            if (!string.IsNullOrEmpty(textBoxCalibrationValue.Tag.ToString()))
            {
                testVal = Math.Round(Convert.ToDouble(textBoxCalibrationValue.Tag), 2);
                if (!double.TryParse(textBoxCalibrationValue.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                    testValCompare = testVal;

                if (testVal == testValCompare)
                {
                    val = Convert.ToDouble(textBoxCalibrationValue.Tag) / coeffConvOld;
                }
                else
                {
                    val = Convert.ToDouble(textBoxCalibrationValue.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
            }
            else
            {
                val = Convert.ToDouble(textBoxCalibrationValue.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            // Example with coeffConvOld 1 and coeffConvAct 3: a Tag of 4.005 gives a new Tag of
            // 12.015 and a Text of 12.02 (or 12.01, depending on binary rounding of the product).
            textBoxCalibrationValue.Tag = coeffConvAct * val;
            testVal = Math.Round(coeffConvAct * val, 2);
            textBoxCalibrationValue.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
            {
                textBoxCalibrationValue.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
            }

            val = Convert.ToDouble(textBoxCalibrationValue.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            textBoxCalibrationValue.ValueMajorEqual = testVal;

            val = Convert.ToDouble(textBoxCalibrationValue.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            textBoxCalibrationValue.ValueMinorEqual = testVal;

            // The gear ratio is compared and displayed at one decimal, unlike the other boxes. A
            // Tag of 2.46 therefore matches a Text of "2.5".
            if (!string.IsNullOrEmpty(textBoxGearRatio.Tag.ToString()))
            {
                // The comparison must use the same precision as the display further down, or an
                // unedited Text would never match and the rounded Text would replace the Tag.
                testVal = Math.Round(Convert.ToDouble(textBoxGearRatio.Tag), 1);
                if (!double.TryParse(textBoxGearRatio.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                    testValCompare = testVal;

                if (testVal == testValCompare)
                {
                    val = Convert.ToDouble(textBoxGearRatio.Tag) / coeffConvOld;
                }
                else
                {
                    val = Convert.ToDouble(textBoxGearRatio.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
            }
            else
            {
                val = Convert.ToDouble(textBoxGearRatio.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            // Written with one decimal to match the comparison precision used on the next
            // conversion.
            textBoxGearRatio.Tag = coeffConvAct * val;
            testVal = Math.Round(coeffConvAct * val, 1);
            textBoxGearRatio.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

            if (comboBoxUnitOfMeasure.SelectedIndex != -1)
            {
                textBoxGearRatio.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
            }

            // The limits are rescaled by the same coefficients as the ratio itself.
            val = Convert.ToDouble(textBoxGearRatio.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            textBoxGearRatio.ValueMajorEqual = testVal;

            val = Convert.ToDouble(textBoxGearRatio.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            testVal = coeffConvAct * (val);
            textBoxGearRatio.ValueMinorEqual = testVal;

            ////IS0 6789

            if (groupBoxIso6789.Enabled)
            {
                // Runs only when the ISO 6789 group is enabled. A disabled group keeps its values
                // and limits in the old unit, and nothing converts them later unless this method
                // runs again with the group enabled.
                if (!string.IsNullOrEmpty(textBoxIso6789Test1.Tag.ToString()))
                {
                    // Each of the three ISO 6789 boxes is converted on its own, by the same
                    // Tag-or-Text rule and two-decimal rounding as the minimum box.
                    testVal = Math.Round(Convert.ToDouble(textBoxIso6789Test1.Tag), 2);
                    if (!double.TryParse(textBoxIso6789Test1.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                        testValCompare = testVal;

                    if (testVal == testValCompare)
                    {
                        val = Convert.ToDouble(textBoxIso6789Test1.Tag) / coeffConvOld;
                    }
                    else
                    {
                        val = Convert.ToDouble(textBoxIso6789Test1.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    val = Convert.ToDouble(textBoxIso6789Test1.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // As elsewhere, the unrounded product goes into Tag so that a later conversion can
                // start from it.
                textBoxIso6789Test1.Tag = coeffConvAct * val;
                testVal = Math.Round(coeffConvAct * val, 2);
                textBoxIso6789Test1.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                {
                    textBoxIso6789Test1.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
                }

                // The first ISO 6789 box's limits are rescaled without rounding.
                val = Convert.ToDouble(textBoxIso6789Test1.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso6789Test1.ValueMajorEqual = testVal;

                val = Convert.ToDouble(textBoxIso6789Test1.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso6789Test1.ValueMinorEqual = testVal;

                // The second ISO 6789 box is handled independently of the first; its own Tag and
                // Text decide its source.
                if (!string.IsNullOrEmpty(textBoxIso6789Test2.Tag.ToString()))
                {
                    testVal = Math.Round(Convert.ToDouble(textBoxIso6789Test2.Tag), 2);
                    if (!double.TryParse(textBoxIso6789Test2.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                        testValCompare = testVal;

                    if (testVal == testValCompare)
                    {
                        val = Convert.ToDouble(textBoxIso6789Test2.Tag) / coeffConvOld;
                    }
                    else
                    {
                        val = Convert.ToDouble(textBoxIso6789Test2.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    val = Convert.ToDouble(textBoxIso6789Test2.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Its Tag and Text are updated together so the unedited check keeps working on the
                // next call.
                textBoxIso6789Test2.Tag = coeffConvAct * val;
                testVal = Math.Round(coeffConvAct * val, 2);
                textBoxIso6789Test2.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                {
                    textBoxIso6789Test2.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
                }

                val = Convert.ToDouble(textBoxIso6789Test2.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso6789Test2.ValueMajorEqual = testVal;

                val = Convert.ToDouble(textBoxIso6789Test2.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso6789Test2.ValueMinorEqual = testVal;

                // The third ISO 6789 box follows the same rule. An empty Tag falls back to parsing
                // Text, which throws if the Text is not a number.
                if (!string.IsNullOrEmpty(textBoxIso6789Test3.Tag.ToString()))
                {
                    testVal = Math.Round(Convert.ToDouble(textBoxIso6789Test3.Tag), 2);
                    if (!double.TryParse(textBoxIso6789Test3.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                        testValCompare = testVal;

                    if (testVal == testValCompare)
                    {
                        val = Convert.ToDouble(textBoxIso6789Test3.Tag) / coeffConvOld;
                    }
                    else
                    {
                        val = Convert.ToDouble(textBoxIso6789Test3.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    val = Convert.ToDouble(textBoxIso6789Test3.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // The rounded display and the full-precision Tag are written here before the
                // limits.
                textBoxIso6789Test3.Tag = coeffConvAct * val;
                testVal = Math.Round(coeffConvAct * val, 2);
                textBoxIso6789Test3.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                {
                    textBoxIso6789Test3.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
                }

                // These limits are rescaled last in the ISO 6789 group.
                val = Convert.ToDouble(textBoxIso6789Test3.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso6789Test3.ValueMajorEqual = testVal;

                val = Convert.ToDouble(textBoxIso6789Test3.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso6789Test3.ValueMinorEqual = testVal;
            }

            //ISO 5393:

            if (groupBoxIso5393.Enabled)
            {
                // Runs only when the ISO 5393 group is enabled. Only the first and third boxes are
                // converted from their own contents; the second and fourth are overwritten with
                // copies afterwards.
                if (!string.IsNullOrEmpty(textBoxIso5393Test1.Tag.ToString()))
                {
                    testVal = Math.Round(Convert.ToDouble(textBoxIso5393Test1.Tag), 2);
                    if (!double.TryParse(textBoxIso5393Test1.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                        testValCompare = testVal;

                    if (testVal == testValCompare)
                    {
                        val = Convert.ToDouble(textBoxIso5393Test1.Tag) / coeffConvOld;
                    }
                    else
                    {
                        val = Convert.ToDouble(textBoxIso5393Test1.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    val = Convert.ToDouble(textBoxIso5393Test1.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // The first ISO 5393 box must be fully converted before the copy below, because
                // the second box takes these new values.
                textBoxIso5393Test1.Tag = coeffConvAct * val;
                testVal = Math.Round(coeffConvAct * val, 2);
                textBoxIso5393Test1.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                {
                    textBoxIso5393Test1.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
                }

                // Its limits are rescaled here so the copy below receives the converted limits
                // too.
                val = Convert.ToDouble(textBoxIso5393Test1.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso5393Test1.ValueMajorEqual = testVal;

                val = Convert.ToDouble(textBoxIso5393Test1.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso5393Test1.ValueMinorEqual = testVal;

                // The second box becomes an exact copy of the first, so whatever it held before,
                // including user edits, is discarded and replaced by the first box's value.
                textBoxIso5393Test2.Tag = textBoxIso5393Test1.Tag;
                textBoxIso5393Test2.Text = textBoxIso5393Test1.Text;
                // The unit label is copied without checking the combo box selection, so it matches
                // the first box even when no unit is selected.
                textBoxIso5393Test2.UnitOfMeasure = textBoxIso5393Test1.UnitOfMeasure;

                textBoxIso5393Test2.ValueMajorEqual = textBoxIso5393Test1.ValueMajorEqual;
                textBoxIso5393Test2.ValueMinorEqual = textBoxIso5393Test1.ValueMinorEqual;

                // The third ISO 5393 box is converted from its own Tag or Text by the same rule as
                // the first.
                if (!string.IsNullOrEmpty(textBoxIso5393Test3.Tag.ToString()))
                {
                    testVal = Math.Round(Convert.ToDouble(textBoxIso5393Test3.Tag), 2);
                    if (!double.TryParse(textBoxIso5393Test3.Text.Replace(thDeci, decimalSep), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out testValCompare))
                        testValCompare = testVal;

                    if (testVal == testValCompare)
                    {
                        val = Convert.ToDouble(textBoxIso5393Test3.Tag) / coeffConvOld;
                    }
                    else
                    {
                        val = Convert.ToDouble(textBoxIso5393Test3.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    val = Convert.ToDouble(textBoxIso5393Test3.Text.Replace(thDeci, decimalSep), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Tag keeps full precision here as well, and Text gets the two-decimal rounding.
                textBoxIso5393Test3.Tag = coeffConvAct * val;
                testVal = Math.Round(coeffConvAct * val, 2);
                textBoxIso5393Test3.Text = testVal.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

                if (comboBoxUnitOfMeasure.SelectedIndex != -1)
                {
                    textBoxIso5393Test3.UnitOfMeasure = comboBoxUnitOfMeasure.Text;
                }

                // The third box's limits must be rescaled before they are copied to the fourth
                // box.
                val = Convert.ToDouble(textBoxIso5393Test3.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso5393Test3.ValueMajorEqual = testVal;

                val = Convert.ToDouble(textBoxIso5393Test3.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                testVal = coeffConvAct * (val);
                textBoxIso5393Test3.ValueMinorEqual = testVal;

                // The fourth box mirrors the third: its Tag, Text, unit and limits are all
                // replaced with the third box's converted values.
                textBoxIso5393Test4.Tag = textBoxIso5393Test3.Tag;
                textBoxIso5393Test4.Text = textBoxIso5393Test3.Text;
                textBoxIso5393Test4.UnitOfMeasure = textBoxIso5393Test3.UnitOfMeasure;

                textBoxIso5393Test4.ValueMajorEqual = textBoxIso5393Test3.ValueMajorEqual;
                textBoxIso5393Test4.ValueMinorEqual = textBoxIso5393Test3.ValueMinorEqual;
            }

            // This completion message is reached only if no conversion above threw.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

    }
}
