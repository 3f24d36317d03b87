/*
 * Checks the defaults of a newly constructed ClickAndCollectBalancing and how it picks an hourly
 * probability table from a player count.
 */
using JaldaLor.ShopSimulatorModding.Click_and_Collect;
using Xunit;

namespace JaldaLor.ShopSimulatorModding.Tests
{
    public class ClickAndCollectTests
    {
        [Fact]
        public void NewAssetHasItsDefaults()
        {
            ClickAndCollectBalancing balancing = new ClickAndCollectBalancing();

            Assert.Equal(3, balancing.GetMaximumParallelOrders());
            // Floats are compared here without a precision argument, so the expected values are
            // written out to the digits the defaults hold.
            Assert.Equal(0.083333333f, balancing.GetHourlyProbability(1)[3]);
            Assert.Equal(0.2f, balancing.GetProbabilityForTwoOrders());
            Assert.Equal(0.01f, balancing.GetProbabilityForSixDistinctArticles());
        }

        [Fact]
        public void PlayerCountPicksTheTable()
        {
            ClickAndCollectBalancing balancing = new ClickAndCollectBalancing();
            var one = balancing.GetHourlyProbability(1);
            var four = balancing.GetHourlyProbability(4);

            // A count below one falls back to the one-player table and a count above four to the
            // four-player table; two, three and four each have their own.
            Assert.Same(one, balancing.GetHourlyProbability(0));
            Assert.Equal(0f, one[1]);
            Assert.Equal(0.166666667f, balancing.GetHourlyProbability(2)[1]);
            Assert.NotSame(balancing.GetHourlyProbability(2), balancing.GetHourlyProbability(3));
            Assert.NotSame(balancing.GetHourlyProbability(3), four);
            Assert.Same(four, balancing.GetHourlyProbability(7));
        }
    }
}
