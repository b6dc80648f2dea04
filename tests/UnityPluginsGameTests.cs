/*
 * Tests the Steam application's components against the test data folder that the tests take from
 * EngineTest. Each new SteamGameApplication acts as a fresh program start, so anything that one
 * instance keeps must pass to the next through files in that folder. StartContext sets up a game
 * context and gives it only to the persistence and achievement managers. The chapter test runs
 * engine frames until an asynchronous load finishes. The remaining tests check the animation path
 * search and the file asset loader directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GalsaNia.CSharpDataBinding;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Game;
using GalsaNia.UnityPlugins.Game;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation;
using GalsaNia.UnityPlugins.Game.GameApplications;
using GalsaNia.UnityPlugins.Game.Sequence;
using UnityEngine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Part 003's application components as the Steam application builds them over a data folder:
    /// settings and persistence flags kept in the folder's config file, achievements, bonus
    /// material, the file asset loader of the chapter logic and the sequence action factory.
    /// </summary>
    public class UnityPluginsGameTests : EngineTest
    {
        /// <summary>
        /// Builds a minimal game state with empty scene and character ids and a binding built over
        /// null, which is enough for contexts that never enter a scene.
        /// </summary>
        static GameState NewGameState()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<gamestate><currentscene sceneid='' shot='default'/><currentcharacter characterid=''/></gamestate>");
            return GameState.Create(doc.DocumentElement, new UnityCSharpBinding(null));
        }

        /// <summary>
        /// A running game context as the application hands it to its components.
        /// </summary>
        static UnityGameContext StartContext(AbstractGameApplication app)
        {
            // The game state is set before the managers are notified, so they see a complete
            // context. The previous context passed to them is null, as at a first start.
            UnityGameContext context = new UnityGameContext(app);
            context.GameState = NewGameState();
            // Only the persistence and achievement managers get the context change. No other
            // component is attached, so PersistenceSystem and AchievementSystem are the only
            // systems these tests can rely on.
            foreach (AbstractApplicationComponent component in app.Components)
                if (component is PersistenceManager || component is AchievementManager)
                    component.OnGameContextChanged(null, context, null, null);
            return context;
        }

        [Fact]
        public void PersistenceFlagsOfTheGameAreKeptInTheDataFolder()
        {
            SteamGameApplication app = new SteamGameApplication();

            UnityGameContext context = StartContext(app);
            context.PersistenceSystem.AddFlag("krimi");
            context.PersistenceSystem.AddFlag("radio_an");
            Assert.True(context.PersistenceSystem.HasFlag("krimi"));
            // The config file exists right after AddFlag, so flags are written at once and not
            // when the program ends.
            Assert.True(File.Exists(Path.Combine(dataFolder, Config.CONFIG_FILE)));

            // A later start of the program reads the flags back; a removed one stays removed.
            SteamGameApplication restarted = new SteamGameApplication();
            UnityGameContext next = StartContext(restarted);
            Assert.True(next.PersistenceSystem.HasFlag("krimi"));
            // The third start no longer sees this flag, so the removal is written straight away as
            // well, while radio_an survives.
            next.PersistenceSystem.RemoveFlag("krimi");

            UnityGameContext third = StartContext(new SteamGameApplication());
            Assert.False(third.PersistenceSystem.HasFlag("krimi"));
            Assert.True(third.PersistenceSystem.HasFlag("radio_an"));
        }

        [Fact]
        public void ApplyChangesReportsOldAndNewSettingsAndKeepsOnlyAppliedOnes()
        {
            SteamGameApplication app = new SteamGameApplication();
            List<Config.ConfigData[]> reported = new List<Config.ConfigData[]>();
            // Each ApplyChanges call should add exactly one pair to the list: the settings before
            // the change, then the settings after it.
            app.Config.ConfigChanged += (oldConfig, newConfig) => reported.Add(new[] { oldConfig, newConfig });

            app.Config.Data.Quality = Config.QualityType.Low;
            app.Config.Data.TextLang = "off";
            app.Config.ApplyChanges();

            Assert.Single(reported);
            // High is the default quality that a fresh data folder starts with.
            Assert.Equal(Config.QualityType.High, reported[0][0].Quality);
            Assert.Equal(Config.QualityType.Low, reported[0][1].Quality);
            Assert.Equal("off", reported[0][1].TextLang);
            // Menus still need texts while subtitles are off: they come from the speech language.
            Assert.Equal(Path.Combine(dataFolder, "lang", "en", "episode_1", "common", "text"), app.Config.GetLangChapterTextPath("episode_1", "common"));

            // A change not applied yet is not written; a flag added meanwhile is.
            app.Config.Data.MusicVolume = 0.3f;
            // Adding a flag writes the config file, but the file keeps the last applied settings.
            // The reread therefore shows Low and off from the earlier ApplyChanges, and
            // MusicVolume stays 1 instead of the unapplied 0.3.
            app.Config.AddPersistenceFlag("tagebuch_gelesen");

            // A new application reads its Config back from the file in the data folder.
            Config reread = new SteamGameApplication().Config;
            Assert.Equal(Config.QualityType.Low, reread.Data.Quality);
            Assert.Equal("off", reread.Data.TextLang);
            Assert.Equal(1f, reread.Data.MusicVolume);
            Assert.Contains("tagebuch_gelesen", reread.Data.Persistence);
        }

        [Fact]
        public void AchievementsUnlockByGrantFlagsCounterAndEpisodeAndStayUnlocked()
        {
            // detective needs both flags and collector needs two increments. first_steps has no
            // condition and is only granted directly, and master is tied to a score of 900 in
            // episode_1.
            File.WriteAllText(Path.Combine(dataFolder, "Resources", "achievements.xml"),
                "<achievements>" +
                "<achievement id='detective' flags='pistole_gesehen,projektil_untersucht'/>" +
                "<achievement id='collector' count='2'/>" +
                "<achievement id='first_steps'/>" +
                "<achievement id='master' episode='episode_1' score='900'/>" +
                "</achievements>");
            SteamGameApplication app = new SteamGameApplication();
            UnityGameContext context = StartContext(app);

            context.AchievementSystem.AddAchievementFlag("detective", "pistole_gesehen");
            context.AchievementSystem.IncrementAcievement("collector");
            // One of two flags and one of two increments unlock nothing. No achievement file
            // exists yet, so the helper returns an empty array.
            Assert.Empty(UnlockedAchievements());

            context.AchievementSystem.AddAchievementFlag("detective", "projektil_untersucht");
            context.AchievementSystem.IncrementAcievement("collector");
            context.AchievementSystem.GrantAchievement("first_steps");
            // The unlocked ids are compared in order, so the file records them in the order they
            // were unlocked.
            Assert.Equal(new[] { "detective", "collector", "first_steps" }, UnlockedAchievements());

            XmlDocument episodes = new XmlDocument();
            episodes.LoadXml("<episode name='episode_1' maxscore='1000' maxhints='3'><chapter name='abschnitt_00' startscene='s'/></episode>");
            EpisodeInfo episode = new EpisodeInfo();
            episode.FromXml(episodes.DocumentElement);
            // 850 is below master's score of 900, so master stays locked. The later 950 reaches
            // it.
            app.Achievements.ChapterComplete(850, episode);
            // The episode end rates 850 of 1000 with three hints of 100 at one half.
            Assert.Equal(0.5, episode.GetRating(850));
            Assert.DoesNotContain("master", UnlockedAchievements());
            app.Achievements.ChapterComplete(950, episode);
            Assert.Contains("master", UnlockedAchievements());

            // A later start of the program keeps them: its next unlock writes them back with it.
            StartContext(new SteamGameApplication()).AchievementSystem.GrantAchievement("late");
            // The new application read the four earlier ids from the file and added late at the
            // end, even though late is not declared in achievements.xml.
            Assert.Equal(new[] { "detective", "collector", "first_steps", "master", "late" }, UnlockedAchievements());
        }

        /// <summary>
        /// The ids of the unlocked achievements as the manager keeps them in the data folder.
        /// </summary>
        string[] UnlockedAchievements()
        {
            string path = Path.Combine(dataFolder, AchievementManager.ACHIEVEMENT_FILE);
            // The file only appears after the first unlock. Until then the helper returns no ids
            // instead of failing.
            if (!File.Exists(path))
                return new string[0];
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            List<string> ids = new List<string>();
            // Ids are read in document order, which the order-sensitive assertions depend on.
            foreach (XmlElement node in doc.SelectNodes("achievements/unlocked"))
                ids.Add(node.GetAttribute("id"));
            return ids.ToArray();
        }

        [Fact]
        public void BonusItemsOpenWithTheirPersistenceFlag()
        {
            // The soundtrack item has no flag, so it counts as unlocked from the start. The
            // concept item needs the krimi persistence flag.
            File.WriteAllText(Path.Combine(dataFolder, "Resources", "bonusmaterial.xml"),
                "<bonusmaterial>" +
                "<item category='soundtrack' resource='music/theme'/>" +
                "<item category='concept' resource='concept_train' flag='krimi'/>" +
                "</bonusmaterial>");
            SteamGameApplication app = new SteamGameApplication();
            // Init reads bonusmaterial.xml from the Resources folder of the data folder.
            app.BonusMaterialManager.Init();

            Assert.True(app.BonusMaterialManager.HasUnlockedItems(BonusMaterialManager.CATEGORY_SOUNDTRACK));
            Assert.False(app.BonusMaterialManager.HasUnlockedItems(BonusMaterialManager.CATEGORY_CONCEPT));
            Assert.False(app.BonusMaterialManager.GetItems(BonusMaterialManager.CATEGORY_CONCEPT)[0].Unlocked);

            app.Config.AddPersistenceFlag("krimi");
            // The item opens without a second Init, so unlock state follows the config's flags
            // whenever it is queried.
            Assert.True(app.BonusMaterialManager.HasUnlockedItems(BonusMaterialManager.CATEGORY_CONCEPT));
            // A category with no items gives an empty list rather than null.
            Assert.Empty(app.BonusMaterialManager.GetItems(BonusMaterialManager.CATEGORY_ARTWORK));
        }

        [Fact]
        public void ChapterLogicLoadsFromTheDataFolderWithThePluginsActions()
        {
            // Chapter logic lives in logic/<episode>/<chapter> under the data folder. The common
            // folder next to it is created empty.
            string logic = Path.Combine(dataFolder, "logic", "episode_1", "gc_demo");
            Directory.CreateDirectory(Path.Combine(logic, "sequences"));
            Directory.CreateDirectory(Path.Combine(dataFolder, "logic", "episode_1", "common"));
            File.WriteAllText(Path.Combine(dataFolder, "Resources", "episodes.xml"),
                "<episodes><episode name='episode_1'><chapter name='gc_demo' startscene='scenes_hall'/></episode></episodes>");
            File.WriteAllText(Path.Combine(logic, "gamestate.xml"), "<gamestate><currentscene sceneid='scenes_hall' shot='default'/><currentcharacter characterid='characters_anna'/></gamestate>");
            File.WriteAllText(Path.Combine(logic, "notebook.xml"), "<notebook/>");
            // The kapestructure refers to action 0, which the action element defines as a
            // FreezeAction on characters_anna.
            File.WriteAllText(Path.Combine(logic, "sequences", "sequences_freeze.xml"),
                "<asset id='sequences_freeze' name='Freeze' status='Unedited'><kapestructure><action id='0'/></kapestructure>" +
                "<action type='FreezeAction' id='0' characterref='characters_anna' freeze='true'/></asset>");

            // The pools are one for the whole program; other tests may have left theirs.
            PoolManager.Instance.Unload();
            SteamGameApplication app = new SteamGameApplication();
            // RunAsync only starts the load, which moves forward as engine frames run.
            app.RunAsync(app.ChapterLoader.LoadChapterAsync("episode_1", "gc_demo"));
            // Runs at most 200 frames of 0.02 seconds, about four seconds of engine time. It stops
            // once a chapter is loaded and its animations are preloaded. If loading takes longer,
            // the assertions below fail.
            for (int frame = 0; frame < 200 && (app.ChapterLoader.LoadedChapter == null || app.ChapterLoader.LoadedChapter.PreloadAnimations == null); frame++)
                EngineHost.RunFrame(0.02f);

            try
            {
                ChapterLoaderResult chapter = app.ChapterLoader.LoadedChapter;
                Assert.NotNull(chapter.PreloadAnimations);
                // The chapter's own loader is rooted at the chapter's logic folder.
                Assert.Equal(logic, chapter.ChapterLoader.GetFilePath());
                Assert.Equal("scenes_hall", chapter.DefaultGameState.GetCurrentSceneId());
                Assert.Equal("notebook", chapter.DefaultQuestState.DocumentElement.Name);

                ActionSequence seq = chapter.Pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_freeze");
                // The plugin's action factory builds the FreezeAction element as a
                // UnityFreezeAction, and the sequence holds just that one action.
                Assert.IsType<UnityFreezeAction>(Assert.Single(seq.GetActions()));
            }
            finally
            {
                // Unloading in finally frees the shared pools even when an assertion fails, so
                // later tests don't see this chapter's assets.
                app.ChapterLoader.UnloadChapter();
            }
        }

        [Fact]
        public void AnimationStatesAreReachedByTheirCheapestChainOfTransitions()
        {
            AutoAnimationConfig config = ScriptableObject.CreateInstance<AutoAnimationConfig>();
            foreach (string name in new[] { "stand", "sit", "lie" })
                config.states.Add(new AutoAnimationState { name = name });
            // Going straight from stand to lie costs 10. Going through sit costs 1 + 2 = 3, so the
            // search must choose the two-step chain.
            config.GetState("stand").Transitions.Add(new AutoAnimationTransitionItem { name = "fall_down", targetState = "lie", cost = 10 });
            config.GetState("stand").Transitions.Add(new AutoAnimationTransitionItem { name = "sit_down", targetState = "sit", cost = 1 });
            config.GetState("sit").Transitions.Add(new AutoAnimationTransitionItem { name = "lie_down", targetState = "lie", cost = 2 });

            // The result lists transitions in the order they are taken from the start state, here
            // sit_down then lie_down.
            Assert.Equal(new[] { "sit_down", "lie_down" }, Array.ConvertAll(config.FindTransition("stand", "lie"), item => item.Name));
        }

        [Fact]
        public void FileAssetLoaderReadsAndWritesPlainFilesUnderItsFolder()
        {
            string logic = Path.Combine(dataFolder, "logic", "episode_1", "abschnitt_00");
            Directory.CreateDirectory(Path.Combine(logic, "items"));
            File.WriteAllText(Path.Combine(logic, "gamestate.xml"), "<gamestate/>");
            File.WriteAllText(Path.Combine(logic, "items", "b.xml"), "<asset id='b'/>");
            File.WriteAllText(Path.Combine(logic, "items", "a.xml"), "<asset id='a'/>");
            File.WriteAllText(Path.Combine(logic, "texts.csv"), "id;text");
            UnityFileAssetLoader loader = new UnityFileAssetLoader(logic);

            // An empty category means the loader's root folder. The name and extension are given
            // separately.
            Assert.Equal("gamestate", loader.GetAsset("", "gamestate", "xml").DocumentElement.Name);
            // A missing file gives null instead of an exception.
            Assert.Null(loader.GetAsset("", "notebook", "xml"));
            // items exists only as a folder, not as items.csv, so no text asset is found.
            Assert.Null(loader.GetTextAsset("", "items", "csv"));
            // The reader is disposed here because the loader hands it out open.
            using (TextReader csv = loader.GetTextAsset("", "texts", "csv"))
                Assert.Equal("id;text", csv.ReadToEnd());

            List<XmlDocument> items = loader.GetAssets("items");
            // The assets come back sorted by file name, a before b, even though b.xml was written
            // first.
            Assert.Equal(new[] { "a", "b" }, items.ConvertAll(doc => doc.DocumentElement.GetAttribute("id")));
            // A category folder that doesn't exist gives an empty list.
            Assert.Empty(loader.GetAssets("scenes"));

            // Categories name subfolders with either separator; one document can be reused.
            XmlDocument chart = new XmlDocument();
            chart.LoadXml("<scxml/>");
            // No extension is given, yet the saved file is found below under "xml", so XML is what
            // SaveAsset writes.
            loader.SaveAsset(chart, "templates\\templatestatechart", "door");
            XmlDocument shared = new XmlDocument();
            // When a document is passed in, the loader fills that same instance and returns it.
            Assert.Same(shared, loader.GetAsset("templates/templatestatechart", "door", "xml", shared));
            Assert.Equal("scxml", shared.DocumentElement.Name);
            loader.DeleteAsset("templates\\templatestatechart", "door");
            // After the delete, the same lookup without an extension finds nothing.
            Assert.Null(loader.GetAsset("templates\\templatestatechart", "door"));
        }
    }
}
