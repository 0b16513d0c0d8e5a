/*
 * Holds the settings for one device connection: an enabled flag, a device id, a port number, an IP
 * address string, a working mode and a frequency rate, each as a plain read/write property over a
 * private field.
 */
namespace STanalyser.RealTime
{
    public class DeviceConfiguration
    {
        private bool enabled;
        private int deviceId;
        private int portNumber;
        /// <summary>
        /// Starts as an empty string rather than null, so IpAddress reads safely before anything
        /// assigns it.
        /// </summary>
        private string ipAddress = string.Empty;
        /// <summary>
        /// Unless a caller sets them, new configurations use RealTime mode and the 250 Hz rate.
        /// </summary>
        private OPWorkingMode workingMode = OPWorkingMode.RealTime;
        private OPFrequencyRate frequencyRate = OPFrequencyRate.Frequency250Hz;

        public bool Enabled
        { 
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        public int DeviceId
        {
            get { return this.deviceId; }
            set { this.deviceId = value; }
        }

        public int PortNumber
        {
            get { return this.portNumber; }
            set { this.portNumber = value; }
        }

        public string IpAddress
        {
            get { return this.ipAddress; }
            set { this.ipAddress = value; }
        }

        public OPWorkingMode WorkingMode
        {
            get { return this.workingMode; }
            set { this.workingMode = value; }
        }

        public OPFrequencyRate FrequencyRate
        {
            get { return this.frequencyRate; }
            set { this.frequencyRate = value; }
        }

    }
}
