using System;

namespace LANNOTRA
{
    /// <summary>
    /// Callers should divide differences of Value by Frequency to get seconds; both switch together
    /// between the performance counter and the 1 ms tick count.
    /// </summary>
    public class HiResTimer
    {
        /// <summary>
        /// Static, so constructing any instance sets the mode for all of them.
        /// </summary>
        static bool isPerfCounterSupported;
        public long frequency = 1000;
        /// <summary>
        /// Provides a counter for higher granularity timers.
        /// </summary>
        public HiResTimer()
        {
            int rt = Platform.QueryPerformanceFrequency(ref frequency);
            // A zero return or a 1000 Hz rate is treated as no performance counter, so the tick
            // fallback is used.
            if (rt != 0 && frequency != 1000)
            {
                isPerfCounterSupported = true;
            }
            else
            {
                //Set resolution to 1ms
                frequency = 1000;
            }
        }

        /// <summary>
        /// Gets the Frequency at which the property Value increases.
        /// </summary>
        public long Frequency
        {
            get
            {
                return (frequency);
            }
        }

        /// <summary>
        /// Gets time value in tics.
        /// </summary>
        public long Value
        {
            get
            {
                long highResTime = 0;
                if (isPerfCounterSupported)
                {
                    // Get the value here
                    Platform.QueryPerformanceCounter(ref highResTime);
                    return highResTime;
                }
                else
                {
                    //Use Environment.TickCount64
                    return Environment.TickCount64;
                }
            }
        }
    }
}
