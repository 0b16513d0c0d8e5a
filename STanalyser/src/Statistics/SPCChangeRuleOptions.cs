using System.Collections.Generic;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Possible rule result
    /// </summary>
    internal enum RuleResult { Success, Failure, NotEnoughTests };

    /// <summary>
    /// Rule remedy proposed by a rule if result if failure
    /// </summary>
    internal enum RuleRemedy { NoAction, Decrease, Increase, RemoveAndDecrease, RemoveAndIncrease, Repair, RemoveAndRepair };

    /// <summary>
    /// List of possible action for registered rules
    /// </summary>
    internal enum RuleList : int
    {
        /// <summary>
        /// Members are used as integer indexes, AllSeven at 0 through LastSevenAveragesTrend at 7;
        /// reordering changes which rule each index selects.
        /// </summary>
        AllSeven = 0,
        Dispersion,
        Values,
        LastAverage,
        LastTwoAverages,
        LastFourAverages,
        LastSevenAveragesValue,
        LastSevenAveragesTrend,
    };

    /// <summary>
    /// List of possible rule types
    /// </summary>
    internal enum RuleType { Values, Ranges, Averages };

    /// <summary>
    /// List of remedy images
    /// </summary>
    internal enum RemedyImage { ToolOk, CalibrationDecrease, CalibrationIncrease, RepairTool, RemoveTool };

    /// <summary>
    /// Struct to return information about the rule
    /// </summary>
    public struct RuleInfo
    {
        /// <summary>
        /// Holds RuleResult and RuleRemedy values as plain integers, so it depends on their
        /// declaration order.
        /// </summary>
        public int result;
        public int remedy;
    }
}
