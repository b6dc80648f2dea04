/*
 * Debug view page that jumps to a chosen episode, chapter and scene through a three-level menu
 * held in one OptionsCollection. Reset lists the episodes, SelectEpisode replaces them with that
 * episode's chapters, and SelectChapter lists the chapter's start scene plus the scene ids read
 * from its scenes.xml file. Each level rebuilds the options from scratch, and the lower two offer
 * Cancel back to the episode list. The chosen episode and chapter are kept in fields so StartGame
 * can pass them to the application together with the picked scene, and every level also keeps a
 * Next Chapter entry that completes the current chapter.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    public class ChapterDebugMode : DebugMode
    {
        public override string Name
        {
            get
            {
                return "Chapter";
            }
        }

        public override string Description
        {
            get
            {
                return "";
            }
        }

        private OptionsCollection _options;

        /// <summary>
        /// Set by SelectEpisode and SelectChapter and read by StartGame; both go back to null on
        /// Reset.
        /// </summary>
        private EpisodeInfo _selectedEpisode = null;
        private ChapterInfo _selectedChapter = null;

        public ChapterDebugMode(DebugView view)
            : base(view)
        {
            _options = new OptionsCollection();
            Reset();
        }

        public override void OnSceneChanged(Game.SceneChange.SceneChangeRequest request)
        {
            base.OnSceneChanged(request);
            Reset();
        }

        /// <summary>
        /// Returns the menu to its top level; it also runs after each scene change, so a
        /// half-finished selection is dropped.
        /// </summary>
        private void Reset()
        {
            _selectedEpisode = null;
            _selectedChapter = null;

            _options.Clear();

            _options.AddOption("Next Chapter", () =>
            {
                View.Application.ChapterComplete();
            });

            _options.AddHeader("Select Episode");

            foreach (EpisodeInfo episode in View.Application.ChapterLoader.Episodes)
            {
                // Copied into a local so each lambda captures its own episode rather than the
                // shared loop variable.
                EpisodeInfo episodeLocal = episode;
                _options.AddOption(episode.Name, () =>
                {
                    SelectEpisode(episodeLocal);    
                });
            }
        }

        private void SelectEpisode(EpisodeInfo episode)
        {
            _selectedEpisode = episode;

            _options.Clear();

            _options.AddOption("Next Chapter", () =>
            {
                View.Application.ChapterComplete();
            });

            _options.AddHeader("Select Chapter");

            foreach (ChapterInfo chapter in episode.Chapters)
            {
                ChapterInfo chapterLocal = chapter;
                _options.AddOption(chapter.ChapterName, () =>
                {
                    SelectChapter(chapterLocal);
                });
            }

            _options.AddOption("Cancel", () => { Reset(); });
        }

        private void SelectChapter(ChapterInfo chapter)
        {
            _selectedChapter = chapter;

            _options.Clear();

            _options.AddOption("Next Chapter", () =>
            {
                View.Application.ChapterComplete();
            });

            _options.AddHeader("Select Scene");

            // The Start Scene entry starts the chapter at its configured start scene, which is
            // captured from the method argument.
            _options.AddOption("Start Scene", () =>
            {
                StartGame(chapter.StartScene);      
            });

            // Only reachable after SelectEpisode has run, so _selectedEpisode is set at this
            // point.
            foreach (string scene in GetAvailableScenes(_selectedEpisode.Name, _selectedChapter.ChapterName))
            {
                string sceneLocal = scene;
                _options.AddOption(scene, () =>
                {
                    StartGame(sceneLocal);
                });
            }

            _options.AddOption("Cancel", () => { Reset(); });
        }

        private void StartGame(string scene)
        {
            // The episode and chapter names come from the stored selections and the scene from the
            // clicked option; both remaining arguments are passed as null.
            View.Application.StartChapter(_selectedEpisode.Name, _selectedChapter.ChapterName, null, scene, null);
        }

        private string[] GetAvailableScenes(string episode, string chapter)
        {
            string path = View.Application.Config.GetLogicChapterPath(episode, chapter);
            // The scene list is expected in a scenes.xml file inside the chapter's logic path.
            string contentsFile = Path.Combine(path, "scenes.xml");

            if (File.Exists(contentsFile))
            {
                var xmldoc = new XmlDocument();
                // With no resolver, the document loads without fetching external DTDs or entities.
                xmldoc.XmlResolver = null;
                using (FileStream fs = File.OpenRead(contentsFile))
                {
                    xmldoc.Load(fs);
                    fs.Close();
                }

                List<string> list = new List<string>();
                // Each assetpool/asset element contributes its id attribute; the ids are sorted so
                // the menu shows them in order.
                foreach (XmlElement element in xmldoc.SelectNodes("assetpool/asset"))
                {
                    list.Add(element.GetAttribute("id"));
                }
                list.Sort();
                return list.ToArray();
            }

            // A missing file yields an empty list, leaving only the Start Scene and Cancel
            // entries.
            return new string[]{};
        }

        public override void Update()
        {
            _options.Update();
        }

        public override void PrintContent()
        {
            // The episode and chapter currently running are shown above the menu, whatever the
            // menu has selected.
            GUILayout.Label("Episode:\n" + View.Application.GetCurrentEpisodeName());
            GUILayout.Label("Chapter:\n" + View.Application.GetCurrentChapterName());
            GUILayout.Label(" ");
            _options.PrintContent();
        }
    }
}
