/*
 * Edits, checks and stores the settings of up to four devices, and pings a chosen address to judge
 * the network link. The constructor and Load copy the caller's device list into the controls. Each
 * later edit re-runs CanTest1..CanTest4 and CanApply, which enable or disable the Test buttons and
 * the shared Apply button, and Apply writes the controls back into the same list. A Test click
 * runs a short ping series on backgroundWorkerTest, and Start runs a longer diagnostic on
 * backgroundWorkerDiagnostic. Each worker reads its target from a string field set on the UI
 * thread and reports back through ProgressChanged with a NetworkQuality code. SetControlsStatus
 * locks the device tab while a worker runs, and buttonApply.Tag mirrors Apply's enabled state so
 * that state can be restored once the run ends.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net;

using BaseObjectsUIBLM;
using STanalyser.Properties;

namespace STanalyser.RealTime
{
    public partial class DeviceConfigurationWnd : Form
    {
        #region Global Constants 

        /// <summary>
        /// Ends each line written to richTextBoxDiagnostic. A doubled CRLF leaves an empty line
        /// between report sections, such as the header, the round-trip line and the outcome.
        /// </summary>
        private const string CRLF = "\r\n";

        /// <summary>
        /// One connection test sends 15 pings at 500 ms intervals, about 7.5 s in all.
        /// </summary>
        private const int PING_COUNT = 15; // Ping request counter
        /// <summary>
        /// Passed to Thread.Sleep after every test ping, so it is the pause that follows a ping and
        /// does not include the time the ping itself takes. Slow or failing pings make a run longer
        /// than the nominal total.
        /// </summary>
        private const int PING_FREQUENCY = 500; // Ping Request frequency (ms)

        /// <summary>
        /// A full diagnostic run sends 100 pings at 500 ms intervals, at least 50 s.
        /// </summary>
        private const int DIAGNOSTIC_PING_COUNT = 100; // Ping request counter
        /// <summary>
        /// Serves twice: as the Thread.Sleep pause after each diagnostic ping, and at StartCheck as
        /// the value written to trackBarFrequency, so the report header shows it.
        /// </summary>
        private const int DIAGNOSTIC_PING_FREQUENCY = 500; // Ping Request frequency (ms)
        /// <summary>
        /// Also the round-trip limit for an "adequate" outcome. It must stay within the timeout
        /// bar's range of 10..250.
        /// </summary>
        private const int DIAGNOSTIC_PING_TIMEOUT = 10; // Default ping Timeout (ms)
        /// <summary>
        /// Must stay a multiple of 32 within 32..512, the size bar's range.
        /// </summary>
        private const int DIAGNOSTIC_MESSAGE_SIZE = 512; // Default massage size for ping request (byte)

        /// <summary>
        /// Values travel to the ProgressChanged handlers as ProgressPercentage, which here carries
        /// a message code rather than a percentage. PingKO and PingOK must stay 0 and 1, because
        /// the workers report Convert.ToInt32 of the ping result directly.
        /// </summary>
        enum NetworkQuality
        {
            /// <summary>
            /// Both ping codes carry the text returned by the ping call in UserState, and the
            /// handlers add that text as a row in the results list.
            /// </summary>
            PingKO = 0,
            PingOK = 1,
            /// <summary>
            /// Posted once, before the first diagnostic ping. Its handler resets the three bars and
            /// writes the report header.
            /// </summary>
            StartCheck = 2,
            /// <summary>
            /// Posted only after all 100 pings. Its handler writes the minimum and maximum round
            /// trip taken from _roundTripTimeList.
            /// </summary>
            RoundTrip = 3,
            /// <summary>
            /// Posted right after RoundTrip. Its handler sorts the run into no reply at all,
            /// adequate or inadequate.
            /// </summary>
            Outcome = 4,
            /// <summary>
            /// Posted in place of both RoundTrip and Outcome when the loop ended on a cancellation
            /// request, so a stopped run has no statistics.
            /// </summary>
            UserStop = 5,
            /// <summary>
            /// Carries the exception message in UserState. The handler appends that message to the
            /// report unchanged.
            /// </summary>
            AppException = 6
        }

        #endregion

        #region Local Declarations

        /// <summary>
        /// These choose the next frame for pictureBoxEthernet. The diagnostic worker sets them at
        /// the start of a run, before it posts any ping code, and after that only the UI-thread
        /// ProgressChanged handler reads and advances them.
        /// </summary>
        private int _counterOK;
        private int _counterKO;

        /// <summary>
        /// Handed to the workers through fields. Each is set on the UI thread before its worker
        /// starts.
        /// </summary>
        private string _testIpAddress;
        /// <summary>
        /// Only the combo box handler changes _diagnosticIpAddress, so it keeps its last value
        /// between runs and across visits to the tab.
        /// </summary>
        private string _diagnosticIpAddress;

        /// <summary>
        /// Filled by the diagnostic worker and read on the UI thread only once the RoundTrip and
        /// Outcome codes arrive.
        /// </summary>
        private List<long> _roundTripTimeList;
        /// <summary>
        /// The same list object the caller passed to the constructor. LoadDeviceList reads it, and
        /// Apply clears and refills it.
        /// </summary>
        private List<DeviceConfiguration> _deviceList;

        /// <summary>
        /// Replacing the list through this setter after Load only changes where a later Apply
        /// writes. The controls are not reloaded from the new list.
        /// </summary>
        public List<DeviceConfiguration> DeviceList
        {
            get { return _deviceList; }
            set { _deviceList = value; }
        }
        
        #endregion

        #region Class Constructor Function

        /// <summary>
        /// The list is kept by reference, not copied, so the caller sees what Apply writes into it.
        /// </summary>
        public DeviceConfigurationWnd(List<DeviceConfiguration> deviceList)
        {
            // Creates the designer controls first, because the handler wiring below and Load both
            // refer to them.
            InitializeComponent();

            _deviceList = deviceList;

            // Both counters are set again at the start of every diagnostic run, so these values
            // matter only before the first run.
            _counterOK = 0;
            _counterKO = 0;

            _testIpAddress = string.Empty;
            _diagnosticIpAddress = string.Empty;

            // One list is kept for the form's whole life. The diagnostic worker clears it at each
            // run start rather than replacing it.
            _roundTripTimeList = new List<long>();

            // Each handler marks an emptied octet or port field red and recomputes Test and Apply
            // for its device. Clearing the edit box empties Text, while Value keeps its last
            // accepted number.
            numericUpDownIp11.TextChanged += numericUpDownIp11_TextChanged;
            numericUpDownIp12.TextChanged += numericUpDownIp12_TextChanged;
            numericUpDownIp13.TextChanged += numericUpDownIp13_TextChanged;
            numericUpDownIp14.TextChanged += numericUpDownIp14_TextChanged;

            // Each box has its own handler, so each handler knows which device's Test button to
            // recompute, while all of them share the Apply check.
            numericUpDownIp21.TextChanged += numericUpDownIp21_TextChanged;
            numericUpDownIp22.TextChanged += numericUpDownIp22_TextChanged;
            numericUpDownIp23.TextChanged += numericUpDownIp23_TextChanged;
            numericUpDownIp24.TextChanged += numericUpDownIp24_TextChanged;

            numericUpDownIp31.TextChanged += numericUpDownIp31_TextChanged;
            numericUpDownIp32.TextChanged += numericUpDownIp32_TextChanged;
            numericUpDownIp33.TextChanged += numericUpDownIp33_TextChanged;
            numericUpDownIp34.TextChanged += numericUpDownIp34_TextChanged;

            numericUpDownIp41.TextChanged += numericUpDownIp41_TextChanged;
            numericUpDownIp42.TextChanged += numericUpDownIp42_TextChanged;
            numericUpDownIp43.TextChanged += numericUpDownIp43_TextChanged;
            numericUpDownIp44.TextChanged += numericUpDownIp44_TextChanged;

            // Port boxes follow the same red-on-empty rule. An empty port blocks only Apply,
            // because CanTest1..CanTest4 never look at the ports.
            numericUpDownPort1.TextChanged += numericUpDownPort1_TextChanged;
            numericUpDownPort2.TextChanged += numericUpDownPort2_TextChanged;
            numericUpDownPort3.TextChanged += numericUpDownPort3_TextChanged;
            numericUpDownPort4.TextChanged += numericUpDownPort4_TextChanged;
        }

        #endregion

        #region Dialog Event Function(s)

        /// <summary>
        /// Localizes every caption, builds the three bar labels from their templates, primes
        /// buttonApply.Tag, and then copies the caller's devices into the controls.
        /// </summary>
        private void DeviceConfigurationWnd_Load(object sender, EventArgs e)
        {
            int value = 0;          
            string message = string.Empty;

            // Localize
            Text = Utilities.GetLocalizedStringResource("LABEL_DEVICE_CONFIGURATION");
            tabPageDevice.Text = Utilities.GetLocalizedStringResource("LABEL_DEVICE_LIST");
            tabPageDiagnostic.Text = Utilities.GetLocalizedStringResource("LABEL_NETWORK_DIAGNOSTIC");

            groupBoxWorkingMode1.Text = Utilities.GetLocalizedStringResource("LABEL_WORKING_MODE");
            groupBoxWorkingMode2.Text = Utilities.GetLocalizedStringResource("LABEL_WORKING_MODE");
            groupBoxWorkingMode3.Text = Utilities.GetLocalizedStringResource("LABEL_WORKING_MODE");
            groupBoxWorkingMode4.Text = Utilities.GetLocalizedStringResource("LABEL_WORKING_MODE");

            radioButtonRT1.Text = Utilities.GetLocalizedStringResource("LABEL_REAL_TIME");
            radioButtonRT2.Text = Utilities.GetLocalizedStringResource("LABEL_REAL_TIME");
            radioButtonRT3.Text = Utilities.GetLocalizedStringResource("LABEL_REAL_TIME");
            radioButtonRT4.Text = Utilities.GetLocalizedStringResource("LABEL_REAL_TIME");

            radioButtonEOT1.Text = Utilities.GetLocalizedStringResource("LABEL_END_TIGHTENING");
            radioButtonEOT2.Text = Utilities.GetLocalizedStringResource("LABEL_END_TIGHTENING");
            radioButtonEOT3.Text = Utilities.GetLocalizedStringResource("LABEL_END_TIGHTENING");
            radioButtonEOT4.Text = Utilities.GetLocalizedStringResource("LABEL_END_TIGHTENING");

            groupBoxFrequencyRate1.Text = Utilities.GetLocalizedStringResource("LABEL_FREQUENCY_RATE");
            groupBoxFrequencyRate2.Text = Utilities.GetLocalizedStringResource("LABEL_FREQUENCY_RATE");
            groupBoxFrequencyRate3.Text = Utilities.GetLocalizedStringResource("LABEL_FREQUENCY_RATE");
            groupBoxFrequencyRate4.Text = Utilities.GetLocalizedStringResource("LABEL_FREQUENCY_RATE");

            groupBoxIpAddress1.Text = Utilities.GetLocalizedStringResource("LABEL_IP_ADDRESS");
            groupBoxIpAddress2.Text = Utilities.GetLocalizedStringResource("LABEL_IP_ADDRESS");
            groupBoxIpAddress3.Text = Utilities.GetLocalizedStringResource("LABEL_IP_ADDRESS");
            groupBoxIpAddress4.Text = Utilities.GetLocalizedStringResource("LABEL_IP_ADDRESS");

            groupBoxPort1.Text = Utilities.GetLocalizedStringResource("LABEL_PORT_NUMBER");
            groupBoxPort2.Text = Utilities.GetLocalizedStringResource("LABEL_PORT_NUMBER");
            groupBoxPort3.Text = Utilities.GetLocalizedStringResource("LABEL_PORT_NUMBER");
            groupBoxPort4.Text = Utilities.GetLocalizedStringResource("LABEL_PORT_NUMBER");

            buttonTest1.Text = Utilities.GetLocalizedStringResource("LABEL_TEST");
            buttonTest2.Text = Utilities.GetLocalizedStringResource("LABEL_TEST");
            buttonTest3.Text = Utilities.GetLocalizedStringResource("LABEL_TEST");
            buttonTest4.Text = Utilities.GetLocalizedStringResource("LABEL_TEST");

            // The column count is checked first because Columns[0] on an empty collection throws.
            // The diagnostic list below is handled the same way.
            if(listViewTest.Columns.Count > 0)
            {
                listViewTest.Columns[0].Text = Utilities.GetLocalizedStringResource("LABEL_CONNECTION_TEST");
            }

            buttonClose.Text = Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM"); 
            buttonApply.Text = Utilities.GetLocalizedStringResource("LABEL_APPLY");

            labelFrequency.Text = Utilities.GetLocalizedStringResource("LABEL_PING_FREQUENCY");
            value = trackBarFrequency.Value;
            message = labelFrequency.Text;
            // The resource text carries a #FREQ# placeholder filled with the bar value. The
            // timeout and size labels below use #TIME# and #SIZE# the same way.
            labelFrequency.Text = message.Replace("#FREQ#", value.ToString());

            labelTimeout.Text = Utilities.GetLocalizedStringResource("LABEL_PING_TIMEOUT");
            value = trackBarTimeout.Value;
            message = labelTimeout.Text;
            labelTimeout.Text = message.Replace("#TIME#", value.ToString());

            labelSize.Text = Utilities.GetLocalizedStringResource("LABEL_MESSAGE_SIZE");
            value = trackBarSize.Value;
            message = labelSize.Text;
            labelSize.Text = message.Replace("#SIZE#", value.ToString());

            buttonStart.Text = Utilities.GetLocalizedStringResource("LABEL_START");
            buttonStop.Text = Utilities.GetLocalizedStringResource("LABEL_STOP"); 

            if (listViewDiagnostic.Columns.Count > 0)
            {
                listViewDiagnostic.Columns[0].Text = Utilities.GetLocalizedStringResource("LABEL_DIAGNOSTIC");
            }

            // Apply informations
            buttonApply.Tag = buttonApply.Enabled;

            // Tag now holds a bool, which SetControlsStatus needs for its cast. With an empty list
            // the controls keep their designer values, and Apply keeps its designer state.
            if (_deviceList.Count > 0)
            {
                LoadDeviceList();
            }           
        }

        /// <summary>
        /// Runs for every close, whether it comes from buttonClose through Close() or from the
        /// window's own close box.
        /// </summary>
        private void DeviceConfigurationWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            string caption = string.Empty;
            string message = string.Empty;

            // Apply being enabled is the only sign of unsaved edits. Answering No cancels the
            // close.
            if (buttonApply.Enabled)
            {
                caption = Application.ProductName + " - " + Application.ProductVersion;
                message = Utilities.GetLocalizedStringResource("IDS_MSG_CONFIRM_CLOSE_FORM");

                if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }               
            }
        }

        /// <summary>
        /// Same steps for each of the four devices: the checkbox enables its four setting groups,
        /// then that device's Test button and the shared Apply button are recomputed.
        /// </summary>
        private void checkBoxDevice1_CheckedChanged(object sender, EventArgs e)
        {
            // Switching a device off greys out its settings but keeps their values, which Apply
            // still stores with Enabled false.
            groupBoxWorkingMode1.Enabled = checkBoxDevice1.Checked;
            groupBoxFrequencyRate1.Enabled = checkBoxDevice1.Checked;
            groupBoxIpAddress1.Enabled = checkBoxDevice1.Checked;
            groupBoxPort1.Enabled = checkBoxDevice1.Checked;

            buttonTest1.Enabled = CanTest1();
            // The chained assignment stores the new Enabled value in Tag as well, keeping the two
            // in step so SetControlsStatus can restore Apply after a worker run.
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        /// <summary>
        /// The device 2 counterpart of checkBoxDevice1_CheckedChanged. It recomputes buttonTest2
        /// and the shared Apply button.
        /// </summary>
        private void checkBoxDevice2_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxWorkingMode2.Enabled = checkBoxDevice2.Checked;
            groupBoxFrequencyRate2.Enabled = checkBoxDevice2.Checked;
            groupBoxIpAddress2.Enabled = checkBoxDevice2.Checked;
            groupBoxPort2.Enabled = checkBoxDevice2.Checked;

            buttonTest2.Enabled = CanTest2();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void checkBoxDevice3_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxWorkingMode3.Enabled = checkBoxDevice3.Checked;
            groupBoxFrequencyRate3.Enabled = checkBoxDevice3.Checked;
            groupBoxIpAddress3.Enabled = checkBoxDevice3.Checked;
            groupBoxPort3.Enabled = checkBoxDevice3.Checked;

            buttonTest3.Enabled = CanTest3();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void checkBoxDevice4_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxWorkingMode4.Enabled = checkBoxDevice4.Checked;
            groupBoxFrequencyRate4.Enabled = checkBoxDevice4.Checked;
            groupBoxIpAddress4.Enabled = checkBoxDevice4.Checked;
            groupBoxPort4.Enabled = checkBoxDevice4.Checked;

            buttonTest4.Enabled = CanTest4();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        /// <summary>
        /// Runs both when RT1 becomes checked and when it becomes unchecked. Only the checked case
        /// touches the 1000 Hz option, and Apply is recomputed in both cases.
        /// </summary>
        private void radioButtonRT1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRT1.Checked)
            {
                // Real Time does not offer 1000 Hz. If 1000 Hz was selected it falls back to 100
                // Hz, so the stored rate is never a disabled option.
                radioButtonRate1_1000.Enabled = false;

                if (radioButtonRate1_1000.Checked)
                {
                    // Checking 100 Hz raises radioButtonRate1_100_CheckedChanged, which recomputes
                    // Apply before this handler does it again below.
                    radioButtonRate1_1000.Checked = false;
                    radioButtonRate1_100.Checked = true;
                }                
            }

            // Recomputed on every mode switch, so changing the mode alone is enough to enable
            // Apply and make closing ask for confirmation.
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        /// <summary>
        /// When EOT1 becomes unchecked this handler does nothing to the rate buttons. The RT1
        /// handler, raised by the same switch, disables 1000 Hz.
        /// </summary>
        private void radioButtonEOT1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEOT1.Checked)
            {
                // End of Tightening only makes 1000 Hz available again. The current rate is left
                // as it is.
                radioButtonRate1_1000.Enabled = true;
            }  
            
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        /// <summary>
        /// The rate handlers only recompute Apply. A radio switch raises one for the button being
        /// cleared and one for the button being checked, so each handler runs twice per change.
        /// </summary>
        private void radioButtonRate1_100_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate1_250_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate1_500_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate1_1000_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        /// <summary>
        /// Device 2 follows the same Real Time rule as device 1: 1000 Hz is disabled, and a
        /// selected 1000 Hz falls back to 100 Hz.
        /// </summary>
        private void radioButtonRT2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRT2.Checked)
            {
                radioButtonRate2_1000.Enabled = false;

                if (radioButtonRate2_1000.Checked)
                {
                    radioButtonRate2_1000.Checked = false;
                    radioButtonRate2_100.Checked = true;
                }
            }

            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonEOT2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEOT2.Checked)
            {
                radioButtonRate2_1000.Enabled = true;
            }

            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate2_100_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate2_250_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate2_500_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate2_1000_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRT3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRT3.Checked)
            {
                radioButtonRate3_1000.Enabled = false;

                if (radioButtonRate3_1000.Checked)
                {
                    radioButtonRate3_1000.Checked = false;
                    radioButtonRate3_100.Checked = true;
                }
            }

            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonEOT3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEOT3.Checked)
            {
                radioButtonRate3_1000.Enabled = true;
            }

            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate3_100_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate3_250_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate3_500_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate3_1000_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRT4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonRT4.Checked)
            {
                radioButtonRate4_1000.Enabled = false;

                if (radioButtonRate4_1000.Checked)
                {
                    radioButtonRate4_1000.Checked = false;
                    radioButtonRate4_100.Checked = true;
                }
            }

            buttonApply.Tag = buttonApply.Enabled = CanApply();  
        }

        private void radioButtonEOT4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEOT4.Checked)
            {
                radioButtonRate4_1000.Enabled = true;
            }

            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate4_100_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate4_250_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate4_500_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        private void radioButtonRate4_1000_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Tag = buttonApply.Enabled = CanApply(); 
        }

        /// <summary>
        /// Every octet and port box has a handler like this one. Each recomputes only its own
        /// device's Test button but always the shared Apply button.
        /// </summary>
        private void numericUpDownIp11_TextChanged(object sender, EventArgs e)
        {
            // Empty text comes from the user clearing the box. A red field blocks Test and Apply
            // for this device until it is filled again.
            if (string.IsNullOrEmpty(numericUpDownIp11.Text.Trim()))
            {
                numericUpDownIp11.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp11.BackColor = Color.White;
            }

            buttonTest1.Enabled = CanTest1();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp12_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp12.Text.Trim()))
            {
                numericUpDownIp12.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp12.BackColor = Color.White;
            }

            buttonTest1.Enabled = CanTest1();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp13_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp13.Text.Trim()))
            {
                numericUpDownIp13.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp13.BackColor = Color.White;
            }

            buttonTest1.Enabled = CanTest1();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp14_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp14.Text.Trim()))
            {
                numericUpDownIp14.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp14.BackColor = Color.White;
            }

            buttonTest1.Enabled = CanTest1();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        /// <summary>
        /// An emptied port turns red and blocks Apply, but buttonTest1 can stay enabled because
        /// CanTest1 ignores the port.
        /// </summary>
        private void numericUpDownPort1_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownPort1.Text.Trim()))
            {
                numericUpDownPort1.BackColor = Color.Red;
            }
            else
            {
                numericUpDownPort1.BackColor = Color.White;
            }

            buttonTest1.Enabled = CanTest1();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp21_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp21.Text.Trim()))
            {
                // For devices 2 to 4 the colour set here can be overwritten at once. When every
                // field is filled, CanApply runs CheckIPAddressList, which colours these octet
                // boxes white or red depending on whether the address repeats an earlier device.
                numericUpDownIp21.BackColor = Color.Red;
            }
            else
            {
                // Only BackColor is reset here. ForeColor keeps whatever CheckIPAddressList last
                // set.
                numericUpDownIp21.BackColor = Color.White;
            }

            buttonTest2.Enabled = CanTest2();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp22_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp22.Text.Trim()))
            {
                numericUpDownIp22.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp22.BackColor = Color.White;
            }

            buttonTest2.Enabled = CanTest2();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp23_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp23.Text.Trim()))
            {
                numericUpDownIp23.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp23.BackColor = Color.White;
            }

            buttonTest2.Enabled = CanTest2();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp24_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp24.Text.Trim()))
            {
                numericUpDownIp24.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp24.BackColor = Color.White;
            }

            buttonTest2.Enabled = CanTest2();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownPort2_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownPort2.Text.Trim()))
            {
                numericUpDownPort2.BackColor = Color.Red;
            }
            else
            {
                numericUpDownPort2.BackColor = Color.White;
            }

            buttonTest2.Enabled = CanTest2();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp31_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp31.Text.Trim()))
            {
                numericUpDownIp31.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp31.BackColor = Color.White;
            }

            buttonTest3.Enabled = CanTest3();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp32_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp32.Text.Trim()))
            {
                numericUpDownIp32.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp32.BackColor = Color.White;
            }

            buttonTest3.Enabled = CanTest3();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp33_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp33.Text.Trim()))
            {
                numericUpDownIp33.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp33.BackColor = Color.White;
            }

            buttonTest3.Enabled = CanTest3();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp34_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp34.Text.Trim()))
            {
                numericUpDownIp34.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp34.BackColor = Color.White;
            }

            buttonTest3.Enabled = CanTest3();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownPort3_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownPort3.Text.Trim()))
            {
                numericUpDownPort3.BackColor = Color.Red;
            }
            else
            {
                numericUpDownPort3.BackColor = Color.White;
            }

            buttonTest3.Enabled = CanTest3();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp41_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp41.Text.Trim()))
            {
                numericUpDownIp41.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp41.BackColor = Color.White;
            }

            buttonTest4.Enabled = CanTest4();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp42_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp42.Text.Trim()))
            {
                numericUpDownIp42.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp42.BackColor = Color.White;
            }

            buttonTest4.Enabled = CanTest4();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp43_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp43.Text.Trim()))
            {
                numericUpDownIp43.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp43.BackColor = Color.White;
            }

            buttonTest4.Enabled = CanTest4();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownIp44_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownIp44.Text.Trim()))
            {
                numericUpDownIp44.BackColor = Color.Red;
            }
            else
            {
                numericUpDownIp44.BackColor = Color.White;
            }

            buttonTest4.Enabled = CanTest4();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        private void numericUpDownPort4_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownPort4.Text.Trim()))
            {
                numericUpDownPort4.BackColor = Color.Red;
            }
            else
            {
                numericUpDownPort4.BackColor = Color.White;
            }

            buttonTest4.Enabled = CanTest4();
            buttonApply.Tag = buttonApply.Enabled = CanApply();
        }

        /// <summary>
        /// Each Test button pings its own device. Test1..Test4 check the fields again before
        /// anything is sent.
        /// </summary>
        private void buttonTest1_Click(object sender, EventArgs e)
        {
            Test1();
        }

        private void buttonTest2_Click(object sender, EventArgs e)
        {
            Test2();
        }

        private void buttonTest3_Click(object sender, EventArgs e)
        {
            Test3();
        }

        private void buttonTest4_Click(object sender, EventArgs e)
        {
            Test4();
        }

        /// <summary>
        /// Close raises FormClosing, which can still cancel it while Apply is enabled.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Checked again because the fields may have changed since the button was enabled.
            if (CanApply())
            {
                Apply();
            }           
        }

        #endregion

        #region Test Procedure Function(s) 

        /// <summary>
        /// Runs on a thread-pool thread, so it never touches controls. Each ping result leaves only
        /// through ReportProgress, and the address comes from _testIpAddress, set before the worker
        /// started.
        /// </summary>
        private void backgroundWorkerTest_DoWork(object sender, DoWorkEventArgs e)
        {
            int counter = 0;
            bool successful = false;
            string message = string.Empty;
            IPAddress address = null;
            // A fresh TCPUtility for each run. Nothing is shared with the diagnostic worker's
            // instance.
            TCPUtility tcp = new TCPUtility();
            
            if (IPAddress.TryParse(_testIpAddress, out address))
            {
                // 15 pings 500 ms apart take at least 7.5 s. This loop never checks for
                // cancellation. An address that does not parse sends no pings and completes at
                // once.
                for (counter = 0; counter < PING_COUNT; counter++)
                {
                    // The text that Ping returns becomes the row shown in listViewTest for this
                    // attempt.
                    successful = tcp.Ping(address, out message);
                    backgroundWorkerTest.ReportProgress(Convert.ToInt32(successful), message);
                    Thread.Sleep(PING_FREQUENCY);
                }
            }           
        }

        /// <summary>
        /// Runs on the UI thread, once for each ping the test worker reports.
        /// </summary>
        private void backgroundWorkerTest_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only codes 0 and 1 are reported by the test worker. The colour is applied to the
            // list before the row is added.
            if (e.ProgressPercentage == (int)NetworkQuality.PingOK)
            {
                // ForeColor belongs to the whole list, so every row takes the colour of the latest
                // ping. Example: after a reply followed by a failure, all rows show red.
                listViewTest.ForeColor = Color.DarkGreen;
            }
            else if (e.ProgressPercentage == (int)NetworkQuality.PingKO)
            {
                listViewTest.ForeColor = Color.Red;
            }

            listViewTest.Items.Add(e.UserState.ToString());
            // Repaints at once so each result appears as it arrives, not when the run ends.
            listViewTest.Refresh();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, including when the address did not parse and
        /// no ping was sent.
        /// </summary>
        private void backgroundWorkerTest_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the device tab, then the wait cursor set in PingDevice.
            SetControlsStatus(true);

            this.Cursor = Cursors.Default;
            UseWaitCursor = false;

            if (tabControlConfig.SelectedTab == tabPageDiagnostic)
            {
                // While the test ran, entering the diagnostic tab disabled Start and emptied the
                // address choice. Re-running the tab handler now rebuilds the list for a user who
                // is already on that tab.
                tabControlConfig_SelectedIndexChanged(sender, e);
            }            
        }

        #endregion

        #region Diagnostic Procedure - Event Function(s)

        /// <summary>
        /// Also called directly by backgroundWorkerTest_RunWorkerCompleted, which passes its own
        /// arguments. Neither sender nor e is read here.
        /// </summary>
        private void tabControlConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlConfig.SelectedTab == tabPageDiagnostic)
            {                
                // Only one ping run at a time. While either worker is busy, diagnostics cannot be
                // started from this tab.
                if ((!backgroundWorkerDiagnostic.IsBusy) && (!backgroundWorkerTest.IsBusy))
                {
                    // Rebuilding on each entry picks up devices that were switched on, off or
                    // edited on the device tab since the last visit.
                    LoadIpAddressList();                    
                }
                else
                {
                    buttonStart.Enabled = false;
                    comboBoxIpAddress.Enabled = false;
                    // With no selection the combo box shows no address while the other run is
                    // active. It is filled again on the next entry to the tab once both workers
                    // are idle.
                    comboBoxIpAddress.SelectedIndex = -1;
                }                
            }
        }

        /// <summary>
        /// buttonStart_Click disables the combo box for the length of a run, so the field set here
        /// cannot change while the diagnostic worker reads it.
        /// </summary>
        private void comboBoxIpAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxIpAddress.SelectedIndex >= 0)
            {
                // A SelectedIndex of -1 leaves the previous address in place. If it is still
                // empty, the worker finds no valid address and ends without any report.
                _diagnosticIpAddress = comboBoxIpAddress.Items[comboBoxIpAddress.SelectedIndex].ToString();
            }
        }

        /// <summary>
        /// Only the label text changes. No ping setting is stored from this bar.
        /// </summary>
        private void trackBarFrequency_Scroll(object sender, EventArgs e)
        {
            int value = trackBarFrequency.Value;
            // The template is reloaded each time because the label text has already had its #FREQ#
            // placeholder replaced.
            string message = Utilities.GetLocalizedStringResource("LABEL_PING_FREQUENCY");

            labelFrequency.Text = message.Replace("#FREQ#", value.ToString());
        }

        private void trackBarTimeout_Scroll(object sender, EventArgs e)
        {
            int value = trackBarTimeout.Value;
            string message = Utilities.GetLocalizedStringResource("LABEL_PING_TIMEOUT");

            labelTimeout.Text = message.Replace("#TIME#", value.ToString());
        }

        private void trackBarSize_Scroll(object sender, EventArgs e)
        {
            int remainder = 0;
            string message = string.Empty;

            // Snaps the size up to the next multiple of 32. Example: 100 gives 100 % 32 = 4, then
            // 100 − 4 + 32 = 128. The range limits 32 and 512 are themselves multiples of 32, so
            // the result never leaves the range.
            remainder = trackBarSize.Value % 32;

            if (remainder > 0)
            {
                trackBarSize.Value = trackBarSize.Value - remainder + 32;
            }              

            message = Utilities.GetLocalizedStringResource("LABEL_MESSAGE_SIZE");
            // The label is built from Value after snapping, so it always shows a multiple of 32.
            labelSize.Text = message.Replace("#SIZE#", trackBarSize.Value.ToString());
        }

        /// <summary>
        /// The IsBusy check prevents a second RunWorkerAsync call, which throws while the worker is
        /// still running.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (!backgroundWorkerDiagnostic.IsBusy)
            {               
                // Locks the device tab so the fields cannot change during the run. The combo box
                // and Start are on the diagnostic tab and are locked separately below.
                SetControlsStatus(false);
                comboBoxIpAddress.Enabled = false;
                buttonStart.Enabled = false;
                // Stop is enabled only for the length of a run.
                // backgroundWorkerDiagnostic_RunWorkerCompleted disables it again.
                buttonStop.Enabled = true;

                // Clearing before the run means the report and ping list show only the run being
                // started.
                richTextBoxDiagnostic.ResetText();
                listViewDiagnostic.Items.Clear();

                // No argument is passed. The worker reads _diagnosticIpAddress, which the combo
                // box handler set.
                backgroundWorkerDiagnostic.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Stopping is cooperative. This handler returns at once, and the controls stay locked
        /// until the worker has actually finished.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerDiagnostic.IsBusy)
            {
                UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                // CancelAsync throws unless the worker has WorkerSupportsCancellation set.
                backgroundWorkerDiagnostic.CancelAsync();
            }  
        }

        #endregion

        #region Diagnostic Procedure - Background Worker Function(s) 

        /// <summary>
        /// Runs the diagnostic ping loop off the UI thread. It stores every round-trip time in
        /// _roundTripTimeList and announces each step with a NetworkQuality code that the UI
        /// handler turns into images, rows and report text.
        /// </summary>
        private void backgroundWorkerDiagnostic_DoWork(object sender, DoWorkEventArgs e)
        {
            int counter = 0;

            long roundTripTime = 0;      

            bool ping = false;
            bool stopRqst = false;

            string message = string.Empty;
            IPAddress address = null;
            TCPUtility tcp = new TCPUtility(); 

            try
            {                
                // If the address does not parse, the counters and _roundTripTimeList keep their
                // values from the previous run, and no code is posted.
                if (IPAddress.TryParse(_diagnosticIpAddress, out address))
                {
                    // Set initial counters
                    _counterOK = 1;
                    // The image counters cycle 1→2→3→1 for replies and 4→5→4 for failures, so a
                    // run always starts from the first image of each series.
                    _counterKO = 4;
                    _roundTripTimeList.Clear();
                    
                    // Start checks
                    backgroundWorkerDiagnostic.ReportProgress((int)NetworkQuality.StartCheck, string.Empty);

                    for (counter = 0; counter < DIAGNOSTIC_PING_COUNT; counter++)
                    {
                        // Each ping adds exactly one entry, replied or not, so a full run leaves
                        // 100 entries. The Outcome handler depends on failed pings being stored
                        // rather than skipped.
                        ping = tcp.Ping(address, DIAGNOSTIC_PING_TIMEOUT, DIAGNOSTIC_MESSAGE_SIZE, out message, out roundTripTime);
                        _roundTripTimeList.Add(roundTripTime);

                        // Convert.ToInt32(bool) gives 0 for a failed ping and 1 for a reply, which
                        // are PingKO and PingOK.
                        backgroundWorkerDiagnostic.ReportProgress(Convert.ToInt32(ping), message);
                        Thread.Sleep(DIAGNOSTIC_PING_FREQUENCY);

                        // CancelAsync only sets a flag, and the flag is checked after each ping
                        // and its sleep. A stop therefore takes effect up to one ping plus 500 ms
                        // later, and the wait cursor stays until RunWorkerCompleted.
                        if (backgroundWorkerDiagnostic.CancellationPending)
                        {
                            // stopRqst records why the loop ended, because after the break the
                            // loop alone cannot tell a stop from the last ping.
                            stopRqst = true;
                            break;
                        }
                    }

                    if (stopRqst)
                    {
                        backgroundWorkerDiagnostic.ReportProgress((int)NetworkQuality.UserStop, string.Empty);
                    }
                    else
                    {
                        // RoundTrip and Outcome are posted only after the loop, so every
                        // round-trip time is already in _roundTripTimeList when the UI thread
                        // reads it. A stopped run posts UserStop instead and shows no statistics.
                        backgroundWorkerDiagnostic.ReportProgress((int)NetworkQuality.RoundTrip, string.Empty);   
                        // Posted right after RoundTrip, so the outcome line follows the round-trip
                        // line in the report.
                        backgroundWorkerDiagnostic.ReportProgress((int)NetworkQuality.Outcome, string.Empty);                  
                    }                    
                }               
            }
            catch (Exception ex)
            {
                // Any exception ends the run. The message goes to the report through
                // ProgressChanged, because this code runs off the UI thread.
                backgroundWorkerDiagnostic.ReportProgress((int)NetworkQuality.AppException, ex.Message);               
            }                    
        }

        /// <summary>
        /// Runs on the UI thread for every code the diagnostic worker posts. One chain of branches
        /// handles each NetworkQuality value, and any other value is ignored.
        /// </summary>
        private void backgroundWorkerDiagnostic_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            long minimumRTT = 0;
            long maximumRTT = 0;
            string message = string.Empty;

            // An exception in any branch is appended to the report by the catch below and does not
            // reach the worker.
            try
            {
                if (e.ProgressPercentage == (int)NetworkQuality.StartCheck)
                {
                    // The worker always pings with the DIAGNOSTIC_* constants, not the track bar
                    // positions. The bars are set back to those constants so the report header
                    // shows the values actually used. The constants must stay inside each bar's
                    // Minimum..Maximum, or setting Value throws.
                    trackBarTimeout.Value = DIAGNOSTIC_PING_TIMEOUT;
                    trackBarFrequency.Value = DIAGNOSTIC_PING_FREQUENCY;
                    // 512 is already a multiple of 32, so the size handler called below leaves it
                    // unchanged and only rebuilds the label.
                    trackBarSize.Value = DIAGNOSTIC_MESSAGE_SIZE;

                    // Assigning Value in code does not raise Scroll, so the handlers are called by
                    // hand to rebuild the three labels before they are copied into the report.
                    trackBarFrequency_Scroll(sender, e);
                    trackBarTimeout_Scroll(sender, e);
                    trackBarSize_Scroll(sender, e);

                    richTextBoxDiagnostic.AppendText(Utilities.GetLocalizedStringResource("NETWORK_QUALITY_CHECK") + CRLF + CRLF);
                    richTextBoxDiagnostic.AppendText(labelFrequency.Text + CRLF);
                    richTextBoxDiagnostic.AppendText(labelTimeout.Text + CRLF);
                    // The header copies the three label texts, so it uses the same localized
                    // templates as the diagnostic tab.
                    richTextBoxDiagnostic.AppendText(labelSize.Text + CRLF + CRLF);
                }
                else if (e.ProgressPercentage == (int)NetworkQuality.RoundTrip)
                {
                    // An empty list means no ping completed, so nothing is reported.
                    if (_roundTripTimeList.Count > 0)
                    {
                        message = Utilities.GetLocalizedStringResource("NETWORK_QUALITY_ROUND_TRIP_TIME");
                        maximumRTT = _roundTripTimeList.Max();

                        // The maximum is -1 only when every entry is -1, meaning no ping got a
                        // reply, so both bounds are shown as undefined.
                        if (maximumRTT == -1)
                        {
                            message = message.Replace("#MIN#", Utilities.GetLocalizedStringResource("IDS_UNDEFINED"));
                            message = message.Replace("#MAX#", Utilities.GetLocalizedStringResource("IDS_UNDEFINED"));
                        }
                        else
                        {
                            // Round-trip times of -1 are left out, so the minimum counts only
                            // pings that got a reply. Example: {-1, 3, 7} gives min 3 and max 7.
                            minimumRTT = _roundTripTimeList.Where(rt => rt >= 0).Min();
                            maximumRTT = _roundTripTimeList.Max();

                            message = message.Replace("#MIN#", minimumRTT.ToString());                            
                            message = message.Replace("#MAX#", maximumRTT.ToString());                            
                        }

                        richTextBoxDiagnostic.AppendText(message + CRLF + CRLF);
                    }
                }
                else if (e.ProgressPercentage == (int)NetworkQuality.Outcome)
                {
                    if (_roundTripTimeList.Count > 0)
                    {
                        maximumRTT = _roundTripTimeList.Max();
                        // Unlike the RoundTrip branch, this minimum includes -1 entries, so one
                        // ping without a reply makes minimumRTT negative and rules out adequate.
                        // Example: {3, -1, 5} gives minimum -1 and maximum 5, which is reported as
                        // inadequate.
                        minimumRTT = _roundTripTimeList.Min();

                        // Both bounds are -1 only when no ping got a reply. Otherwise the run is
                        // adequate only if every ping got a reply and the slowest round trip is
                        // within DIAGNOSTIC_PING_TIMEOUT (10 ms). Example: a maximum of 12 ms, or
                        // any ping without a reply, is reported as inadequate.
                        if ((minimumRTT == -1) && (maximumRTT == -1))
                        {
                            message = Utilities.GetLocalizedStringResource("NETWORK_QUALITY_CHECK_KO");
                        }
                        else if ((minimumRTT >= 0) && (maximumRTT <= DIAGNOSTIC_PING_TIMEOUT))
                        {
                            // Example: 100 replies between 2 and 10 ms give minimum 2 and maximum
                            // 10, which is adequate because 10 <= DIAGNOSTIC_PING_TIMEOUT.
                            message = Utilities.GetLocalizedStringResource("NETWORK_QUALITY_OUTCOME_ADEQUATE");
                        }
                        else
                        {
                            message = Utilities.GetLocalizedStringResource("NETWORK_QUALITY_OUTCOME_INADEQUATE");
                        }

                        richTextBoxDiagnostic.AppendText(message + CRLF + CRLF);
                    }
                }
                else if (e.ProgressPercentage == (int)NetworkQuality.UserStop)
                {
                    richTextBoxDiagnostic.AppendText(Utilities.GetLocalizedStringResource("NETWORK_QUALITY_USER_STOP") + CRLF + CRLF);
                }
                else if (e.ProgressPercentage == (int)NetworkQuality.AppException)
                {
                    // The message is shown without any localized prefix, followed by a blank line.
                    richTextBoxDiagnostic.AppendText(e.UserState.ToString() + CRLF + CRLF);
                }
                else if (e.ProgressPercentage == (int)NetworkQuality.PingOK)
                {
                    // Picks the next "ok" image. Example: three replies show ok_1, ok_2, ok_3, and
                    // the fourth reply wraps back to ok_1.
                    if (_counterOK == 1)
                    {
                        pictureBoxEthernet.Image = Resources.ethernet_ok_1;
                    }
                    else if (_counterOK == 2)
                    {
                        pictureBoxEthernet.Image = Resources.ethernet_ok_2;
                    }
                    else if (_counterOK == 3)
                    {
                        pictureBoxEthernet.Image = Resources.ethernet_ok_3;
                    }

                    // The counter is advanced after the image is chosen, so the next reply reads
                    // the frame that follows the one just shown.
                    _counterOK++;

                    if (_counterOK == 4)
                    {
                        _counterOK = 1;
                    }

                    // Keeps the newest ping row in view during the run of up to 100 rows.
                    listViewDiagnostic.ForeColor = Color.DarkGreen;
                    // As in the test list, ForeColor is set on the whole list, so every row is
                    // recoloured by the latest result.
                    listViewDiagnostic.Items.Add(e.UserState.ToString());
                    listViewDiagnostic.EnsureVisible(listViewDiagnostic.Items.Count - 1);
                }
                else if (e.ProgressPercentage == (int)NetworkQuality.PingKO)
                {
                    // Failures alternate between the two "nok" images: 4 shows nok_1, 5 shows
                    // nok_2, and 6 wraps to 4.
                    if (_counterKO == 4)
                    {
                        pictureBoxEthernet.Image = Resources.ethernet_nok_1;
                    }
                    else if (_counterKO == 5)
                    {
                        pictureBoxEthernet.Image = Resources.ethernet_nok_2;
                    }

                    _counterKO++;

                    if (_counterKO == 6)
                    {
                        _counterKO = 4;
                    }

                    // A failure turns the whole list red until the next reply turns it green
                    // again.
                    listViewDiagnostic.ForeColor = Color.Red;
                    listViewDiagnostic.Items.Add(e.UserState.ToString());
                    listViewDiagnostic.EnsureVisible(listViewDiagnostic.Items.Count - 1);
                }
            }
            catch(Exception ex)
            {
                // Written after whatever the report already holds, so a failing branch leaves the
                // earlier sections in place.
                richTextBoxDiagnostic.AppendText(ex.Message + CRLF + CRLF);
            }
        }

        private void backgroundWorkerDiagnostic_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores both the device tab and the diagnostic controls, whether the run finished,
            // was stopped or failed.
            SetControlsStatus(true);
            comboBoxIpAddress.Enabled = true;
            buttonStart.Enabled = true;
            buttonStop.Enabled = false;

            // After a run that was not stopped the cursor was never switched to wait, so these two
            // lines change nothing visible in that case.
            this.Cursor = Cursors.Default;
            UseWaitCursor = false;
        }

        #endregion

        #region Support Function(s)

        /// <summary>
        /// Copies each stored device into its set of controls by DeviceId. Ids other than 1 to 4
        /// are ignored, and a later entry with an id already seen overwrites the controls filled by
        /// the earlier one.
        /// </summary>
        private void LoadDeviceList()
        {
            string[] splittedByteArray = null;

            foreach (DeviceConfiguration device in _deviceList)
            {
                splittedByteArray = device.IpAddress.Split('.');

                // Entries whose address does not split into exactly four parts are skipped
                // entirely, so that device keeps its designer defaults.
                if ((splittedByteArray != null) &&
                    (splittedByteArray.Length == 4))
                {
                    if (device.DeviceId == 1)
                    {
                        // Setting Checked raises checkBoxDevice1_CheckedChanged only when the
                        // value actually changes, which enables or disables the groups and
                        // recomputes Test and Apply.
                        checkBoxDevice1.Checked = device.Enabled;

                        // Both buttons are cleared first, so the assignment below always raises
                        // CheckedChanged on the chosen one. That handler enables or disables the
                        // 1000 Hz option.
                        radioButtonRT1.Checked = false;
                        radioButtonEOT1.Checked = false;

                        if (device.WorkingMode == OPWorkingMode.RealTime)
                        {
                            radioButtonRT1.Checked = true;
                            radioButtonRate1_1000.Enabled = false;
                        }
                        else
                        {
                            radioButtonEOT1.Checked = true;
                            radioButtonRate1_1000.Enabled = true;
                        }

                        // All four rate buttons are cleared first. A FrequencyRate that matches
                        // none of the four leaves every rate button unchecked.
                        radioButtonRate1_100.Checked = false;
                        radioButtonRate1_250.Checked = false;
                        radioButtonRate1_500.Checked = false;
                        radioButtonRate1_1000.Checked = false;

                        if (device.FrequencyRate == OPFrequencyRate.Frequency100Hz)
                        {
                            radioButtonRate1_100.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency250Hz)
                        {
                            radioButtonRate1_250.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency500Hz)
                        {
                            radioButtonRate1_500.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency1000Hz)
                        {
                            radioButtonRate1_1000.Checked = true;
                        }

                        // NumericUpDown.Value throws if given a value outside its range. The
                        // limits are port 1..65535, first octet 1..223 and other octets 0..255.
                        // Convert.ToInt32 throws on a non-numeric part. Either exception leaves
                        // Load unfinished.
                        numericUpDownPort1.Value = device.PortNumber;
                        numericUpDownIp11.Value = Convert.ToInt32(splittedByteArray[0]);
                        numericUpDownIp12.Value = Convert.ToInt32(splittedByteArray[1]);
                        numericUpDownIp13.Value = Convert.ToInt32(splittedByteArray[2]);
                        numericUpDownIp14.Value = Convert.ToInt32(splittedByteArray[3]);
                    }
                    else if (device.DeviceId == 2)
                    {
                        checkBoxDevice2.Checked = device.Enabled;

                        radioButtonRT2.Checked = false;
                        radioButtonEOT2.Checked = false;

                        if (device.WorkingMode == OPWorkingMode.RealTime)
                        {
                            // Unlike device 1, the 1000 Hz option is not set directly here.
                            // radioButtonRT2_CheckedChanged or radioButtonEOT2_CheckedChanged sets
                            // it when the chosen button becomes checked, since both were cleared
                            // just above.
                            radioButtonRT2.Checked = true;
                        }
                        else
                        {
                            radioButtonEOT2.Checked = true;
                        }

                        radioButtonRate2_100.Checked = false;
                        radioButtonRate2_250.Checked = false;
                        radioButtonRate2_500.Checked = false;
                        radioButtonRate2_1000.Checked = false;

                        if (device.FrequencyRate == OPFrequencyRate.Frequency100Hz)
                        {
                            radioButtonRate2_100.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency250Hz)
                        {
                            radioButtonRate2_250.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency500Hz)
                        {
                            radioButtonRate2_500.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency1000Hz)
                        {
                            radioButtonRate2_1000.Checked = true;
                        }

                        numericUpDownPort2.Value = device.PortNumber;
                        numericUpDownIp21.Value = Convert.ToInt32(splittedByteArray[0]);
                        numericUpDownIp22.Value = Convert.ToInt32(splittedByteArray[1]);
                        numericUpDownIp23.Value = Convert.ToInt32(splittedByteArray[2]);
                        numericUpDownIp24.Value = Convert.ToInt32(splittedByteArray[3]);
                    }
                    else if (device.DeviceId == 3)
                    {
                        checkBoxDevice3.Checked = device.Enabled;

                        radioButtonRT3.Checked = false;
                        radioButtonEOT3.Checked = false;

                        if (device.WorkingMode == OPWorkingMode.RealTime)
                        {
                            radioButtonRT3.Checked = true;
                        }
                        else
                        {
                            radioButtonEOT3.Checked = true;
                        }

                        radioButtonRate3_100.Checked = false;
                        radioButtonRate3_250.Checked = false;
                        radioButtonRate3_500.Checked = false;
                        radioButtonRate3_1000.Checked = false;

                        if (device.FrequencyRate == OPFrequencyRate.Frequency100Hz)
                        {
                            radioButtonRate3_100.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency250Hz)
                        {
                            radioButtonRate3_250.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency500Hz)
                        {
                            radioButtonRate3_500.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency1000Hz)
                        {
                            radioButtonRate3_1000.Checked = true;
                        }

                        numericUpDownPort3.Value = device.PortNumber;
                        numericUpDownIp31.Value = Convert.ToInt32(splittedByteArray[0]);
                        numericUpDownIp32.Value = Convert.ToInt32(splittedByteArray[1]);
                        numericUpDownIp33.Value = Convert.ToInt32(splittedByteArray[2]);
                        numericUpDownIp34.Value = Convert.ToInt32(splittedByteArray[3]);
                    }
                    else if (device.DeviceId == 4)
                    {
                        checkBoxDevice4.Checked = device.Enabled;

                        radioButtonRT4.Checked = false;
                        radioButtonEOT4.Checked = false;

                        if (device.WorkingMode == OPWorkingMode.RealTime)
                        {
                            radioButtonRT4.Checked = true;
                        }
                        else
                        {
                            radioButtonEOT4.Checked = true;
                        }

                        radioButtonRate4_100.Checked = false;
                        radioButtonRate4_250.Checked = false;
                        radioButtonRate4_500.Checked = false;
                        radioButtonRate4_1000.Checked = false;

                        if (device.FrequencyRate == OPFrequencyRate.Frequency100Hz)
                        {
                            radioButtonRate4_100.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency250Hz)
                        {
                            radioButtonRate4_250.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency500Hz)
                        {
                            radioButtonRate4_500.Checked = true;
                        }
                        else if (device.FrequencyRate == OPFrequencyRate.Frequency1000Hz)
                        {
                            radioButtonRate4_1000.Checked = true;
                        }

                        numericUpDownPort4.Value = device.PortNumber;
                        numericUpDownIp41.Value = Convert.ToInt32(splittedByteArray[0]);
                        numericUpDownIp42.Value = Convert.ToInt32(splittedByteArray[1]);
                        numericUpDownIp43.Value = Convert.ToInt32(splittedByteArray[2]);
                        numericUpDownIp44.Value = Convert.ToInt32(splittedByteArray[3]);
                    }
                }
            }

            // Filling the controls fires the CheckedChanged and TextChanged handlers, which turn
            // Apply on. Resetting it here means a freshly loaded configuration counts as
            // unchanged, and closing does not prompt.
            buttonApply.Tag = buttonApply.Enabled = false;
        }

        /// <summary>
        /// Called with false just before a worker starts, from PingDevice and buttonStart_Click,
        /// and with true from both RunWorkerCompleted handlers.
        /// </summary>
        private void SetControlsStatus(bool status)
        {
            // With status false every input is disabled. With true each group follows its device
            // checkbox again, and Test and Apply are recomputed rather than simply switched on.
            checkBoxDevice1.Enabled = status;
            checkBoxDevice2.Enabled = status;
            checkBoxDevice3.Enabled = status;
            checkBoxDevice4.Enabled = status;  

            // The pattern "status ? checkbox : status" gives false while locking and the device's
            // checkbox state while unlocking. Example: with status true and device 1 off, its
            // groups stay disabled.
            groupBoxWorkingMode1.Enabled = status ? checkBoxDevice1.Checked : status;
            groupBoxFrequencyRate1.Enabled = status ? checkBoxDevice1.Checked : status;
            groupBoxIpAddress1.Enabled = status ? checkBoxDevice1.Checked : status;
            groupBoxPort1.Enabled = status ? checkBoxDevice1.Checked : status;

            groupBoxWorkingMode2.Enabled = status ? checkBoxDevice2.Checked : status;
            groupBoxFrequencyRate2.Enabled = status ? checkBoxDevice2.Checked : status;
            groupBoxIpAddress2.Enabled = status ? checkBoxDevice2.Checked : status;
            groupBoxPort2.Enabled = status ? checkBoxDevice2.Checked : status;

            groupBoxWorkingMode3.Enabled = status ? checkBoxDevice3.Checked : status;
            groupBoxFrequencyRate3.Enabled = status ? checkBoxDevice3.Checked : status;
            groupBoxIpAddress3.Enabled = status ? checkBoxDevice3.Checked : status;
            groupBoxPort3.Enabled = status ? checkBoxDevice3.Checked : status;

            groupBoxWorkingMode4.Enabled = status ? checkBoxDevice4.Checked : status;
            groupBoxFrequencyRate4.Enabled = status ? checkBoxDevice4.Checked : status;
            groupBoxIpAddress4.Enabled = status ? checkBoxDevice4.Checked : status;
            groupBoxPort4.Enabled = status ? checkBoxDevice4.Checked : status;

            buttonTest1.Enabled = status ? CanTest1() : status;
            buttonTest2.Enabled = status ? CanTest2() : status;
            buttonTest3.Enabled = status ? CanTest3() : status;
            buttonTest4.Enabled = status ? CanTest4() : status;

            // Close is locked too, so buttonClose cannot be used while a worker runs.
            buttonClose.Enabled = status;            
            // Tag holds the Apply state from before the controls were disabled. Re-enabling
            // restores Apply only if there were pending edits that still validate. Tag must
            // already hold a bool here, or the cast throws.
            buttonApply.Enabled = status ? (CanApply() && (bool)buttonApply.Tag) : status;  
         
            // Forces a repaint at once, because this is called right before or after long-running
            // work starts or ends.
            Refresh();
        }       

        /// <summary>
        /// Only device 1's fields are read. result starts as the checkbox state, so a device that
        /// is off returns false without its fields being inspected.
        /// </summary>
        private bool CanTest1()
        {
            // A test needs the device switched on and all four octets non-empty. The port is not
            // needed to ping.
            bool result = checkBoxDevice1.Checked;

            if (checkBoxDevice1.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp11.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp12.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp13.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp14.Text.Trim()))
                {
                    result = false;                    
                }
            }

            return result;
        }

        private bool CanTest2()
        {
            bool result = checkBoxDevice2.Checked;

            if (checkBoxDevice2.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp21.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp22.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp23.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp24.Text.Trim()))
                {
                    result = false;
                }
            }

            return result;
        }

        private bool CanTest3()
        {
            bool result = checkBoxDevice3.Checked;

            if (checkBoxDevice3.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp31.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp32.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp33.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp34.Text.Trim()))
                {
                    result = false;
                }
            }

            return result;
        }

        private bool CanTest4()
        {
            bool result = checkBoxDevice4.Checked;

            if (checkBoxDevice4.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp41.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp42.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp43.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp44.Text.Trim()))
                {
                    result = false;
                }
            }

            return result;
        }

        private bool CanApply()
        {
            // Apply needs at least one device switched on. Each switched-on device needs all four
            // octets and the port filled in, then distinct addresses. Devices that are off are not
            // validated at all.
            bool result = (checkBoxDevice1.Checked) || (checkBoxDevice2.Checked) || 
                          (checkBoxDevice3.Checked) || (checkBoxDevice4.Checked);

            if (checkBoxDevice1.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp11.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp12.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp13.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp14.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownPort1.Text.Trim()))
                {
                    result = false;
                }
            }
            
            if (checkBoxDevice2.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp21.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp22.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp23.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp24.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownPort2.Text.Trim()))    
                {
                    result = false;
                }
            }

            if (checkBoxDevice3.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp31.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp32.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp33.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp34.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownPort3.Text.Trim()))
                {
                    result = false;
                }
            }
            
            if (checkBoxDevice4.Checked)
            {
                if (string.IsNullOrEmpty(numericUpDownIp41.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp42.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp43.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownIp44.Text.Trim()) ||
                    string.IsNullOrEmpty(numericUpDownPort4.Text.Trim()))
                {
                    result = false;
                }
            }

            // Run only when the fields are filled, since duplicate detection compares the typed text
            // (read as text: Mono loses every other keystroke of a box whose Value is read while typing).
            if (result)
            {
                result = CheckIPAddressList();
            }           

            // Example: device 1 on with every field filled and the others off passes the emptiness
            // checks, then CheckIPAddressList finds a single address and returns true.
            return result;
        }

        /// <summary>
        /// Builds each switched-on device's address from the box texts and colours a device red
        /// when its text repeats the address of a lower-numbered device. The first device with a
        /// given address is left as it is. Example: if devices 1 and 3 share one text, device 3
        /// turns red.
        /// </summary>
        private bool CheckIPAddressList()
        {
            bool result = true;
            string ipAddress = string.Empty;
            List<string> ipAddressCkList = new List<string>();

            // Device 1 is only added to the list and never recoloured, because no device comes
            // before it.
            if (checkBoxDevice1.Checked)
            {
                ipAddress = numericUpDownIp11.Text + ".";
                ipAddress += numericUpDownIp12.Text + ".";
                ipAddress += numericUpDownIp13.Text + ".";
                ipAddress += numericUpDownIp14.Text;

                ipAddressCkList.Add(ipAddress);
            }

            if (checkBoxDevice2.Checked)
            {
                ipAddress = numericUpDownIp21.Text + ".";
                ipAddress += numericUpDownIp22.Text + ".";
                ipAddress += numericUpDownIp23.Text + ".";
                ipAddress += numericUpDownIp24.Text;

                // Earlier duplicates are recoloured white/black here, so the colours follow the
                // current values on every CanApply call.
                if (!ipAddressCkList.Contains(ipAddress))
                {
                    numericUpDownIp21.BackColor = Color.White;
                    numericUpDownIp22.BackColor = Color.White;
                    numericUpDownIp23.BackColor = Color.White;
                    numericUpDownIp24.BackColor = Color.White;

                    numericUpDownIp21.ForeColor = Color.Black;
                    numericUpDownIp22.ForeColor = Color.Black;
                    numericUpDownIp23.ForeColor = Color.Black;
                    numericUpDownIp24.ForeColor = Color.Black;

                    ipAddressCkList.Add(ipAddress);
                }
                else
                {
                    numericUpDownIp21.BackColor = Color.Red;
                    numericUpDownIp22.BackColor = Color.Red;
                    numericUpDownIp23.BackColor = Color.Red;
                    numericUpDownIp24.BackColor = Color.Red;

                    numericUpDownIp21.ForeColor = Color.White;
                    numericUpDownIp22.ForeColor = Color.White;
                    numericUpDownIp23.ForeColor = Color.White;
                    numericUpDownIp24.ForeColor = Color.White;

                    // result stays false from here on, but the later devices are still checked, so
                    // every duplicate gets coloured in the same call.
                    result = false;                    
                }                
            }

            if (checkBoxDevice3.Checked)
            {
                ipAddress = numericUpDownIp31.Text + ".";
                ipAddress += numericUpDownIp32.Text + ".";
                ipAddress += numericUpDownIp33.Text + ".";
                ipAddress += numericUpDownIp34.Text;

                // A repeat of device 1 or device 2 is caught here, because the list holds only
                // addresses not already marked as duplicates.
                if (!ipAddressCkList.Contains(ipAddress))
                {
                    numericUpDownIp31.BackColor = Color.White;
                    numericUpDownIp32.BackColor = Color.White;
                    numericUpDownIp33.BackColor = Color.White;
                    numericUpDownIp34.BackColor = Color.White;

                    numericUpDownIp31.ForeColor = Color.Black;
                    numericUpDownIp32.ForeColor = Color.Black;
                    numericUpDownIp33.ForeColor = Color.Black;
                    numericUpDownIp34.ForeColor = Color.Black;

                    ipAddressCkList.Add(ipAddress);
                }
                else
                {
                    numericUpDownIp31.BackColor = Color.Red;
                    numericUpDownIp32.BackColor = Color.Red;
                    numericUpDownIp33.BackColor = Color.Red;
                    numericUpDownIp34.BackColor = Color.Red;

                    numericUpDownIp31.ForeColor = Color.White;
                    numericUpDownIp32.ForeColor = Color.White;
                    numericUpDownIp33.ForeColor = Color.White;
                    numericUpDownIp34.ForeColor = Color.White;

                    result = false;
                }
            }

            if (checkBoxDevice4.Checked)
            {
                ipAddress = numericUpDownIp41.Text + ".";
                ipAddress += numericUpDownIp42.Text + ".";
                ipAddress += numericUpDownIp43.Text + ".";
                ipAddress += numericUpDownIp44.Text;

                if (!ipAddressCkList.Contains(ipAddress))
                {
                    numericUpDownIp41.BackColor = Color.White;
                    numericUpDownIp42.BackColor = Color.White;
                    numericUpDownIp43.BackColor = Color.White;
                    numericUpDownIp44.BackColor = Color.White;

                    numericUpDownIp41.ForeColor = Color.Black;
                    numericUpDownIp42.ForeColor = Color.Black;
                    numericUpDownIp43.ForeColor = Color.Black;
                    numericUpDownIp44.ForeColor = Color.Black;

                    ipAddressCkList.Add(ipAddress);
                }
                else
                {
                    numericUpDownIp41.BackColor = Color.Red;
                    numericUpDownIp42.BackColor = Color.Red;
                    numericUpDownIp43.BackColor = Color.Red;
                    numericUpDownIp44.BackColor = Color.Red;

                    numericUpDownIp41.ForeColor = Color.White;
                    numericUpDownIp42.ForeColor = Color.White;
                    numericUpDownIp43.ForeColor = Color.White;
                    numericUpDownIp44.ForeColor = Color.White;

                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Called only from buttonTest1_Click. CanTest1 rejects a device that is off or half filled
        /// again here before anything is pinged.
        /// </summary>
        private void Test1()
        {
            string ipAddress = string.Empty;

            try
            {
                if (CanTest1())
                {
                    // The address is built from each box's Value, now that CanTest1 has confirmed
                    // that no box text is empty.
                    ipAddress = numericUpDownIp11.Value.ToString() + ".";
                    ipAddress += numericUpDownIp12.Value.ToString() + ".";
                    ipAddress += numericUpDownIp13.Value.ToString() + ".";
                    ipAddress += numericUpDownIp14.Value.ToString();

                    PingDevice(ipAddress);
                }
            }
            catch (Exception ex)
            {
                // Any exception in building the address or starting the ping appears as a row in
                // the test list.
                listViewTest.Items.Add(ex.Message);
                listViewTest.Refresh();
            }
        }

        private void Test2()
        {
            string ipAddress = string.Empty;

            try
            {
                if (CanTest2())
                {
                    ipAddress = numericUpDownIp21.Value.ToString() + ".";
                    ipAddress += numericUpDownIp22.Value.ToString() + ".";
                    ipAddress += numericUpDownIp23.Value.ToString() + ".";
                    ipAddress += numericUpDownIp24.Value.ToString();

                    PingDevice(ipAddress);
                }
            }
            catch (Exception ex)
            {
                listViewTest.Items.Add(ex.Message);
                listViewTest.Refresh();
            }
        }

        private void Test3()
        {
            string ipAddress = string.Empty;

            try
            {
                if (CanTest3())
                {
                    ipAddress = numericUpDownIp31.Value.ToString() + ".";
                    ipAddress += numericUpDownIp32.Value.ToString() + ".";
                    ipAddress += numericUpDownIp33.Value.ToString() + ".";
                    ipAddress += numericUpDownIp34.Value.ToString();

                    PingDevice(ipAddress);
                }
            }
            catch (Exception ex)
            {
                listViewTest.Items.Add(ex.Message);
                listViewTest.Refresh();
            }
        }

        private void Test4()
        {
            string ipAddress = string.Empty;

            try
            {
                if (CanTest4())
                {
                    ipAddress = numericUpDownIp41.Value.ToString() + ".";
                    ipAddress += numericUpDownIp42.Value.ToString() + ".";
                    ipAddress += numericUpDownIp43.Value.ToString() + ".";
                    ipAddress += numericUpDownIp44.Value.ToString();

                    PingDevice(ipAddress);
                }
            }
            catch (Exception ex)
            {
                listViewTest.Items.Add(ex.Message);
                listViewTest.Refresh();
            }
        }

        /// <summary>
        /// Locks the controls, clears the previous results and hands the address to
        /// backgroundWorkerTest, whose RunWorkerCompleted handler undoes the lock and the cursor.
        /// </summary>
        private void PingDevice(string ipAddress)
        {
            // Both cursor properties are set here and both are reset in
            // backgroundWorkerTest_RunWorkerCompleted.
            UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                SetControlsStatus(false);
                listViewTest.Items.Clear();
                // Set before RunWorkerAsync, because DoWork reads it on the worker thread.
                _testIpAddress = ipAddress;

                // If a test is already running, nothing new starts. The controls stay disabled
                // until that run completes and re-enables them.
                if (!backgroundWorkerTest.IsBusy)
                {
                    backgroundWorkerTest.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                listViewTest.Items.Add(ex.Message);
                listViewTest.Refresh();
            }
        }

        /// <summary>
        /// Rewrites the caller's list in place and always stores all four devices with ids 1–4,
        /// including those switched off. Apply is turned off first, so a later close does not
        /// prompt.
        /// </summary>
        private void Apply()
        {
            DeviceConfiguration deviceCfg = null;

            // Clear Devices
            _deviceList.Clear();

            // Set initial data
            buttonApply.Tag = buttonApply.Enabled = false;

            // Fill Device configuration #1 info 
            deviceCfg = new DeviceConfiguration();
            deviceCfg.Enabled = checkBoxDevice1.Checked;
            deviceCfg.DeviceId = 1;
            // Any state other than RT1 checked is stored as EndOfTightening.
            deviceCfg.WorkingMode = radioButtonRT1.Checked ? OPWorkingMode.RealTime : OPWorkingMode.EndOfTightening;

            // If no rate button is checked, FrequencyRate is not assigned here.
            if (radioButtonRate1_100.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency100Hz;
            }
            else if (radioButtonRate1_250.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency250Hz;
            }
            else if (radioButtonRate1_500.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency500Hz;
            }
            else if (radioButtonRate1_1000.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency1000Hz;
            }

            // Value is a decimal already limited to 1..65535, so the conversion cannot overflow.
            deviceCfg.PortNumber = Convert.ToInt32(numericUpDownPort1.Value);

            // The address is rebuilt from the four Values with '.' between them, which is the
            // four-part form that LoadDeviceList splits again on the next load.
            deviceCfg.IpAddress = numericUpDownIp11.Value.ToString() + "."; 
            deviceCfg.IpAddress += numericUpDownIp12.Value.ToString() + "."; 
            deviceCfg.IpAddress += numericUpDownIp13.Value.ToString() + "."; 
            deviceCfg.IpAddress += numericUpDownIp14.Value.ToString();

            // Add Device configuration #1
            _deviceList.Add(deviceCfg);

            // Fill Device configuration #2 info 
            deviceCfg = new DeviceConfiguration();
            deviceCfg.Enabled = checkBoxDevice2.Checked;
            deviceCfg.DeviceId = 2;
            deviceCfg.WorkingMode = radioButtonRT2.Checked ? OPWorkingMode.RealTime : OPWorkingMode.EndOfTightening;

            if (radioButtonRate2_100.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency100Hz;
            }
            else if (radioButtonRate2_250.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency250Hz;
            }
            else if (radioButtonRate2_500.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency500Hz;
            }
            else if (radioButtonRate2_1000.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency1000Hz;
            }

            deviceCfg.PortNumber = Convert.ToInt32(numericUpDownPort2.Value);

            deviceCfg.IpAddress = numericUpDownIp21.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp22.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp23.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp24.Value.ToString();

            // Add Device configuration #2
            _deviceList.Add(deviceCfg);

            // Fill Device configuration #3 info 
            deviceCfg = new DeviceConfiguration();
            deviceCfg.Enabled = checkBoxDevice3.Checked;
            deviceCfg.DeviceId = 3;
            deviceCfg.WorkingMode = radioButtonRT3.Checked ? OPWorkingMode.RealTime : OPWorkingMode.EndOfTightening;

            if (radioButtonRate3_100.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency100Hz;
            }
            else if (radioButtonRate3_250.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency250Hz;
            }
            else if (radioButtonRate3_500.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency500Hz;
            }
            else if (radioButtonRate3_1000.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency1000Hz;
            }

            deviceCfg.PortNumber = Convert.ToInt32(numericUpDownPort3.Value);

            deviceCfg.IpAddress = numericUpDownIp31.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp32.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp33.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp34.Value.ToString();

            // Add Device configuration #3
            _deviceList.Add(deviceCfg);

            // Fill Device configuration #4 info 
            deviceCfg = new DeviceConfiguration();
            deviceCfg.Enabled = checkBoxDevice4.Checked;
            deviceCfg.DeviceId = 4;
            deviceCfg.WorkingMode = radioButtonRT4.Checked ? OPWorkingMode.RealTime : OPWorkingMode.EndOfTightening;

            if (radioButtonRate4_100.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency100Hz;
            }
            else if (radioButtonRate4_250.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency250Hz;
            }
            else if (radioButtonRate4_500.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency500Hz;
            }
            else if (radioButtonRate4_1000.Checked)
            {
                deviceCfg.FrequencyRate = OPFrequencyRate.Frequency1000Hz;
            }

            deviceCfg.PortNumber = Convert.ToInt32(numericUpDownPort4.Value);

            deviceCfg.IpAddress = numericUpDownIp41.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp42.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp43.Value.ToString() + ".";
            deviceCfg.IpAddress += numericUpDownIp44.Value.ToString();

            // Add Device configuration #4
            _deviceList.Add(deviceCfg);
        }

        /// <summary>
        /// Built from the current fields, including edits not yet applied, and only from devices
        /// that can be tested. With no entries, Start stays disabled.
        /// </summary>
        private void LoadIpAddressList()
        {
            string ipAddress = string.Empty;

            // An exception in this block is caught and ignored by the empty catch, leaving the
            // combo box and Start in whatever state they had reached.
            try
            {
                // Cleared first so that repeated visits to the tab do not add the same entries
                // again.
                comboBoxIpAddress.Items.Clear();

                if (CanTest1())
                {
                    ipAddress = numericUpDownIp11.Value.ToString() + ".";
                    ipAddress += numericUpDownIp12.Value.ToString() + ".";
                    ipAddress += numericUpDownIp13.Value.ToString() + ".";
                    ipAddress += numericUpDownIp14.Value.ToString();
                    
                    // The entries are not de-duplicated, so two devices with the same address both
                    // appear in the list.
                    comboBoxIpAddress.Items.Add(ipAddress);
                }

                if (CanTest2())
                {
                    ipAddress = numericUpDownIp21.Value.ToString() + ".";
                    ipAddress += numericUpDownIp22.Value.ToString() + ".";
                    ipAddress += numericUpDownIp23.Value.ToString() + ".";
                    ipAddress += numericUpDownIp24.Value.ToString();

                    comboBoxIpAddress.Items.Add(ipAddress);
                }

                if (CanTest3())
                {
                    ipAddress = numericUpDownIp31.Value.ToString() + ".";
                    ipAddress += numericUpDownIp32.Value.ToString() + ".";
                    ipAddress += numericUpDownIp33.Value.ToString() + ".";
                    ipAddress += numericUpDownIp34.Value.ToString();

                    comboBoxIpAddress.Items.Add(ipAddress);
                }

                if (CanTest4())
                {
                    ipAddress = numericUpDownIp41.Value.ToString() + ".";
                    ipAddress += numericUpDownIp42.Value.ToString() + ".";
                    ipAddress += numericUpDownIp43.Value.ToString() + ".";
                    ipAddress += numericUpDownIp44.Value.ToString();

                    comboBoxIpAddress.Items.Add(ipAddress);
                }

                if (comboBoxIpAddress.Items.Count > 0)
                {
                    buttonStart.Enabled = true;
                    comboBoxIpAddress.Enabled = true;
                    // Selecting index 0 raises SelectedIndexChanged, which sets the address the
                    // worker will ping.
                    comboBoxIpAddress.SelectedIndex = 0;
                }
                else
                {
                    buttonStart.Enabled = false;
                    comboBoxIpAddress.Enabled = false;
                    comboBoxIpAddress.SelectedIndex = -1;
                }
            }
            catch { }
        }

        #endregion
    }
}
