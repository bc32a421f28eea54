/*
 * Samples the total processor-time counter, either as a single reading or as the mean of several
 * readings taken 200 milliseconds apart.
 */
using System;
using System.Diagnostics;

namespace CPUUsage
{
    public class CPUUsage
    {
        #region local helper objects declaration
        readonly PerformanceCounter usage = new PerformanceCounter();
        #endregion

        public CPUUsage()
        {
            usage = new PerformanceCounter();

            usage.CategoryName = "Processor";
            usage.CounterName = "% Processor Time";
            // The _Total instance combines every processor, so each reading is one percentage for
            // the whole machine.
            usage.InstanceName = "_Total";
        }
        public float GetCurrentUsage() => usage.NextValue();
        public float GetAverageUsage(int interval)
        {
            float result = 0f;
            #region condition check
            // An interval of zero or less is rejected here, because the final division by the
            // sample count would otherwise divide by zero.
            if (interval < 1)
            {
                throw (new Exception("Invalid time interval!"));
            }
            #endregion

            int seconds = interval * 5;//(wait 200 millisecond each time interval)

            #region middle calculation logic

            for (int i = 0; i < seconds; i++)
            {
                result += GetCurrentUsage();
                System.Threading.Thread.Sleep(200);
            }
            #endregion

            // For example, an interval of 2 takes 10 samples over about 2 seconds and returns
            // their sum divided by 10.
            return result / seconds;
        }
    }
}
