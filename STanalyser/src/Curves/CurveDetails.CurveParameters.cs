/*
 * Turns the raw stored curve parameters in _curveInfo.CurveParameters into localized display
 * strings on _curveInfo.CurveParametersDisplayed, then binds that object to the property grid. The
 * strategy ID selects a StrategyDetail whose Required flags decide which torque and angle values
 * are formatted and which are shown as undefined; the device ID and transducer type add their own
 * rules. The same decisions drive the chart checkboxes and radio buttons: everything is enabled
 * first, then the torque section and the angle section disable what does not apply. The method
 * writes _strategyId, _deviceId and _generalFlags and reads peaks from _curveProcessing. On the
 * initial load it then picks a default chart from the radio buttons still enabled.
 */
namespace STanalyser.Curves
{
	using System;
	using System.Globalization;
	using System.Threading;
	using System.Windows.Forms;

	using Microsoft.Office.Interop;

	using MathNet.Numerics;

	using BaseObjectsUIBLM;
	using CommunicationManagerBLM;
	using static CommunicationManagerBLM.Common;
	using DataCollectorStrategySource;
	using ResourcesToolsTalkTELLENOR;
	using STanalyser.Properties;
	using utility = BaseObjectsUIBLM.Utilities;
	using Utilities = STanalyser.Utilities;


	public partial class CurveDetails : UserControl
	{
		#region Class's functionality


		/// <summary>
		/// Loads the curve parameters.
		/// </summary>
		private void LoadCurveParameters()
		{
			// Stays 0 when ResultID cannot be converted. In the DWTA and QSHIELD checks a count of
			// 0 never exceeds a non-negative maximum, so the raw ResultID text is shown.
			int iResultCount = 0;
			// Drag torque type, decoded from the two lowest flag bits. Only the AutoHighTorque and
			// FastTightening branches set it.
			int iFlagTypeDragTorque = 0;
			// Compensation mode, decoded from flag bit 2. Only the AutoHighTorque branch sets it.
			int iFlagModeCompensateDragTorque = 0;
			// Shared by the torque and angle sections. The angle section recomputes it from
			// TimeIndexAngle in both its HTT and non-HTT paths before use, so the torque time
			// never leaks into the angle time.
			float flResultTime = 0;
			// Scratch value reused for every numeric field. Each use assigns it before formatting.
			// The DWTA and QSHIELD peak comparison relies on it still holding the converted and
			// scaled torque result from just before, so nothing may be inserted between the two.
			double dForceTorque = 0;
			double dForceMinTorque = 0;
			double dForceMaxTorque = 0;
			double dForceTargetTorque = 0;
			// Holds either the ISO 6789 helper's output, where an empty string means fall back to
			// two decimals, or, in the SoftJoint branch, the text "65535" used as a not-measured
			// marker.
			string strValue = string.Empty;
			// Stays empty when AllStatus cannot be converted. An empty value is not "0", so the
			// overall status is then shown as NOK.
			string strAllStatus = string.Empty;
			// Stays empty when AngleStatus cannot be converted. The angle status mapping shows
			// that as undefined.
			string strAngleStatus = string.Empty;
			// Stays empty when TorqueStatus cannot be converted. The torque status mapping shows
			// that as undefined.
			string strTorqueStatus = string.Empty;
			// Stays empty when MeasuredUnit cannot be converted. The unit resource key is then
			// just the prefix "IDS_UNIT_MEASURE_" with nothing after it.
			string strMeasuredUnitPsetMS = string.Empty;
			// Multiplies every torque value shown, including limits, cycle start, drag, prevailing
			// and breakaway torque and the angle threshold. It stays 0 when the lookup throws, and
			// every scaled torque then becomes zero.
			double unitOfMeasureCoeff = 0;
			// Results are parsed with this fixed culture so that the stored values, which use '.'
			// as the decimal separator, convert the same way whatever the user's culture is.
			// Displayed numbers are formatted with currCulture instead.
			CultureInfo cultureInfo_enUS = new CultureInfo("en-GB");
			// The UI culture, not CurrentCulture, sets the decimal separator of the displayed
			// numbers. It is also passed to the strategy metadata lookup.
			CultureInfo currCulture = Thread.CurrentThread.CurrentUICulture;

			// This conversion is outside any try block, so a strategy ID that is not a number
			// stops the whole method before anything is shown.
			this._strategyId = Convert.ToInt16(this._curveInfo.CurveParameters.StrategyID);
			try
			{
				// A device type that cannot be converted to a byte leaves _deviceId unchanged. It
				// then keeps whatever value it held before this call, and every device check below
				// uses that value.
				this._deviceId = Convert.ToByte(this._curveInfo.CurveParameters.DeviceType);
			}
			catch (Exception)
			{
			}

			try
			{
				// Converting through Int32 and back gives the plain decimal text used to build the
				// unit resource key.
				strMeasuredUnitPsetMS = Convert.ToInt32(this._curveInfo.CurveParameters.MeasuredUnit).ToString();
			}
			catch (Exception)
			{
			}

			try
			{
				// Reads the same measured unit as the line above but fails on its own. The label
				// can be found while the coefficient stays 0, or the other way round.
				unitOfMeasureCoeff = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(this._curveInfo.CurveParameters.MeasuredUnit));
			}
			catch (Exception)
			{
			}

			try
			{
				// Converting through Int32 and back gives plain decimal text, so the status checks
				// below can compare it with literal strings such as "0".
				strAllStatus = Convert.ToInt32(this._curveInfo.CurveParameters.AllStatus).ToString();
			}
			catch (Exception)
			{
			}

			try
			{
				strAngleStatus = Convert.ToInt32(this._curveInfo.CurveParameters.AngleStatus).ToString();
			}
			catch (Exception)
			{
			}

