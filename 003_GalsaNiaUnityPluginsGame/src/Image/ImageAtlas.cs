/*
 * Holds an atlas texture with binary metadata that describes named sub-images, and can rebuild
 * each sub-image as its own texture. The constructor parses the metadata at once and checks it
 * against the atlas size. After that, lookups by name or index read the parsed entry array, and
 * unpacking copies an entry's pixels out of the atlas and pads them back out by its trim margins.
 * Unpacked textures are stored in the entry array, so GetByIndex and UnpackAllTextures unpack each
 * index only once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Image
{
    public class ImageAtlas
    {
        /// <summary>
        /// One sub-image: its rectangle in the atlas, measured from the top edge, the transparent
        /// margins cut away on each side, and slots for the unpacked texture and pixel data.
        /// </summary>
        public struct Entry
        {
            public string name;
            public Rect sourceRect;
            public int trimmedLeft;
            public int trimmedRight;
            public int trimmedTop;
            public int trimmedBottom;

            public Texture2D texture;
            public Color[] data;
        }

        public class TXAParseExeption : Exception
        {
            public TXAParseExeption()
            { }

            public TXAParseExeption(string message)
                : base(message)
            { }
        }

        public class EntryNotFoundException : Exception
        {
            public EntryNotFoundException()
            { }

            public EntryNotFoundException(string message)
                : base(message)
            { }
        }

        protected Texture2D _atlas = null;
        protected Entry[] _entries = null;

        public Texture Atlas
        {
            get { return _atlas; }
        }

        /// <summary>
        /// Parses the metadata right away, so an invalid or mismatched file throws TXAParseExeption
        /// from the constructor.
        /// </summary>
        public ImageAtlas(Texture2D atlas, byte[] metaData)
        {
            _atlas = atlas;

            MemoryStream stream = new MemoryStream(metaData);
            BinaryReader reader = new BinaryReader(stream);

            parseMetaData(reader);

            reader.Close();
            stream.Close();
        }

        #region block
        /// <summary>
        /// Unpacks the orginal textures from the atlas.
        /// 
        /// BE CAREFUL VERY SLOW!
        /// </summary>
        public void UnpackAllTextures()
        {
            for (int i = 0; i < _entries.Length; i++)
            {
                if (_entries[i].texture == null)
                {
                    _entries[i].texture = unpackTexture(_entries[i]);
                }
            }
        }

        public int Count
        {
            get
            {
                return _entries.Length;
            }
        }

        public bool Contains(string name)
        {
            return GetIndex(name) >= 0;
        }

        /// <summary>
        /// Returns the first entry with that name, or -1 when none matches.
        /// </summary>
        public int GetIndex(string name)
        {
            return Array.FindIndex(_entries, (entry) => { return entry.name == name; });
        }

        public Texture2D GetByIndex(int index)
        {
            if (index < 0 || index >= _entries.Length)
                throw new IndexOutOfRangeException(string.Format("Index mussed be between {0} and {1}", 0, _entries.Length - 1));

            if (_entries[index].texture == null)
            {
                _entries[index].texture = unpackTexture(_entries[index]);
            }

            return _entries[index].texture;
        }

        /// <summary>
        /// An unknown name gives index -1, which GetByIndex rejects with IndexOutOfRangeException.
        /// </summary>
        public Texture2D GetByName(string name)
        {
            return GetByIndex(GetIndex(name));
        }

        public Rect GetSourceRect(int index)
        {
            if (index < 0 || index >= _entries.Length)
                throw new IndexOutOfRangeException(string.Format("Index mussed be between {0} and {1}", 0, _entries.Length - 1));
            return _entries[index].sourceRect;
        }

        /// <summary>
        /// Returns copies of the named entries in the order asked, repeating an entry if its name
        /// is repeated; the first unknown name throws EntryNotFoundException.
        /// </summary>
        public Entry[] GetEntries(params string[] names)
        {
            List<Entry> entries = new List<Entry>();

            foreach (string name in names)
            {
                if (Contains(name))
                {
                    entries.Add(Array.Find(_entries, (entry) => { return entry.name == name; }));
                }
                else
                {
                    throw new EntryNotFoundException(string.Format("The {0} has no entry with the name: {1}", GetType().Name, name));
                }
            }

            return entries.ToArray();
        }
        #endregion


        /// <summary>
        /// Layout, with every integer an Int32: atlas width, height and entry count; then x, y, w,
        /// h for each entry; then one zero-terminated name per entry; then the left, top, right and
        /// bottom trim for each entry.
        /// </summary>
        private void parseMetaData(BinaryReader data)
        {
            // Twelve bytes is the smallest size that can hold the width, height and count header.
            if (data == null || !data.BaseStream.CanRead || data.BaseStream.Length < 12)
            {
                throw new TXAParseExeption("Metadata missing or currupt!");
            }

            int dwidth = data.ReadInt32();
            int dheight = data.ReadInt32();

            if (_atlas == null)
            {
                throw new TXAParseExeption("Altlas texture missing!");
            }

            if (_atlas.width != dwidth || _atlas.height != dheight)
            {
                throw new TXAParseExeption(string.Format("Dimension miss match! Expected {0}x{1} found {2}x{3}", dwidth, dheight, _atlas.width, _atlas.height));
            }


            int entrycount = data.ReadInt32();
            _entries = new Entry[entrycount];

            for (int i = 0; i < entrycount; i++)
            {
                int x = data.ReadInt32();
                int y = data.ReadInt32();
                int w = data.ReadInt32();
                int h = data.ReadInt32();

                _entries[i].sourceRect = new Rect(x, y, w, h);
            }

            // read name strings
            for (int i = 0; i < entrycount; i++)
            {
                string name = "";
                // Names are read one char at a time, using the reader's UTF-8 decoding, until a
                // '\0' is reached.
                for (char c = data.ReadChar(); c != '\0'; c = data.ReadChar())
                {
                    name += c;
                }
                _entries[i].name = name;
            }

            // read trim data
            for (int i = 0; i < entrycount; i++)
            {
                // Trims are stored as left, top, right, bottom, which is not the field order of
                // Entry.
                _entries[i].trimmedLeft = data.ReadInt32();
                _entries[i].trimmedTop = data.ReadInt32();
                _entries[i].trimmedRight = data.ReadInt32();
                _entries[i].trimmedBottom = data.ReadInt32();
            }
        }

        /// <summary>
        /// Creates an empty texture that copies the atlas format, mipmap use, wrap, filter and
        /// anisotropy settings.
        /// </summary>
        public Texture2D GetBaseImage(int width, int height)
        {
            Texture2D result = new Texture2D(width, height, _atlas.format, _atlas.mipmapCount > 1);
            result.wrapMode = _atlas.wrapMode;
            result.filterMode = _atlas.filterMode;
            result.anisoLevel = _atlas.anisoLevel;

            return result;
        }

        protected Color[] getData(Entry entry)
        {
            if (entry.data == null)
            {
                // Converts the top-based rectangle to Unity's bottom-left pixel origin: with atlas
                // height 512 and a rectangle at y 10 with height 20, yMax is 30 and rows 482 to
                // 501 are read.
                int uY = _atlas.height - (int)entry.sourceRect.yMax;
                entry.data = _atlas.GetPixels((int)entry.sourceRect.x, uY , (int)entry.sourceRect.width, (int)entry.sourceRect.height); 
            }

            return entry.data;
        }

        protected Texture2D unpackTexture(Entry entry)
        {
            // The full size adds the trim margins back: a 30x20 rectangle with trims left 2, right
            // 3, top 4 and bottom 1 becomes 35x25.
            int w = (int)(entry.sourceRect.width + entry.trimmedLeft + entry.trimmedRight);
            int h = (int)(entry.sourceRect.height + entry.trimmedTop + entry.trimmedBottom);

            Debug.Log("Unpacking Texture: " + entry.name + " w:" + w + " h:" + h);

            Texture2D result = GetBaseImage(w, h);

            // Row offset from the bottom, which keeps the top trim above the pixels; in that
            // example 25 - 20 - 4 = 1, which equals the bottom trim.
            int y = h - (int)entry.sourceRect.height - entry.trimmedTop;

            result.SetPixels(entry.trimmedLeft, y, (int)entry.sourceRect.width, (int)entry.sourceRect.height, getData(entry));

            result.Apply(false);

            return result;
        }
    }
}
