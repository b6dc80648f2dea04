// Replacement for CatlikeCoding TextBox's CCFont (a bitmap font asset with glyph metrics), written for
// this project. A new font is a blank placeholder: every printable character has the same box, so
// text can be laid out and measured though no glyph image exists. Its scalar metrics can be set from
// a settings asset.
using System;
using UnityEngine;

namespace CatlikeCoding.TextBox
{
    public class CCFont : ScriptableObject
    {
        private const int FirstAscii = 32, AsciiCount = 95;

        /// <summary>Pixel size of the placeholder glyphs.</summary>
        private const float GlyphWidth = 16f, GlyphHeight = 24f, GlyphAdvance = 18f;

        public bool supportsKerning;
        public float spaceAdvance = 10f;
        /// <summary>Distance from one line to the next.</summary>
        public float baseline = 32f;
        /// <summary>Glyphs of the characters 32 to 126, in order.</summary>
        public Char[] asciiChars;
        /// <summary>Glyphs of other characters, each with its id.</summary>
        public Char[] otherChars = new Char[0];

        public CCFont()
        {
            asciiChars = new Char[AsciiCount];
            for (int i = 0; i < AsciiCount; i++) asciiChars[i] = Char.Blank((char)(FirstAscii + i), GlyphWidth, GlyphHeight, GlyphAdvance);
        }

        /// <summary>The glyph of a character; characters the font lacks get the glyph of '?'.</summary>
        public Char this[char c]
        {
            get
            {
                int i = c - FirstAscii;
                if (i >= 0 && i < asciiChars.Length) return asciiChars[i];
                foreach (Char ch in otherChars)
                    if (ch.id == c) return ch;
                return asciiChars['?' - FirstAscii];
            }
        }

        [Serializable]
        public class Char
        {
            public char id;
            /// <summary>Texture coordinates of the glyph image.</summary>
            public float uMin, uMax, vMin, vMax;
            /// <summary>Offset of the glyph box from the pen position (y up).</summary>
            public float xOffset, yOffset;
            public float width, height;
            /// <summary>How far the pen moves after this glyph.</summary>
            public float advance;
            /// <summary>Kerning pairs: the next character and the extra advance before it.</summary>
            public char[] kerningChars = new char[0];
            public float[] kerningOffsets = new float[0];

            internal static Char Blank(char id, float width, float height, float advance)
            {
                Char c = new Char();
                c.id = id;
                c.width = width;
                c.height = height;
                c.advance = advance;
                return c;
            }

            /// <summary>The advance when the given character follows.</summary>
            public float AdvanceWithKerning(char next)
            {
                for (int i = 0; i < kerningChars.Length; i++)
                    if (kerningChars[i] == next) return advance + kerningOffsets[i];
                return advance;
            }
        }
    }
}
