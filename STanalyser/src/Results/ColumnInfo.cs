namespace STanalyser.Results
{
    /// <summary>
    /// One column of the results grid as ResultsColumnsSelection shows it: grid index, header
    /// text, whether it may be hidden, whether any row uses it, and whether it is shown.
    /// </summary>
    public class ColumnInfo
    {
        public int Index { get; set; }

        public string Name { get; set; }

        public bool IsMandatory { get; set; }

        public bool IsUsed { get; set; }

        public bool IsVisible { get; set; }
    }
}
