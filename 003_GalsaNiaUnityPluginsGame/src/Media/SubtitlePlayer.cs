using System.Collections.Generic;
using System.IO;
using LumenWorks.Framework.IO.Csv;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Media
{
    class SubtitlePlayer
    {
        struct Entry
        {
            public readonly float begin;
            public readonly float end;
            public readonly string id;

            public Entry(float begin, float end, string id)
            {
                this.begin = begin;
                this.end = end;
                this.id = id;
            }

            /// <summary>
            /// Both bounds are inclusive.
            /// </summary>
            public bool Contains(float time)
            {
                if (begin <= time && time <= end) return true;
                else return false;
            }
        }

        private readonly List<Entry> _entries = new List<Entry>();

        public float Time { get; private set; }
        public string Current { get; private set; }

        /// <summary>
        /// Initializes the subtitle track from a text source. 
        /// The source must contain csv data: BEGIN;END;TEXT_ID
        ///     begin and end are float values in [ms] while text id is a string
        /// </summary>
        /// <param name="source"></param>
        public void Load(TextReader source)
        {
            // No header row; fields are separated by semicolons.
            var csv = new CsvReader(source, false, ';');

            foreach (string[] record in csv)
            {
                // Short records are skipped silently.
                if (record.Length < 3) continue;

                float begin;
                float end;

                // Parsing uses the current culture, so decimal separators depend on system
                // settings.
                if (float.TryParse(record[0], out begin) && float.TryParse(record[1], out end))
                {
                    _entries.Add(new Entry(begin, end, record[2]));
                }
                else
                {
                    Debug.LogWarning(string.Format("!!! could not parse entry {1}", record));
                }

            }

            // Entries are appended to existing ones; call Unload first to replace a track.
            Current = null;
            Time = 0;
        }

        /// <summary>
        /// unloads the subtitle data
        /// </summary>
        public void Unload()
        {
            Current = null;
            _entries.Clear();
        }

        /// <summary>
        /// Set playback time in [ms]
        /// </summary>
        /// <param name="time"></param>
        public void SetTime(float time)
        {
            Time = time;
            UpdateCurrent();
        }

        /// <summary>
        /// Increments playback time in [ms]
        /// </summary>
        /// <param name="deltaTime">time in [ms]</param>
        public void AddTime(float deltaTime)
        {
            Time += deltaTime;
            UpdateCurrent();
        }

        /// <summary>
        /// Overlapping entries resolve to the last one listed; Current is null when no entry covers
        /// Time.
        /// </summary>
        private void UpdateCurrent()
        {
            Current = null;
            foreach (Entry entry in _entries)
                if (entry.Contains(Time)) Current = entry.id;
        }
    }
}
