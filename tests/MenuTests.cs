using System.IO;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.Behaviours;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Menus, dialogs and the edge menu answer mouse clicks where the shipped layout assets in
    /// data/Resources/GUI place them (screen pixels of the 1280 x 720 screen, origin bottom left,
    /// as the README lists them).
    /// </summary>
    public class MenuTests : EngineTest
    {
        public MenuTests() : base(true) { }

        [Fact]
        public void MainMenuQuitAnsweredNoStaysAndAnsweredYesEndsTheProgram()
        {
            AbstractGameApplication app = MainMenu();
            Click(50, 295);
            Run(30);
            Click(740, 310);
            Run(30);
            Assert.False(EngineHost.HasQuit);
            Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);

            Click(50, 295);
            Run(30);
            Click(540, 310);
            Assert.True(EngineHost.HasQuit);
        }

        [Fact]
        public void SavedInGameThenBackToTheMainMenuWhoseLoadRestartsTheChapterInTheSavedStates()
        {
            AbstractGameApplication app = NewGame();
            ItemAsset paper = PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById("items_tutorial_butterbrotpapier");
            app.InventoryView.Control.ExamineItem(paper);
            Run(30);
            Assert.True(paper.Logic.InState("step02"));

            // Escape, Save, and the Save button with the new slot chosen.
            Press(KeyCode.Escape);
            Run(30);
            Click(50, 400);
            Run(30);
            Click(760, 370);
            Run(30);
            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);
            Assert.Single(Directory.GetFiles(Path.Combine(dataFolder, "savegames"), "*.ksg"));
            Assert.Equal("Chapter 0", app.SavegameManager.GetSavegameList()[0].Name);

            app.InventoryView.Control.UseItem(paper);
            Run(30);
            Assert.True(paper.Logic.InState("step03"));

            // Main menu asks first; Yes leaves the game.
            Press(KeyCode.Escape);
            Run(30);
            Click(50, 310);
            Run(30);
            Assert.Equal(ApplicationState.IngameMenu, app.ApplicationState);
            Click(540, 310);
            Run(90);
            Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);

            // Load lists the savegame, chosen first, and its Load button plays it.
            Click(50, 385);
            Run(30);
            Click(760, 370);
            Run(200);
            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);
            paper = PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById("items_tutorial_butterbrotpapier");
            Assert.True(paper.Logic.InState("step02"));
        }

        [Fact]
        public void AfterAnAutosaveInGameThePlayTimeRunsOn()
        {
            AbstractGameApplication app = NewGame();
            app.SavegameManager.SaveAutosave();
            Run(30);
            Assert.True(app.SavegameManager.HasAutosave());
            Assert.False(app.SavegameManager.IsJustSave());
        }

        [Fact]
        public void DialogOptionClickedWithTheMouseIsSpoken()
        {
            AbstractGameApplication app = NewGame();
            Character boy = PoolManager.Instance.GetPool<CharacterPool>().GetTypedAssetById("characters_junge");
            app.InventoryView.Control.UseItem(boy);
            Run(30);
            Assert.True(app.GameContext.DialogSystem.IsActive);

            // The first of the two options; hovering it takes the colours of GUI/Dialog/Settings.
            Click(640, 375);
            Run(30);
            Assert.True(PoolManager.Instance.GetPool<TopicPool>().GetTypedAssetById("topics_junge_top_a00_junge_wer_bist_du").Logic.InState("spoken"));
            Assert.DoesNotContain("NullReferenceException", log.ToString());
        }

        [Fact]
        public void EdgeMenuHotspotButtonChargesTheScore()
        {
            AbstractGameApplication app = NewGame();
            int score = app.GameContext.GameState.GetCurrentScore();
            // The mouse at the top edge opens the edge menu; its hotspot button lies at its left.
            Click(540, 717);
            Assert.Equal(score - 10, app.GameContext.GameState.GetCurrentScore());
        }

        [Fact]
        public void SettingsResolutionIsKeptWithYesAndRevertedByTheCountdown()
        {
            // Two resolutions, as the host's screen offers, so the settings show the row.
            EngineHost.SetScreen(1280, 720, new Resolution { width = 1280, height = 720, refreshRate = 60 },
                new Resolution { width = 1920, height = 1080, refreshRate = 60 });
            AbstractGameApplication app = MainMenu();

            for (int keep = 0; keep < 2; keep++)
            {
                // Settings, the resolution row's next arrow, "Save settings".
                Click(50, 325);
                Run(60);
                Click(688, 378);
                Click(910, 370);
                Run(30);
                Assert.Equal(1920, Screen.width);
                // The countdown dialog's Yes, on the 1920 x 1080 screen; else 15 s revert it.
                if (keep == 1) Click(540, 680);
                Run(600);
                Assert.Equal(keep == 1 ? 1920 : 1280, Screen.width);
                Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);
            }
        }

        [Fact]
        public void NotebookOpensWithNOnASceneWithAShotCameraAndClosesWithN()
        {
            // The chapter's scene, as an engine scene would hold it: its shot camera.
            EngineHost.AddLevel("scenes_a00_grossraumwagon", () =>
            {
                GameObject shot = new GameObject("shot_default");
                shot.AddComponent<Camera>();
                shot.AddComponent<ShotIdentifier>().shotName = "default";
            });
            AbstractGameApplication app = NewGame();
            Assert.NotNull(app.CameraManager.CurrentCamera);
            // Entering the scene switched off the cameras it doesn't count as shots, but not the GUI's.
            Assert.True(app.GuiSystem.GuiCamera.enabled && app.GuiSystem.GuiCamera.gameObject.activeInHierarchy);

            Press(KeyCode.N);
            Run(60);
            Assert.Equal(ApplicationState.Notebook, app.ApplicationState);
            Assert.True(app.NotebookView.IsActive());
            Assert.True(app.GuiSystem.GuiCamera3D.enabled);
            Assert.False(app.CameraManager.CurrentCamera.Camera.enabled);
            Press(KeyCode.N);
            Run(60);
            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);
            Assert.False(app.NotebookView.IsActive());
        }
    }
}