			try
			{
				strTorqueStatus = Convert.ToInt32(this._curveInfo.CurveParameters.TorqueStatus).ToString();
			}
			catch (Exception)
			{
			}

			// All angle and torque options are enabled first. The branches below only ever disable
			// them, so a curve loaded earlier cannot leave options greyed out for this one.
			this.EnableAngleSelections();
			this.EnableTorqueSelections();

			// Strategy metadata decides which limits exist. Each field is shown only when its
			// parameter is marked Required.
			DataCollectorStrategySource.ManageStrategy.StrategyDetail strategyDetail  = ManageStrategy.GetStrategyDetail(this._strategyId, currCulture);

			// In RBU_ST mode the device label comes from the application-wide device type, not
			// from the curve.
			if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_ST)
			{
				// The key is IDS_KNOWN_DEVICE_ followed by the ToString of the application-wide
				// device type. The curve's own DeviceType is ignored in this mode.
				this._curveInfo.CurveParametersDisplayed.DeviceType = utility.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + RBUSTanalyzerManagement.DeviceType.ToString());
			}
			else
			{
				// The raw DeviceType is appended as stored, without the byte conversion used for
				// _deviceId.
				this._curveInfo.CurveParametersDisplayed.DeviceType = utility.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._curveInfo.CurveParameters.DeviceType);
			}

			this._curveInfo.CurveParametersDisplayed.PsetName = this._curveInfo.CurveParameters.PsetMSName;
			// These devices have their own strategy descriptions, looked up by device and strategy
			// ID, not through the strategy metadata.
			if ((this._deviceId == Convert.ToByte(KnownDevices.DWTA)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2)))
			{
				// The cast keeps only the low byte of _strategyId, so under default unchecked
				// arithmetic an ID of 256 would be looked up as 0.
				this._curveInfo.CurveParametersDisplayed.StrategyType = utility.DWTA_GetStrategyDescription(this._deviceId, (byte)this._strategyId);
			}
			else
			{
				// The name comes from the strategy metadata fetched above for the current UI
				// culture.
				this._curveInfo.CurveParametersDisplayed.StrategyType = strategyDetail.StrategyName;
			}

			// Free-angle strategies always report degrees, whatever measured unit the pset holds.
			if (utility.IsFreeAngleStrategy((byte)this._strategyId))
			{
				this._curveInfo.CurveParametersDisplayed.UnitOfMeasure = utility.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG");
			}
			else
			{
				// For example, a measured unit of 3 gives the key IDS_UNIT_MEASURE_3.
				this._curveInfo.CurveParametersDisplayed.UnitOfMeasure = utility.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + strMeasuredUnitPsetMS);
			}

			// This device list is wider than the strategy-description list above. HTT and ADT also
			// get the undefined serial-number fallback and the device-name transducer label.
			if ((this._deviceId == Convert.ToByte(KnownDevices.DWTA)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.HTT)) ||
				(this._deviceId == Convert.ToByte(KnownDevices.ADT)))
			{
				// For these devices an empty serial number is shown as undefined. Other devices
				// show it as stored, even when it is empty.
				if (string.IsNullOrEmpty(this._curveInfo.CurveParameters.TransducerSerialNumber))
				{
					this._curveInfo.CurveParametersDisplayed.TransducerSN = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}
				else
				{
					this._curveInfo.CurveParametersDisplayed.TransducerSN = this._curveInfo.CurveParameters.TransducerSerialNumber;
				}

				// For these devices the transducer type label is the device name. Others use a
				// transducer type description.
				this._curveInfo.CurveParametersDisplayed.TransducerType = utility.GetLocalizedStringResource
					("IDS_KNOWN_DEVICE_" + this._curveInfo.CurveParameters.DeviceType);
			}
			else
			{
				this._curveInfo.CurveParametersDisplayed.TransducerSN = this._curveInfo.CurveParameters.TransducerSerialNumber;

				// The transducer label key is built from the raw TransducerType. The four-decimal
				// check in the torque section compares the label with the one for type 204, built
				// the same way. Changing how this label is built therefore changes the torque
				// precision too.
				this._curveInfo.CurveParametersDisplayed.TransducerType = utility.GetLocalizedStringResource
					("IDS_TRANSDUCER_TYPE_DESCR_"
					+ this._curveInfo.CurveParameters.TransducerType);
			}

			// Date and time are parsed once, and both labels fall back together, so one is never
			// shown without the other.
			try
			{
				// If parsing fails, the catch block shows both date and time as undefined.
				DateTime curveDateTime = DateTime.Today;
				if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_ST)
				{
					// In RBU_ST mode the stored text is read with Italian culture rules, so the
					// day comes before the month.
					CultureInfo culture = new CultureInfo("it-IT");
					culture.DateTimeFormat.FullDateTimePattern = "hh:mi:ss dd/mm/yyyy";

					curveDateTime = Convert.ToDateTime(this._curveInfo.CurveParameters.DateTime, culture);
				}
				else
				{
					// Outside RBU_ST mode the text is parsed with the thread's current culture.
					// The same stored text can therefore read differently, or fail, on machines
					// with other regional settings.
					curveDateTime = Convert.ToDateTime(this._curveInfo.CurveParameters.DateTime);
				}

				// Both labels are formatted with the current culture's short date and long time
				// patterns, whatever culture was used for parsing.
				this._curveInfo.CurveParametersDisplayed.Date = curveDateTime.ToShortDateString();
				this._curveInfo.CurveParametersDisplayed.Time = curveDateTime.ToLongTimeString();
			}
			catch (Exception)
			{
				this._curveInfo.CurveParametersDisplayed.Date = utility.GetLocalizedStringResource("IDS_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.Time = utility.GetLocalizedStringResource("IDS_UNDEFINED");
			}

			// DWTA and DWTA_Mk2 cap the displayed result ID with MaxResultsCountDWTA. The QSHIELD
			// devices below use their own setting.
			if (this._deviceId == Convert.ToByte(KnownDevices.DWTA) ||
				this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2))
			{
				try
				{
					iResultCount = Convert.ToInt32(this._curveInfo.CurveParameters.ResultID);
				}
				catch
				{
				}

				// A result count above the configured maximum is shown as undefined. If ResultID
				// cannot be converted, the count stays 0 and the raw ResultID is shown.
				if (iResultCount > Settings.Default.MaxResultsCountDWTA)
				{
					this._curveInfo.CurveParametersDisplayed.ResultId = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}
				else
				{
					this._curveInfo.CurveParametersDisplayed.ResultId = this._curveInfo.CurveParameters.ResultID;
				}
			}
			else if (
				this._deviceId == Convert.ToByte(KnownDevices.QSHIELD) ||
				this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2))
			{
				try
				{
					iResultCount = Convert.ToInt32(this._curveInfo.CurveParameters.ResultID);
				}
				catch
				{
				}

				// Same rule as the DWTA branch, with the QSHIELD maximum. An unconvertible
				// ResultID keeps the count at 0 and shows the raw text.
				if (iResultCount > Settings.Default.MaxResultsCountQSHIELD)
				{
					this._curveInfo.CurveParametersDisplayed.ResultId = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}
				else
				{
					this._curveInfo.CurveParametersDisplayed.ResultId = this._curveInfo.CurveParameters.ResultID;
				}
			}
			else if (this._deviceId == Convert.ToByte(KnownDevices.TELLENOR))
			{
				// TELLENOR curves never show a result ID, whatever is stored.
				this._curveInfo.CurveParametersDisplayed.ResultId = utility.GetLocalizedStringResource
					("IDS_RESULT_LABEL_UNDEFINED");
			}
			else
			{
				// All remaining devices show ResultID as stored, with no upper limit.
				this._curveInfo.CurveParametersDisplayed.ResultId = this._curveInfo.CurveParameters.ResultID;
			}

			// Only code "0" means OK. Any other value, including an empty string, is NOK.
			if (strAllStatus.Equals("0"))
			{
				this._curveInfo.CurveParametersDisplayed.AllStatus = utility.GetLocalizedStringResource
					("IDS_RESULT_LABEL_OK");
			}
			else
			{
				this._curveInfo.CurveParametersDisplayed.AllStatus = utility.GetLocalizedStringResource
					("IDS_RESULT_LABEL_NOK");
			}

			// GeneralFlags is turned into a binary string and left-padded to 8 digits, so index 0
			// is bit 7 and index 7 is bit 0. For example, 13 gives "00001101": Substring(6,2) =
			// "01" = 1, Substring(5,1) = "1", Substring(4,1) = "1". A value above 255 gives more
			// than 8 digits, and the fixed indices then point at higher bits.
			this._generalFlags = Convert.ToString(Convert.ToInt32(this._curveInfo.CurveParameters.GeneralFlags), 2);
			// Padding guarantees at least 8 characters, so the fixed Substring calls below do not
			// run past the end for small values such as 0, which gives "00000000".
			this._generalFlags = this._generalFlags.PadLeft(8, '0');

			// The torque block runs only when the strategy has at least one torque limit.
			// Otherwise every torque field is shown as undefined and the torque charts are
			// disabled.
			if (strategyDetail.GetParameterDetail("mintorque").Required ||
				strategyDetail.GetParameterDetail("targettorque").Required ||
				strategyDetail.GetParameterDetail("maxtorque").Required)
			{
				// Status codes: 0 = OK, 2 = LOW, 3 = HIGH. Any other value is shown as undefined.
				if (strTorqueStatus.Equals("2"))
				{
					this._curveInfo.CurveParametersDisplayed.TorqueStatus = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_LOW");
				}
				else if (strTorqueStatus.Equals("0"))
				{
					this._curveInfo.CurveParametersDisplayed.TorqueStatus = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_OK");
				}
				else if (strTorqueStatus.Equals("3"))
				{
					this._curveInfo.CurveParametersDisplayed.TorqueStatus = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_HIGH");
				}
				else
				{
					this._curveInfo.CurveParametersDisplayed.TorqueStatus = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}

				// HTT sample indices are counted from zero, so 1 is added first. For example,
				// index 99 at 1000 samples per second gives 0.100 s; other devices would give
				// 0.099 s.
				if (this._deviceId == Convert.ToByte(KnownDevices.HTT))
				{
					flResultTime = ((Convert.ToSingle(this._curveInfo.CurveParameters.TimeIndex)) + 1)
						/ Convert.ToSingle(this._curveInfo.CurveParameters.TimeSampling);
				}
				else
				{
					// For example, index 250 at 1000 samples per second gives 0.25, which the "F"
					// format below shows as "0.25".
					flResultTime = (Convert.ToSingle(this._curveInfo.CurveParameters.TimeIndex))
						/ Convert.ToSingle(this._curveInfo.CurveParameters.TimeSampling);
				}


				// The time is formatted with the fixed culture, so it always uses '.'. Torque
				// values below use currCulture.
				this._curveInfo.CurveParametersDisplayed.TorqueResultTime = flResultTime.ToString("F", cultureInfo_enUS);

				// This parse is not in a try block. A result that cannot be read with the fixed
				// culture ends the method here, before the grid is bound and before the default
				// chart is chosen.
				dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueResult, cultureInfo_enUS);
				// Converts the stored torque into the selected unit of measure.
				dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

				if ((this._deviceId == Convert.ToByte(KnownDevices.DWTA)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2)))
				{
					// For these devices the ISO 6789 helper formats the value. An empty string
					// from it falls back to two decimals.
					strValue = utility.GetTorqueValueISO6789(dForceTorque);

					if (string.IsNullOrEmpty(strValue))
					{
						this._curveInfo.CurveParametersDisplayed.TorqueResult = dForceTorque.ToString("F2", currCulture);
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.TorqueResult = strValue;
					}

					// The peak shown is the larger of the reported result and the processed curve
					// peak.
					if (this._curveProcessing.TorquePeak.Y < dForceTorque)
					{
						// For example, a reported result of 12.5 and a processed peak of 12.3 give
						// the ISO 6789 text for 12.5. If the peak is at least as large as the
						// result, the peak is used.
						strValue = utility.GetTorqueValueISO6789(dForceTorque);
					}
					else
					{
						strValue = utility.GetTorqueValueISO6789(Convert.ToDouble(this._curveProcessing.TorquePeak.Y));
					}

					if (string.IsNullOrEmpty(strValue))
					{
						this._curveInfo.CurveParametersDisplayed.TorquePeak = this._curveProcessing.TorquePeak.Y.ToString("F2", currCulture);
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.TorquePeak = strValue;
					}
				}
				else
				{
					// Values below 1, or values from a transducer of type 204, are shown with four
					// decimals so that small torques keep their precision. All others get three.
					if (this._curveInfo.CurveParametersDisplayed.TransducerType.StartsWith(utility.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_204")) ||
						(dForceTorque < 1))
					{
						// For example, 0.52 is shown as "0.5200" in a culture using '.'. The
						// result and the processed peak always get the same number of decimals,
						// chosen from the result alone.
						this._curveInfo.CurveParametersDisplayed.TorqueResult = dForceTorque.ToString("F4", currCulture);
						this._curveInfo.CurveParametersDisplayed.TorquePeak = this._curveProcessing.TorquePeak.Y.ToString("F4", currCulture);
					}
					else
					{
						// For example, 12.5 is shown as "12.500", and the peak gets three decimals
						// too.
						this._curveInfo.CurveParametersDisplayed.TorqueResult = dForceTorque.ToString("F3", currCulture);
						this._curveInfo.CurveParametersDisplayed.TorquePeak = this._curveProcessing.TorquePeak.Y.ToString("F3", currCulture);
					}
				}

				// The peak-detection label comes from ResidualTorqueMax and only applies to
				// power-tool strategies.
				if (utility.IsPowerToolStrategy(Convert.ToByte(this._strategyId)))
				{
					// The key is IDS_PEAK_DETECTION_ followed by the ToString of
					// ResidualTorqueMax, one resource per stored code.
					this._curveInfo.CurveParametersDisplayed.TorquePeakDetection = utility.GetLocalizedStringResource
						("IDS_PEAK_DETECTION_" + this._curveInfo.CurveParameters.ResidualTorqueMax.ToString());
				}
				else
				{
					this._curveInfo.CurveParametersDisplayed.TorquePeakDetection = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}

				// Cycle start is shown only when the strategy metadata requires it. Its value is
				// parsed and scaled like the torque limits.
				if (strategyDetail.GetParameterDetail("cyclestart").Required)
				{
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.CycleStart, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);
					this._curveInfo.CurveParametersDisplayed.CycleStart = dForceTorque.ToString("F2", currCulture);
				}
				else
				{
					this._curveInfo.CurveParametersDisplayed.CycleStart = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}

				if (strategyDetail.GetParameterDetail("mintorque").Required)
				{
					// For example, a stored "10.5" with a coefficient of 2 is shown as 21.00.
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueMin, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);
					this._curveInfo.CurveParametersDisplayed.TorqueMin = dForceTorque.ToString("F2", currCulture);
				}
				else
				{
					// A limit that does not apply is unchecked and disabled, so it cannot be drawn
					// on the chart.
					this.checkBoxTorqueMin.Checked = false;
					this.checkBoxTorqueMin.Enabled = false;

					this._curveInfo.CurveParametersDisplayed.TorqueMin = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}

				if ((this._deviceId == Convert.ToByte(KnownDevices.DWTA)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2)))
				{
					// For these devices, whether a target exists comes from the DWTA parameter
					// table, not from the strategy metadata.
					if (utility.DWTA_GetParameterDetail("targettorque", Convert.ToByte(this._curveInfo.CurveParameters.StrategyID)))
					{
						// Once the DWTA table says the strategy has a target, it is parsed and
						// scaled like the other limits, whatever the strategy metadata says.
						dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueTarget, cultureInfo_enUS);
						dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

						this._curveInfo.CurveParametersDisplayed.TorqueTarget = dForceTorque.ToString("F2", currCulture);
					}
					else
					{
						// Same disabling as for a target that the strategy metadata does not
						// require, further down.
						this.checkBoxTorqueTarget.Checked = false;
						this.checkBoxTorqueTarget.Enabled = false;

						this._curveInfo.CurveParametersDisplayed.TorqueTarget = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
					}
				}
				else if (this._deviceId == Convert.ToByte(KnownDevices.TELLENOR))
				{
					// TELLENOR reads min, max and target directly, without consulting the strategy
					// metadata, and never disables the target checkbox.
					dForceMinTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueMin, cultureInfo_enUS);
					dForceMaxTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueMax, cultureInfo_enUS);
					dForceTargetTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueTarget, cultureInfo_enUS);

					// When no target is stored but a minimum is, the target shown is the midpoint
					// of min and max. For example, min 10 and max 20 give 15.00. Like the limits,
					// this value is multiplied by the unit coefficient.
					if ((dForceTargetTorque == 0) && (dForceMinTorque > dForceTargetTorque))
					{
						// With a target of 0, the midpoint is used only when the minimum is above
						// 0. A minimum of 0 or below leaves the target at 0 and shows it as 0.00.
						dForceTorque = (dForceMinTorque + dForceMaxTorque) / 2;
					}
					else
					{
						dForceTorque = dForceTargetTorque;
					}

					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

					this._curveInfo.CurveParametersDisplayed.TorqueTarget = dForceTorque.ToString("F2", currCulture);
				}
				else if (strategyDetail.GetParameterDetail("targettorque").Required)
				{
					// Devices outside the DWTA, QSHIELD and TELLENOR groups follow the strategy
					// metadata for the target.
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueTarget, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);
					this._curveInfo.CurveParametersDisplayed.TorqueTarget = dForceTorque.ToString("F2", currCulture);
				}
				else
				{
					this.checkBoxTorqueTarget.Checked = false;
					this.checkBoxTorqueTarget.Enabled = false;

					this._curveInfo.CurveParametersDisplayed.TorqueTarget = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				}

				if (strategyDetail.GetParameterDetail("maxtorque").Required)
				{
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.TorqueMax, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);
					this._curveInfo.CurveParametersDisplayed.TorqueMax = dForceTorque.ToString("F2", currCulture);
				}
				else
				{
					this.checkBoxTorqueMax.Checked = false;
					this.checkBoxTorqueMax.Enabled = false;

					this._curveInfo.CurveParametersDisplayed.TorqueMax = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				}

				// Only AutoHighTorque stores drag and prevailing torque. Its flags give the drag
				// type (bits 1–0) and the compensation mode (bit 2).
				if (this._strategyId == Convert.ToInt16(DataCollectorStrategies.AutoHighTorque))
				{
					// Drag torque is parsed, scaled and formatted like the DWTA torque result,
					// falling back to two decimals when the helper returns an empty string. This
					// happens for every device, not only DWTA and QSHIELD.
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.DragTorqueResult, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

					strValue = utility.GetTorqueValueISO6789(dForceTorque);
					if (string.IsNullOrEmpty(strValue))
					{
						this._curveInfo.CurveParametersDisplayed.DragTorqueResult = dForceTorque.ToString("F2", currCulture);
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.DragTorqueResult = strValue;
					}

					// Prevailing torque limits are scaled like the other limits and always use two
					// decimals.
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingTorqueMin, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

					this._curveInfo.CurveParametersDisplayed.PrevailingTorqueMin = dForceTorque.ToString("F2", currCulture);

					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingTorqueMax, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

					this._curveInfo.CurveParametersDisplayed.PrevailingTorqueMax = dForceTorque.ToString("F2", currCulture);

					// For example, a flag value of 6 gives "00000110", so Substring(6, 2) = "10" =
					// 2 and Substring(5, 1) = "1".
					iFlagTypeDragTorque = Convert.ToInt32(this._generalFlags.Substring(6, 2), 2);
					iFlagModeCompensateDragTorque = Convert.ToInt32(this._generalFlags.Substring(5, 1), 2);

					// The decoded numbers build resource keys such as IDS_DRAG_TORQUE_OPTION_2.
					// From two bits a type can only be 0 to 3, and from one bit a mode can only be
					// 0 or 1.
					this._curveInfo.CurveParametersDisplayed.DragTorqueType = utility.GetLocalizedStringResource
						("IDS_DRAG_TORQUE_OPTION_" + iFlagTypeDragTorque.ToString());


					this._curveInfo.CurveParametersDisplayed.DragTorqueCompensation = utility.GetLocalizedStringResource
						("IDS_DRAG_TORQUE_MODE_" + iFlagModeCompensateDragTorque.ToString());
				}
				else
				{
					// Drag and prevailing values are undefined for every strategy except
					// AutoHighTorque. FastTightening then overwrites the drag result and type just
					// below.
					this._curveInfo.CurveParametersDisplayed.DragTorqueResult = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.DragTorqueCompensation = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.PrevailingTorqueMin = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.PrevailingTorqueMax = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");

					// FastTightening shows its torque result as the drag result. It has a drag
					// type but no compensation mode.
					if (this._strategyId == Convert.ToInt16(DataCollectorStrategies.FastTightening))
					{
						// Copies the TorqueResult text formatted earlier in this method, so this
						// line must stay after that formatting or it would show text left from the
						// previous curve.
						this._curveInfo.CurveParametersDisplayed.DragTorqueResult = this._curveInfo.CurveParametersDisplayed.TorqueResult;

						iFlagTypeDragTorque = Convert.ToInt32(this._generalFlags.Substring(6, 2), 2);

						this._curveInfo.CurveParametersDisplayed.DragTorqueType = utility.GetLocalizedStringResource
							("IDS_DRAG_TORQUE_OPTION_" + iFlagTypeDragTorque.ToString());
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.DragTorqueType = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
					}
				}

				if (this._strategyId == Convert.ToInt16(DataCollectorStrategies.SoftJoint))
				{
					// 0 and 65535 mark load values that were not measured. Both are shown as
					// undefined.
					strValue = Convert.ToInt32("FFFF", 16).ToString();
					if (!((this._curveInfo.CurveParameters.LoadKCoefficient.Equals("0")) ||
						  (this._curveInfo.CurveParameters.LoadKCoefficient.Equals(strValue))))
					{
						// The K coefficient is stored scaled by 10000. For example, 12345 becomes
						// 1.2345.
						dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.LoadKCoefficient, cultureInfo_enUS) / 10000.0;
						// Unlike the torque limits, the K coefficient and the load result are not
						// multiplied by the unit coefficient.
						this._curveInfo.CurveParametersDisplayed.LoadKCoefficient = dForceTorque.ToString("F4", currCulture);
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.LoadKCoefficient = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
					}

					if (!((this._curveInfo.CurveParameters.LoadResult.Equals("0")) ||
						 (this._curveInfo.CurveParameters.LoadResult.Equals(strValue))))
					{
						// The load result is shown as stored with two decimals, for example "250"
						// as "250.00".
						dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.LoadResult, cultureInfo_enUS);
						this._curveInfo.CurveParametersDisplayed.LoadResult = dForceTorque.ToString("F2", currCulture);
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.LoadResult = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
					}
				}
				else
				{
					// Only SoftJoint shows load values. Every other strategy shows both as
					// undefined.
					this._curveInfo.CurveParametersDisplayed.LoadKCoefficient = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.LoadResult = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}

				// The breakaway value defaults to undefined and is replaced only by the yield case
				// below.
				this._curveInfo.CurveParametersDisplayed.BreakawayTorque = utility.GetLocalizedStringResource
					("IDS_RESULT_LABEL_UNDEFINED");

				// For yield-based TorqueAngleStop on these devices, flag bit 3 means
				// PrevailingTorqueMin holds the breakaway torque.
				if (((this._deviceId == Convert.ToByte(KnownDevices.DWTA)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD)) ||
					(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2)))
					&&
					((this._strategyId == Convert.ToInt16(DataCollectorStrategies.TorqueAngleStop_16_using_yield)) &&
					(Convert.ToInt32(this._generalFlags.Substring(4, 1), 2) == 1)))
				{
					// The breakaway torque is parsed, scaled and formatted like the drag torque,
					// with the same two-decimal fallback.
					dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingTorqueMin, cultureInfo_enUS);
					dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

					strValue = utility.GetTorqueValueISO6789(dForceTorque);

					if (string.IsNullOrEmpty(strValue))
					{
						this._curveInfo.CurveParametersDisplayed.BreakawayTorque = dForceTorque.ToString("F2", currCulture);
					}
					else
					{
						this._curveInfo.CurveParametersDisplayed.BreakawayTorque = strValue;
					}
				}
			}
			else
			{
				// No torque limit applies, so the torque selections and every chart that plots
				// torque are unchecked and disabled before the fields are cleared.
				this.DisableTorqueSelections();
				this.radioButtonTorqueTime.Checked = false;
				this.radioButtonTorqueTime.Enabled = false;
				this.radioButtonTorqueAngle.Checked = false;
				this.radioButtonTorqueAngle.Enabled = false;
				this.radioButtonTorqueAngleTime.Checked = false;
				this.radioButtonTorqueAngleTime.Enabled = false;

				// Each torque field that the branch above can set is reset here, so no value from
				// a previous curve stays visible in the grid.
				this._curveInfo.CurveParametersDisplayed.TorqueResultTime = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorqueStatus = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorqueResult = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorquePeak = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorquePeakDetection = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.CycleStart = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorqueMin = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorqueTarget = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.TorqueMax = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.LoadResult = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.LoadKCoefficient = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.DragTorqueResult = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.DragTorqueType = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.DragTorqueCompensation = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.PrevailingTorqueMin = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.PrevailingTorqueMax = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.BreakawayTorque = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
			}

			// These devices have no angle data, so all angle fields and angle charts are turned
			// off.
			if (this._deviceId == Convert.ToByte(KnownDevices.ADT)
				|| this._deviceId == Convert.ToByte(KnownDevices.DWTA)
				|| this._deviceId == Convert.ToByte(KnownDevices.DS)
				|| this._deviceId == Convert.ToByte(KnownDevices.HiCAD_EA))
			{
				// DWTA_Mk2 is not in this list. It goes through the transducer and strategy checks
				// below like other devices.
				this.DisableAngleSelections();
				this.radioButtonAngleTime.Checked = false;
				this.radioButtonAngleTime.Enabled = false;
				this.radioButtonTorqueAngle.Checked = false;
				this.radioButtonTorqueAngle.Enabled = false;
				this.radioButtonTorqueAngleTime.Checked = false;
				this.radioButtonTorqueAngleTime.Enabled = false;

				// Every angle field is reset, so nothing from a previous curve stays visible.
				this._curveInfo.CurveParametersDisplayed.AngleResultTime = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleResultAt = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleResult = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AnglePeak = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleThreshold = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleMin = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleTarget = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.AngleMax = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.PrevailingAngleMin = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.PrevailingAngleMax = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.BreakawayAngle = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold1 = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold2 = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = utility.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
			}
			else
			{
				// Angle data is shown only when the transducer measures angle and the strategy
				// uses angle limits, residual-automatic or yield logic, or when the device is HTT.
				if (this.IsTorqueAngleTransdcuer(this._curveInfo.CurveParameters.TransducerType, Convert.ToByte(this._curveInfo.CurveParameters.DeviceType)))
				{
					if (strategyDetail.GetParameterDetail("minangle").Required
						|| strategyDetail.GetParameterDetail("targetangle").Required
						|| strategyDetail.GetParameterDetail("maxangle").Required
						|| utility.IsResidualTorqueAngleAutomaticStrategy(Convert.ToByte(this._strategyId))
						|| utility.IsYieldPointStrategy(Convert.ToByte(this._strategyId))
						|| Convert.ToByte(this._curveInfo.CurveParameters.DeviceType) == (byte)KnownDevices.HTT)
					{
						// Angle status uses the same codes as torque status: 0 is OK, 2 is LOW, 3
						// is HIGH, and anything else is undefined.
						if (strAngleStatus.Equals("2"))
						{
							this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_LOW");
						}
						else if (strAngleStatus.Equals("0"))
						{
							this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_OK");
						}
						else if (strAngleStatus.Equals("3"))
						{
							this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_HIGH");
						}
						else
						{
							this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						// As with torque, HTT indices get 1 added before dividing by the sampling
						// rate.
						if (this._deviceId == Convert.ToByte(KnownDevices.HTT))
						{
							// For example, TimeIndexAngle 49 at 100 samples per second gives 0.5
							// for HTT, where other devices would give 0.49.
							flResultTime = ((Convert.ToSingle(this._curveInfo.CurveParameters.TimeIndexAngle)) + 1)
								/ Convert.ToSingle(this._curveInfo.CurveParameters.TimeSampling);
						}
						else
						{
							flResultTime = (Convert.ToSingle(this._curveInfo.CurveParameters.TimeIndexAngle))
								/ Convert.ToSingle(this._curveInfo.CurveParameters.TimeSampling);
						}

						// If no positive time can be computed, the X coordinate of the processed
						// angle result is shown instead.
						if (flResultTime > 0)
						{
							// Formatted with the thread's current culture and the default float
							// format, unlike the torque time, so its separator and number of
							// decimals can differ from TorqueResultTime.
							this._curveInfo.CurveParametersDisplayed.AngleResultTime = flResultTime.ToString();
						}
						else
						{
							// For example, a time index of 0 gives a time of 0. The processed X
							// value is then shown with no decimals, using the current culture.
							this._curveInfo.CurveParametersDisplayed.AngleResultTime = this._curveProcessing.AngleResult.X.ToString("F0");
						}

						if ((utility.IsPeakWrenchStrategy(Convert.ToByte(this._strategyId)))
							|| (utility.IsPowerToolStrategy(Convert.ToByte(this._strategyId))))
						{
							// Peak-wrench and power-tool strategies show the AngleResultAt text
							// from curve processing. Other strategies show it as undefined.
							this._curveInfo.CurveParametersDisplayed.AngleResultAt = this._curveProcessing.AngleResultAt;
						}
						else
						{
							this._curveInfo.CurveParametersDisplayed.AngleResultAt = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						// Angles are not multiplied by the unit coefficient; the conversion
						// applies only to torque units.
						dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleResult, cultureInfo_enUS);
						// The angle result and the processed angle peak both use one decimal. The
						// result comes from the stored parameter and the peak from curve
						// processing.
						this._curveInfo.CurveParametersDisplayed.AngleResult = dForceTorque.ToString("F1", currCulture);
						this._curveInfo.CurveParametersDisplayed.AnglePeak = this._curveProcessing.AnglePeak.Y.ToString("F1", currCulture);

						if (strategyDetail.GetParameterDetail("startfinalangle").Required)
						{
							// StartFinalAngle is a torque threshold, so unlike the other
							// angle-section values it is scaled by the unit coefficient.
							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.StartFinalAngle, cultureInfo_enUS);
							dForceTorque = dForceTorque * Convert.ToDouble(unitOfMeasureCoeff);

							this._curveInfo.CurveParametersDisplayed.AngleThreshold = dForceTorque.ToString("F2", currCulture);
						}
						else
						{
							this._curveInfo.CurveParametersDisplayed.AngleThreshold = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						// For VDI strategies AngleMin and AngleMax are not limits. Their
						// checkboxes are left untouched, and the values are shown as residual
						// thresholds further down.
						if (strategyDetail.GetParameterDetail("minangle").Required && !utility.IsVDIStrategy(Convert.ToByte(this._strategyId)))
						{
							// For example, a stored "35" is shown as "35.0".
							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleMin, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.AngleMin = dForceTorque.ToString("F1", currCulture);
						}
						else if (!utility.IsVDIStrategy(Convert.ToByte(this._strategyId)))
						{
							this.checkBoxAngleMin.Checked = false;
							this.checkBoxAngleMin.Enabled = false;

							this._curveInfo.CurveParametersDisplayed.AngleMin = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						// Target angle has no VDI exception. A VDI strategy without a required
						// target still has its target checkbox unchecked and disabled.
						if (strategyDetail.GetParameterDetail("targetangle").Required)
						{
							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleTarget, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.AngleTarget = dForceTorque.ToString("F1", currCulture);
						}
						else
						{
							this.checkBoxAngleTarget.Checked = false;
							this.checkBoxAngleTarget.Enabled = false;

							this._curveInfo.CurveParametersDisplayed.AngleTarget = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						if (strategyDetail.GetParameterDetail("maxangle").Required && !utility.IsVDIStrategy(Convert.ToByte(this._strategyId)))
						{
							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleMax, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.AngleMax = dForceTorque.ToString("F1", currCulture);
						}
						else if (!utility.IsVDIStrategy(Convert.ToByte(this._strategyId)))
						{
							this.checkBoxAngleMax.Checked = false;
							this.checkBoxAngleMax.Enabled = false;

							this._curveInfo.CurveParametersDisplayed.AngleMax = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						if (this._strategyId == Convert.ToInt16(DataCollectorStrategies.AutoHighTorque))
						{
							// Prevailing angle limits are shown only for AutoHighTorque, unscaled
							// and with one decimal.
							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingAngleMin, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.PrevailingAngleMin = dForceTorque.ToString("F1", currCulture);

							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingAngleMax, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.PrevailingAngleMax = dForceTorque.ToString("F1", currCulture);
						}
						else
						{
							this._curveInfo.CurveParametersDisplayed.PrevailingAngleMin = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
							this._curveInfo.CurveParametersDisplayed.PrevailingAngleMax = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}

						// Undefined unless the yield case just below replaces it.
						this._curveInfo.CurveParametersDisplayed.BreakawayAngle = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");

						// For yield-based TorqueAngleStop on these devices, with flag bit 3 set,
						// PrevailingTorqueMax holds the breakaway angle.
						if ((this._deviceId == Convert.ToByte(KnownDevices.DWTA_Mk2)) ||
							(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD)) ||
							(this._deviceId == Convert.ToByte(KnownDevices.QSHIELD_Mk2)))
						{
							// The device test above leaves out DWTA, which never reaches this
							// section because it is in the no-angle device list.
							if ((this._strategyId == Convert.ToInt16(DataCollectorStrategies.TorqueAngleStop_16_using_yield)) &&
								(Convert.ToInt32(this._generalFlags.Substring(4, 1), 2) == 1))
							{
								// The breakaway angle is read from PrevailingTorqueMax, is not
								// scaled and is shown with one decimal. The torque section took
								// the breakaway torque from PrevailingTorqueMin.
								dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingTorqueMax, cultureInfo_enUS);
								this._curveInfo.CurveParametersDisplayed.BreakawayAngle = dForceTorque.ToString("F1", currCulture);
							}
						}

						// VDI strategies reuse AngleMin and AngleMax as residual thresholds 1 and
						// 2.
						if (utility.IsVDIStrategy(Convert.ToByte(this._strategyId)))
						{
							// For example, AngleMin "20" and AngleMax "40" are shown as 20.0 and
							// 40.0 in the first two residual thresholds.
							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleMin, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold1 = dForceTorque.ToString("F1", currCulture);

							dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleMax, cultureInfo_enUS);
							this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold2 = dForceTorque.ToString("F1", currCulture);

							if (this._strategyId == Convert.ToInt16(DataCollectorStrategies.TorqueControlForDC))
							{
								// For TorqueControlForDC, DTM stores thresholds 3 and 4 in
								// AngleTarget and LoadResult. Other devices store them in the
								// prevailing-angle fields, scaled by 10. For example, 155 becomes
								// 15.5.
								if (this._deviceId == (byte)KnownDevices.DTM)
								{
									// DTM values are shown as stored with one decimal, with no
									// division by 10.
									dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.AngleTarget, cultureInfo_enUS);
									this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = dForceTorque.ToString
										("F1", currCulture);

									dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.LoadResult, cultureInfo_enUS);
									this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = dForceTorque.ToString
										("F1", currCulture);
								}
								else
								{
									dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingAngleMin, cultureInfo_enUS) / 10;
									this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = dForceTorque.ToString("F1", currCulture);

									dForceTorque = Convert.ToDouble(this._curveInfo.CurveParameters.PrevailingAngleMax, cultureInfo_enUS) / 10;
									this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = dForceTorque.ToString("F1", currCulture);
								}
							}
							else
							{
								// Other VDI strategies use only two thresholds, so thresholds 3
								// and 4 are undefined.
								this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = utility.GetLocalizedStringResource
									("IDS_RESULT_LABEL_UNDEFINED");
								this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = utility.GetLocalizedStringResource
									("IDS_RESULT_LABEL_UNDEFINED");
							}
						}
						else
						{
							// Strategies that are not VDI show no residual thresholds.
							this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold1 = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
							this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold2 = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
							this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
							this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = utility.GetLocalizedStringResource
								("IDS_RESULT_LABEL_UNDEFINED");
						}
					}
					else
					{
						// The transducer measures angle, but the strategy uses none of the angle
						// features listed above. The angle charts and fields are cleared as for
						// angle-less devices.
						this.DisableAngleSelections();
						this.radioButtonAngleTime.Checked = false;
						this.radioButtonAngleTime.Enabled = false;
						this.radioButtonTorqueAngle.Checked = false;
						this.radioButtonTorqueAngle.Enabled = false;
						this.radioButtonTorqueAngleTime.Checked = false;
						this.radioButtonTorqueAngleTime.Enabled = false;

						this._curveInfo.CurveParametersDisplayed.AngleResultTime = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleResultAt = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleResult = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AnglePeak = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleThreshold = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleMin = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleTarget = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.AngleMax = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.PrevailingAngleMin = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.PrevailingAngleMax = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.BreakawayAngle = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold1 = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold2 = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
						this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = utility.GetLocalizedStringResource
							("IDS_RESULT_LABEL_UNDEFINED");
					}
				}
				else
				{
					// The transducer does not measure angle, so the same clearing is applied
					// whatever the strategy.
					this.DisableAngleSelections();
					this.radioButtonAngleTime.Checked = false;
					this.radioButtonAngleTime.Enabled = false;
					this.radioButtonTorqueAngle.Checked = false;
					this.radioButtonTorqueAngle.Enabled = false;
					this.radioButtonTorqueAngleTime.Checked = false;
					this.radioButtonTorqueAngleTime.Enabled = false;

					this._curveInfo.CurveParametersDisplayed.AngleResultTime = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleStatus = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleResultAt = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleResult = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AnglePeak = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleThreshold = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleMin = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleTarget = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.AngleMax = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.PrevailingAngleMin = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.PrevailingAngleMax = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.BreakawayAngle = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold1 = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold2 = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold3 = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
					this._curveInfo.CurveParametersDisplayed.ResidualAngleThreshold4 = utility.GetLocalizedStringResource
						("IDS_RESULT_LABEL_UNDEFINED");
				}
			}

			// The grid is bound only after every displayed field has been filled.
			this.propertyGridParameters.SelectedObject = this._curveInfo.CurveParametersDisplayed;

			// The default chart is picked only during the initial load, so a choice the user has
			// already made is kept. Torque-angle is preferred, then torque-time, then angle-time,
			// taking the first one still enabled.
			if (this._loading)
			{
				// For example, when torque-angle has been disabled, torque-time is checked if it
				// is still enabled. If none of the three is enabled, no radio button is checked
				// here.
				if (this.radioButtonTorqueAngle.Enabled)
				{
					this.radioButtonTorqueAngle.Checked = true;
				}
				else if (this.radioButtonTorqueTime.Enabled)
				{
					this.radioButtonTorqueTime.Checked = true;
				}
				else if (this.radioButtonAngleTime.Enabled)
				{
					this.radioButtonAngleTime.Checked = true;
				}
			}
		}

		#endregion
	}
}
