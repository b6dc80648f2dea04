using System;
using System.IO;
using GalsaNia.UnityPlugins.Debug;
using GalsaNia.UnityPlugins.Debug.AnimationViewer;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.DebugView;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// The game's debug view (003), which the application adds beside itself, played with its keys and clicks in
    /// the game; and the debug plug-in's behaviours (002) on a scene the test builds.
    /// </summary>
    public class DebugTests : EngineTest
    {
        readonly string persistent;

        public DebugTests() : base(true)
        {
            // The memory page writes its dumps under the persistent data path.
            persistent = Path.Combine(dataFolder, "persistent");
            EngineHost.SetDataPath(dataFolder, persistent);
        }

        [Fact]
        public void ShiftDShowsTheDebugViewWhosePagesDumpMemoryRunTheBenchmarkToggleTheFreeCameraAndCompleteTheChapter()
        {
            // The debug plug-in's camera manager lies beside the game, as the host places it, hidden.
            UnityEngine.Object.DontDestroyOnLoad(new GameObject("debug").AddComponent<CameraManger>());
            AbstractGameApplication app = NewGame();
            DebugView view = app.DebugView;
            Press(KeyCode.D);
            Assert.False(view.Enabled);
            Press(KeyCode.LeftShift, KeyCode.D);
            Assert.True(view.Enabled);

            // PageDown from the first page, Benchmark, wraps to the last, Memory: joystick button 1 dumps.
            Press(KeyCode.PageDown);
            Press(KeyCode.JoystickButton1);
            Assert.Single(Directory.GetFiles(Path.Combine(persistent, "memory"), "* scenes_a00_grossraumwagon memory.csv"));

            // PageUp wraps back to Benchmark, whose first option runs the episode's chapters.
            Press(KeyCode.PageUp);
            Press(KeyCode.Return);
            for (int i = 0; i < 100 && !log.ToString().Contains("[Benchmark] Complete!"); i++) Run(30);
            Run(30);
            Assert.Contains("[Benchmark] Chapter load and scene: scenes_a00_grossraumwagon", log.ToString());
            Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);

            // The shown view takes the clicks left of its width: the menu's "New game" only once it is hidden.
            Click(50, 415);
            Run(30);
            Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);
            Press(KeyCode.LeftShift, KeyCode.D);
            Click(50, 415);
            Run(150);
            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);

            // Four pages up from Benchmark, the Camera page: F gives the current camera (the first enabled one,
            // here a GUI camera) a free camera, and F again takes it away.
            Press(KeyCode.LeftShift, KeyCode.D);
            for (int i = 0; i < 4; i++) Press(KeyCode.PageUp);
            Press(KeyCode.F);
            Camera current = Array.Find((Camera[])UnityEngine.Object.FindObjectsOfType(typeof(Camera)), cam => cam.enabled);
            Assert.NotNull(current.GetComponent<FreeCameraScript>());
            Press(KeyCode.F);
            Assert.Null(current.GetComponent<FreeCameraScript>());

            // Two pages down, the Chapter page's first option, Next Chapter, completes the chapter.
            Press(KeyCode.PageDown);
            Press(KeyCode.PageDown);
            Assert.Null(app.LastChapterStats);
            Press(KeyCode.Return);
            Assert.NotNull(app.LastChapterStats);
        }

        [Fact]
        public void DebugPluginBehavioursMoveTheirObjectAndSwitchTheCamerasAndAnimationsOfTheScene()
        {
            Camera first = new GameObject("first").AddComponent<Camera>();
            Camera second = new GameObject("second").AddComponent<Camera>();
            second.enabled = false;
            Animator walker = new GameObject("walker").AddComponent<Animator>();
            Animation door = new GameObject("door").AddComponent<Animation>();
            door.AddClip(new AnimationClip(), "open");
            Animation lamp = new GameObject("lamp").AddComponent<Animation>();
            lamp.AddClip(new AnimationClip(), "swing");
            GameObject debug = new GameObject("debug");
            debug.AddComponent<KeyMoveObject>();
            debug.AddComponent<CameraManger>();
            debug.AddComponent<AnimationViewerManager>();
            Run(1);

            // Held for a second, the up arrow moves the object a unit along x.
            EngineHost.SetKey(KeyCode.UpArrow, true);
            Run(30);
            EngineHost.SetKey(KeyCode.UpArrow, false);
            Run(1);
            Assert.Equal(1f, debug.transform.position.x, 3);
            // The cameras and the animations answer only while shown.
            Press(KeyCode.RightArrow);
            Assert.True(first.enabled);

            Press(KeyCode.F2);
            // The right arrow goes on to the next camera and the next animated object, the lamp.
            Press(KeyCode.RightArrow);
            Assert.False(first.enabled);
            Assert.True(second.enabled);
            // The viewer's first available animation (at the top of the screen's middle) goes into the
            // playlist, which P plays once through.
            Click(500, 670);
            Press(KeyCode.P);
            Assert.Equal(WrapMode.Once, lamp.GetClip("swing").wrapMode);
            Assert.NotEqual(WrapMode.Once, door.GetClip("open").wrapMode);

            // The camera list at the right of the screen's lower half: its first button shows the first camera.
            Click(1180, 350);
            Assert.True(first.enabled);
            Assert.False(second.enabled);
            Press(KeyCode.F);
            Assert.NotNull(first.GetComponent<FreeCameraScript>());
            Press(KeyCode.F);
            Assert.Null(first.GetComponent<FreeCameraScript>());
            Press(KeyCode.A);
            Assert.False(walker.enabled);
        }

        [Fact]
        public void TheLogicPagesLOnTheBoyOpensTheTalk()
        {
            AbstractGameApplication app = NewGame();
            Press(KeyCode.LeftShift, KeyCode.D);
            Press(KeyCode.PageUp);
            // The page lists the carriage's paper, apple remains and boy in rows from y 450 down; L lies at the left.
            Click(11, 410);
            Run(30);
            Assert.True(app.GameContext.DialogSystem.IsActive);
            Assert.Equal(2, app.GameContext.DialogSystem.OptionsCount);
            // 'geh weg', the lower option, is the exit topic: the talk ends.
            Click(640, 345);
            Run(30);
            Assert.False(app.GameContext.DialogSystem.IsActive);
        }
    }
}
