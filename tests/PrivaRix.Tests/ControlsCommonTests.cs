using PrivaRix;
using Xunit;

namespace PrivaRix.Tests
{
    // The gain controls snap slider and box values, and IndexRangeSlider its thumb positions, through RoundInc.
    public class ControlsCommonTests
    {
        [Theory]
        [InlineData(1.26, 0.5, 1.5)]
        [InlineData(-2.5, 1.0, -3.0)]
        [InlineData(3.3, 0.0, 3.3)]
        public void RoundIncSnapsToTheNearestStep(double value, double increment, double expected)
        {
            Assert.Equal(expected, ControlsCommon.RoundInc(value, increment), 9);
        }
    }
}
