/*
 * Holds a wrench's configuration as public properties and converts it to and from an XML string.
 * The constructor gives every property its starting value. SerializeToXmlString writes the current
 * values through an XmlSerializer built for the object's runtime type. DeserializeFromXmlString
 * reads such a string back into a separate object.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace STanalyser
{
    [Serializable]
    public class DeviceParamsWrench
    {
        // The option a wrench starts with: the constructor's ResultsConfirmationOption 0.
        public const CommunicationManagerBLM.Common.ResultConfirmationOptions DEFAULT_RESULT_CONFIRMATION_OPTION = CommunicationManagerBLM.Common.ResultConfirmationOptions.Never;
        public string Capacity { set; get; }
        public int Language { set; get; }
        public bool DateTime { set; get; }
        public int ResultsConfirmationOption { set; get; }
        public int CurvesConfirmationOption { set; get; }
        public int BatchIncrementCondition { set; get; }
        public int BatchRunningMode { set; get; }
        public bool GyroscopeOverspeed { set; get; }
        public int SourceType { set; get; }   // power or internal battery
        public bool TagRequired { set; get; } // check if to use tag ID
        public int TagID { set; get; }
        public bool ChangeScrewCheck { set; get; } // using now for direction check, may be changed to any other new features in the future
        public int WrenchPowerOff { set; get; } // in secs, 0 = disabled
        public int DisplaySwitchOff { set; get; } // in secs, 0 = disabled
        public bool WrenchLockConnectionLost { set; get; }
        public int WrenchLockNumberOfResults { set; get; } // 0 means unlimited
        
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. On deserialization it calls
        /// it first and then sets only the elements present in the XML, so a missing element keeps
        /// the default given here. Only DateTime starts true.
        /// </summary>
        public DeviceParamsWrench()
        {
            Capacity = string.Empty;
            Language = 0;
            DateTime = true;
            ResultsConfirmationOption = 0;
            CurvesConfirmationOption = 0;
            BatchIncrementCondition = 0;
            BatchRunningMode = 0;
            SourceType = 0;
            TagID = 0;
            WrenchPowerOff = 0;
            DisplaySwitchOff = 0;
            WrenchLockNumberOfResults = 0;
            GyroscopeOverspeed = false;
            TagRequired = false;
            ChangeScrewCheck = false;
            WrenchLockConnectionLost = false;
        }
        public string SerializeToXmlString()
        {
            string serializedDeviceParams = string.Empty;
            StringWriter stringWriter = new StringWriter();
            // Because the serializer uses GetType() rather than a fixed type, a derived instance
            // is written with its own type's public properties.
            var serializer = new XmlSerializer(this.GetType());
            serializer.Serialize(stringWriter, this);
            // The text is read out before the writer is closed.
            serializedDeviceParams = stringWriter.ToString();
            stringWriter.Close();
            return serializedDeviceParams;
        }

        /// <summary>
        /// This instance is left unchanged, and the parsed settings come back as a new object, so
        /// callers must use the return value. Malformed XML makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public DeviceParamsWrench DeserializeFromXmlString(string serializedParams)
        {
            StringReader stringReader = new StringReader(serializedParams);
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            DeviceParamsWrench _deviceParamsDelta = (DeviceParamsWrench)(serializer.Deserialize(stringReader));
            stringReader.Close();
            return _deviceParamsDelta;
        }
    }
}
