/*
 * Fills the read-only "Device Information" dialog when it loads by asking the connected device for
 * its identity, battery charge and status mask. Two independent try blocks do the work, so a
 * failure while reading identity or battery still lets the status indicators be filled. Every
 * status indicator starts with the green image from the designer; a set bit in the device's
 * hexadecimal error mask turns that indicator red. If the mask cannot be read or parsed, all
 * indicators turn white instead.
 */
using System;
using System.Windows.Forms;
using STanalyser.Properties;
using CommunicationManagerBLM.STanalyser.NET;
using static CommunicationManagerBLM.Common;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using static CommunicationManagerBLM.CommonExchangingClasses;

namespace STanalyser
{
    public partial class InformationWnd : Form
    {
        /// <summary>
        /// Main frame and document window passed in by the caller; the load handler below does not
        /// read them.
        /// </summary>
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTA;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before Load fires and the handler
        /// writes to them.
        /// </summary>
        internal InformationWnd(MainFrame mainFrame, DocumentLTAWnd documentLTA)
        {
            InitializeComponent();
            _mainFrame = mainFrame;
            _documentLTA = documentLTA;
        }

        private void InformationWnd_Load(object sender, EventArgs e)
        {
            // Any exception here is swallowed, so the text boxes keep whatever was written before
            // the failure, or stay empty.
            try
            {
                RBUStructure rbu = new RBUStructure();
                // Fields are copied only when the online request reports ecrSuccess; on any other
                // result the General section stays blank.
                if (StartSTanalyserManagement.STAProtocol.SendOnLineRequest(out rbu) == CallResult.ecrSuccess)
                {

                    // Trim strips surrounding whitespace from the serial number before display.
                    textBoxSN.Text = rbu.SoftwareSN.Trim();
                    textBoxFW.Text = rbu.FirmwareVersion;
                    // The type text is a resource looked up by key, built from "IDS_KNOWN_DEVICE_"
                    // plus the device type's string form.
                    textBoxType.Text = NotStandardResources.GetNotStandardResource("IDS_KNOWN_DEVICE_" + BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType.ToString());
                    // Colour bands are above 50 green, above 30 up to 50 yellow, and otherwise
                    // red; for example 50 gives yellow and 30 gives red.
                    if (rbu.BatteryCharge > 50)
                    {
                        textBoxBattery.BackColor = System.Drawing.Color.DarkGreen;
                        textBoxBattery.ForeColor = System.Drawing.Color.White;
                    }
                    else if (rbu.BatteryCharge > 30)
                    {
                        textBoxBattery.BackColor = System.Drawing.Color.Yellow;
                        textBoxBattery.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        textBoxBattery.BackColor = System.Drawing.Color.Red;
                        textBoxBattery.ForeColor = System.Drawing.Color.White;
                    }
                    // A charge of 72 is shown as "72%".
                    textBoxBattery.Text = rbu.BatteryCharge.ToString() + "%";
                }
            }

            catch
            {
            }

            // Exceptions from the request or from parsing the mask fall through to the catch
            // below, which shows every indicator as white.
            try
            {
                //0UL - Working
                //1UL - Overload
                //2UL - Supercap
                //3UL - Battery
                //4UL - Calibration Status
                //5UL - WLAN connection status
                //6UL - RTC status
                //7UL - Rotor bad
                //8UL - Flash EEPROM bad
                //9UL - MMC bad
                //10UL - File system bad
                //11UL - Gyroscope bad
                //12UL - Encoder bad
                //13UL - Calibration Expired
                string dataString = string.Empty;
                // The error list arrives as a hexadecimal string holding the bit mask described
                // above.
                if (StartSTanalyserManagement.STAProtocol.GetErrorList(out dataString) == CallResult.ecrSuccess)
                {
                    // Converts the hex text to a binary string left-padded to 24 characters, so
                    // character 23 is bit 0 and character 23 - n is bit n. For example, "5"
                    // becomes 101, padded to 21 zeros then 101, so characters 23 and 21 are '1'
                    // and the Zero and Supercap indicators go red. This mapping assumes the value
                    // fits in 24 bits, since PadLeft never shortens a longer string.
                    dataString = Convert.ToString(Convert.ToUInt32(dataString, 16), 2).PadLeft(24, '0');

                    // Bit 0 drives the Zero indicator. A cleared bit leaves the designer's green
                    // image in place, so only faults change the picture.
                    if (dataString[23] == '1')
                    {
                        pictureBoxZero.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[22] == '1')
                    {
                        pictureBoxOverload.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[21] == '1')
                    {
                        pictureBoxSupercap.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[20] == '1')
                    {
                        pictureBoxBattery.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[19] == '1')
                    {
                        pictureBoxCalibration.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[18] == '1')
                    {
                        pictureBoxWLAN.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[17] == '1')
                    {
                        pictureBoxRTC.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[16] == '1')
                    {
                        pictureBoxRotor.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[15] == '1')
                    {
                        pictureBoxEEPROM.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[14] == '1')
                    {
                        pictureBoxMMC.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[13] == '1')
                    {
                        pictureBoxFileSystem.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[12] == '1')
                    {
                        pictureBoxGyroscope.Image = Resources.little_ball_red_16x16;
                    }

                    if (dataString[11] == '1')
                    {
                        pictureBoxEncoder.Image = Resources.little_ball_red_16x16;
                    }

                    // Bit 13 is the last one read; bits 14 to 23 of the padded string have no
                    // indicator.
                    if (dataString[10] == '1')
                    {
                        pictureBoxCalibrationExpired.Image = Resources.little_ball_red_16x16;
                    }
                }

                else
                {
                    // When GetErrorList reports failure, every indicator shows white rather than
                    // keeping its green default.
                    pictureBoxZero.Image = Resources.little_ball_white_15x15;
                    pictureBoxOverload.Image = Resources.little_ball_white_15x15;
                    pictureBoxSupercap.Image = Resources.little_ball_white_15x15;
                    pictureBoxBattery.Image = Resources.little_ball_white_15x15;
                    pictureBoxCalibration.Image = Resources.little_ball_white_15x15;
                    pictureBoxWLAN.Image = Resources.little_ball_white_15x15;
                    pictureBoxRTC.Image = Resources.little_ball_white_15x15;
                    pictureBoxRotor.Image = Resources.little_ball_white_15x15;
                    pictureBoxEEPROM.Image = Resources.little_ball_white_15x15;
                    pictureBoxMMC.Image = Resources.little_ball_white_15x15;
                    pictureBoxFileSystem.Image = Resources.little_ball_white_15x15;
                    pictureBoxGyroscope.Image = Resources.little_ball_white_15x15;
                    pictureBoxEncoder.Image = Resources.little_ball_white_15x15;
                    pictureBoxCalibrationExpired.Image = Resources.little_ball_white_15x15;
                }
            }

            catch
            {
                // Same white state as a failed request, for example when the returned text is not
                // valid hex and Convert.ToUInt32 throws.
                pictureBoxZero.Image = Resources.little_ball_white_15x15;
                pictureBoxOverload.Image = Resources.little_ball_white_15x15;
                pictureBoxSupercap.Image = Resources.little_ball_white_15x15;
                pictureBoxBattery.Image = Resources.little_ball_white_15x15;
                pictureBoxCalibration.Image = Resources.little_ball_white_15x15;
                pictureBoxWLAN.Image = Resources.little_ball_white_15x15;
                pictureBoxRTC.Image = Resources.little_ball_white_15x15;
                pictureBoxRotor.Image = Resources.little_ball_white_15x15;
                pictureBoxEEPROM.Image = Resources.little_ball_white_15x15;
                pictureBoxMMC.Image = Resources.little_ball_white_15x15;
                pictureBoxFileSystem.Image = Resources.little_ball_white_15x15;
                pictureBoxGyroscope.Image = Resources.little_ball_white_15x15;
                pictureBoxEncoder.Image = Resources.little_ball_white_15x15;
                pictureBoxCalibrationExpired.Image = Resources.little_ball_white_15x15;
            }
        }

        /// <summary>
        /// Wired to the calibration picture's Click event in the designer; the body is empty, so
        /// clicking does nothing.
        /// </summary>
        private void pictureBoxCalibration_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Wired to the calibration label's Click event in the designer; the body is empty, so
        /// clicking does nothing.
        /// </summary>
        private void labelCalibration_Click(object sender, EventArgs e)
        {

        }

        
    }
}
