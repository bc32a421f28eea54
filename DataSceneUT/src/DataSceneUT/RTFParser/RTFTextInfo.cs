/*
 * Holds one set of character formatting for RTF text (style flags, font family and size, colour,
 * baseline offset, Unicode skip count and code page) and can copy itself so a new formatting state
 * can start from the current one.
 */
using System;
using System.Drawing;

namespace DataSceneUT.RTFParser
{
    public class RTFTextInfo : ICloneable
    {
        public bool Bold;
        public bool Italic;
        public bool UnderLine;
        public bool StrikeOut;
        public string FontFamily;
        public int FontSize;
        public int BaseOffset;
        public Color FontColor;
        public int UnicodeCount;
        public int CodePage;

        public RTFTextInfo()
        {
            Bold = false;
            Italic = false;
            UnderLine = false;
            StrikeOut = false;
            FontFamily = "Arial";
            FontSize = 8;
            BaseOffset = 0;
            UnicodeCount = 1;
            CodePage = 0;
            FontColor = Color.Black;
        }

        /// <summary>
        /// The Font size is doubled and rounded with Convert.ToInt32, which rounds halves to even:
        /// 9pt gives 18, and 8.25pt gives 16.5, which becomes 16. The default constructor stores 8
        /// without doubling. Colour is always black, since it is not read from the Font.
        /// </summary>
        public RTFTextInfo(Font f)
        {
            Bold = f.Bold;
            Italic = f.Italic;
            UnderLine = f.Underline;
            StrikeOut = f.Strikeout;
            FontFamily = f.Name;
            FontSize = Convert.ToInt32( 2 * f.Size );
            BaseOffset = 0;
            UnicodeCount = 1;
            CodePage = 0;
            FontColor = Color.Black;
        }

        /// <summary>
        /// Every field is a value type or a string, so the copy shares no mutable state with the
        /// original.
        /// </summary>
        public Object Clone()
        {
            return new RTFTextInfo()
                       {
                           Bold = this.Bold,
                           Italic = this.Italic,
                           UnderLine = this.UnderLine,
                           StrikeOut = this.StrikeOut,
                           FontFamily = this.FontFamily,
                           FontSize = this.FontSize,
                           BaseOffset = this.BaseOffset,
                           FontColor = this.FontColor,
                           UnicodeCount = this.UnicodeCount,
                           CodePage = this.CodePage,
                       };
        }

    }
}
