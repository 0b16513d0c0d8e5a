using System.Collections.Generic;

namespace ElviTor
{
    /// <summary>
    /// The tables and columns of one SQL Server database schema version.
    /// </summary>
    public class DatabaseMap
    {
        /// <summary>
        /// Database version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Table name and the query that reads the table
        /// </summary>
        public Dictionary<string, string> TableList { get; set; }

        /// <summary>
        /// Table name and the columns carried over
        /// </summary>
        public Dictionary<string, List<string>> ColumnList { get; set; }

        /// <summary>
        /// Database map Method for column search
        /// </summary>
        /// <param name="tableName">Table name</param>
        /// <param name="columnName">Column name</param>
        /// <returns>True if the table contains the column, false in the other case</returns>
        public bool ContainsColumn(string tableName, string columnName)
        {
            List<string> columnList = null;

            return ColumnList.TryGetValue(tableName, out columnList) && columnList.Contains(columnName);
        }
    }
}
