// The engine's part for the game, and no more: names the data folder, says that level "start" holds
// the start class, runs the player loop frame by frame and turns lines typed on standard input into
// engine input. The engine's log (Debug.Log) goes to the console, with a line for each state the logic
// of an asset enters.
//   <n>           run n frames (an empty line runs one)
//   key <KeyCode>... press and release keys together, e.g. "key Escape", "key LeftShift D"
//   click <x> <y> press and release the left mouse button at x y (pixels, origin bottom left)
//   type <text>   type the text (the characters after "type ") in one frame
//   quit          quit the application
using System;
using System.Globalization;
using System.IO;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.StateChart.Engine;
using GalsaNia.UnityPlugins.Debug;
using GalsaNia.UnityPlugins.Debug.AnimationViewer;
using GalsaNia.UnityPlugins.Game;
using UnityEngine;

namespace GalsaNia.Host
{
    public static class Program
    {
        private const float FrameTime = 1f / 30f;

        public static int Main(string[] args)
        {
            string data = Path.GetFullPath(args.Length > 0 ? args[0] : FindData());
            // The chapters' logic assemblies lie beside the program and load from the current folder.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            EngineHost.SetDataPath(data, Path.Combine(Path.GetTempPath(), "galsania-host"));
            // The screen offers two resolutions, so the settings show their resolution row.
            EngineHost.SetScreen(1280, 720, new Resolution { width = 1280, height = 720, refreshRate = 60 },
                new Resolution { width = 1920, height = 1080, refreshRate = 60 });
            EngineHost.AddLevel("start", () => new GameObject("start").AddComponent<StartScript>());
            // The log also tells which state each asset's logic enters.
            PoolManager.Instance.AssetAdded += (sender, e) =>
            {
                AssetLogic logic = e.Asset.GetLogic();
                if (logic == null || logic.StateChart == null) return;
                StateChartPool.GetInterpreterByStateChartTemplate(logic.StateChart).GetMessenger().StateActivated +=
                    (s, state) => Debug.Log("[LOGIC] " + state.Instance + " enters '" + state.State.Id + "'");
            };
            // The debug plug-in's behaviours, as a scene holds them, on an object that survives level loads.
            GameObject debug = new GameObject("debug");
            UnityEngine.Object.DontDestroyOnLoad(debug);
            debug.AddComponent<KeyMoveObject>();
            debug.AddComponent<CameraManger>();
            debug.AddComponent<AnimationViewerManager>();
            debug.AddComponent<AutoAnimationDebugView>();
            Application.LoadLevel("start");
            Run(60);

            string line;
            while (!EngineHost.HasQuit && (line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int frames;
                if (words.Length == 0) Run(1);
                else if (int.TryParse(words[0], out frames)) Run(frames);
                else if (words[0] == "key" && words.Length >= 2)
                {
                    KeyCode[] keys = new KeyCode[words.Length - 1];
                    string unknown = null;
                    for (int i = 0; i < keys.Length; i++)
                        if (!Enum.TryParse(words[i + 1], true, out keys[i])) unknown = words[i + 1];
                    if (unknown != null) Console.WriteLine("unknown key " + unknown);
                    else Press(keys);
                }
                else if (words[0] == "click" && words.Length == 3)
                {
                    // The cursor moves there one frame ahead, so the game sees what lies under it.
                    EngineHost.SetMousePosition(new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0f));
                    Run(1);
                    Press(KeyCode.Mouse0);
                }
                else if (words[0] == "type" && words.Length >= 2)
                {
                    EngineHost.Type(line.Substring(line.IndexOf("type") + 5));
                    Run(1);
                }
                else if (words[0] == "quit")
                {
                    Application.Quit();
                    Run(1);
                }
                else Console.WriteLine("<n> | key <KeyCode>... | click <x> <y> | type <text> | quit");
            }
            return 0;
        }

        /// <summary>Presses the keys together in one frame and releases them in the next.</summary>
        private static void Press(params KeyCode[] keys)
        {
            foreach (KeyCode key in keys) EngineHost.SetKey(key, true);
            Run(1);
            foreach (KeyCode key in keys) EngineHost.SetKey(key, false);
            Run(1);
        }

        private static void Run(int frames)
        {
            for (int i = 0; i < frames && EngineHost.RunFrame(FrameTime); i++) { }
        }

        /// <summary>The repo's data folder: the nearest "data" above the current folder or the program.</summary>
        private static string FindData()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "data", "Resources"))) return Path.Combine(d.FullName, "data");
            return "data";
        }
    }
}
