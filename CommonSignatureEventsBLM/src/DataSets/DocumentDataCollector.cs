namespace CommonSignatureEventsBLM
{
    /// <summary>
    /// The objects of one document (psets, tools, transducers, campaigns, devices and their links),
    /// as read from and written to the database or an XML file.
    /// </summary>
    public partial class DocumentDataCollector
    {
        /// <summary>
        /// XML file the document is saved to.
        /// </summary>
        public string FileName { get; set; }
    }
}
