// Replacement for LumenWorks.Framework.IO.Csv.CsvReader, written for this project: reads delimited
// records from a TextReader. Fields may be quoted with '"' (a doubled quote inside is one quote, and
// a quoted field may hold the delimiter and line breaks); empty lines are skipped; with hasHeaders the
// first record is the header and is skipped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IEnumerable<string[]>
    {
        private const char Quote = '"';

        private readonly TextReader _reader;
        private readonly bool _hasHeaders;
        private readonly char _delimiter;
        private bool _started;

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter)
        {
            if (reader == null) throw new ArgumentNullException("reader");
            _reader = reader;
            _hasHeaders = hasHeaders;
            _delimiter = delimiter;
        }

        /// <summary>The records left in the reader; the reader is read only once.</summary>
        public IEnumerator<string[]> GetEnumerator()
        {
            Start();
            string[] record;
            while ((record = ReadRecord()) != null) yield return record;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        private void Start()
        {
            if (_started) return;
            _started = true;
            if (_hasHeaders) ReadRecord();
        }

        /// <summary>The next non-empty record, or null at the end.</summary>
        private string[] ReadRecord()
        {
            while (true)
            {
                int c = _reader.Peek();
                if (c < 0) return null;
                if (c == '\r' || c == '\n')
                {
                    ReadLineEnd();
                    continue;
                }
                break;
            }

            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false, wasQuoted = false;
            while (true)
            {
                int c = _reader.Read();
                if (quoted)
                {
                    if (c < 0) throw new FormatException("Unterminated quoted field at the end of the data.");
                    if (c == Quote)
                    {
                        if (_reader.Peek() == Quote) field.Append((char)_reader.Read());
                        else quoted = false;
                    }
                    else field.Append((char)c);
                    continue;
                }
                if (c == Quote && field.Length == 0 && !wasQuoted)
                {
                    quoted = wasQuoted = true;
                }
                else if (c == _delimiter)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                    wasQuoted = false;
                }
                else if (c < 0 || c == '\r' || c == '\n')
                {
                    if (c == '\r' && _reader.Peek() == '\n') _reader.Read();
                    fields.Add(field.ToString());
                    return fields.ToArray();
                }
                else field.Append((char)c);
            }
        }

        private void ReadLineEnd()
        {
            if (_reader.Read() == '\r' && _reader.Peek() == '\n') _reader.Read();
        }
    }
}
