using System.Collections.Generic;
namespace STanalyser.Statistics
{
    #region Statistics

    /// <summary>
    /// Statistics error codes
    /// </summary>
    public enum StatisticsErrorCodes
    {
        /// <summary>
        /// CalculateStatistics returns these as integers, with 0 meaning success to match its
        /// documented contract.
        /// </summary>
        NoError = 0,
        /// <summary>
        /// The values after NoError are implicit, so inserting a member renumbers every later code
        /// an integer caller may compare against.
        /// </summary>
        NoMeasurements,
        NotEnoghMeasurements,
        InvalidMinTolerance,
        InvalidMaxTolerance,
        InvalidToleranceInterval,
        Undefined,
        CmCmkLow,
        SPCRuleUnsatisfied,
        TestNotPassed,
        // StatisticsComputation's name for a statistic type it has no standard for.
        ExceptionError = Undefined
    }

    /// <summary>
    /// Statistic type stored with each result (the pset's PsetStatisticTypeId code): the standard
    /// that judges the result's batch.
    /// </summary>
    public enum StatisticType : byte
    {
        Standard_ISO_6915_2005_Process_Capability_Result = 0,
        Standard_ISO_6916_1987_Standard_Deviations_Result = 1,
        Standard_ISO_6916_1987_Tolerances_Result = 2,
        Standard_CNOMO_E_41_38_Process_Capability_Result = 3,
        Standard_NF_E62_161_Process_Capability_And_Bias_Checking_Result = 4,
        NormalDistribution_Shapiro_Wilk_Result = 5,
        NormalDistribution_Chi_Square_Result = 6,
        Standard_Q5_440_00_1990_Cm_Cmk_Result = 7,
        Standard_Q5_440_00_2004_Cm_Cmk_Result = 8
    }

    /// <summary>
    /// Standard interface for calculating statistics for a given list of measurements
    /// </summary>
    public interface IStatisticStandard
    {
        /// <summary>
        /// Calculates statistics for the given set of measurement
        /// Uses Linear Interpolation method if necessary
        /// </summary>
        /// <param name="measurements">List of measurement</param>
        /// <param name="maxTolerance">Max. Tolerance value</param>
        /// <param name="minTolerance">Min. Tolerance value</param>
        /// <param name="expected">Nominal value - if not given, will be calculated</param>
        /// <returns>Integer indicating error code - 0 if no error present</returns>
        int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expected);

        /// <summary>
        /// Average of the set of measurements
        /// </summary>
        double Average { get; }
        
        /// <summary>
        /// Standard Deviation of the set of measurements
        /// </summary>
        double StandardDeviation { get; }
        
        /// <summary>
        /// Process Capability of the set of measurements
        /// </summary>
        double ProcessCapability { get; }
        
        /// <summary>
        /// Coefficient of Dispersion of the set of measurements
        /// </summary>
        double DispersionCoefficient { get; }
    } 
    #endregion
}
