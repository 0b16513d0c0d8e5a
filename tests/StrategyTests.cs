/*
 * Checks the strategy catalogue of ManageStrategy in en-GB. Every strategy it lists must answer a
 * fixed set of parameter codes. Two strategies are checked for their required parameters,
 * frequencies, pulse flag and a constraint. An unknown id must throw.
 */
using System;
using System.Globalization;
using DataCollectorStrategySource;
using Xunit;

namespace CalleLor.Tests
{
    public class StrategyTests
    {
        private static readonly CultureInfo GB = new CultureInfo("en-GB");

        [Fact]
        public void EveryStrategyAnswersTheParametersItsCallersRead()
        {
            // Pset editor, results, curves and statistics read these without a null check.
            string[] codes = { "cyclestart", "mintorque", "targettorque", "maxtorque", "startfinalangle", "minangle",
                               "targetangle", "maxangle", "aborttime", "minpulse", "cuttingfrequency", "peakmin" };
            // Each strategy from GetAllStrategies must answer every code, so a strategy added to
            // the catalogue without one of them fails here.
            foreach (ManageStrategy.StrategyDetail strategy in ManageStrategy.GetAllStrategies(GB))
            {
                foreach (string code in codes)
                {
                    Assert.NotNull(strategy.GetParameterDetail(code));
                }
            }
        }

        [Fact]
        public void StrategyDetailGivesRequiredParametersFrequenciesAndPulses()
        {
            ManageStrategy.StrategyDetail torqueAndAngle = ManageStrategy.GetStrategyDetail(1, GB);
            Assert.Equal("Torque and Angle", torqueAndAngle.StrategyName);
            // The mixed-case "MinAngle" is expected to resolve just as the lower-case codes do.
            Assert.True(torqueAndAngle.GetParameterDetail("MinAngle").Required);
            Assert.False(torqueAndAngle.GetParameterDetail("targetangle").Required);
            // A strategy without cutting frequencies is expected to give null rather than an empty
            // array.
            Assert.Null(torqueAndAngle.AvailableFrequencies);
            Assert.True(torqueAndAngle.IsStrategyWithoutPulse());

            ManageStrategy.StrategyDetail pulseTool = ManageStrategy.GetStrategyDetail(14, GB);
            Assert.True(pulseTool.GetParameterDetail("cuttingfrequency").Required);
            // Strategy 14 is expected to offer eight cutting frequencies and to need a pulse
            // count.
            Assert.Equal(8, pulseTool.AvailableFrequencies.Length);
            Assert.False(pulseTool.IsStrategyWithoutPulse());
            Assert.Equal(ManageStrategy.SingleConstraint.ComparisionTypes.MinorOrEqual, pulseTool.GetConstraintDetail("minpulse").ComparisionTypeUpper);
        }

        [Fact]
        public void UnknownStrategyIdThrows()
        {
            // 4 is DataCollectorStrategies.NOT_USED: no catalogue entry, the row lookup fails unwrapped.
            Assert.Throws<IndexOutOfRangeException>(() => ManageStrategy.GetStrategyDetail(4, GB));
        }
    }
}
