/*
 * Contract for objects that handle help for a given Windows Forms control.
 */
namespace Sytarix.Uczniowie.HelpProvider
{
    public interface IHelpProcessor
    {
        void ProcessControlHelp(System.Windows.Forms.Control Control);
    }

}
