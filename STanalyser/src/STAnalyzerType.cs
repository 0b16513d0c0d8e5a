/*
 * Pairs a known device kind with a text description; both are set once by the constructor and
 * exposed read-only.
 */
using static CommunicationManagerBLM.Common;

namespace STanalyser
{
    internal class STAnalyzerType{
        private KnownDevices _deviceType;
        private string _deviceDescription;

        public KnownDevices DeviceType
        {
            get { return _deviceType; }
        }

        public string DeviceDescription
        {
            get { return _deviceDescription; }
        }

        /// <summary>
        /// The description is stored exactly as passed.
        /// </summary>
        public STAnalyzerType(KnownDevices deviceType, string deviceDescription)
        {
            _deviceType = deviceType;
            _deviceDescription = deviceDescription;
        }

    }
}
