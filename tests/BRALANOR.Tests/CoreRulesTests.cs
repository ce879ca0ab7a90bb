/*
 * Checks SigmoidHelper.Sigmoid as a curve scaled to 100 around a midpoint, falling instead of
 * rising when the third argument is negative.
 */
using BRALANOR.Core.BusinessLayer;
using Xunit;

namespace BRALANOR.Tests
{
    public class CoreRulesTests
    {
        [Fact]
        public void SigmoidIsHalfAtTheMidpointAndRisesWithTheScore()
        {
            Assert.Equal(50.0, SigmoidHelper.Sigmoid(50, 50, 10), 6);
            // The expected 73.1 and 26.9 equal 100/(1+e^-1) and 100/(1+e^1), one step of 10 either
            // side of the midpoint.
            Assert.Equal(73.1, SigmoidHelper.Sigmoid(60, 50, 10), 1);
            Assert.Equal(26.9, SigmoidHelper.Sigmoid(40, 50, 10), 1);
            Assert.True(SigmoidHelper.Sigmoid(60, 50, -10) < 50);
        }
    }
}
