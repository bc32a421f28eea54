/*
 * Logs total CPU usage endlessly to the console and to CPU.txt, clearing the previous log at
 * start. Each line holds the elapsed time and the usage averaged over that interval, separated by
 * a tab.
 */
using System;
using System.IO;

namespace CPUUsage
{
    class Program
    {
        static void Main(string[] args)
        {
            #region local helper objects declaration
            int seconds = 1;//set wait seconds here to get cpu usage.
            CPUUsage cpuUsage = new CPUUsage();
            string saveLogPath = "CPU.txt";
            #endregion



            #region Main process
            try
            {
                #region File Deletion attempt
                // Deleting an earlier log lets the appends below start a fresh file for this run.
                if (File.Exists(saveLogPath))
                {
                    File.Delete(saveLogPath);
                }
                #endregion

                for (long lpCounter = 0; true; lpCounter++)
                {
                    // The first column estimates elapsed seconds as the counter times the
                    // interval, for example 0, 1, 2 when seconds is 1.
                    string strData = (lpCounter * seconds).ToString() + "\t" + cpuUsage.GetAverageUsage(seconds).ToString();

                    Console.WriteLine(strData);
                    File.AppendAllText(@saveLogPath, strData + Environment.NewLine);
                }
            }
            catch (Exception exe)
            {
                // The loop has no exit condition, so only an exception ends the run, and its
                // message is printed here.
                Console.WriteLine(exe.Message);
            }
            #endregion

        }
    }
}
