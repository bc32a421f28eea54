/*
 * Starts the application by setting up visual styles and the English texts, then hands the command
 * line to the single-instance controller. Any exception that escapes startup or the run is logged,
 * shown to the user and reported online.
 */
using System;
using System.Windows.Forms;


namespace DataScene
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                // Texts are set before the controller runs because its main form is created inside
                // Run.
                InitLanguage();
                SingleInstanceController controller = new SingleInstanceController();
                controller.Run(args);
            }
            catch (Exception ex)
            {
                ErrorLogger.LogException(ex);

                DataSceneUT.Utils.DSMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DataSceneUT.Utils.ReportExceptionOnline(ex);
            }
        }

        private static void InitLanguage()
        {
            DataSceneUT.Languages.English.SetTexts();
        }
    }
}
