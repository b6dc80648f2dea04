/*
 * Composites several atlas entries into one existing texture. Combine wraps the target in a
 * DummyTexture that starts from zeroed pixels, alpha-blends each named entry onto it in the order
 * given, and uploads the result once at the end. Each entry is placed at its untrimmed position,
 * so the target's pixel buffer must be large enough to hold it there.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Image
{
    public class NotebookImageAtlas : ImageAtlas
    {
        public NotebookImageAtlas(Texture2D atlas, byte[] metaData) : base(atlas, metaData) { }

        public void Combine(Texture2D img, params string[] names)
        {
            DummyTexture texture = new DummyTexture(img, true);

            // All names are resolved before any drawing, so a missing name throws
            // EntryNotFoundException while the texture is still untouched.
            Entry[] entries = GetEntries(names);

            foreach (Entry entry in entries)
            {
                texture.DrawAlpha(getData(entry), entry);
            }

            texture.Apply();
        }

        /// <summary>
        /// Keeps a Color32 copy of a texture's pixels, so many draws can be made before one
        /// SetPixels32 and Apply.
        /// </summary>
        public class DummyTexture
        {
            private Texture2D _tex = null;
            private int _width = 0;
            private int _height = 0;
            private Color32[] _pixels = null;

            public DummyTexture(Texture2D tex, bool clear = false)
            {
                _tex = tex;
                _width = tex.width;
                _height = tex.height;

                if (clear)
                    Clear();
                else
                    _pixels = tex.GetPixels32();
            }

            public void Clear()
            {
                _pixels = new Color32[_width * _height];
            }

            public void Apply()
            {
                _tex.SetPixels32(_pixels);
                _tex.Apply();
            }

            internal void DrawAlpha(Color[] data, Entry entry)
            {
                int x = entry.trimmedLeft;
                int y = _height - (int)entry.sourceRect.height - entry.trimmedTop;
                int w = (int)entry.sourceRect.width;
                int h = (int)entry.sourceRect.height;

                for (int yy = 0, d = 0; yy < h; yy++)
                {
                    // Row yy of the entry lands at buffer row y + yy, counted from the bottom as
                    // in unpackTexture.
                    int index = x + y * _width + yy * _width;

                    for (int xx = 0; xx < w; xx++, index++, d++)
                    {
                        Color source = data[d];

                        // keep the pixel, if source alpha is empty
                        if (source.a == 0)
                            continue;

                        Color alpha = _pixels[index];

                        // Blends every channel, alpha included: onto a zeroed pixel, a source of
                        // (1, 0, 0, 0.5) gives (0.5, 0, 0, 0.25).
                        _pixels[index] = alpha * (1f - source.a) + source * source.a;
                    }
                }
            }
        }
    }
}
