using System.Collections.Generic;
using System.IO;
using LumenWorks.Framework.IO.Csv;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Translated texts of one language, keyed by text id.
    /// The source is csv data without a header row: TEXT_ID;TEXT (quoted fields may hold ';' and
    /// line breaks). Records with fewer than two fields are skipped; a repeated id keeps its last
    /// text.
    /// </summary>
    public class LocalizationData
    {
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public LocalizationData(string filename)
        {
            using (StreamReader reader = new StreamReader(filename, System.Text.Encoding.UTF8))
                Load(reader);
        }

        public LocalizationData(StreamReader reader)
        {
            Load(reader);
        }

        public bool HasString(string key)
        {
            return key != null && _strings.ContainsKey(key);
        }

        /// <summary>
        /// A missing key gives the key itself, so an untranslated text shows its id.
        /// </summary>
        public string GetString(string key)
        {
            string text;
            if (key != null && _strings.TryGetValue(key, out text))
                return text;
            return key;
        }

        private void Load(TextReader source)
        {
            var csv = new CsvReader(source, false, ';');

            foreach (string[] record in csv)
            {
                if (record.Length < 2 || string.IsNullOrEmpty(record[0]))
                    continue;
                _strings[record[0].Trim()] = record[1];
            }
        }
    }
}
