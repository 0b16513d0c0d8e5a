using System.Collections.Generic;
using STanalyser.Statistics;
using Xunit;

namespace CalleLor.Tests
{
    // Job 13: the statistics of 001 (StatisticsWnd and the computations it and the pset calibration status use).
    public class StatisticsTests
    {
        // Through StatisticsComputation, as the pset calibration status computes them.
        [Fact]
        public void CapabilityIndexesMatchSamplesWorkedOutByHand()
        {
            StatisticsComputation computation = new StatisticsComputation();
            double cm, cmk;
            bool homogeneous, normal;

            // ISO: mean 10, s = sqrt(2/3); Cp = (12 - 7) / 6s = 1.021, Cpk = (12 - 10) / 3s = 0.816.
            Assert.Equal(0, computation.GetStatistics((byte)StatisticType.Standard_ISO_6915_2005_Process_Capability_Result,
                new List<double> { 9, 10, 11, 10 }, 12, 7, out cm, out cmk, out homogeneous, out normal));
            Assert.Equal(1.021, cm, 3);
            Assert.Equal(0.816, cmk, 3);

            // Q 544000 1990, 10 values: 5 pairs, mean range 1.2, sigma = 1.2 / 0.5 = 2.4; mean 11.2, s = sqrt(9.6 / 9),
            // corrected 1.64 s = 1.694 (< 2.4, so used): Cm = 12 / 6 x 1.694 = 1.181, Cmk = (17 - 11.2) / 3 x 1.694 = 1.141.
            Assert.Equal(0, computation.GetStatistics((byte)StatisticType.Standard_Q5_440_00_1990_Cm_Cmk_Result,
                new List<double> { 10, 11, 12, 13, 10, 12, 11, 11, 12, 10 }, 17, 5, out cm, out cmk, out homogeneous, out normal));
            Assert.Equal(1.181, cm, 3);
            Assert.Equal(1.141, cmk, 3);
        }

        // The weights of 11 men in Shapiro and Wilk's 1965 paper: W = 0.79, normality rejected (p < 0.01).
        [Fact]
        public void ShapiroWilkRejectsThePublishedSample()
        {
            NormalDistribution distribution = new NormalDistribution();

            Assert.Equal(0, distribution.CalculateStatistics(new List<double> { 148, 154, 158, 160, 161, 162, 166, 170, 182, 195, 236 }, 0, 0, 0));
            Assert.Equal(0.789, distribution.ShapiroWilkTestInstance.WParameter, 3);
            Assert.False(distribution.ShapiroWilkTestInstance.WParameterResult);
        }
    }
}
