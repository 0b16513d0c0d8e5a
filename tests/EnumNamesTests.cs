using System.Globalization;
using DataCollectorStrategySource;
using Xunit;
using static CommunicationManagerBLM.Common;

namespace CalleLor.Tests
{
    public class EnumNamesTests
    {
        [Fact]
        public void StrategyNamesThePsetEditorsAndDeltaCartStoreAreInTheCatalogue()
        {
            // Stored as DF_StrategyId and looked up in 002's catalogue, which throws for an id it lacks.
            DataCollectorStrategies[] stored = { DataCollectorStrategies.Pulse, DataCollectorStrategies.AngleThreshold, DataCollectorStrategies.Iso5393,
                DataCollectorStrategies.Quality, DataCollectorStrategies.CART_PRELOAD, DataCollectorStrategies.TorqueTime, DataCollectorStrategies.PT5 };
            foreach (DataCollectorStrategies strategy in stored)
            {
                Assert.NotNull(ManageStrategy.GetStrategyDetail((short)strategy, new CultureInfo("en-GB")));
            }
        }
    }
}
