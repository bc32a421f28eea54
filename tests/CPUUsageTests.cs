/*
 * Checks CPUUsage.GetAverageUsage: an argument of 1 must give a value from 0 to 100, and 0 must
 * throw a plain Exception reading "Invalid time interval!".
 */
using System;
using Xunit;

namespace Tests
{
    public class CPUUsageTests
    {
        [Fact]
        public void AverageUsageIsAPercentage()
        {
            float usage = new CPUUsage.CPUUsage().GetAverageUsage(1);
            Assert.InRange(usage, 0f, 100f);
        }

        [Fact]
        public void ZeroIntervalIsRefused()
        {
            // Assert.Throws passes only when the thrown type is exactly Exception, so a derived
            // type such as ArgumentException would fail this test.
            Exception e = Assert.Throws<Exception>(() => new CPUUsage.CPUUsage().GetAverageUsage(0));
            Assert.Equal("Invalid time interval!", e.Message);
        }
    }
}
