/*
 * Checks that a 100 ms sleep, timed with HiResTimer ticks, measures between 0.1 and 5 seconds.
 */
using System.Threading;
using Xunit;

namespace LANNOTRA
{
    public class HiResTimerTests
    {
        [Fact]
        public void MeasuresSleptInterval()
        {
            HiResTimer timer = new HiResTimer();
            long start = timer.Value;
            Thread.Sleep(100);
            // Ticks divided by ticks per second give seconds.
            double seconds = (double)(timer.Value - start) / timer.Frequency;
            Assert.InRange(seconds, 0.1, 5.0);
        }
    }
}
