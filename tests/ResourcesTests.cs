/*
 * Checks the non-standard resource lookup under a German UI culture: a culture key with no entry
 * falls back to the neutral one, and an unknown key gives the mark.
 */
using System.Globalization;
using System.Threading;
using ResourcesToolsTalkTELLENOR;
using Xunit;

namespace CalleLor.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void CultureKeyFallsBackToNeutralAndMissingKeyGivesMark()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                // No "IDS_UNIT_MEASURE_3_CONV_de_DE" entry: the neutral Nm-to-lbf.ft factor comes back, in en-GB form.
                Assert.Equal(0.7375621, double.Parse(NotStandardResources.GetNotStandardResource("IDS_UNIT_MEASURE_3_CONV"), new CultureInfo("en-GB")));
                Assert.Equal("<?>", NotStandardResources.GetNotStandardResource("IDS_NO_SUCH_KEY"));
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave de-DE on the thread for
                // later tests.
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }
    }
}
