/*
 * Turns an RTF string into a list of plain-text runs, each paired with the formatting in force for
 * it. BuildFormatText scans the string one character at a time. A '{' saves the current formatting
 * and a '}' restores it, and groups that hold no document text are skipped whole. ReadControl
 * handles control words and symbols. Literal characters go into the current run, while bytes from
 * \'hh escapes wait in a buffer that FlushBytes decodes by the current code page. EndRun adds each
 * finished run to Text, which BuildFormatText clears and refills on every call.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DataSceneUT.RTFParser
{
    /// <summary>
    /// One run of text and the formatting in force for it.
    /// </summary>
    public class RTFText
    {
        public string Text;
        public RTFTextInfo Info;

        public RTFText(string text, RTFTextInfo info)
        {
            Text = text;
            Info = info;
        }
    }

    /// <summary>
    /// Reads RTF into runs of plain text. Only what the text needs is tracked: the code page that
    /// \'hh escapes are decoded by and the count of fallback characters after \uN.
    /// </summary>
    public class RTFUtils
    {
        // Groups starting with one of these words hold no document text.
        private static readonly string[] Destinations = { "fonttbl", "colortbl", "stylesheet", "info", "pict" };

        private string rtf;
        private int pos;
        private RTFTextInfo info;
        /// <summary>
        /// Formatting saved at each '{' and restored at its matching '}', so changes made inside a
        /// group end with it.
        /// </summary>
        private Stack<RTFTextInfo> groups = new Stack<RTFTextInfo>();
        private StringBuilder run = new StringBuilder();
        /// <summary>
        /// Bytes from consecutive \'hh escapes are buffered so that a multi-byte character is
        /// decoded from all its bytes at once.
        /// </summary>
        private List<byte> bytes = new List<byte>();
        /// <summary>
        /// Once \ansicpg has been read, later \lang and \deflang words no longer change the code
        /// page.
        /// </summary>
        private bool ansiCodePage;
        private int fallbackToSkip;

        public List<RTFText> Text = new List<RTFText>();

        public RTFUtils(string rtf)
        {
            this.rtf = rtf;
        }

        public void BuildFormatText()
        {
            Text.Clear();
            groups.Clear();
            pos = 0;
            info = new RTFTextInfo();
            ansiCodePage = false;
            fallbackToSkip = 0;

            while (pos < rtf.Length)
            {
                char c = rtf[pos++];
                if (c == '{')
                {
                    // A run is ended at each brace so text inside and outside a group lands in
                    // separate runs with their own formatting, and a pending fallback never
                    // reaches past the brace.
                    EndRun();
                    fallbackToSkip = 0;
                    if (IsDestination())
                    {
                        SkipGroup();
                        continue;
                    }
                    groups.Push(info);
                    // The group works on a copy, so the state pushed above comes back unchanged at
                    // '}'.
                    info = (RTFTextInfo)info.Clone();
                }
                else if (c == '}')
                {
                    EndRun();
                    fallbackToSkip = 0;
                    // A '}' with no open group leaves the formatting as it is.
                    if (groups.Count > 0)
                        info = groups.Pop();
                }
                else if (c == '\\')
                    ReadControl();
                else if (c != '\r' && c != '\n')
                    AddChar(c);
            }
            EndRun();
        }

        private bool IsDestination()
        {
            // A group opening with \* is an ignorable destination.
            if (string.CompareOrdinal(rtf, pos, "\\*", 0, 2) == 0)
                return true;
            foreach (string word in Destinations)
            {
                int end = pos + 1 + word.Length;
                // The word must not run on into more letters, so "\infox" is not taken as \info.
                if (string.CompareOrdinal(rtf, pos, "\\" + word, 0, word.Length + 1) == 0 && (end >= rtf.Length || !char.IsLetter(rtf[end])))
                    return true;
            }
            return false;
        }

        private void SkipGroup()
        {
            // Depth starts at 1 for the '{' already read, and the loop leaves pos just past the
            // matching '}'; after a backslash the next character is stepped over, so \{ and \} do
            // not change the depth.
            for (int depth = 1; pos < rtf.Length && depth > 0; pos++)
            {
                if (rtf[pos] == '\\')
                    pos++;
                else if (rtf[pos] == '{')
                    depth++;
                else if (rtf[pos] == '}')
                    depth--;
            }
        }

        private void ReadControl()
        {
            if (pos >= rtf.Length)
                return;
            char c = rtf[pos++];
            // A non-letter after the backslash is a one-character control symbol with no
            // parameter.
            if (!char.IsLetter(c))
            {
                if (c == '\'')
                {
                    int value = Convert.ToInt32(rtf.Substring(pos, 2), 16);
                    pos += 2;
                    if (fallbackToSkip > 0)
                        fallbackToSkip--;
                    else
                        bytes.Add((byte)value);
                }
                else if (c == '~')
                    AddChar('\u00A0');
                else if (c == '{' || c == '}' || c == '\\')
                    AddChar(c);
                else if (c == '\r' || c == '\n')
                    AddChar('\n');
                return;
            }

            int start = pos - 1;
            while (pos < rtf.Length && char.IsLetter(rtf[pos]))
                pos++;
            string word = rtf.Substring(start, pos - start);
            int numStart = pos;
            if (pos < rtf.Length && rtf[pos] == '-')
                pos++;
            while (pos < rtf.Length && char.IsDigit(rtf[pos]))
                pos++;
            // A lone '-' with no digits gives no parameter.
            bool hasParam = pos > numStart && rtf[pos - 1] != '-';
            int param = hasParam ? int.Parse(rtf.Substring(numStart, pos - numStart)) : 0;
            // One space after a control word only ends it and is not text.
            if (pos < rtf.Length && rtf[pos] == ' ')
                pos++;

            switch (word)
            {
                case "par":
                case "line":
                    AddChar('\n');
                    break;
                case "tab":
                    AddChar('\t');
                    break;
                case "u":
                    fallbackToSkip = 0;
                    AddChar((char)(param < 0 ? param + 65536 : param));
                    fallbackToSkip = info.UnicodeCount;
                    break;
                case "uc":
                    info.UnicodeCount = param;
                    break;
                case "ansicpg":
                    // Pending bytes are decoded with the old code page before it changes.
                    FlushBytes();
                    info.CodePage = param;
                    ansiCodePage = true;
                    break;
                case "lang":
                case "deflang":
                    if (!ansiCodePage)
                    {
                        FlushBytes();
                        info.CodePage = Utils.LanguageCodeToCodePage(param);
                    }
                    break;
            }
        }

        private void AddChar(char c)
        {
            if (fallbackToSkip > 0)
            {
                fallbackToSkip--;
                return;
            }
            FlushBytes();
            run.Append(c);
        }

        private void FlushBytes()
        {
            if (bytes.Count == 0)
                return;
            // A code page of 0 is read as 1252.
            int codePage = info.CodePage != 0 ? info.CodePage : 1252;
            run.Append(Encoding.GetEncoding(codePage).GetString(bytes.ToArray()));
            bytes.Clear();
        }

        private void EndRun()
        {
            FlushBytes();
            if (run.Length > 0)
                Text.Add(new RTFText(run.ToString(), (RTFTextInfo)info.Clone()));
            run.Length = 0;
        }
    }
}
