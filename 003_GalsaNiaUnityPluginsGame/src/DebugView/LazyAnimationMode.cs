/*
 * A debug view page that collects animations reported as lazy loaded. It shows each distinct one
 * in a scroll list and appends it to a log file. In the file, each new entry is preceded by
 * episode, chapter, scene and sequence headings. A heading is written only when its value changed
 * since the previous entry, so the log reads as a nested outline. The most recently constructed
 * instance is exposed statically so that other code can report animations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.IO;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    public class LazyAnimationMode: DebugMode
    {
        /// <summary>
        /// Overwritten by each constructor call, and null until the first mode is created.
        /// </summary>
        static LazyAnimationMode _instance;
        public static LazyAnimationMode Instance { get { return _instance; } }

        string _filename;
        string _episode;
        string _chapter;
        string _scene;
        string _sequence;

        /// <summary>
        /// Keys take the form animationName(characterId). Duplicates are dropped, so each pair is
        /// listed and logged only once.
        /// </summary>
        HashSet<string> _animations;        
        Vector2 _scrollPos;

        public LazyAnimationMode(DebugView view)
            : base(view)
        {
            _instance = this;
            _animations = new HashSet<string>();
        }
        
        public override string Name { get { return "Lazy Animations"; } }
        public override string Description { get { return ""; } }
        
        public override void PrintContent()
        {           
            _scrollPos = GUILayout.BeginScrollView(_scrollPos);
            foreach(string animation in _animations)
                GUILayout.Label(animation);
            GUILayout.EndScrollView();
            
        }

        public override void Update()
        {
            
        }




        internal void LogAnimation(string characterId, string animationName, bool randomPlay)
        {
            // For example, animation "wave" on character "hero" gives the key "wave(hero)".
            string id = animationName + "(" + characterId + ")";

            if (!_animations.Contains(id))
            {
                _animations.Add(id);

                Debug.LogWarning("Lazy Loaded Animation: " + characterId + " -> " + animationName);

                // The writer is opened and closed around every logged line, so each entry reaches
                // the file at once.
                StreamWriter writer = GetWriter();
                writer.WriteLine(" * \t " + characterId + "\t" + animationName + (randomPlay ? "\trandom" : ""));
                writer.Close();
            }
        }

        StreamWriter GetWriter()
        {
            StreamWriter writer = EnsureFile();

            // Order matters, because the outer headings must come before the inner ones for the
            // outline to nest.
            EnsureEpisode(writer);
            EnsureChapter(writer);
            EnsureScene(writer);
            EnsureSequence(writer);

            return writer;
        }

        void EnsureEpisode(StreamWriter writer)
        {
            if (_episode != View.Application.GetCurrentEpisodeName())
            {
                _episode = View.Application.GetCurrentEpisodeName();

                writer.WriteLine();
                writer.WriteLine(_episode);
                writer.WriteLine("########");
                writer.WriteLine();
            }
        }

        void EnsureChapter(StreamWriter writer)
        {
            if (_chapter != View.Application.GetCurrentChapterName())
            {
                _chapter = View.Application.GetCurrentChapterName();

                writer.WriteLine();
                writer.WriteLine("Chapter: " + _chapter);
            }
        }

        void EnsureScene(StreamWriter writer)
        {
            // Falls back to a fixed label when any link from the application to the game state is
            // missing.
            string scene = "unknown scene";

            if (View.Application != null && View.Application.GameContext != null && View.Application.GameContext.GameState != null)
                scene = View.Application.GameContext.GameState.GetCurrentSceneId();

            if (_scene != scene)
            {
                _scene = scene;

                writer.WriteLine(_scene);
                writer.WriteLine();
            }
        }

        void EnsureSequence(StreamWriter writer)
        {
            // Empty when there is no sequence player, and "no sequence" when it is idle. Otherwise
            // it is the id of the main sequence that is playing.
            string sequence = "";

            if (View.Application != null && View.Application.GameContext != null && View.Application.GameContext.SequencePlayer != null)
            {
                if (View.Application.GameContext.SequencePlayer.IsActive)
                    sequence = View.Application.GameContext.SequencePlayer.PlayingMainSequence.Id;
                else
                    sequence = "no sequence";
            }

            if (_sequence != sequence)
            {
                _sequence = sequence;

                writer.WriteLine();
                writer.WriteLine(_sequence);
            }
        }

        StreamWriter EnsureFile()
        {
            // The file name is chosen once per instance, so all entries from this mode go to one
            // file.
            if (string.IsNullOrEmpty(_filename))
                _filename = GetUniqueLogFile("anim", "log");

            // Creates the file on first use and appends to it afterwards, keeping earlier entries.
            if(!File.Exists(_filename))
                return File.CreateText(_filename);
            else
                return new StreamWriter(new FileStream(_filename, FileMode.Append));
        }
    }
}
