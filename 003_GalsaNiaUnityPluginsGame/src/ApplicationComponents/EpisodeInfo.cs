/*
 * Holds one episode's name, optional score and hint limits, and its chapters in document order,
 * all read from an XML element. FromXml must run first, since the other methods read what it sets.
 * GetRating maps a score onto the band the hint limit allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public class EpisodeInfo
    {
        public string Name { get; private set; }

        public virtual EpisodeStatus Status { get; private set; }

        public ChapterInfo[] Chapters { get; private set; }

        public int MaxScore { get; private set; }

        public int MaxHints { get; private set; }

        public void FromXml(XmlElement node)
        {
            Name = node.GetAttribute("name");
            // A missing maxscore or maxhints leaves the value at 0, and a non-numeric value makes
            // int.Parse throw.
            if (node.HasAttribute("maxscore"))
                MaxScore = int.Parse(node.GetAttribute("maxscore"));
            if (node.HasAttribute("maxhints"))
                MaxHints = int.Parse(node.GetAttribute("maxhints"));

            List<ChapterInfo> chapters = new List<ChapterInfo>();
            foreach (XmlElement chapterNode in node.SelectNodes("chapter"))
            {
                ChapterInfo chapter = new ChapterInfo();
                chapter.FromXml(chapterNode);
                chapters.Add(chapter);
            }
            Chapters = chapters.ToArray();
        }

        public virtual void UpdateStatus(AbstractGameApplication application)
        {
            // Only ever sets Available, so an unavailable episode keeps its earlier status.
            if (application.Config.IsEpisodeAvailable(Name))
                Status = EpisodeStatus.Available;
        }

        public virtual bool TryGetNextChapter(string currentChapterName, out ChapterInfo nextChapter)
        {
            // An unknown name gives index -1, so the first chapter is returned, and the last
            // chapter gives false.
            int chapterIndex = Array.FindIndex(Chapters, chapter => chapter.ChapterName == currentChapterName);
            if (chapterIndex + 1 < Chapters.Length)
            {
                nextChapter = Chapters[chapterIndex + 1];
                return true;
            }
            else
            {
                nextChapter = null;
                return false;
            }
        }

        public double GetRating(int score)
        {
            // A zero limit would make the divisor below zero, so the rating is 1.
            if (MaxHints == 0 || MaxScore == 0)
                return 1;
            // Each hint spans 100 points. With MaxScore 1000 and MaxHints 3 the floor is 700, so a
            // score of 850 rates 150/300 = 0.5; the result is not clamped.
            int minimumScore = MaxScore - MaxHints * 100;
            return (double)(score - minimumScore) / ((double)MaxHints * 100);
        }
    }
}
