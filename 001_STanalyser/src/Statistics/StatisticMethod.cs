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
        TestNotPassed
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
