/*
 * Choices for how CSV parsing should respond to a parse error.
 */
namespace LumenWorks.Framework.IO.Csv {
    public enum ParseErrorAction {
        RaiseEvent, AdvanceToNextLine, ThrowException
    }
}
