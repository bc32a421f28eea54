/*
 * Enumerations that classify RTF tree nodes and scanned tags; node values are fixed explicitly
 * from 0 to 5.
 */
namespace DataSceneUT.RTFParser
{
    public enum RTFNodeType
    {
        Root = 0,
        Keyword = 1,
        Control = 2,
        Text = 3,
        Group = 4,
        None = 5
    }

    public enum RTFTagType
    {
        None,
        Keyword,
        Control,
        Text,
        Eof,
        GroupStart,
        GroupEnd
    }
}
