/*
 * Drives the game over the shipped data with the clicks, key presses and Run steps inherited from
 * EngineTest. Each test then checks the engine's text log, the menu's private screen name read by
 * reflection, or the application's state. Every test starts from the main menu or a new game.
 * Tests that restart call EndProgram first, so the next Bonus or NewGame builds a fresh
 * application that reads what was written in between, such as config.xml or earned achievements.
 * Reflection reaches private members by their exact names, so renaming them breaks these tests
 * without a compile error.
 */
using System.IO;
using System.Reflection;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.GUI;
using GalsaNia.UnityPlugins.Game.View;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// The shipped data/ as a player reaches it: the main menu's Bonus (its soundtrack, gallery,
    /// in-concert video and credits), the achievement list, and the episode's next chapter.
    /// </summary>
    public class BonusAndChapterTests : EngineTest
    {
        public BonusAndChapterTests() : base(true) { }

        /// <summary>The menu screen shown, which the menu keeps to itself.</summary>
        static string MenuState(AbstractGameApplication app)
        {
            // Reads the non-public instance property MenuState of AbstractMenuView and compares
            // its ToString text, such as "BonusAudio". If the property is renamed, GetProperty
            // returns null and the call throws NullReferenceException.
            return typeof(AbstractMenuView).GetProperty("MenuState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.MenuView).ToString();
        }

        /// <summary>From the start screen into the main menu's Bonus (data/Resources/GUI/Menu/Background.asset
        /// places the main menu; the bonus table's cells are 23 x 49 pixels from its top left).</summary>
        static AbstractGameApplication Bonus()
        {
            AbstractGameApplication app = MainMenu();
            // The Run(30) after each click gives the engine steps to act on the input before the
            // next input or assertion.
            Click(50, 355);
            Run(30);
            return app;
        }

        [Fact]
        public void SoundtrackPlaysAnEntryAndKeepsTheLockedOneUntilItsFlagIsInTheConfig()
        {
            AbstractGameApplication app = Bonus();
            // The four bonus cells are clicked at x 10 or 35 and y 350 or 400. Points 25 apart
            // across 23-pixel columns fall in neighbouring columns, and points 50 apart across
            // 49-pixel rows fall in neighbouring rows, so the four clicks reach four different
            // cells.
            Click(35, 350);
            Run(30);
            Assert.Equal("BonusAudio", MenuState(app));
            // In the soundtrack list, (10, 409) is the main theme's entry and (60, 409) is the
            // entry that stays locked until the flag brieftasche_gefunden is persisted. Clicking
            // it now must not play it.
            Click(10, 409);
            Run(30);
            Click(60, 409);
            Run(30);
            Assert.Contains("play main_theme", log.ToString());
            Assert.DoesNotContain("play oehi_action", log.ToString());
            // A locked entry is refused quietly, with no exception in the log.
            Assert.DoesNotContain("Exception", log.ToString());

            // Persists the unlocking flag in config.xml, then starts over. The application
            // returned by Bonus() is not kept, because the assertions read only the shared log.
            File.WriteAllText(Path.Combine(dataFolder, "config.xml"), "<config><persistence><flag>brieftasche_gefunden</flag></persistence></config>");
            EndProgram();
            Bonus();
            Click(35, 350);
            Run(30);
            Click(60, 409);
            Run(30);
            Assert.Contains("play oehi_action", log.ToString());
        }

        [Fact]
        public void SoundtrackEntryUnderTheCursorPlaysWithTheSelectKey()
        {
            Bonus();
            Click(35, 350);
            Run(30);
            // Moves the cursor without clicking. One Run step comes between the hover and the key
            // press, so Return acts on the entry under the cursor.
            EngineHost.SetMousePosition(new Vector3(10, 409, 0));
            Run(1);
            Press(KeyCode.Return);
            Run(30);
            Assert.Contains("play main_theme", log.ToString());
        }

        [Fact]
        public void GalleryAndInConcertVideoOpen()
        {
            AbstractGameApplication app = Bonus();
            Click(35, 400);
            Run(30);
            Assert.Equal("BonusGallery", MenuState(app));
            // Backspace leaves the gallery for the Bonus menu.
            Press(KeyCode.Backspace);
            Run(30);
            Assert.Equal("Bonus", MenuState(app));

            Click(10, 350);
            Run(1);
            // Checked after a single step, before the end of the movie returns to the bonus menu.
            Assert.Equal("BonusVideo", MenuState(app));
            // The stand-in's movie is over at once, which leads back to the bonus menu.
            Run(30);
            Assert.Equal("Bonus", MenuState(app));
            // The video was found, since the engine logs no load failure.
            Assert.DoesNotContain("unable to load video", log.ToString());
        }

        [Fact]
        public void GalleryPagesWithTheArrowKeysAndOpensTheClickedThumbnailPastALockedOne()
        {
            // Seventeen concept items make three pages of the gallery's 2 x 4 table; the first is locked.
            string items = "<item category=\"concept\" resource=\"concept_0\" flag=\"brieftasche_gefunden\"/>";
            // Items concept_1 to concept_16 carry no flag. With concept_0 that makes 17 items at 8
            // per 2 x 4 page: pages 0 and 1 are full and page 2 holds one.
            for (int i = 1; i < 17; i++) items += "<item category=\"concept\" resource=\"concept_" + i + "\"/>";
            // Replaces the shipped bonus list in the data folder before the program starts, so the
            // gallery reads these items.
            File.WriteAllText(Path.Combine(dataFolder, "Resources", "bonusmaterial.xml"), "<bonusmaterial>" + items + "</bonusmaterial>");
            AbstractGameApplication app = Bonus();
            Click(35, 400);
            Run(30);
            // The gallery view and its table are private fields read by reflection. CurrentPage is
            // read after each key to follow the paging.
            object gallery = typeof(MenuView).GetField("_bonusGalleryContentView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.MenuView);
            object table = gallery.GetType().GetField("_gallery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gallery);
            PropertyInfo page = table.GetType().GetProperty("CurrentPage");
            Press(KeyCode.RightArrow);
            Run(30);
            // RightArrow moves from page 0 to 1 and LeftArrow moves back, so the click below lands
            // on page 0.
            Assert.Equal(1, page.GetValue(table));
            Press(KeyCode.LeftArrow);
            Run(30);
            Assert.Equal(0, page.GetValue(table));

            // The second cell of the first row, just right of the locked one.
            Click(60, 409);
            Run(30);
            // The image path is the clicked item's resource under bonus/gallery/, so the cell
            // after the locked one holds concept_1.
            Assert.Equal("bonus/gallery/concept_1", gallery.GetType().GetProperty("CurrentImageString").GetValue(gallery));
            Assert.DoesNotContain("Exception", log.ToString());
        }

        [Fact]
        public void CreditsShowTheirNamesAndEndByThemselvesOrWithEscape()
        {
            AbstractGameApplication app = Bonus();
            // (10, 400) is the credits cell, and one Run step is enough to show the credits view.
            Click(10, 400);
            Run(1);
            Assert.True(app.CreditsView.IsActive());
            Sprite content = (Sprite)typeof(CreditsView).GetField("_credits", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.CreditsView);
            // Labels are named by their path through the credits data, for example the Programming
            // section under Credits.
            Assert.Contains(content.Children, label => label.Name == "Credits/Credits/Programming/The programmers");
            // They scroll 50 pixels a second, from the screen's bottom up past their last name.
            Run(30 * 30);
            Assert.False(app.CreditsView.IsActive());

            Click(10, 400);
            Run(1);
            Assert.True(app.CreditsView.IsActive());
            Press(KeyCode.Escape);
            // Escape closes the credits at once, with no Run step, and the menu is back on Bonus.
            Assert.False(app.CreditsView.IsActive());
            Assert.Equal("Bonus", MenuState(app));
        }

        [Fact]
        public void CompletingTheFirstChapterLoadsTheNextWithTheScoreCarriedOver()
        {
            AbstractGameApplication app = NewGame();
            // Showing the hotspots costs ten points.
            Assert.True(app.GameContext.GameState.TryChangeCurrentScore(-10));
            app.ChapterComplete();
            // Run(150) covers loading the next chapter before its state is checked.
            Run(150);

            Assert.Equal(ApplicationState.Ingame, app.ApplicationState);
            Assert.Equal("abschnitt_01", app.GetCurrentChapterName());
            Assert.Equal("scenes_a01_grossraumwagon", app.GameContext.CurrentScene.Id);
            Assert.Equal(990, app.GameContext.GameState.GetCurrentScore());
            // The log shows the new chapter's logic entering the starting states of its scene and
            // of an item in it.
            Assert.Contains("[LOGIC] scenes_a01_grossraumwagon enters 'inside'", log.ToString());
            Assert.Contains("[LOGIC] items_a01_grossraumwagon_aushang enters 'unexamined'", log.ToString());

            // The episode's last chapter ends it with its credits.
            app.ChapterComplete();
            Run(60);
            Assert.Equal(ApplicationState.Credits, app.ApplicationState);
            Sprite content = (Sprite)typeof(CreditsView).GetField("_credits", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.CreditsView);
            // The credits shown belong to the episode, with labels under Episode 1 rather than the
            // Credits root used by the Bonus credits.
            Assert.Contains(content.Children, label => label.Name == "Credits/Episode 1/Story/The writers");
        }

        [Fact]
        public void GameOverOfAChapterScriptUnloadsTheGameAndReturnsToTheMainMenu()
        {
            AbstractGameApplication app = NewGame();
            // GameOver is called through the loaded chapter's exported functions, as a chapter
            // script would call it.
            app.ChapterLoader.LoadedChapter.ExportedFunctions.GameOver();
            Run(30);

            // The game context is dropped and the menu shows its Main screen.
            Assert.Null(app.GameContext);
            Assert.Equal(ApplicationState.MainMenu, app.ApplicationState);
            Assert.Equal("Main", MenuState(app));
        }

        [Fact]
        public void AchievementsOfTheShippedListUnlockAndStayUnlockedOnTheNextStart()
        {
            GalsaNia.CSharpDataBinding.AbstractExportedFunctions script = NewGame().ChapterLoader.LoadedChapter.ExportedFunctions;
            // collector counts up and unlocks on its third increment. detective needs both of its
            // flags, so two increments and one flag unlock nothing yet.
            script.IncrementAchievement("collector");
            script.IncrementAchievement("collector");
            script.AddAchievementFlag("detective", "pistole_gesehen");
            Assert.DoesNotContain("unlocked", log.ToString());
            script.IncrementAchievement("collector");
            script.AddAchievementFlag("detective", "brieftasche_gefunden");
            // episode_1_complete is granted outright, with no count or flags.
            script.GrantAchievement("episode_1_complete");
            Assert.Contains("achievement 'collector' unlocked", log.ToString());
            Assert.Contains("achievement 'detective' unlocked", log.ToString());
            Assert.Contains("achievement 'episode_1_complete' unlocked", log.ToString());
            // Every id used here appears in the shipped achievement list.
            Assert.DoesNotContain("is not listed", log.ToString());

            // The log is cleared before the restart so the check below sees only the new run.
            // Granting the three again logs no unlock, because they stayed unlocked.
            log.GetStringBuilder().Clear();
            EndProgram();
            script = NewGame().ChapterLoader.LoadedChapter.ExportedFunctions;
            foreach (string id in new[] { "collector", "detective", "episode_1_complete" })
                script.GrantAchievement(id);
            Assert.DoesNotContain("unlocked", log.ToString());
        }
    }
}
