/*
 * Keeps one running instance of the application through the Visual Basic application framework.
 * The first instance builds the main form with its own arguments. A later launch passes its
 * arguments to that form's ProcessCmdArguments once the form is visible; until then they are held
 * in a list and sent after the next launch's arguments. Unhandled exceptions are logged and do not
 * end the application.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.ApplicationServices;
using System.Windows.Forms;

namespace DataScene
{
    /// <summary>
    /// This class ensures only a single instance of the application is running.  When a second
    /// instance is requested the arguments are passed to the first instance
    /// </summary>
    public class SingleInstanceController : WindowsFormsApplicationBase
    {

        public SingleInstanceController()
        {
            IsSingleInstance = true;
            this.StartupNextInstance += this_StartupNextInstance;
            this.UnhandledException += SingleInstanceController_UnhandledException;
        }

        void SingleInstanceController_UnhandledException(object sender, Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e)
        {

            var ex = e.Exception;

            ErrorLogger.LogException(ex);

            e.ExitApplication = false;
        }


        void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            // The lock serializes access to the remembered list across launch notifications.
            lock (_lockobj)
            {
                if (MainForm != null && MainForm.Visible == true)
                {
                    // Example: a launch with two arguments while one is remembered gives a
                    // three-element array, with the new arguments first.
                    string[] args = new string[e.CommandLine.Count + _rememberedArgs.Count];
                    e.CommandLine.CopyTo(args, 0);
                    _rememberedArgs.CopyTo(args, e.CommandLine.Count);
                    _rememberedArgs.Clear();

                    // Invoke runs ProcessCmdArguments on the form's thread and waits for it to
                    // finish.
                    MainForm.Invoke(new MainFrm.ProcessCmdArgumentsDelegate(((MainFrm)MainForm).ProcessCmdArguments),
                                    new object[] { MainForm, args });
                }
                else
                {
                    for (int i = 0; i < e.CommandLine.Count; i++)
                    {
                        _rememberedArgs.Add(e.CommandLine[i]);
                    }
                }

            }
        }


        protected override void OnCreateMainForm()
        {
            MainForm = new MainFrm();
            ((MainFrm)MainForm).CmdArgs = new string[CommandLineArgs.Count];
            CommandLineArgs.CopyTo(((MainFrm)MainForm).CmdArgs, 0);
        }


        private object _lockobj = new object();
        private List<string> _rememberedArgs = new List<string>();
    }
}
