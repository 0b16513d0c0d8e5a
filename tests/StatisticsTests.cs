using System;
using System.Collections.Generic;
using CommonSignatureEventsBLM;
using STanalyser;
using STanalyser.Statistics;
using Xunit;

namespace CalleLor.Tests
{
    // The statistics of STanalyser (StatisticsWnd and the computations it and the pset calibration status use).
    public class StatisticsTests : IDisposable
    {
        private readonly DS_ResultDataCollector.SingleResultDataCollectorDataTable _results = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector;
        private readonly DocumentDataCollector.DT_PsetRow _pset = new DocumentDataCollector().DT_Pset.NewDT_PsetRow();

        public StatisticsTests()
        {
            // A Delta power tool pset, 10..16 Nm around 13, as the pset calibration status reads it.
            _pset.DF_Name = "P1";
            _pset.DF_StrategyId = 12;
            _pset.DF_Min_Torque = 10;
            _pset.DF_Target_Torque = 13;
            _pset.DF_Max_Torque = 16;
        }

        public void Dispose()
        {
            _results.Clear();
        }

        // One batch of the pset's results on tool T1, in the results data set the statistics read.
        private void AddBatch(byte statisticType, params double[] torques)
        {
            for (int i = 0; i < torques.Length; i++)
            {
                DS_ResultDataCollector.SingleResultDataCollectorRow row = _results.NewSingleResultDataCollectorRow();
                row.ResultID = i + 1;
                row.PSetMSName = "P1";
                row.ToolSerialNumber = "T1";
                row.StrategyID = 12;
                row.StatisticalID = _pset.DF_TestType;
                row.StatisticType = statisticType;
                row.FinalTorqueMin = 10;
                row.FinalTorqueTarget = 13;
                row.FinalTorqueMax = 16;
                row.DeviceType = "2";
                row.DeviceSerialNumber = "D1";
                row.BatchID = 1;
                row.BatchSize = (byte)torques.Length;
                row.BatchNumber = (short)(i + 1);
                row.TorqueResult = torques[i];
                row.DateTimeResult = new DateTime(2024, 3, 4, 8, i, 0);
                _results.AddSingleResultDataCollectorRow(row);
            }
        }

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

        // The pset calibration status, SPC: the values rule (every value of the last batch within 10..16) fires
        // only on the batch with 16.5; its range (4.0) and average (13.7) stay inside their limits.
        [Theory]
        [InlineData(13.5, StatisticsErrorCodes.NoError)]
        [InlineData(16.5, StatisticsErrorCodes.SPCRuleUnsatisfied)]
        public void TheSpcValuesRuleFiresOnlyOnAValueOutOfTolerance(double last, StatisticsErrorCodes expected)
        {
            DateTime timestamp;
            _pset.DF_TestType = 1;
            AddBatch(0, 12.5, 13, 13.5, 13, last);

            Assert.Equal((int)expected, new StatisticsWnd(null).CalculateStatisticsSPC(_pset, "T1", out timestamp));
        }

        // The pset calibration status, Cm/Cmk by Q 544000 1990: 5 values where 10 are needed.
        [Fact]
        public void TooFewValuesGiveNotEnoughMeasurements()
        {
            DateTime timestamp;
            AddBatch((byte)StatisticType.Standard_Q5_440_00_1990_Cm_Cmk_Result, 12.5, 13, 13.5, 13, 13.2);

            Assert.Equal((int)StatisticsErrorCodes.NotEnoghMeasurements, new StatisticsWnd(null).CalculateStatisticsCMK(_pset, "T1", out timestamp));
        }

        // NF E62-161, 3 sets of 5 (9, 10, 10, 10, 11): the largest squared deviation (1) over the summed set variances
        // (3 x 0.5) is 0.67, within the 3-set coefficient 1.51, so the sets are homogeneous.
        [Fact]
        public void ThreeEvenSetsAreHomogeneousByNF()
        {
            double cm, cmk;
            bool homogeneous, normal;

            Assert.Equal(0, new StatisticsComputation().GetStatistics((byte)StatisticType.Standard_NF_E62_161_Process_Capability_And_Bias_Checking_Result,
                new List<double> { 9, 10, 10, 10, 11, 9, 10, 10, 10, 11, 9, 10, 10, 10, 11 }, 17, 5, out cm, out cmk, out homogeneous, out normal));
            Assert.True(homogeneous);
        }
    }
}
