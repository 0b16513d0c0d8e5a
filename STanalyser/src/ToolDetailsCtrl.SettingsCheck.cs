/*
 * Validates the tool-details form and reports only the first rule that fails, as one icon and
 * message. CheckSettings first clears every earlier error mark. It then runs one if/else-if chain
 * in a fixed order: the general fields (description, serial number and its uniqueness), the
 * minimum and maximum torque, the batch size, the calibration value, the ISO 6789 and ISO 5393
 * test values, and finally the Pset links list. The first branch whose condition holds switches,
 * in most branches, to the tab that holds the field. It marks that field through oErrorProvider
 * and makes the method return false. Because the chain stops at the first failure, each later
 * condition can rely on every earlier one having passed.
 */
using System;
using System.Windows.Forms;

using System.Threading;
using CommonSignatureEventsBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using BaseObjectsUIBLM;
using LicenceManagement;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : UserControl
    {
        #region Internal methods

        /// <summary>
        /// Returns true only when no branch of the chain matched. At most one control carries an
        /// error icon afterwards, because Clear runs first and at most one SetError call follows.
        /// </summary>
        private bool CheckSettings()
        {
            // Starts true and is set false only inside a failing branch, so a form that passes
            // every condition falls through to the return with true.
            bool _validator = true;

            // Removes the icons and messages left by the previous call. Without it, a field the
            // user has since corrected would keep showing its old error next to the new one.
            oErrorProvider.Clear();

            // Trim makes a description of only spaces count as empty, the same as a blank box.
            if (oToolDescription.Text.Trim().Equals(""))
            {
                _validator = false;

                // Brings the General tab forward so the icon is visible even if the user was on
                // another tab when validation ran.
                tabControlToolDetails.SelectedTab = tabPageToolGeneral;

                // BlinkStyle is a property of the whole provider, not of one control, so this
                // setting applies to every control the provider marks.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // Places the icon on the left of the field, 4 pixels away from it, in the same
                // layout every branch below uses except the Psets list.
                oErrorProvider.SetIconAlignment(oToolDescription, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oToolDescription, 4);
                // The message comes from the field's own ErrorMessage property. The branches that
                // need a more specific text load a localized resource instead.
                oErrorProvider.SetError(oToolDescription, oToolDescription.ErrorMessage);
            }
            else if (oToolSerialNumber.Text.Trim().Equals(""))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolGeneral;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oToolSerialNumber, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oToolSerialNumber, 4);
                oErrorProvider.SetError(oToolSerialNumber, oToolSerialNumber.ErrorMessage);
            }
            else if (_toolSerialNumberList.Contains(oToolSerialNumber.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolGeneral;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oToolSerialNumber, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oToolSerialNumber, 4);
                // Uses a localized "already used" text instead of the field's generic
                // ErrorMessage, so the user can tell a duplicate from a blank entry.
                oErrorProvider.SetError(oToolSerialNumber, BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_TOOL_SERIALNUMBER_ALREADY_USED"));
            }
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual || Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                // This branch does not change the selected tab. The icon appears on whichever tab
                // is showing, unlike the empty-field branch just above.
                _validator = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual || Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                _validator = false;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                // The error is attached to the maximum field, not the minimum, with a localized
                // message about the pair of values.
                oErrorProvider.SetError(oMaxTorque, BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_MIN_TORQUE_TOOL_INVALID"));
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_MIN_TORQUE_TOOL_INVALID"));
            }
            else if (textBoxBatchSize.Visible && textBoxBatchSize.Enabled && string.IsNullOrEmpty(textBoxBatchSize.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxBatchSize, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxBatchSize, 4);
                oErrorProvider.SetError(textBoxBatchSize, textBoxBatchSize.ErrorMessage);
            }
            else if (textBoxBatchSize.Visible && textBoxBatchSize.Enabled && (Convert.ToInt32(textBoxBatchSize.Text.Trim()) < textBoxBatchSize.ValueMajorEqual || Convert.ToInt32(textBoxBatchSize.Text.Trim()) > textBoxBatchSize.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxBatchSize, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxBatchSize, 4);
                oErrorProvider.SetError(textBoxBatchSize, textBoxBatchSize.ErrorMessage);
            }
            else if (checkBoxCalibrationRequired.Visible && textBoxCalibrationDate.Visible &&
                    checkBoxCalibrationRequired.CheckState == CheckState.Checked
                    && textBoxCalibrationDate.Text.Trim().Equals(""))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxCalibrationDate, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxCalibrationDate, 4);
                oErrorProvider.SetError(textBoxCalibrationDate, textBoxCalibrationDate.ErrorMessage);
            }
            else if (checkBoxCalibrationRequired.Visible && textBoxCalibrationDate.Visible &&
                    checkBoxCalibrationRequired.CheckState == CheckState.Checked
                    && textBoxCalibrationDate.Text.Length > 0
                    && (Convert.ToInt32(textBoxCalibrationDate.Text) < textBoxCalibrationDate.ValueMajorEqual || Convert.ToInt32(textBoxCalibrationDate.Text) > textBoxCalibrationDate.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolSettings;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxCalibrationDate, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxCalibrationDate, 4);
                oErrorProvider.SetError(textBoxCalibrationDate, textBoxCalibrationDate.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && string.IsNullOrEmpty(textBoxIso6789Test1.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test1, 4);
                oErrorProvider.SetError(textBoxIso6789Test1, textBoxIso6789Test1.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && (Convert.ToDouble(textBoxIso6789Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxIso6789Test1.ValueMajorEqual ||
                    Convert.ToDouble(textBoxIso6789Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxIso6789Test1.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test1, 4);
                oErrorProvider.SetError(textBoxIso6789Test1, textBoxIso6789Test1.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && Convert.ToDouble(textBoxIso6789Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) * 0.01)
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test1, 4);
                oErrorProvider.SetError(textBoxIso6789Test1, textBoxIso6789Test1.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && Convert.ToDouble(textBoxIso6789Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test1, 4);
                oErrorProvider.SetError(textBoxIso6789Test1, textBoxIso6789Test1.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && string.IsNullOrEmpty(textBoxIso6789Test2.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test2, 4);
                oErrorProvider.SetError(textBoxIso6789Test2, textBoxIso6789Test2.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && (Convert.ToDouble(textBoxIso6789Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxIso6789Test2.ValueMajorEqual ||
                    Convert.ToDouble(textBoxIso6789Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxIso6789Test2.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test2, 4);
                oErrorProvider.SetError(textBoxIso6789Test2, textBoxIso6789Test2.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && Convert.ToDouble(textBoxIso6789Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) * 0.01)
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test2, 4);
                oErrorProvider.SetError(textBoxIso6789Test2, textBoxIso6789Test2.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && Convert.ToDouble(textBoxIso6789Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test2, 4);
                oErrorProvider.SetError(textBoxIso6789Test2, textBoxIso6789Test2.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && string.IsNullOrEmpty(textBoxIso6789Test3.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test3, 4);
                oErrorProvider.SetError(textBoxIso6789Test3, textBoxIso6789Test3.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && (Convert.ToDouble(textBoxIso6789Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxIso6789Test3.ValueMajorEqual ||
                    Convert.ToDouble(textBoxIso6789Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxIso6789Test3.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test3, 4);
                oErrorProvider.SetError(textBoxIso6789Test3, textBoxIso6789Test3.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && Convert.ToDouble(textBoxIso6789Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) * 0.01)
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test3, 4);
                oErrorProvider.SetError(textBoxIso6789Test3, textBoxIso6789Test3.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso6789.Enabled && Convert.ToDouble(textBoxIso6789Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso6789Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso6789Test3, 4);
                oErrorProvider.SetError(textBoxIso6789Test3, textBoxIso6789Test3.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso5393.Enabled && string.IsNullOrEmpty(textBoxIso5393Test1.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso5393Test1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso5393Test1, 4);
                oErrorProvider.SetError(textBoxIso5393Test1, textBoxIso5393Test1.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso5393.Enabled && (Convert.ToDouble(textBoxIso5393Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxIso5393Test1.ValueMajorEqual ||
                    Convert.ToDouble(textBoxIso5393Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxIso5393Test1.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso5393Test1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso5393Test1, 4);
                oErrorProvider.SetError(textBoxIso5393Test1, textBoxIso5393Test1.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso5393.Enabled && string.IsNullOrEmpty(textBoxIso5393Test3.Text.Trim()))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso5393Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso5393Test3, 4);
                oErrorProvider.SetError(textBoxIso5393Test3, textBoxIso5393Test3.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso5393.Enabled && (Convert.ToDouble(textBoxIso5393Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxIso5393Test3.ValueMajorEqual ||
                    Convert.ToDouble(textBoxIso5393Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxIso5393Test3.ValueMinorEqual))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(textBoxIso5393Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso5393Test3, 4);
                oErrorProvider.SetError(textBoxIso5393Test3, textBoxIso5393Test3.ErrorMessage);
            }
            else if (!_genericTool && groupBoxIso5393.Enabled && Convert.ToDouble(textBoxIso5393Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textBoxIso5393Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolTests;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // The icon goes on Test3, the upper value of the pair, just as the torque pair
                // check marks the maximum field.
                oErrorProvider.SetIconAlignment(textBoxIso5393Test3, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(textBoxIso5393Test3, 4);
                oErrorProvider.SetError(textBoxIso5393Test3, BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MAX_MIN_TORQUE_TOOL_INVALID"));
            }
            else if (oListViewPsets.Items.Count == 0)
            {
                _validator = false;

                tabControlToolDetails.SelectedTab = tabPageToolLinks;

                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // Uses TopRight instead of MiddleLeft, unlike every other branch. The padding of 4
                // matches the other branches.
                oErrorProvider.SetIconAlignment(oListViewPsets, ErrorIconAlignment.TopRight);
                oErrorProvider.SetIconPadding(oListViewPsets, 4);
                oErrorProvider.SetError(oListViewPsets, BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_TOOL_NO_LINKS"));
            }

            // False means exactly one control now shows an error icon and its tab is, in most
            // branches, selected. True means the provider was left cleared.
            return _validator;
        }

        #endregion
    }
}
