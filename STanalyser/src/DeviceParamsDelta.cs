/*
 * Holds a set of device settings with fixed defaults and converts it to and from XML text with
 * XmlSerializer. SerializeToXmlString writes the current object, and DeserializeFromXmlString
 * builds a separate object from text, so either call can be made on any instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace STanalyser
{


   
    [Serializable()]
    public class DeviceParamsDelta
    {
        public Int32 Language { get; set; }
        public Boolean DateTime { get; set; }

        public Int32 ResultsConfirmationOption { get; set; }
        public Int32 ResultsViewMode { get; set; }
        public Int32 ScanOrder { get; set; }
       
        public Boolean ResultsViaEthernet { get; set; }
        public Boolean FenrivioBox { get; set; }
        public Boolean LockAtBatchDone { get; set; }
        public Int32 ChangeOilThreshold { get; set; }
        public Int32 ScrewThreshold { get; set; }
        public Int32 LeadScrewThreshold { get; set; }
        public Boolean ChangeOilThresholdEnabled { get; set; }
        public Boolean ScrewThresholdEnabled { get; set; }
        public Boolean LeadScrewThresholdEnabled { get; set; }
        public List<Boolean> SPCRules { get; set; }

        public List<Int16> Transducers { get; set; } 

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading XML, so any element missing from the input keeps the default set here.
        /// </summary>
        public DeviceParamsDelta()
        {
            Language = 0;
            DateTime = true;
            ResultsConfirmationOption = 0;
            ResultsViewMode = 0;
            ScanOrder = 0;
            ResultsViaEthernet = false;
            FenrivioBox = false;
            LockAtBatchDone = false;
            ChangeOilThreshold = 0;
            ScrewThreshold = 0;
            LeadScrewThreshold = 0;
            ChangeOilThresholdEnabled = false;
            ScrewThresholdEnabled = false;
            LeadScrewThresholdEnabled = false;
            // Both lists start empty rather than null, so callers can add entries without a null
            // check.
            SPCRules = new List<bool>();
            Transducers = new List<Int16>();
        }

        public String SerializeToXmlString()
        {
            var stringWriter = new StringWriter();
            // GetType() gives the runtime type, so an instance of a derived class is written with
            // that class's members.
            var serializer = new XmlSerializer(GetType());
            serializer.Serialize(stringWriter, this);

            var serializedData = stringWriter.ToString();

            stringWriter.Close();
            
            return serializedData;
        }

        /// <summary>
        /// Returns a new object read from the text and leaves this instance unchanged; malformed
        /// XML makes Deserialize throw InvalidOperationException.
        /// </summary>
        public DeviceParamsDelta DeserializeFromXmlString(String serializedParams)
        {
          
            var stringReader = new StringReader(serializedParams);
          
            var serializer = new XmlSerializer(GetType());
            var deserializedData = (DeviceParamsDelta)serializer.Deserialize(stringReader);
          
            stringReader.Close();
            return deserializedData;
        }

    }

}
