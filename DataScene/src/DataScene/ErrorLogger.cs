/*
 * Writes an exception's message and stack trace as an error entry in the Windows event log, under
 * a source named after the application. If any logging step fails, it shows a message box instead.
 */
using System;
using System.Windows.Forms;
using DataSceneUT;
using System.Diagnostics;

namespace DataScene
{
    /// <summary>
    /// This custom class logs exceptions to the Windows EventViewer
    /// </summary>
    class ErrorLogger
    {
        public static void LogException(Exception ex)
        {
            try
            {
                string header = "An application error occurred:\n\n";
                // The source is registered in the Application log on first use, so that the write
                // below can name it.
                if (!EventLog.SourceExists(Utils.GetAppName()))
                {
                    EventLog.CreateEventSource(Utils.GetAppName(), "Application");
                }
                EventLog eLog = new EventLog();
                eLog.Source = Utils.GetAppName();
                eLog.WriteEntry(header + ex.Message + "\n\nStack Trace:\n" + ex.StackTrace,
                                                                EventLogEntryType.Error);
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("Fatal Error. Could not write error messages to the event log. Reason: " + err.Message, "Fatal Error",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
