using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.Behaviours;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Playing abschnitt_00 on the engine stand-in: the inventory bar, spoken lines with their
    /// subtitles, visual states of scene objects and the minigames, as the game joins them.
    /// </summary>
    public class GameplayTests : EngineTest
    {
        public GameplayTests() : base(true) { }

        [Fact]
        public void AClickOnAnItemInTheOpenInventoryBarTakesItIntoTheHand()
        {
            AbstractGameApplication app = NewGame();
            GameContext context = app.GameContext;
            UnityGameControl control = app.InventoryView.Control;
            ItemAsset paper = PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById("items_tutorial_butterbrotpapier");
            control.ExamineItem(paper);
            Run(30);
            control.UseItem(paper);
            Run(30);
            Assert.True(context.Inventory.Contains(paper, "characters_oehi"));
            Assert.True(paper.Logic.InState("step03"));

            // The mouse at the bottom edge opens the bar, which blocks the other GUI.
            EngineHost.SetMousePosition(new Vector3(640, 2, 0));
            Run(15);
            Assert.True(app.InventoryView.IsActive);
            Assert.False(control.MayInteract());
            // The first slot of the bar, through InputManager's left click: the hovered item is used,
            // and the paper's logic takes it into the hand.
            EngineHost.SetMousePosition(new Vector3(170, 40, 0));
            Run(1);
            Assert.Same(paper, context.MouseOverItem);
            Press(KeyCode.Mouse0);
            Run(30);
            Assert.Same(paper, context.HandItem);
            Assert.True(paper.Logic.InState("inuse"));
        }

        [Fact]
        public void TheSchaltkastenMinigameBuildsItsLockAndEscapeLosesIt()
        {
            // A task that starts the switch box lock, as abschnitt_10's does, and hears how it ends.
            string chapter = Path.Combine(dataFolder, "logic", "episode_1", "abschnitt_00");
            File.WriteAllText(Path.Combine(chapter, "minigames.xml"),
                "<assetpool><asset id='minigames_mg_schloss_schaltkasten' name='Schaltkasten'/></assetpool>");
            File.WriteAllText(Path.Combine(chapter, "tasks.xml"), File.ReadAllText(Path.Combine(chapter, "tasks.xml")).Replace("</assetpool>",
                "<asset id='tasks_mg_schloss_schaltkasten' name='Schaltkasten'><logic>" +
                "<parameter key='mg01' type='AssetRef' pool='minigames' assetid='minigames_mg_schloss_schaltkasten'/></logic></asset></assetpool>"));
            File.WriteAllText(Path.Combine(chapter, "statecharts", "statechart_tasks_mg_schloss_schaltkasten.xml"),
                "<scxml initialstate='playing'><state id='playing'><transition event='lose' target='lost'/>" +
                "<transition event='win' target='won'/></state><state id='lost'/><state id='won'/></scxml>");
            AbstractGameApplication app = NewGame();

            app.ChapterLoader.LoadedChapter.ExportedFunctions.StartMinigame("tasks_mg_schloss_schaltkasten", "mg01");
            Run(5);
            Assert.True(app.GameContext.MinigameSystem.IsActive);
            Assert.NotNull(GameObject.Find("Zylinderschloss(Clone)"));
            Assert.DoesNotContain("enters 'won'", log.ToString());

            Press(KeyCode.Escape);
            Assert.Contains("[LOGIC] tasks_mg_schloss_schaltkasten enters 'lost'", log.ToString());
            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);
        }

        [Fact]
        public void TheSceneObjectOfTheLoadedSceneTakesTheVisualStateThatAScriptOrASequenceSets()
        {
            // The carriage scene holds the paper's object, which shows its two visual states.
            SimpleAnimationController paperObject = null;
            EngineHost.AddLevel("scenes_a00_grossraumwagon", () =>
            {
                GameObject go = new GameObject("butterbrotpapier");
                go.AddComponent<Animation>();
                paperObject = go.AddComponent<SimpleAnimationController>();
                paperObject.visualStates = new List<SimpleAnimationController.SimpleVisualStateData>();
                foreach (string state in new[] { "default", "mitApfelreste" })
                    paperObject.visualStates.Add(new SimpleAnimationController.SimpleVisualStateData
                        { Name = state, Animation = new AnimationClip { name = state }, FrameMode = SimpleAnimationController.SimpleVisualStateData.IdleFrameMode.Beginning });
                go.AddComponent<AssetIdentifier>().AssetId = "items_tutorial_butterbrotpapier";
            });
            AbstractGameApplication app = NewGame();
            string shown = null;
            paperObject.VisualStateChanged += (provider, state) => shown = state;

            // What the paper's logic does when the apple remains are wrapped in it.
            app.ChapterLoader.LoadedChapter.ExportedFunctions.SetVisualState("items_tutorial_butterbrotpapier", "mitApfelreste");
            Assert.Equal("mitApfelreste", shown);
            Assert.Equal("mitApfelreste", PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById("items_tutorial_butterbrotpapier").CurrentState.VisualisationId);

            // A sequence's visual state action, as the chapter's action factory makes it, shows it too.
            VisualStateAction action = (VisualStateAction)PoolManager.Instance.GetPool<ActionSequencePool>().ActionFactory.CreateAction("VisualStateAction");
            action.SceneObjectId = "items_tutorial_butterbrotpapier";
            action.VisualState = "default";
            action.Activate(app.GameContext);
            Assert.Equal("default", shown);
        }

        [Fact]
        public void ASpokenLineOfASequenceIsSubtitledWhileItsSpeakerSaysIt()
        {
            // The boy stands in the carriage scene, where his voice comes from.
            EngineHost.AddLevel("scenes_a00_grossraumwagon", () =>
            {
                GameObject boy = new GameObject("junge") { tag = "FocusTarget" };
                boy.AddComponent<AssetIdentifier>().AssetId = "characters_junge";
            });
            AbstractGameApplication app = NewGame();
            GameContext context = app.GameContext;

            // Asked who he is, the boy answers in the topic's sequence.
            app.InventoryView.Control.UseItem(PoolManager.Instance.GetPool<CharacterPool>().GetTypedAssetById("characters_junge"));
            Run(30);
            context.DialogSystem.SelectOption(0);
            List<string> shown = new List<string>();
            for (int i = 0; i < 60; i++)
            {
                Run(1);
                if (Subtitle(app) != "" && !shown.Contains(Subtitle(app)))
                    shown.Add(Subtitle(app));
            }
            Assert.Equal(new[] { "Ich bin der Junge aus dem dritten Abteil." }, shown);
            Assert.Equal("", Subtitle(app));
            Assert.False(context.SequencePlayer.IsActive);
        }

        [Fact]
        public void ALineWhoseSpeakerIsNotInTheSceneFailsAndIsSkippedAfterwards()
        {
            AbstractGameApplication app = NewGame();
            SpokenTextAsset line = (SpokenTextAsset)PoolManager.Instance.GetPool<SpokenTextPool>().GetTypedAssetById("spokentexts_a00_junge_wer_bist_du");
            ApplicationActionResult result = ApplicationActionResult.Success;
            app.SoundManager.PlaySpokenText(line, r => result = r);
            Assert.Equal(ApplicationActionResult.Failed, result);
            // What the line's action does when its sequence is skipped.
            app.SoundManager.CancelSpokenText(line);
            Assert.Equal(ApplicationActionResult.Canceled, result);
        }

        [Fact]
        public void ABusyMessageWithTwoSpacesInARowShowsAllItsWords()
        {
            AbstractGameApplication app = StartGame();
            app.BusyView.Show("Loading  the train ");
            Assert.Equal(new[] { "Loading", "", "the", "train", "" }, app.StatusbarView.Statusbar.Children.Where(word => word.Name == "RenderText")
                .Select(word => word.GetType().GetProperty("Text").GetValue(word) as string));
        }

        /// <summary>The text of the subtitle lines on the status bar (its labels are internal to 003).</summary>
        static string Subtitle(AbstractGameApplication app)
        {
            return string.Concat(app.StatusbarView.Statusbar.Children.Where(line => line.Name.StartsWith("Sequence/Line"))
                .Select(line => line.GetType().GetProperty("Text").GetValue(line) as string));
        }
    }
}
