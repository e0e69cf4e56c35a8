using System;
using System.Threading;

namespace LANNOTRA
{
    /// <summary>
    /// Sleeps for each number of milliseconds given and prints the seconds HiResTimer measured.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            HiResTimer timer = new HiResTimer();
            Console.WriteLine("Frequency: " + timer.Frequency);
            foreach (string arg in args)
            {
                long start = timer.Value;
                Thread.Sleep(int.Parse(arg));
                Console.WriteLine(arg + " ms: " + (double)(timer.Value - start) / timer.Frequency + " s");
            }
        }
    }
}
