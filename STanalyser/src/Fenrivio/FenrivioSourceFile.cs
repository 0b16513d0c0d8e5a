namespace STanalyser.Fenrivio
{
    /// <summary>
    /// Enum to indentify which source file is has beeen
    /// opened.
    /// </summary>
    public enum FenrivioSourceFile
    {
        /// <summary>
        /// Main is 0, so a default value means the main source file.
        /// </summary>
        Main,
        New
    }
}
