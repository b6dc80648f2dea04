using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using GalsaNia.Game.Core.Game;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Holds the player's achievements. They are listed in the "achievements" text resource:
    /// &lt;achievements&gt;&lt;achievement id="..." count="3" flags="a,b" episode="..." score="..."/&gt;&lt;/achievements&gt;
    /// An achievement is unlocked when the game grants it, when its counter in the game state
    /// reaches "count", when all its "flags" are set in the game state, or when "episode" is
    /// completed with at least "score" points. Unlocked achievements are kept in
    /// "achievements.xml" in the data folder, so they stay unlocked across savegames.
    /// </summary>
    [RequireApplicationComponent(typeof(Config))]
    public class AchievementManager : AbstractApplicationComponent
    {
        public const string RESOURCE_NAME = "achievements";
        public const string ACHIEVEMENT_FILE = "achievements.xml";

        public class AchievementData
        {
            public string Id { get; private set; }
            public bool IsUnlocked { get; set; }
            /// <summary>
            /// Counter value that unlocks the achievement; 0 if none does.
            /// </summary>
            public int Count { get; private set; }
            /// <summary>
            /// Flags that together unlock the achievement; empty if none do.
            /// </summary>
            public string[] Flags { get; private set; }
            /// <summary>
            /// Episode whose completion unlocks the achievement; null if none does.
            /// </summary>
            public string Episode { get; private set; }
            /// <summary>
            /// Score the episode has to be completed with.
            /// </summary>
            public int MinScore { get; private set; }

            public AchievementData(string id, int count, string[] flags, string episode, int minScore)
            {
                Id = id;
                Count = count;
                Flags = flags;
                Episode = episode;
                MinScore = minScore;
            }
        }

        protected Dictionary<string, AchievementData> _achievements = new Dictionary<string, AchievementData>();

        public AchievementManager(AbstractGameApplication application)
            : base(application)
        {
            LoadAchievements();
            LoadUnlocked();
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);

            if (oldContext != null)
            {
                oldContext.AchievementSystem.AchievementGranted -= OnAchievementGranted;
                oldContext.AchievementSystem.AchievementIncremented -= OnAchievementIncremented;
                oldContext.AchievementSystem.AchievementFlagAdded -= OnAchievementFlagAdded;
            }

            if (newContext != null)
            {
                newContext.AchievementSystem.AchievementGranted += OnAchievementGranted;
                newContext.AchievementSystem.AchievementIncremented += OnAchievementIncremented;
                newContext.AchievementSystem.AchievementFlagAdded += OnAchievementFlagAdded;
            }
        }

        /// <summary>
        /// Called when the last chapter of an episode is complete, with the episode's score.
        /// </summary>
        public void ChapterComplete(int score, EpisodeInfo episode)
        {
            if (episode == null)
                return;

            foreach (AchievementData achievement in _achievements.Values.ToArray())
            {
                if (achievement.Episode == episode.Name && score >= achievement.MinScore)
                    Unlock(achievement);
            }
        }

        private void OnAchievementGranted(string id)
        {
            Unlock(GetOrAdd(id));
        }

        private void OnAchievementIncremented(string id, int count)
        {
            AchievementData achievement = GetOrAdd(id);
            if (achievement.Count > 0 && count >= achievement.Count)
                Unlock(achievement);
        }

        private void OnAchievementFlagAdded(string id, string flag)
        {
            AchievementData achievement = GetOrAdd(id);
            if (achievement.Flags.Length == 0 || Context == null)
                return;

            AchievementState state = Context.GameState.GetAchievementState(id);
            if (achievement.Flags.All(required => state.HasFlag(required)))
                Unlock(achievement);
        }

        /// <summary>
        /// An id the list does not name is still recorded, so a grant from the game is never lost.
        /// </summary>
        private AchievementData GetOrAdd(string id)
        {
            AchievementData achievement;
            if (!_achievements.TryGetValue(id, out achievement))
            {
                Debug.LogWarning("achievement '" + id + "' is not listed in '" + RESOURCE_NAME + "'");
                achievement = new AchievementData(id, 0, new string[0], null, 0);
                _achievements.Add(id, achievement);
            }
            return achievement;
        }

        private void Unlock(AchievementData achievement)
        {
            if (achievement.IsUnlocked)
                return;

            GrantAchievement(achievement);
        }

        /// <summary>
        /// Unlocks the achievement and writes the unlocked ones to the file.
        /// </summary>
        protected virtual void GrantAchievement(AchievementData achievement)
        {
            achievement.IsUnlocked = true;
            Debug.Log("achievement '" + achievement.Id + "' unlocked");

            SaveUnlocked();
        }

        #region Files

        private string AchievementFilePath
        {
            get { return Path.Combine(Application.Config.DataFolder, ACHIEVEMENT_FILE); }
        }

        private void LoadAchievements()
        {
            TextAsset text = Resources.Load(RESOURCE_NAME, typeof(TextAsset)) as TextAsset;
            if (text == null)
            {
                Debug.LogWarning("no achievement list '" + RESOURCE_NAME + "' found");
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text.text);
            foreach (XmlElement node in doc.SelectNodes("achievements/achievement"))
            {
                string id = node.GetAttribute("id");
                int count = node.HasAttribute("count") ? int.Parse(node.GetAttribute("count"), CultureInfo.InvariantCulture) : 0;
                string[] flags = node.GetAttribute("flags").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(flag => flag.Trim()).ToArray();
                string episode = node.HasAttribute("episode") ? node.GetAttribute("episode") : null;
                int score = node.HasAttribute("score") ? int.Parse(node.GetAttribute("score"), CultureInfo.InvariantCulture) : 0;

                _achievements[id] = new AchievementData(id, count, flags, episode, score);
            }
        }

        private void LoadUnlocked()
        {
            string path = AchievementFilePath;
            if (!File.Exists(path))
                return;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                foreach (XmlElement node in doc.SelectNodes("achievements/unlocked"))
                    GetOrAdd(node.GetAttribute("id")).IsUnlocked = true;
            }
            catch (Exception e)
            {
                Debug.LogError("unable to read achievements '" + path + "': " + e.Message);
            }
        }

        private void SaveUnlocked()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("achievements");
            doc.AppendChild(root);

            foreach (AchievementData achievement in _achievements.Values)
            {
                if (!achievement.IsUnlocked)
                    continue;

                XmlElement node = doc.CreateElement("unlocked");
                node.SetAttribute("id", achievement.Id);
                root.AppendChild(node);
            }

            try
            {
                doc.Save(AchievementFilePath);
            }
            catch (Exception e)
            {
                Debug.LogError("unable to write achievements '" + AchievementFilePath + "': " + e.Message);
            }
        }

        #endregion
    }
}
