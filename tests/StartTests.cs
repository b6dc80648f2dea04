using System;
using System.IO;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;
using GalsaNia.StateChart.Engine;
using GalsaNia.UnityPlugins.Game;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// The program's start as the host runs it: level "start" with the start class, the shipped data
    /// folder (copied, as the game writes savegames into it) and the stand-in's player loop driven
    /// frame by frame with key and mouse input.
    /// </summary>
    public class StartTests : EngineTest
    {
        public StartTests() : base(true) { }

        [Fact]
        public void StartLevelLeadsThroughSplashAndStartScreenToTheMenuWhoseNewPlaysTheFirstChapter()
        {
            AbstractGameApplication app = StartGame();
            Assert.NotNull(app);
            Assert.True(app.Initialized);
            Assert.Equal(app.Components.Count, app.InitializedComponents.Count);
            // The splash video ends at once, the start screen waits for escape.
            Assert.Equal(ApplicationState.Start, app.ApplicationState);
            Assert.Contains("Set ApplicationState: Splash", log.ToString());

            Press(KeyCode.Escape);
            Run(30);
            Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);

            // "New game" of the main menu, as data/Resources/GUI/Menu/Background.asset places it
            // (screen pixels, origin bottom left).
            Click(50, 415);
            // Loading, the scene change and its fades take a few seconds of game time.
            Run(150);

            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);
            Assert.Equal("abschnitt_00", app.GetCurrentChapterName());
            Assert.Equal("scenes_a00_grossraumwagon", app.GameContext.CurrentScene.Id);
            Assert.Equal("characters_oehi", app.GameContext.CurrentCharacter.Id);
            Assert.NotNull(app.ChapterLoader.LoadedChapter.DataBinding);
            Assert.Equal(2, PoolManager.Instance.GetPool<ItemPool>().GetAssets().Length);
            Assert.Equal(2, PoolManager.Instance.GetPool<TopicPool>().GetAssets().Length);

            // Entering the scene activates the tutorial, whose first step readies the paper.
            string text = log.ToString();
            Assert.Contains("[LOGIC] scenes_a00_grossraumwagon enters 'tutorial'", text);
            Assert.Contains("[LOGIC] tasks_tutorial enters 'step01'", text);
            Assert.Contains("[LOGIC] items_tutorial_butterbrotpapier enters 'step01'", text);
            Assert.Contains("[LOGIC] characters_junge enters 'State1'", text);
            ItemAsset paper = PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById("items_tutorial_butterbrotpapier");
            ItemAsset apple = PoolManager.Instance.GetPool<ItemPool>().GetTypedAssetById("items_tutorial_apfelreste");
            Assert.Equal("examine", paper.CurrentState.InteractionMode);

            // Played through the game control, as the click handlers call it: the stand-in's
            // raycasts hit nothing, so no scene item ever lies under the mouse.
            GameContext context = app.GameContext;
            UnityGameControl control = app.InventoryView.Control;
            control.ExamineItem(paper);
            Run(30);
            Assert.True(paper.Logic.InState("step02"));
            Assert.Equal("take", paper.CurrentState.InteractionMode);

            control.UseItem(paper);
            Run(30);
            Assert.True(context.Inventory.Contains(paper, "characters_oehi"));
            Assert.True(paper.Logic.InState("step03"));
            Assert.Equal("use", paper.CurrentState.InteractionMode);

            // Using it in the inventory takes it into the hand and brings in the apple remains,
            // on which it is used.
            control.UseItem(paper);
            Run(30);
            Assert.True(apple.Logic.InState("step04"));
            Assert.Same(paper, context.HandItem);
            control.UseItem(apple);
            Run(30);
            Assert.True(PoolManager.Instance.GetPool<TaskPool>().GetAssets()[0].GetLogic().InState("step05"));
            Assert.True(paper.Logic.InState("step05"));
            Assert.True(apple.Logic.InState("gone"));

            // The boy offers his two topics; the one chosen is spoken.
            Character boy = PoolManager.Instance.GetPool<CharacterPool>().GetTypedAssetById("characters_junge");
            control.UseItem(boy);
            Run(30);
            Assert.True(context.DialogSystem.IsActive);
            Assert.Equal(2, context.DialogSystem.OptionsCount);
            context.DialogSystem.SelectOption(0);
            Run(30);
            Assert.True(PoolManager.Instance.GetPool<TopicPool>().GetTypedAssetById("topics_junge_top_a00_junge_wer_bist_du").Logic.InState("spoken"));
        }
    }
}
