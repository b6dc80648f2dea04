using System.Collections.Generic;
using System.Text;

namespace GalsaNia.UnityPlugins.Game.Util
{
    /// <summary>
    /// Splits and wraps display texts at word boundaries.
    /// </summary>
    public static class StringUtil
    {
        /// <summary>
        /// Two lines of about equal length, split at the space nearest the middle.
        /// </summary>
        public static string[] SplitHalf(string text)
        {
            return SplitXWays(text, 2);
        }

        /// <summary>
        /// Always returns exactly <paramref name="ways"/> parts. Each cut is made at the space
        /// nearest to its even share of the length (the space itself is dropped); a text without
        /// a usable space is cut inside the word. Parts may be empty for very short texts.
        /// </summary>
        public static string[] SplitXWays(string text, int ways)
        {
            if (text == null)
                text = "";
            if (ways < 1)
                ways = 1;

            string[] result = new string[ways];
            int start = 0;

            for (int i = 1; i < ways; i++)
            {
                int target = text.Length * i / ways;
                if (target < start)
                    target = start;

                int cut = FindNearestSpace(text, start, target);
                if (cut < 0)
                {
                    result[i - 1] = text.Substring(start, target - start);
                    start = target;
                }
                else
                {
                    result[i - 1] = text.Substring(start, cut - start);
                    start = cut + 1;
                }
            }

            result[ways - 1] = start < text.Length ? text.Substring(start) : "";
            return result;
        }

        /// <summary>
        /// Word wrap: inserts '\n' so that no line is longer than maxLineLength where a space
        /// allows it. Existing line breaks are kept and start a new line; a single word longer
        /// than the limit stays on its own line unbroken.
        /// </summary>
        public static string InsertNewlines(string text, int maxLineLength)
        {
            if (string.IsNullOrEmpty(text) || maxLineLength <= 0)
                return text;

            StringBuilder result = new StringBuilder();
            string[] lines = text.Split('\n');

            for (int l = 0; l < lines.Length; l++)
            {
                if (l > 0)
                    result.Append('\n');

                int lineLength = 0;
                bool firstWord = true;
                foreach (string word in lines[l].Split(' '))
                {
                    if (!firstWord && lineLength + 1 + word.Length > maxLineLength)
                    {
                        result.Append('\n');
                        lineLength = 0;
                        firstWord = true;
                    }

                    if (!firstWord)
                    {
                        result.Append(' ');
                        lineLength++;
                    }

                    result.Append(word);
                    lineLength += word.Length;
                    firstWord = false;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Index of the space in [start, text.Length) nearest to target; -1 if there is none.
        /// On a tie the earlier space wins.
        /// </summary>
        private static int FindNearestSpace(string text, int start, int target)
        {
            int best = -1;
            for (int i = start; i < text.Length; i++)
            {
                if (text[i] != ' ')
                    continue;
                if (best < 0 || System.Math.Abs(i - target) < System.Math.Abs(best - target))
                    best = i;
                else if (i > target)
                    break;
            }
            return best;
        }
    }
}
