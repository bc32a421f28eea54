using DataSceneUT;
using Xunit;

namespace Tests
{
    public class RtfTests
    {
        [Fact]
        public void GeneratedRtfGivesItsTextBack()
        {
            // Both the generated RTF and a typical document give their text followed by a newline.
            Assert.Equal("Hello world\n", Utils.GetTextFromRTF(Utils.GenerateRTF("Hello world", 10)));
            Assert.Equal("DataScene\n", Utils.GetTextFromRTF("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}}\\viewkind4\\uc1\\pard\\f0\\fs16 DataScene\\par}"));
        }

        [Fact]
        public void HexEscapesFollowTheCodePage()
        {
            Assert.Equal("caf\u00e9", Utils.GetTextFromRTF("{\\rtf1\\ansi\\ansicpg1252 caf\\'e9}"));
            // The same byte e9 decodes differently under code pages 1252 and 1251.
            Assert.Equal("\u0439", Utils.GetTextFromRTF("{\\rtf1\\ansi\\ansicpg1251 \\'e9}"));
            // Without \ansicpg the language gives the code page.
            Assert.Equal("\u0439", Utils.GetTextFromRTF("{\\rtf1\\ansi\\deflang1049 \\'e9}"));
        }

        [Fact]
        public void UnicodeEscapesSkipTheirFallback()
        {
            Assert.Equal("\u20ac1", Utils.GetTextFromRTF("{\\rtf1\\uc1\\u8364?1}"));
            Assert.Equal("\u20ac?", Utils.GetTextFromRTF("{\\rtf1\\uc0\\u8364?}"));
            // A group's \uc ends with the group.
            Assert.Equal("\u20ac\u20acb", Utils.GetTextFromRTF("{\\rtf1\\uc1{\\uc2\\u8364 xy}\\u8364 ab}"));
        }

        [Fact]
        public void ControlSymbolsAndDestinations()
        {
            // \tab, \~, \{, \}, \\ and \line become a tab, a no-break space, braces, a backslash
            // and a newline.
            Assert.Equal("a\tb\u00a0{c}\\d\ne", Utils.GetTextFromRTF("{\\rtf1 a\\tab b\\~\\{c\\}\\\\d\\line e}"));
            // Font and colour tables, starred destinations and the info group are skipped whole,
            // leaving only the body text.
            Assert.Equal("Body", Utils.GetTextFromRTF("{\\rtf1{\\fonttbl{\\f0 Arial;}}{\\colortbl;\\red0\\green0\\blue0;}{\\*\\generator Pad;}{\\info{\\title T}}Body}"));
        }
    }
}
