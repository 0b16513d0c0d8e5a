/*
 * Rounds every measurement to two decimals, picks a statistics standard object from a numeric type
 * code, runs its CalculateStatistics and copies the results that fit that type into out
 * parameters. The returned int is a StatisticsErrorCodes value. The outputs are filled only when
 * the calculation reports NoError.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace STanalyser.Statistics
{
    public class StatisticsComputation
    {
        /// <summary>
        /// Passed unchanged as the expected process capability to every standard's
        /// CalculateStatistics call.
        /// </summary>
        public readonly double EXPECTED_PROCESS_CAPABILITY = 1.67;

        public StatisticsComputation() { }
        
        public int GetStatistics(byte statisticType, List<double> measurements, double maxTolerance, double minTolerance, out double cm, out double cmk, out bool homogeneousCheck, out bool normalDistributionTest) 
        {
            // Stays ExceptionError when statisticType matches none of the branches below, since no
            // calculation then runs.
            int result = (int)StatisticsErrorCodes.ExceptionError;
            IStatisticStandard statisticStandardInstance = null;
            List<double> measurementsCorrectlyRounded = new List<double>();

            // C# requires out parameters to be assigned. These zero and false values are what
            // callers get on an unknown type or a failed calculation.
            cm = cmk = 0;
            homogeneousCheck = false;
            normalDistributionTest = false;

            foreach (double measurement in measurements)
            {
                // Math.Round without a MidpointRounding argument rounds halves to even, so 0.125
                // becomes 0.12 rather than 0.13.
                measurementsCorrectlyRounded.Add(Math.Round(measurement, 2));
            }
     

            // The three ISO result codes share one ISOStandard implementation.
            if ((statisticType == (byte)StatisticType.Standard_ISO_6915_2005_Process_Capability_Result) || (statisticType == (byte)StatisticType.Standard_ISO_6916_1987_Standard_Deviations_Result) || (statisticType == (byte)StatisticType.Standard_ISO_6916_1987_Tolerances_Result))
            {
                statisticStandardInstance = new ISOStandard();
            }
            else if (statisticType == (byte)StatisticType.Standard_CNOMO_E_41_38_Process_Capability_Result)
            {
                statisticStandardInstance = new CNOMOStandard();
            }
            else if (statisticType == (byte)StatisticType.Standard_NF_E62_161_Process_Capability_And_Bias_Checking_Result)
            {
                statisticStandardInstance = new NFStandard();
            }
            else if (statisticType == (byte)StatisticType.Standard_Q5_440_00_1990_Cm_Cmk_Result)
            {
                statisticStandardInstance = new Q544000_1990();
            }
            else if (statisticType == (byte)StatisticType.Standard_Q5_440_00_2004_Cm_Cmk_Result)
            {
                statisticStandardInstance = new Q544000_2004();
            }
            else if ((statisticType == (byte)StatisticType.NormalDistribution_Shapiro_Wilk_Result) || (statisticType == (byte)StatisticType.NormalDistribution_Chi_Square_Result))
            {
                statisticStandardInstance = new NormalDistribution();
            }

            if (statisticStandardInstance != null)
            {
                result = statisticStandardInstance.CalculateStatistics(measurementsCorrectlyRounded, maxTolerance, minTolerance, EXPECTED_PROCESS_CAPABILITY);

                if (result == (int)StatisticsErrorCodes.NoError)
                {
                    if (statisticType == (byte)StatisticType.NormalDistribution_Shapiro_Wilk_Result)
                    {
                        // Each cast matches the branch that created the instance for this same
                        // statisticType.
                        normalDistributionTest = ((NormalDistribution)statisticStandardInstance).ShapiroWilkTestInstance.WParameterResult;
                    }
                    else if (statisticType == (byte)StatisticType.NormalDistribution_Chi_Square_Result)
                    {
                        normalDistributionTest = ((NormalDistribution)statisticStandardInstance).ChiSquaredTestInstance.ResultOfChiSquaredTest;
                    }
                    else
                    {
                        // Every non-normality type fills cm and cmk, ISO and Q5 variants included.
                        cm = statisticStandardInstance.ProcessCapability;
                        cmk = statisticStandardInstance.DispersionCoefficient;

                        // Only CNOMO and NF expose a homogeneity result; for other types
                        // homogeneousCheck keeps its false default.
                        if (statisticType == (byte)StatisticType.Standard_CNOMO_E_41_38_Process_Capability_Result)
                        {
                            homogeneousCheck = ((CNOMOStandard)statisticStandardInstance).HomogeneousCheck;
                        }
                        else if (statisticType == (byte)StatisticType.Standard_NF_E62_161_Process_Capability_And_Bias_Checking_Result)
                        {
                            homogeneousCheck = ((NFStandard)statisticStandardInstance).HomogeneousCheck;
                        }
                    }
                }
            }

            return result;
        }
    }
}
