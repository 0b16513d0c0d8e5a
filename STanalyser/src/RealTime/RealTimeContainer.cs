/*
 * Hosts a real-time monitoring window inside a MainFrame MDI parent. It shows one RealTimeCurve
 * for each enabled device, of up to four, and lets the user pick a network card and start or stop
 * acquisition. On load it localizes the toolbar, fills the network combo, reads four device slots
 * from the current user's registry and builds the curve grid. The device dialog replaces the
 * shared device list, which is then written back to the registry and the grid rebuilt. Start and
 * Stop drive every curve in the grid. The Stop button's enabled state doubles as the "running"
 * flag that CanClose checks before the window may close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using Microsoft.Win32;
using STanalyser.Properties;
using ResourcesToolsTalkTELLENOR;
using LogManagementBLM;

namespace STanalyser.RealTime
{
	/// <summary>
	/// The form keeps _deviceList as the one list that the registry load and save, the
	/// configuration dialog and the curve grid all read or replace.
	/// </summary>
	public class RealTimeContainer : Form
	{
		/// <summary>
		/// Data save into registry for real time devices
		/// </summary>
		private const string REGISTRY_KEY_REALTIME_DEVICES = @"SOFTWARE\Dorsania\CalleLor\Realtime\Devices";

		/// <summary>
		/// Device n°1 : ID
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_1_ID = "Device 1: Id";
		/// <summary>
		/// Device n°2 : ID
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_2_ID = "Device 2: Id";
		/// <summary>
		/// Device n°3 : ID
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_3_ID = "Device 3: Id";
		/// <summary>
		/// Device n°4 : ID
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_4_ID = "Device 4: Id";

		/// <summary>
		/// Device n°1 : Enabled
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_1_ENABLED = "Device 1: Enabled";
		/// <summary>
		/// Device n°2 : Enabled
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_2_ENABLED = "Device 2: Enabled";
		/// <summary>
		/// Device n°3 : Enabled
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_3_ENABLED = "Device 3: Enabled";
		/// <summary>
		/// Device n°4 : Enabled
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_4_ENABLED = "Device 4: Enabled";

		/// <summary>
		/// Device n°1 : Working Mode
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_1_WORKING_MODE = "Device 1: Working Mode";
		/// <summary>
		/// Device n°2 : Working Mode
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_2_WORKING_MODE = "Device 2: Working Mode";
		/// <summary>
		/// Device n°3 : Working Mode
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_3_WORKING_MODE = "Device 3: Working Mode";
		/// <summary>
		/// Device n°4 : Working Mode
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_4_WORKING_MODE = "Device 4: Working Mode";

		/// <summary>
		/// Device n°1 : Frequency Rate
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_1_FREQUENCY_RATE = "Device 1: Frequency Rate";
		/// <summary>
		/// Device n°2 : Frequency Rate
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_2_FREQUENCY_RATE = "Device 2: Frequency Rate";
		/// <summary>
		/// Device n°3 : Frequency Rate
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_3_FREQUENCY_RATE = "Device 3: Frequency Rate";
		/// <summary>
		/// Device n°4 : Frequency Rate
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_4_FREQUENCY_RATE = "Device 4: Frequency Rate";


		/// <summary>
		/// Device n°1 : IP address
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_1_IP_ADDRESS = "Device 1: IP Address";
		/// <summary>
		/// Device n°2 : IP address
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_2_IP_ADDRESS = "Device 2: IP Address";
		/// <summary>
		/// Device n°3 : IP address
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_3_IP_ADDRESS = "Device 3: IP Address";
		/// <summary>
		/// Device n°4 : IP address
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_4_IP_ADDRESS = "Device 4: IP Address";

		/// <summary>
		/// device n°1 : Port nb
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_1_PORT_NUMBER = "Device 1: Port Number";
		/// <summary>
		/// Device n°2 : Port nb
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_2_PORT_NUMBER = "Device 2: Port Number";
		/// <summary>
		/// Device n°3 : Port nb
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_3_PORT_NUMBER = "Device 3: Port Number";
		/// <summary>
		/// Device n°4 : Port nb
		/// </summary>
		private const string REGISTRY_KEY_DEVICE_4_PORT_NUMBER = "Device 4: Port Number";


        /// <summary>
        /// Indicates that the application is closing
        /// </summary>
		private Boolean _applicationExit = false;

        /// <summary>
        /// Device list
        /// </summary>
		private List<DeviceConfiguration> _deviceList;

		/// <summary>
		/// Only builds the controls and an empty device list; the registry is read later, in the
		/// Load handler, so the grid is filled when the form is first shown.
		/// </summary>
		public RealTimeContainer()
		{
			// Must run first, because every toolbar and table field used by the handlers is
			// created here and is null until then.
			InitializeComponent();

			// Application is not closing
			_applicationExit = false;

			// Initializes the memory
			_deviceList = new List<DeviceConfiguration>();
		}

        /// <summary>
        /// Form is being displayed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void RealTimeContainer_Load(object sender, EventArgs e)
		{
			// Gets resources strings
			toolStripButtonDevices.Text = Utilities.GetLocalizedStringResource("LABEL_DEVICE_CONFIGURATION");
			// Labels get a trailing colon appended to the localized text, matching the designer
			// captions such as "Networks:".
			toolStripLabelNetwork.Text = Utilities.GetLocalizedStringResource("LABEL_NETWORKS") + @":";
			toolStripDropDownButtonProperties.Text = Utilities.GetLocalizedStringResource("LABEL_PROPERTIES") + @":";
			toolStripButtonStart.Text = Utilities.GetLocalizedStringResource("LABEL_START");
			toolStripButtonStop.Text = Utilities.GetLocalizedStringResource("LABEL_STOP");
			toolStripButtonClose.Text = Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM");

			// Displays the main list of networks
			LoadNetworkList();

			// Displays the main list of devices
			LoadDeviceList();
			// Must follow LoadDeviceList because it reads _deviceList; it also decides whether
			// Start is enabled, which stays off when no device is enabled.
			ShowDeviceList();
		}

        /// <summary>
        /// Form is closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void RealTimeContainer_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a user-initiated close is checked; any other close reason sets
			// _applicationExit, and from then on every later close is let through without asking
			// CanClose.
			if ((_applicationExit == false) && (e.CloseReason == CloseReason.UserClosing))
			{
				// Accepting the close hands the view back to the parent's LTA document and
				// toolbar, which requires MdiParent to be a MainFrame; refusing sets e.Cancel so
				// the window stays open.
				if (CanClose() == true)
				{
                    // Displays the tests list
                    ((MainFrame)MdiParent).ShowLTADocument();
					// Shows the local toolbar
					((MainFrame)MdiParent).UpdateToolbarInterfaceLTA();
				}
				else
					e.Cancel = true;
			}
			else
				_applicationExit = true;
		}

        /// <summary>
        /// Configures the device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void toolStripButtonDevices_Click(object sender, EventArgs e)
		{
			// Opening the dialog also saves the result and rebuilds the grid; see
			// DeviceConfiguration.
			DeviceConfiguration();
		}

		/// <summary>
		/// Loads the network list when button is clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripComboBoxNetwork_DropDown(object sender, EventArgs e)
		{
			// The adapter list is rebuilt on every drop-down so that names and statuses are
			// current, which also resets the selection to the first usable card.
			LoadNetworkList();
		}

		/// <summary>
		/// Network has changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripComboBoxNetwork_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index -1 means nothing is selected, for example when no adapter is usable; the check
			// stops the reload below from recursing. An unusable pick shows a warning and reloads,
			// which reselects the first usable card, or none.
			if (toolStripComboBoxNetwork.SelectedIndex != -1)
			{
				// Load the network parameter
				if (GetNetwokParameters(true) == false)
				{
					// Unusable network card
					MessageBox.Show(Utilities.GetLocalizedStringResource("NETWORK_INTERFACE_UNSABLE"),
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Reload network parameters
					LoadNetworkList();
				}
			}
		}

		/// <summary>
		/// Start
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonStart_Click(object sender, EventArgs e)
		{
			// Starts every curve currently in the grid; see Start.
			Start();
		}

		/// <summary>
		/// Stop
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonStop_Click(object sender, EventArgs e)
		{
			// Stops every curve in the grid and gives back the configuration and Start buttons;
			// see Stop.
			Stop();
		}

		/// <summary>
		/// Close this form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonClose_Click(object sender, EventArgs e)
		{
			// Closing goes through the FormClosing event, so RealTimeContainer_FormClosing decides
			// whether the window really closes.
			Close();
		}

        /// <summary>
        /// Reads device list
        /// </summary>
		private void LoadDeviceList()
		{
			// Reads the four fixed registry slots into _deviceList, always in slot order 1 to 4,
			// whatever IDs are stored in them.
			RegistryKey _rkRealTimeDevices = null;
			DeviceConfiguration _deviceConfiguration = null;

			try
			{
				// Cleared first so that a repeated load replaces the slots instead of appending
				// four more.
				_deviceList.Clear();

				// CreateSubKey opens the key under HKEY_CURRENT_USER or creates it empty, so a
				// first run yields four slots built entirely from the defaults below.
				_rkRealTimeDevices = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_REALTIME_DEVICES);

				if (_rkRealTimeDevices != null)
				{
					// Device n°1
					_deviceConfiguration = new DeviceConfiguration();
					// A missing value falls back to its default: disabled, ID 0, RealTime mode,
					// 250 Hz, port 0 and an empty IP. Stored values are the strings written by
					// SaveDeviceList, such as "True" and "3", which Convert parses back.
					_deviceConfiguration.Enabled = Convert.ToBoolean(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_1_ENABLED, false));
					_deviceConfiguration.DeviceId = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_1_ID, 0));
					// The enum defaults are boxed, and Convert.ToInt32 accepts both them and the
					// numeric text saved earlier, before the cast back to the enum type.
					_deviceConfiguration.WorkingMode = (OPWorkingMode)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_1_WORKING_MODE, OPWorkingMode.RealTime));
					_deviceConfiguration.FrequencyRate = (OPFrequencyRate)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_1_FREQUENCY_RATE, OPFrequencyRate.Frequency250Hz));
					_deviceConfiguration.PortNumber = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_1_PORT_NUMBER, 0));
					// ToString turns the stored object, or the empty-string default, into the
					// address text.
					_deviceConfiguration.IpAddress = _rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_1_IP_ADDRESS, String.Empty).ToString();
					_deviceList.Add(_deviceConfiguration);

					// Device n°2
					_deviceConfiguration = new DeviceConfiguration();
					_deviceConfiguration.Enabled = Convert.ToBoolean(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_2_ENABLED, false));
					_deviceConfiguration.DeviceId = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_2_ID, 0));
					_deviceConfiguration.WorkingMode = (OPWorkingMode)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_2_WORKING_MODE, OPWorkingMode.RealTime));
					_deviceConfiguration.FrequencyRate = (OPFrequencyRate)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_2_FREQUENCY_RATE, OPFrequencyRate.Frequency250Hz));
					_deviceConfiguration.PortNumber = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_2_PORT_NUMBER, 0));
					_deviceConfiguration.IpAddress = _rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_2_IP_ADDRESS, String.Empty).ToString();
					_deviceList.Add(_deviceConfiguration);

					// Device n°3
					_deviceConfiguration = new DeviceConfiguration();
					_deviceConfiguration.Enabled = Convert.ToBoolean(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_3_ENABLED, false));
					_deviceConfiguration.DeviceId = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_3_ID, 0));
					_deviceConfiguration.WorkingMode = (OPWorkingMode)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_3_WORKING_MODE, OPWorkingMode.RealTime));
					_deviceConfiguration.FrequencyRate = (OPFrequencyRate)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_3_FREQUENCY_RATE, OPFrequencyRate.Frequency250Hz));
					_deviceConfiguration.PortNumber = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_3_PORT_NUMBER, 0));
					_deviceConfiguration.IpAddress = _rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_3_IP_ADDRESS, String.Empty).ToString();
					_deviceList.Add(_deviceConfiguration);

					// Device n°4
					_deviceConfiguration = new DeviceConfiguration();
					_deviceConfiguration.Enabled = Convert.ToBoolean(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_4_ENABLED, false));
					_deviceConfiguration.DeviceId = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_4_ID, 0));
					_deviceConfiguration.WorkingMode = (OPWorkingMode)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_4_WORKING_MODE, OPWorkingMode.RealTime));
					_deviceConfiguration.FrequencyRate = (OPFrequencyRate)Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_4_FREQUENCY_RATE, OPFrequencyRate.Frequency250Hz));
					_deviceConfiguration.PortNumber = Convert.ToInt32(_rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_4_PORT_NUMBER, 0));
					_deviceConfiguration.IpAddress = _rkRealTimeDevices.GetValue(REGISTRY_KEY_DEVICE_4_IP_ADDRESS, String.Empty).ToString();
					_deviceList.Add(_deviceConfiguration);

					// Reached only when every read succeeded; an exception skips straight to the
					// catch.
					_rkRealTimeDevices.Close();
					}
			}
			catch
			{
				// Any registry or conversion failure, such as a stored mode that is not numeric,
				// leaves an empty list, so the grid shows no curves and Start stays disabled.
				_deviceList.Clear();
			}
		}

        /// <summary>
        /// Saves the device list
        /// </summary>
		private void SaveDeviceList()
		{
			// Writes each device into the slot chosen by its DeviceId rather than its list
			// position; an ID outside 1..4, such as the default 0, is not written, and with
			// duplicate IDs the later device wins.
			RegistryKey _rkRealTimeDevices = null;

			try
			{
				// Opens or creates the same key that LoadDeviceList reads.
				_rkRealTimeDevices = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_REALTIME_DEVICES);

				if (_rkRealTimeDevices != null)
				{
					foreach (DeviceConfiguration _device in _deviceList)
					{
						// Device n°1
						if (_device.DeviceId == 1)
						{
							// Every value is stored as a string, booleans as "True" or "False",
							// which LoadDeviceList converts back.
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_1_ENABLED, _device.Enabled.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_1_ID, _device.DeviceId.ToString(), RegistryValueKind.String);
							// Enums are stored as their integer value in text form, not their
							// name, because the loader parses them with Convert.ToInt32.
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_1_WORKING_MODE, ((int)_device.WorkingMode).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_1_FREQUENCY_RATE, ((int)_device.FrequencyRate).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_1_PORT_NUMBER, _device.PortNumber.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_1_IP_ADDRESS, _device.IpAddress.ToString(), RegistryValueKind.String);
						}
						else if (_device.DeviceId == 2)
						{
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_2_ENABLED, _device.Enabled.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_2_ID, _device.DeviceId.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_2_WORKING_MODE, ((int)_device.WorkingMode).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_2_FREQUENCY_RATE, ((int)_device.FrequencyRate).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_2_PORT_NUMBER, _device.PortNumber.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_2_IP_ADDRESS, _device.IpAddress.ToString(), RegistryValueKind.String);
						}
						else if (_device.DeviceId == 3)
						{
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_3_ENABLED, _device.Enabled.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_3_ID, _device.DeviceId.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_3_WORKING_MODE, ((int)_device.WorkingMode).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_3_FREQUENCY_RATE, ((int)_device.FrequencyRate).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_3_PORT_NUMBER, _device.PortNumber.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_3_IP_ADDRESS, _device.IpAddress.ToString(), RegistryValueKind.String);
						}
						else if (_device.DeviceId == 4)
						{
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_4_ENABLED, _device.Enabled.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_4_ID, _device.DeviceId.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_4_WORKING_MODE, ((int)_device.WorkingMode).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_4_FREQUENCY_RATE, ((int)_device.FrequencyRate).ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_4_PORT_NUMBER, _device.PortNumber.ToString(), RegistryValueKind.String);
							_rkRealTimeDevices.SetValue(REGISTRY_KEY_DEVICE_4_IP_ADDRESS, _device.IpAddress.ToString(), RegistryValueKind.String);
						}
					}

					// Any failure while writing is swallowed, so the in-memory list and the
					// registry can differ until the next successful save.
					_rkRealTimeDevices.Close();
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// Shows devices that will be updated in real time
        /// </summary>
		private void ShowDeviceList()
		{
			// Sizes the value labels and the grid by how many devices are enabled: 1 gives 50 pt
			// in a 1x1 grid, 2 gives 40 pt in two columns of one row, and any other count,
			// including 0, 3 and 4, gives 11 pt in a 2x2 grid.
			float _fSize = 0;
			int _nDeviceEnabled = 0;

			foreach (DeviceConfiguration _deviceConfiguration in _deviceList)
			{
				// Device is enabled
				if (_deviceConfiguration.Enabled == true)
					_nDeviceEnabled++;
			}

			// Adapts controls size
			if (_nDeviceEnabled == 1)
			{
				_fSize = 50;
				tableLayoutPanel.ColumnCount = 1;
				tableLayoutPanel.RowCount = 1;
			}
			else if (_nDeviceEnabled == 2)
			{
				_fSize = 40;
				tableLayoutPanel.ColumnCount = 2;
				tableLayoutPanel.RowCount = 1;
			}
			else
			{
				_fSize = 11;
				tableLayoutPanel.ColumnCount = 2;
				tableLayoutPanel.RowCount = 2;
			}

			// Old curves are removed before new ones are added, so each call leaves exactly one
			// curve for each enabled device.
			tableLayoutPanel.Controls.Clear();

			// Displays the curves with specific size
			foreach (DeviceConfiguration _deviceConfiguration in _deviceList)
			{
				if (_deviceConfiguration.Enabled == true)
				{
					// Each curve is built from its device configuration, and curves are added in
					// list order, filling the table cells in sequence.
					RealTimeCurve _realTimeCurve = new RealTimeCurve(_deviceConfiguration);

					// Each curve gets its own pair of Font objects at the size chosen above.
					_realTimeCurve.labelAngleValue.Font = new Font("Microsoft Sans Serif", _fSize, FontStyle.Bold);
					_realTimeCurve.labelTorqueValue.Font = new Font("Microsoft Sans Serif", _fSize, FontStyle.Bold);

					tableLayoutPanel.Controls.Add(_realTimeCurve);
					// The last control in the collection is the curve just added, which is docked
					// to fill its cell.
					tableLayoutPanel.Controls[tableLayoutPanel.Controls.Count - 1].Dock = DockStyle.Fill;
				}
			}

			// Starts button enabling
			toolStripButtonStart.Enabled = (_nDeviceEnabled > 0);
		}

        /// <summary>
        /// Loads the network card list
        /// </summary>
		private void LoadNetworkList()
		{
			// _nIndex stays -1 until a usable adapter is seen, so the selection ends up either on
			// the first usable card or on nothing.
			int _nIndex = -1;
			NetworkList _networkList = new NetworkList();

			toolStripComboBoxNetwork.Items.Clear();
			// The property captions are reset to their bare localized labels so that values from
			// the previously selected adapter do not linger.
			toolStripComboBoxNetwork.SelectedIndex = -1;

			toolStripMenuItemIPAddress.Text = Utilities.GetLocalizedStringResource("LABEL_IP_ADDRESS") + ":";
			toolStripMenuItemSubnetMask.Text = Utilities.GetLocalizedStringResource("LABEL_SUBNET_MASK") + ":";
			toolStripMenuItemDefaultGateway.Text = Utilities.GetLocalizedStringResource("LABEL_DEFAULT_GATEWAY") + ":";
			toolStripMenuItemAddressFamily.Text = Utilities.GetLocalizedStringResource("LABEL_ADDRESS_FAMILY") + ":";
			toolStripMenuItemDHCPEnabled.Text = Utilities.GetLocalizedStringResource("LABEL_DHCP_ENABLED") + ":";
			toolStripMenuItemDHCPServer.Text = Utilities.GetLocalizedStringResource("LABEL_DHCP_ADDRESS") + ":";

			// Displays each networks available
			foreach(NetworkInfo _networkInfo in _networkList.AvailableNetworks)
			{
				// The entry text "Name - Type - Status" is also rebuilt by GetNetwokParameters to
				// find the adapter again, so both places must use the same format.
				toolStripComboBoxNetwork.Items.Add(_networkInfo.Name + " - " + _networkInfo.Type + " - " + _networkInfo.Status);

				// Once an index is chosen it is kept, so later usable adapters never replace the
				// first one.
				if (_nIndex < 0)
				{
					// By default the first usable network card is selected
					if (_networkInfo.Usable == true)
						_nIndex = toolStripComboBoxNetwork.Items.Count - 1;
				}
			}

			// The adapter list is kept in Tag for GetNetwokParameters, which casts it back to
			// List<NetworkInfo>.
			toolStripComboBoxNetwork.Tag = _networkList.AvailableNetworks;

			// By default the first usable network card is selected
			toolStripComboBoxNetwork.SelectedIndex = _nIndex;
		}

		/// <summary>
		/// Gets network parameters
		/// </summary>
		/// <param name="refresh">specify if the control must be refresh</param>
		private bool GetNetwokParameters(bool refresh = true)
		{
			// Finds the selected adapter by matching the combo text against each adapter's rebuilt
			// label and returns its Usable flag. If no label matches, for example when nothing is
			// selected, the result stays false.
			bool _bResult = false;
			string _strNetowrk = toolStripComboBoxNetwork.Text;

			// The first adapter whose label matches wins, so two adapters with identical labels
			// resolve to the earlier one.
			foreach (NetworkInfo _ni in (List<NetworkInfo>)toolStripComboBoxNetwork.Tag)
			{
				if (_strNetowrk.Equals(_ni.Name + " - " + _ni.Type + " - " + _ni.Status))
				{
					// With refresh false, only the usability is returned and the properties menu
					// is left unchanged.
					if (refresh == true)
					{
						// Gets TCP/IP parameters
						toolStripMenuItemIPAddress.Text = Utilities.GetLocalizedStringResource("LABEL_IP_ADDRESS");
						toolStripMenuItemIPAddress.Text += @": " + _ni.IpAddress;
						toolStripMenuItemSubnetMask.Text = Utilities.GetLocalizedStringResource("LABEL_SUBNET_MASK");
						toolStripMenuItemSubnetMask.Text += @": " + _ni.SubnetAddress;

						toolStripMenuItemDefaultGateway.Text = Utilities.GetLocalizedStringResource("LABEL_DEFAULT_GATEWAY");
						// Each gateway adds ": address;" and the final ';' is trimmed: gateways A
						// and B give "Default Gateway: A;: B", and with no gateways the caption
						// keeps no colon at all.
						foreach (string _strAddress in _ni.GatewayAddress)
							toolStripMenuItemDefaultGateway.Text += @": " + _strAddress + @";";
						toolStripMenuItemDefaultGateway.Text = toolStripMenuItemDefaultGateway.Text.TrimEnd(';');

						toolStripMenuItemAddressFamily.Text = Utilities.GetLocalizedStringResource("LABEL_ADDRESS_FAMILY");
						toolStripMenuItemAddressFamily.Text += @": " + _ni.FamilyAddress;

						toolStripMenuItemDHCPEnabled.Text = Utilities.GetLocalizedStringResource("LABEL_DHCP_ENABLED");
						toolStripMenuItemDHCPEnabled.Text += @": " + _ni.DhcpEnabled.ToString();
						toolStripMenuItemDHCPServer.Text = Utilities.GetLocalizedStringResource("LABEL_DHCP_ADDRESS");
						// Same joining rule as the gateways, applied to the DHCP server addresses.
						foreach (string _strAddress in _ni.DhcpAddress)
							toolStripMenuItemDHCPServer.Text += @": " + _strAddress + @";";
						toolStripMenuItemDHCPServer.Text = toolStripMenuItemDHCPServer.Text.TrimEnd(';');
					}

					// Sets the status
					_bResult = _ni.Usable;
					// Stops at the first match so that its usability is the returned result.
					break;
				}
			}

			return _bResult;
		}

        /// <summary>
        /// Shows the device configuration form
        /// </summary>
		private void DeviceConfiguration()
		{
			// The dialog receives the current list, and after ShowDialog returns, its DeviceList
			// replaces _deviceList without any check of how the dialog was closed.
			DeviceConfigurationWnd _deviceConfiguration = new DeviceConfigurationWnd(_deviceList);
			_deviceConfiguration.ShowDialog();
			
			// Refresh device list
			_deviceList = _deviceConfiguration.DeviceList;

			// Saving before rebuilding keeps the registry in step with the grid, and the rebuild
			// also discards the previous curves and recomputes the Start button.
			SaveDeviceList();
			ShowDeviceList();
		}

        /// <summary>
        /// Reading real time values
        /// </summary>
		private void Start()
		{
			// Each RealTimeCurve in the grid is started, and the toolbar switches to its running
			// state afterwards.
			foreach (Control _rtCurve in tableLayoutPanel.Controls)
			{
				if (_rtCurve is RealTimeCurve)
					((RealTimeCurve)_rtCurve).Start();
			}

			// Configuration and Start are locked while running so that the grid cannot be rebuilt
			// under active curves; Stop being enabled is what CanClose reads as "still connected".
			toolStripButtonDevices.Enabled = false;
			toolStripButtonStart.Enabled = false;
			toolStripButtonStop.Enabled = true;
		}

        /// <summary>
        /// End real time reading
        /// </summary>
		private void Stop()
		{
			// Stops each curve, then restores the idle toolbar; Start is re-enabled here even
			// though ShowDeviceList normally decides it.
			foreach (Control _rtCurve in tableLayoutPanel.Controls)
			{
				if (_rtCurve is RealTimeCurve)
					((RealTimeCurve)_rtCurve).Stop();
			}

			toolStripButtonDevices.Enabled = true;
			toolStripButtonStart.Enabled = true;
			toolStripButtonStop.Enabled = false;
		}

        /// <summary>
        /// Checks if the form can close
        /// </summary>
        /// <returns></returns>
		private Boolean CanClose()
		{
            // Returns true unless acquisition is running or any curve reports IsBusy, in which
            // case the user is informed and false is returned.
            Boolean _bResult = true;
            Boolean _bIsBusy = false;
            String _strCaption = String.Empty;
            String _strMessage = String.Empty;

			// The scan stops at the first busy curve, since one is enough to refuse the close.
			foreach (Control _rtCurve in tableLayoutPanel.Controls)
			{
                if (_rtCurve is RealTimeCurve)
				{
					if (((RealTimeCurve)_rtCurve).IsBusy == true)
					{
						_bIsBusy = true;
						break;
					}
				}
			}

			// Acquisition or process still running
			if (toolStripButtonStop.Enabled == true)
				_strMessage = Utilities.GetLocalizedStringResource("CONNECTION_STILL_ACTIVE");
			else if (_bIsBusy == true)
				_strMessage = Utilities.GetLocalizedStringResource("PROCESS_STILL_ACTIVE");

			if (String.IsNullOrEmpty(_strMessage) == false)
			{
				_bResult = false;
				// The caption combines the product name and version, separated by " - ".
				_strCaption = Application.ProductName + @" - " + Application.ProductVersion;
				// Informs the user
				MessageBox.Show(_strMessage, _strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			return _bResult;
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// These controls are created and their events wired in InitializeComponent, so renaming a
		/// handler requires changing its subscription there too.
		/// </summary>
		private SplitContainer splitContainerMain;
		private ToolStrip toolStripMain;
		private ToolStripLabel toolStripLabelNetwork;
		private ToolStripComboBox toolStripComboBoxNetwork;
		private ToolStripDropDownButton toolStripDropDownButtonProperties;
		private ToolStripSeparator toolStripSeparatorA;
		private ToolStripButton toolStripButtonClose;
		private ToolStripButton toolStripButtonDevices;
		private ToolStripSeparator toolStripSeparatorB;
		private TableLayoutPanel tableLayoutPanel;
		private ToolStripButton toolStripButtonStart;
		private ToolStripButton toolStripButtonStop;
		private ToolStripSeparator toolStripSeparatorC;
		private ToolStripMenuItem toolStripMenuItemIPAddress;
		private ToolStripMenuItem toolStripMenuItemSubnetMask;
		private ToolStripMenuItem toolStripMenuItemDefaultGateway;
		private ToolStripMenuItem toolStripMenuItemAddressFamily;
		private ToolStripMenuItem toolStripMenuItemDHCPEnabled;
		private ToolStripMenuItem toolStripMenuItemDHCPServer;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, and only when the
			// designer created one.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the form controls
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RealTimeContainer));
			this.splitContainerMain = new SplitContainer();
			this.toolStripMain = new ToolStrip();
			this.toolStripButtonDevices = new ToolStripButton();
			this.toolStripSeparatorA = new ToolStripSeparator();
			this.toolStripLabelNetwork = new ToolStripLabel();
			this.toolStripComboBoxNetwork = new ToolStripComboBox();
			this.toolStripDropDownButtonProperties = new ToolStripDropDownButton();
			this.toolStripMenuItemIPAddress = new ToolStripMenuItem();
			this.toolStripMenuItemSubnetMask = new ToolStripMenuItem();
			this.toolStripMenuItemDefaultGateway = new ToolStripMenuItem();
			this.toolStripMenuItemAddressFamily = new ToolStripMenuItem();
			this.toolStripMenuItemDHCPEnabled = new ToolStripMenuItem();
			this.toolStripMenuItemDHCPServer = new ToolStripMenuItem();
			this.toolStripSeparatorB = new ToolStripSeparator();
			this.toolStripButtonStart = new ToolStripButton();
			this.toolStripButtonStop = new ToolStripButton();
			this.toolStripSeparatorC = new ToolStripSeparator();
			this.toolStripButtonClose = new ToolStripButton();
			this.tableLayoutPanel = new TableLayoutPanel();
			((ISupportInitialize)(this.splitContainerMain)).BeginInit();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			this.toolStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.BorderStyle = BorderStyle.FixedSingle;
			this.splitContainerMain.Dock = DockStyle.Fill;
			this.splitContainerMain.FixedPanel = FixedPanel.Panel1;
			this.splitContainerMain.IsSplitterFixed = true;
			this.splitContainerMain.Location = new Point(0, 0);
			this.splitContainerMain.Name = "splitContainerMain";
			this.splitContainerMain.Orientation = Orientation.Horizontal;
			this.splitContainerMain.Panel1.AutoScroll = true;
			this.splitContainerMain.Panel1.Controls.Add(this.toolStripMain);
			this.splitContainerMain.Panel2.AutoScroll = true;
			this.splitContainerMain.Panel2.Controls.Add(this.tableLayoutPanel);
			this.splitContainerMain.Size = new Size(934, 562);
			this.splitContainerMain.SplitterDistance = 40;
			this.splitContainerMain.SplitterWidth = 1;
			this.splitContainerMain.TabIndex = 0;
			// 
			// toolStripMain
			// 
			this.toolStripMain.Dock = DockStyle.Fill;
			this.toolStripMain.Items.AddRange(new ToolStripItem[] {
				this.toolStripButtonDevices,
				this.toolStripSeparatorA,
				this.toolStripLabelNetwork,
				this.toolStripComboBoxNetwork,
				this.toolStripDropDownButtonProperties,
				this.toolStripSeparatorB,
				this.toolStripButtonStart,
				this.toolStripButtonStop,
				this.toolStripSeparatorC,
				this.toolStripButtonClose});
			this.toolStripMain.Location = new Point(0, 0);
			this.toolStripMain.Name = "toolStripMain";
			this.toolStripMain.Size = new Size(932, 38);
			this.toolStripMain.TabIndex = 0;
			// 
			// toolStripButtonDevices
			// 
			this.toolStripButtonDevices.BackColor = SystemColors.GradientInactiveCaption;
			this.toolStripButtonDevices.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButtonDevices.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonDevices.Name = "toolStripButtonDevices";
			this.toolStripButtonDevices.Size = new Size(121, 35);
			this.toolStripButtonDevices.Text = "Device configuration";
			this.toolStripButtonDevices.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolStripButtonDevices.Click += new EventHandler(this.toolStripButtonDevices_Click);
			// 
			// toolStripSeparatorA
			// 
			this.toolStripSeparatorA.Name = "toolStripSeparatorA";
			this.toolStripSeparatorA.Size = new Size(6, 38);
			// 
			// toolStripLabelNetwork
			// 
			this.toolStripLabelNetwork.Image = Resources.Network_32;
			this.toolStripLabelNetwork.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripLabelNetwork.Name = "toolStripLabelNetwork";
			this.toolStripLabelNetwork.Size = new Size(92, 35);
			this.toolStripLabelNetwork.Text = "Networks:";
			this.toolStripLabelNetwork.TextImageRelation = TextImageRelation.TextBeforeImage;
			// 
			// toolStripComboBoxNetwork
			// 
			this.toolStripComboBoxNetwork.BackColor = SystemColors.GradientInactiveCaption;
			this.toolStripComboBoxNetwork.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripComboBoxNetwork.Name = "toolStripComboBoxNetwork";
			this.toolStripComboBoxNetwork.Size = new Size(300, 38);
			this.toolStripComboBoxNetwork.DropDown += new EventHandler(this.toolStripComboBoxNetwork_DropDown);
			this.toolStripComboBoxNetwork.SelectedIndexChanged += new EventHandler(this.toolStripComboBoxNetwork_SelectedIndexChanged);
			// 
			// toolStripDropDownButtonProperties
			// 
			this.toolStripDropDownButtonProperties.BackColor = SystemColors.GradientInactiveCaption;
			this.toolStripDropDownButtonProperties.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButtonProperties.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItemIPAddress,
				this.toolStripMenuItemSubnetMask,
				this.toolStripMenuItemDefaultGateway,
				this.toolStripMenuItemAddressFamily,
				this.toolStripMenuItemDHCPEnabled,
				this.toolStripMenuItemDHCPServer});
			this.toolStripDropDownButtonProperties.Image = ((Image)(resources.GetObject("toolStripDropDownButtonProperties.Image")));
			this.toolStripDropDownButtonProperties.ImageTransparentColor = Color.Magenta;
			this.toolStripDropDownButtonProperties.Name = "toolStripDropDownButtonProperties";
			this.toolStripDropDownButtonProperties.Size = new Size(76, 35);
			this.toolStripDropDownButtonProperties.Text = "Properties:";
			// 
			// toolStripMenuItemIPAddress
			// 
			this.toolStripMenuItemIPAddress.BackColor = SystemColors.GradientInactiveCaption;
			this.toolStripMenuItemIPAddress.Name = "toolStripMenuItemIPAddress";
			this.toolStripMenuItemIPAddress.Size = new Size(189, 22);
			this.toolStripMenuItemIPAddress.Text = "IP Address:";
			// 
			// toolStripMenuItemSubnetMask
			// 
			this.toolStripMenuItemSubnetMask.BackColor = Color.WhiteSmoke;
			this.toolStripMenuItemSubnetMask.Name = "toolStripMenuItemSubnetMask";
			this.toolStripMenuItemSubnetMask.Size = new Size(189, 22);
			this.toolStripMenuItemSubnetMask.Text = "Subnet Mask:";
			// 
			// toolStripMenuItemDefaultGateway
			// 
			this.toolStripMenuItemDefaultGateway.BackColor = SystemColors.GradientInactiveCaption;
			this.toolStripMenuItemDefaultGateway.Name = "toolStripMenuItemDefaultGateway";
			this.toolStripMenuItemDefaultGateway.Size = new Size(189, 22);
			this.toolStripMenuItemDefaultGateway.Text = "Default Gateway:";
			// 
			// toolStripMenuItemAddressFamily
			// 
			this.toolStripMenuItemAddressFamily.BackColor = Color.WhiteSmoke;
			this.toolStripMenuItemAddressFamily.Name = "toolStripMenuItemAddressFamily";
			this.toolStripMenuItemAddressFamily.Size = new Size(189, 22);
			this.toolStripMenuItemAddressFamily.Text = "Address Family:";
			// 
			// toolStripMenuItemDHCPEnabled
			// 
			this.toolStripMenuItemDHCPEnabled.BackColor = SystemColors.GradientInactiveCaption;
			this.toolStripMenuItemDHCPEnabled.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripMenuItemDHCPEnabled.Name = "toolStripMenuItemDHCPEnabled";
			this.toolStripMenuItemDHCPEnabled.Size = new Size(189, 22);
			this.toolStripMenuItemDHCPEnabled.Text = "DHCP Enabled:";
			// 
			// toolStripMenuItemDHCPServer
			// 
			this.toolStripMenuItemDHCPServer.BackColor = Color.WhiteSmoke;
			this.toolStripMenuItemDHCPServer.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripMenuItemDHCPServer.Name = "toolStripMenuItemDHCPServer";
			this.toolStripMenuItemDHCPServer.Size = new Size(189, 22);
			this.toolStripMenuItemDHCPServer.Text = "DHCP Server Address:";
			// 
			// toolStripSeparatorB
			// 
			this.toolStripSeparatorB.Name = "toolStripSeparatorB";
			this.toolStripSeparatorB.Size = new Size(6, 38);
			// 
			// toolStripButtonStart
			// 
			this.toolStripButtonStart.AutoSize = false;
			this.toolStripButtonStart.Enabled = false;
			this.toolStripButtonStart.Image = Resources.connect_32;
			this.toolStripButtonStart.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButtonStart.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonStart.Name = "toolStripButtonStart";
			this.toolStripButtonStart.Size = new Size(100, 35);
			this.toolStripButtonStart.Text = "Start";
			this.toolStripButtonStart.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolStripButtonStart.Click += new EventHandler(this.toolStripButtonStart_Click);
			// 
			// toolStripButtonStop
			// 
			this.toolStripButtonStop.AutoSize = false;
			this.toolStripButtonStop.Enabled = false;
			this.toolStripButtonStop.Image = Resources.disconnet_32;
			this.toolStripButtonStop.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButtonStop.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonStop.Name = "toolStripButtonStop";
			this.toolStripButtonStop.Size = new Size(100, 35);
			this.toolStripButtonStop.Text = "Stop";
			this.toolStripButtonStop.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolStripButtonStop.Click += new EventHandler(this.toolStripButtonStop_Click);
			// 
			// toolStripSeparatorC
			// 
			this.toolStripSeparatorC.Name = "toolStripSeparatorC";
			this.toolStripSeparatorC.Size = new Size(6, 38);
			// 
			// toolStripButtonClose
			// 
			this.toolStripButtonClose.AutoSize = false;
			this.toolStripButtonClose.Image = Resources.close_cyan_21;
			this.toolStripButtonClose.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButtonClose.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonClose.Name = "toolStripButtonClose";
			this.toolStripButtonClose.Size = new Size(100, 35);
			this.toolStripButtonClose.Text = "Close";
			this.toolStripButtonClose.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolStripButtonClose.Click += new EventHandler(this.toolStripButtonClose_Click);
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Location = new Point(0, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel.Size = new Size(932, 519);
			this.tableLayoutPanel.TabIndex = 0;
			// 
			// RealTimeContainer
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new Size(934, 562);
			this.ControlBox = false;
			this.Controls.Add(this.splitContainerMain);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "RealTimeContainer";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Real Time Monitor";
			this.WindowState = FormWindowState.Maximized;
			this.FormClosing += new FormClosingEventHandler(this.RealTimeContainer_FormClosing);
			this.Load += new EventHandler(this.RealTimeContainer_Load);
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel1.PerformLayout();
			this.splitContainerMain.Panel2.ResumeLayout(false);
			((ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
