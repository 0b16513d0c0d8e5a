namespace CommunicationManagerBLM
{
    /// <summary>
    /// Defines a single caller as the entity identified by a GUID together with a name and a check code
    /// </summary>
    internal class SingleCaller
    {
        private string _sourceName;
        /// <summary>
        /// Gets the string representing the source name
        /// </summary>
        public string SourceName
        {
            get
            {
                return _sourceName;
            }
        }
        
        private string _sourceGuid;
        /// <summary>
        /// Gets the string representing the GUID
        /// </summary>
        public string SourceGuid
        {
            get
            {
                return _sourceGuid;
            }
        }

        private string _checkCode;
        /// <summary>
        /// Gets the string representing the check code id
        /// </summary>
        public string CheckCode
        {
            get
            {
                return _checkCode;
            }
        }

        /// <summary>
        /// Constructor that initializes the name, GUID and the check code id
        /// </summary>
        /// <param name="parSourceName">The name of the entity</param>
        /// <param name="parSourceGuid">The GUID id of the entity</param>
        /// <param name="parCheckCode">The check code id for this entity</param>
        public SingleCaller(string parSourceName, string parSourceGuid, string parCheckCode)
        {
            // Values are stored as given, without checks for null or a valid GUID format, and
            // cannot be changed after construction.
            _sourceName = parSourceName;
            _sourceGuid = parSourceGuid;
            _checkCode = parCheckCode;
        }
    }
}
