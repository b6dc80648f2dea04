using System;
using System.IO;
using System.Reflection;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.StateChart.Engine;
using GalsaNia.UnityPlugins.Game;
using UnityEngine;

namespace GalsaNia.Tests
{
    /// <summary>
    /// A test that runs the game on the engine stand-in over a data folder of its own, which it
    /// fills or which is a copy of the shipped data/ (as the game writes savegames into it), and
    /// which is removed with everything the engine and the pools hold afterwards.
    /// </summary>
    public abstract class EngineTest : IDisposable
    {
        protected readonly string dataFolder;
        /// <summary>What the game printed (Debug.Log, its warnings, errors and exceptions too), with each state an
        /// asset's logic enters, as the host logs it.</summary>
        protected readonly StringWriter log = new StringWriter();
        readonly string currentFolder;
        readonly TextWriter consoleOut, consoleError;

        protected EngineTest(bool shippedData = false)
        {
            dataFolder = Path.Combine(Path.GetTempPath(), "galsania-" + Guid.NewGuid().ToString("N"));
            if (shippedData)
            {
                string shipped = AppContext.BaseDirectory;
                while (!Directory.Exists(Path.Combine(shipped, "data", "Resources")))
                    shipped = Path.GetDirectoryName(shipped.TrimEnd(Path.DirectorySeparatorChar));
                Copy(Path.Combine(shipped, "data"), dataFolder);
            }
            else Directory.CreateDirectory(Path.Combine(dataFolder, "Resources"));
            EngineHost.Reset();
            Resources.UnloadUnusedAssets();
            // The game starts with no pools, as in a new process or after UnloadChapter; other tests leave theirs.
            PoolManager.Instance.Unload();
            // The application is one a process: each test starts its own, as a new process would.
            ForgetApplication();
            EngineHost.SetDataPath(dataFolder);
            EngineHost.SetScreen(1280, 720, new Resolution { width = 1280, height = 720, refreshRate = 60 });
            // The chapters' logic assemblies load from the current folder.
            currentFolder = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            consoleOut = Console.Out;
            consoleError = Console.Error;
            Console.SetOut(log);
            Console.SetError(log);
            PoolManager.Instance.AssetAdded += LogStates;
        }

        public void Dispose()
        {
            // The game ends as with its process, so the next test's start makes a new application.
            Application.Quit();
            EngineHost.RunFrame(1f / 30f);
            Console.SetOut(consoleOut);
            Console.SetError(consoleError);
            PoolManager.Instance.AssetAdded -= LogStates;
            EngineHost.Reset();
            Resources.UnloadUnusedAssets();
            PoolManager.Instance.Unload();
            Directory.SetCurrentDirectory(currentFolder);
            if (Directory.Exists(dataFolder))
                Directory.Delete(dataFolder, true);
        }

        /// <summary>The application is made once a process (AbstractGameApplication.Initialize); a new one starts without.</summary>
        static void ForgetApplication()
        {
            typeof(AbstractGameApplication).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>Ends the program as its process would end; StartGame or NewGame then starts it anew on the same data folder.</summary>
        protected static void EndProgram()
        {
            EngineHost.Reset();
            PoolManager.Instance.Unload();
            ForgetApplication();
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        static void LogStates(object sender, AssetEventArgs e)
        {
            AssetLogic logic = e.Asset.GetLogic();
            if (logic != null && logic.StateChart != null)
                StateChartPool.GetInterpreterByStateChartTemplate(logic.StateChart).GetMessenger().StateActivated +=
                    (s, state) => Debug.Log("[LOGIC] " + state.Instance + " enters '" + state.State.Id + "'");
        }

        protected static void Run(int frames)
        {
            for (int i = 0; i < frames; i++)
                EngineHost.RunFrame(1f / 30f);
        }

        /// <summary>Presses the keys together in one frame and releases them in the next.</summary>
        protected static void Press(params KeyCode[] keys)
        {
            foreach (KeyCode key in keys) EngineHost.SetKey(key, true);
            Run(1);
            foreach (KeyCode key in keys) EngineHost.SetKey(key, false);
            Run(1);
        }

        /// <summary>A left click at x y (screen pixels, origin bottom left), the cursor moved there a frame ahead.</summary>
        protected static void Click(float x, float y)
        {
            EngineHost.SetMousePosition(new Vector3(x, y, 0));
            Run(1);
            Press(KeyCode.Mouse0);
        }

        /// <summary>Loads level "start", as the host does, and runs until the start screen waits.</summary>
        protected static AbstractGameApplication StartGame()
        {
            EngineHost.AddLevel("start", () => new GameObject("start").AddComponent<StartScript>());
            Application.LoadLevel("start");
            Run(10);
            return AbstractGameApplication.Instance;
        }

        /// <summary>From the start screen, Escape opens the main menu.</summary>
        protected static AbstractGameApplication MainMenu()
        {
            AbstractGameApplication app = StartGame();
            Press(KeyCode.Escape);
            Run(30);
            return app;
        }

        /// <summary>The main menu's "New game" plays abschnitt_00.</summary>
        protected static AbstractGameApplication NewGame()
        {
            AbstractGameApplication app = MainMenu();
            Click(50, 415);
            // Loading, the scene change and its fades take a few seconds of game time.
            Run(150);
            return app;
        }
    }
}
