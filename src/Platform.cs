using System.Diagnostics;

namespace LANNOTRA
{
    /// <summary>
    /// Performance counter calls, answered through Stopwatch on every platform.
    /// </summary>
    static class Platform
    {
        /// <summary>
        /// Sets the counter's frequency; returns 0 where the counter is not high resolution.
        /// </summary>
        public static int QueryPerformanceFrequency(ref long frequency)
        {
            frequency = Stopwatch.Frequency;
            return Stopwatch.IsHighResolution ? 1 : 0;
        }

        /// <summary>
        /// Sets the counter's current value.
        /// </summary>
        public static void QueryPerformanceCounter(ref long count)
        {
            count = Stopwatch.GetTimestamp();
        }
    }
}
