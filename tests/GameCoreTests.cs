/*
 * Exercises the game core without the engine. The chapter's pools are registered on the shared
 * PoolManager and filled from the xml constants through an in-memory asset loader. A GameContext
 * is built over a GameState read from xml, and sequences run through the context's SequencePlayer.
 * LoadChapter comes before StartGame, since StartGame hands the game state to the filled pools and
 * later calls resolve ids against them. The tests then change that state, save and reload it, play
 * sequences to their end, and read numbers under a culture that uses a decimal comma.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Xml;
using GalsaNia.CSharpDataBinding;
using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets.Sequence;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Game;
using GalsaNia.StateChart.Engine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Part 004 as the game plug-in drives it: the chapter's pools filled from their xml through
    /// PoolManager, a game state read, changed and saved, and sequences played by the player.
    /// </summary>
    public class GameCoreTests
    {
        #region chapter data
        /// <summary>
        /// The content "A hammer" of texts_hammer is the text the quest slot shows once the
        /// notebook's door slot resolves that id.
        /// </summary>
        const string Texts = @"<assetpool>
  <asset id='texts_hammer' name='Hammer'><content>A hammer</content></asset>
  <asset id='texts_anna' name='Anna'><content>Anna</content></asset>
  <asset id='texts_topic_weather' name='Weather'><content>The weather?</content></asset>
</assetpool>";

        /// <summary>
        /// Only positions_table lies in scenes_hall while positions_door is in the cellar, so a
        /// query for the hall returns one location.
        /// </summary>
        const string Positions = @"<assetpool>
  <asset id='positions_table'><location scene='scenes_hall' shot='default' posX='10' posY='20' width='30' height='40'/></asset>
  <asset id='positions_door'><location scene='scenes_cellar' shot='default' posX='1' posY='2' width='3' height='4'/></asset>
</assetpool>";

        /// <summary>
        /// speechcolor holds three parts from 0 to 255, so the blue part 51 reads back as 51 / 255
        /// = 0.2.
        /// </summary>
        const string Characters = @"<assetpool>
  <asset id='characters_anna' name='Anna' speechcolor='255,0,51'>
    <view2D picklayer='2' sizeX='50' sizeY='120'/>
    <visualisations><visualisation id='default'/></visualisations>
    <logic/>
    <topics><topic topicref='topics_weather'/></topics>
  </asset>
</assetpool>";

        /// <summary>
        /// The two visualisations, default and broken, let VisualStateAction switch to broken. The
        /// weight 2.5 is written with a decimal point, which the culture test reads under a decimal
        /// comma.
        /// </summary>
        const string Items = @"<assetpool>
  <asset id='items_hammer' name='Hammer' path='items\tools' status='final'>
    <tags><tag>tool</tag></tags>
    <view2D picklayer='1' sizeX='32' sizeY='16' offsetX='4' offsetY='5'/>
    <visualisations><visualisation id='default'/><visualisation id='broken'/></visualisations>
    <logic><property datatype='Number' key='weight' value='2.5'/></logic>
  </asset>
</assetpool>";

        /// <summary>
        /// scenes_cellar names scenes_hall as its parent by id only.
        /// </summary>
        const string Scenes = @"<assetpool>
  <asset id='scenes_hall' name='Hall'><visualisations/><logic/></asset>
  <asset id='scenes_cellar' name='Cellar' parentref='scenes_hall'><logic/></asset>
</assetpool>";

        /// <summary>
        /// The topic links to its title text, its owner Anna and its sequence by id, and Anna's
        /// topic list points back at it.
        /// </summary>
        const string Topics = @"<assetpool>
  <asset id='topics_weather' name='Weather' titleref='texts_topic_weather' ownerref='characters_anna' sequenceref='sequences_intro'>
    <groups><group>smalltalk</group></groups>
    <logic/>
  </asset>
</assetpool>";

        // An unedited sequence: its triggers are built from the order of its actions.
        const string Sequences = @"<assetpool>
  <asset id='sequences_intro' name='Intro' status='Unedited'>
    <kapestructure><action id='0'/><action id='1'/><action id='2'/><action id='3'/></kapestructure>
    <action type='ShowNoteAction' id='0' noteId='diary'/>
    <action type='WaitAction' id='1' duration='0.05'/>
    <action type='VisualStateAction' id='2' sceneObjectId='items_hammer' visualState='broken'/>
    <action type='AchievementGrantAction' id='3' achievementId='first_steps'/>
  </asset>
  <asset id='sequences_edited' name='Edited' status='Edited'>
    <kapestructure><action id='a'/><action id='b'/></kapestructure>
    <action type='WaitAction' id='a' duration='1'/>
    <action type='TeleportAction' id='b' target='moon'/>
    <kagestructure start='a'>
      <trigger type='Delayed' delay='0.5'><input actionid='a'/><output listenerid='b'/></trigger>
      <trigger type='OnDone'><input actionid='a'/><output listenerid='missing'/></trigger>
    </kagestructure>
  </asset>
  <asset id='sequences_branch' name='Branch' status='Unedited'>
    <kapestructure><action id='c'/><action id='d'/><action id='e'/></kapestructure>
    <action type='ConditionAction' id='c' condition='has_key'/>
    <action type='AchievementGrantAction' id='d' achievementId='door_opened'/>
    <action type='AchievementGrantAction' id='e' achievementId='went_on'/>
  </asset>
  <asset id='sequences_old' name='Old'>
    <action type='WaitAction' id='x' duration='1'/>
    <action type='AchievementGrantAction' id='y' achievementId='old'/>
  </asset>
</assetpool>";

        /// <summary>
        /// The start state: the hall scene, Anna as the current character, and the hammer in take
        /// mode.
        /// </summary>
        const string GameStateXml = @"<gamestate>
  <currentscene sceneid='scenes_hall' shot='default'/>
  <currentcharacter characterid='characters_anna'/>
  <items><item idref='items_hammer' interactionmode='take'/></items>
</gamestate>";

        /// <summary>
        /// The quest's door slot holds the text id texts_hammer, not the text itself. The note
        /// diary is the one ShowNoteAction shows.
        /// </summary>
        const string Notebook = @"<notebook>
  <quest id='escape' title='Escape'><slot id='door'><text>texts_hammer</text><hint id='h1'>Try the key</hint></slot></quest>
  <note id='diary' title='Diary'><text>Day one</text></note>
</notebook>";
        #endregion

        /// <summary>
        /// Only the Id is set and written, and the visualisation reports no used assets.
        /// </summary>
        class TestVisualisation : Visualisation
        {
            public override bool UsesAsset(Asset a) { return false; }
            public override void ReplaceId(string oldId, string newId) { }
        }

        /// <summary>
        /// Asset loader over files kept in memory; a missing file reads as null.
        /// </summary>
        class MemoryLoader : AbstractAssetLoader
        {
            /// <summary>
            /// Files are keyed as category/id.extension, for example sequences/sequences_intro.xml.
            /// SaveAsset writes them and GetAsset reads them back.
            /// </summary>
            public Dictionary<string, string> Files = new Dictionary<string, string>();
            static string Key(string category, string id, string extension) { return category + "/" + id + "." + extension; }

            public override TextReader GetTextAsset(string category, string id, string extension = "xml")
            {
                string text;
                // An unknown key gives null instead of throwing.
                return Files.TryGetValue(Key(category, id, extension), out text) ? new StringReader(text) : null;
            }
            public override XmlDocument GetAsset(string category, string id, string extension = "xml", XmlDocument doc = null)
            {
                string text;
                if (!Files.TryGetValue(Key(category, id, extension), out text))
                    return null;
                // A document passed in is reused and overwritten by LoadXml; otherwise a new one
                // is made.
                doc = doc ?? new XmlDocument();
                doc.LoadXml(text);
                return doc;
            }
            /// <summary>
            /// No category lists any assets, and text written through CreateTextAsset is kept
            /// nowhere.
            /// </summary>
            public override List<XmlDocument> GetAssets(string category) { return new List<XmlDocument>(); }
            public override TextWriter CreateTextAsset(string category, string id, string extension = "xml") { return new StringWriter(); }
            public override void SaveAsset(XmlDocument doc, string category, string id, string extension = "xml") { Files[Key(category, id, extension)] = doc.OuterXml; }
            /// <summary>
            /// Backups use the same key scheme with the extension backup, so they never overwrite
            /// the xml of the same id.
            /// </summary>
            public override void SaveBackupAsset(XmlDocument doc, string category, string id) { Files[Key(category, id, "backup")] = doc.OuterXml; }
            public override void DeleteAsset(string category, string id, string extension = "xml") { Files.Remove(Key(category, id, extension)); }
        }

        /// <summary>
        /// Data model answering the conditions of the test's sequences
        /// </summary>
        class Conditions : IDataBinding
        {
            /// <summary>
            /// Holds the condition texts that evaluate true. Every other condition is false, and
            /// actions do nothing.
            /// </summary>
            public HashSet<string> True = new HashSet<string>();
            public bool EvaluateCondition(ICondition condition, object eventdata) { return True.Contains(condition.ExportToString()); }
            public void ExecuteAction(IAction action, object eventdata) { }
            public void FromXml(XmlNode databinding) { }
            public void ToXml(XmlElement databinding) { }
            public bool Start() { return true; }
            public void Stop() { }
            public void StartInstance(InstanceId instanceId) { }
            public void StopInstance(InstanceId instanceId) { }
        }

        /// <summary>
        /// xUnit makes a new instance of the test class for each test, so each test gets its own
        /// empty loader.
        /// </summary>
        readonly MemoryLoader loader = new MemoryLoader();

        /// <summary>
        /// Registers the chapter's pools in the order the chapter loader does and fills them
        /// from the xml above
        /// </summary>
        PoolManager LoadChapter()
        {
            // PoolManager.Instance is one object shared by all tests. It is unloaded before the
            // pools are added, so each test starts from the same set.
            PoolManager pools = PoolManager.Instance;
            pools.Unload();

            // Visualisations are read and written by their id attribute alone, so a saved and
            // reloaded asset keeps only the ids.
            VisualisationFactory createVis = node => new TestVisualisation { Id = node.Attributes["id"].Value };
            VisualisationSerializer writeVis = (vis, node) => node.SetAttribute("id", vis.Id);
            // The action factory is initialized with the binding factory before the sequence pool
            // receives both.
            BaseActionFactory factory = new BaseActionFactory();
            BindingFactory bindingFactory = new BindingFactory();
            factory.Initialize(bindingFactory);

            // No xml is loaded into spokentexts, tasks or minigames, so those pools stay empty.
            pools.AddPool(new ItemPool("items", createVis, writeVis, ""), null);
            pools.AddPool(new ScenePool("scenes", createVis, writeVis), null);
            pools.AddPool(new LocationPool("positions"), null);
            pools.AddPool(new CharacterPool("characters", createVis, writeVis, ""), null);
            pools.AddPool(new TextPool("texts", ""), null);
            pools.AddPool(new SpokenTextPool("spokentexts", ""), null);
            pools.AddPool(new ActionSequencePool("sequences", factory, bindingFactory, null), null);
            pools.AddPool(new TopicPool("topics"), null);
            pools.AddPool(new TaskPool("tasks"), null);
            pools.AddPool(new MinigamePool("minigames", createVis, writeVis), null);

            // Topics load last even though Anna refers to topics_weather. The pools test still
            // expects that reference to resolve to the topic.
            Load(pools.GetPool("texts"), Texts);
            Load(pools.GetPool("positions"), Positions);
            Load(pools.GetPool("characters"), Characters);
            Load(pools.GetPool("items"), Items);
            Load(pools.GetPool("scenes"), Scenes);
            Load(pools.GetPool("sequences"), Sequences);
            Load(pools.GetPool("topics"), Topics);
            return pools;
        }

        void Load(BaseAssetPool pool, string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // Every asset element at any depth is handed to the pool one at a time.
            foreach (XmlElement asset in doc.SelectNodes("//asset"))
                pool.FromXml(asset, loader, false);
        }

        GameContext StartGame(PoolManager pools)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(GameStateXml);
            // The state read from GameStateXml is set on both the context and the pools, so both
            // work on the same object.
            GameState state = GameState.Create(doc.DocumentElement, new UnityCSharpBinding(null));
            GameContext context = new GameContext();
            context.GameState = state;
            pools.CurrentGameState = state;
            // The quest system is started on the context before its default notebook is loaded.
            // The inventory and party are started afterwards.
            context.QuestSystem.Start(context);
            XmlDocument notebook = new XmlDocument();
            notebook.LoadXml(Notebook);
            context.QuestSystem.InitDefaultData(notebook);
            context.Inventory.Start();
            context.Party.Start();
            return context;
        }

        static void PlayToEnd(GameContext context, ActionSequence seq)
        {
            context.SequencePlayer.PlaySequence(seq, ActionSequencePlayer.MAIN_CHANNEL);
            // At most 100 updates of 20 each, so a sequence that never ends stops the loop rather
            // than hanging the test. Callers check IsActive afterwards.
            for (int frame = 0; frame < 100 && context.SequencePlayer.IsActive; frame++)
                context.SequencePlayer.Update(20);
        }

        [Fact]
        public void PoolsLoadChapterAssetsFromXml()
        {
            PoolManager pools = LoadChapter();

            ItemAsset hammer = pools.GetCharacterOrItem("items_hammer");
            Assert.Equal("Hammer", hammer.Displayname);
            Assert.Equal(@"items\tools", hammer.Path);
            Assert.True(hammer.HasTags(new[] { "tool" }));
            // The view2D attribute sizeX, 32, becomes the pick size.
            Assert.Equal(32, hammer.PickSize.X);
            // Visualisations keep their document order.
            Assert.Equal(new[] { "default", "broken" }, hammer.Visualisations.ConvertAll(v => v.Id));

            Character anna = pools.GetPool<CharacterPool>().GetTypedAssetById("characters_anna");
            Assert.Equal(0.2, anna.SpeechColor.Blue, 3);
            Topic weather = (Topic)pools.GetAssetById("topics_weather");
            // The topic and its owner point at each other as the same objects.
            Assert.Same(weather, anna.GetAllTopics()[0].ReferencedAsset);
            Assert.Same(anna, weather.Owner.ReferencedAsset);
            // The title is reached through the reference to texts_topic_weather.
            Assert.Equal("The weather?", ((TextAsset)weather.DefaultTitle.ReferencedAsset).Content);
            Assert.Equal(new[] { "smalltalk" }, weather.Groups);

            Scene cellar = pools.GetPool<ScenePool>().GetTypedAssetById("scenes_cellar");
            Assert.Equal("scenes_hall", cellar.ParentScene.ReferencedAsset.Id);
            // Of the two locations, only the one in the hall is returned.
            Assert.Equal(new[] { "positions_table" }, pools.GetPool<LocationPool>().GetAssetsAtScene("scenes_hall").ConvertAll(l => l.Id));

            // Actions by their type name; the triggers of an unedited sequence chain them in order.
            ActionSequence intro = pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_intro");
            Assert.Collection(intro.GetKapeStructureActions(),
                a => Assert.IsType<ShowNoteAction>(a), a => Assert.IsType<WaitAction>(a),
                a => Assert.IsType<VisualStateAction>(a), a => Assert.IsType<AchievementGrantAction>(a));
            // Four actions chained in order give three triggers, one between each neighbouring
            // pair, and all are OnDone.
            Assert.Equal(3, intro.GetTrigger().Length);
            Assert.All(intro.GetTrigger(), t => Assert.Equal(TriggerType.OnDone, t.Type));

            // An edited sequence keeps its own triggers, an unknown action type is kept as it is,
            // and a trigger to an action that does not exist is dropped.
            ActionSequence edited = pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_edited");
            // The unknown TeleportAction is kept as an UnknownAction that holds its type name.
            Assert.Equal("TeleportAction", Assert.IsType<UnknownAction>(edited.GetActionById("b")).Type);
            // Of the two triggers in sequences_edited, only the delayed one to b remains.
            KapeTrigger delayed = Assert.Single(edited.GetTrigger());
            Assert.Equal(TriggerType.Delayed, delayed.Type);
            Assert.Equal(0.5f, delayed.Delay);
            Assert.Equal(new[] { "b" }, delayed.Outputs);

            // Older data without a structure keeps its actions in document order, chained.
            ActionSequence old = pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_old");
            // Two actions, x then y, give a single trigger whose one output is y.
            Assert.Equal(new[] { "x", "y" }, System.Array.ConvertAll(old.GetKapeStructureActions(), a => a.Id));
            Assert.Equal("y", Assert.Single(old.GetTrigger()).Outputs.Single());
        }

        [Fact]
        public void ASequenceIsOwnedByTheAssetNearestUpItsPathOrByNone()
        {
            PoolManager pools = LoadChapter();
            ActionSequencePool sequences = pools.GetPool<ActionSequencePool>();
            ActionSequence old = sequences.GetTypedAssetById("sequences_old");

            // With the path items\tools\hammer, the hammer at items\tools is the nearest asset up
            // the path and becomes the owner.
            old.Path = @"items\tools\hammer";
            sequences.SetSequenceOwner(old);
            Assert.Equal("items_hammer", old.Owner.ReferencedAsset.Id);

            // The owner is cleared first, so the null checked below comes from the second call and
            // not from the first owner left in place.
            old.Owner.ReferencedAsset = null;
            // No asset lies up the path sequences\old.
            old.Path = @"sequences\old";
            sequences.SetSequenceOwner(old);
            Assert.Null(old.Owner.ReferencedAsset);
        }

        [Fact]
        public void SequencePoolWritesActionsAndTriggersThatLoadAgain()
        {
            PoolManager pools = LoadChapter();
            ActionSequencePool sequences = pools.GetPool<ActionSequencePool>();

            // SaveSingleAsset writes through the memory loader under
            // sequences/sequences_intro.xml, where GetAsset reads it back.
            sequences.SaveSingleAsset(sequences.GetAssetById("sequences_intro"), loader, false);
            XmlDocument saved = loader.GetAsset("sequences", "sequences_intro");
            // The asset is removed before the saved xml loads again, so the reload does not add a
            // second asset with the same id.
            sequences.RemoveAsset(sequences.GetAssetById("sequences_intro"));
            sequences.FromXml(saved.DocumentElement, loader, false);

            ActionSequence intro = sequences.GetTypedAssetById("sequences_intro");
            // Status, action order, action fields and the three chained triggers all survive the
            // round trip.
            Assert.Equal(ActionSequenceStatus.Unedited, intro.Status);
            Assert.Equal(new[] { "0", "1", "2", "3" }, System.Array.ConvertAll(intro.GetKapeStructureActions(), a => a.Id));
            Assert.Equal("diary", ((ShowNoteAction)intro.GetActionById("0")).NoteId);
            Assert.Equal(0.05f, ((WaitAction)intro.GetActionById("1")).Duration);
            Assert.Equal(3, intro.GetTrigger().Length);
        }

        [Fact]
        public void GameStateIsChangedSavedAndLoadedAgain()
        {
            PoolManager pools = LoadChapter();
            GameContext context = StartGame(pools);
            GameState state = context.GameState;

            ItemAsset hammer = pools.GetCharacterOrItem("items_hammer");
            // The hammer's state comes from the game state, so the changes made below are written
            // into that state.
            hammer.CurrentState = state.GetItemState(hammer.Id);
            Assert.Equal(InteractionMode.TAKE, hammer.InteractionMode);
            // UsedBy is saved as used_by.
            hammer.InteractionMode = InteractionMode.UsedBy;
            context.Inventory.CurrentCharacter = "characters_anna";
            context.Inventory.AddItem(hammer);
            context.Party.AddCharacter("characters_anna");
            state.GetSceneState("scenes_hall").GetPuppetByItemId("characters_anna", true).LocationId = "positions_table";
            context.QuestSystem.ActivateQuest("escape");
            // ShowQuestSlot returns true once the quest is active.
            Assert.True(context.QuestSystem.ShowQuestSlot("escape", "door"));
            // One increment gives collector a count of 1 after loading.
            context.AchievementSystem.IncrementAcievement("collector");
            state.GetPersistenceState("items_hammer").SetData("frozen", "value", true);
            state.SetCurrentScore(42);

            // Saves the whole state to xml and builds a second state from that document.
            XmlDocument saved = state.SaveToXml();
            GameState loaded = GameState.Create(saved, new UnityCSharpBinding(null));

            Assert.Equal("used_by", loaded.GetItemState("items_hammer").InteractionMode);
            Assert.Equal(new List<string> { "items_hammer" }, loaded.GetInventoryState().GetItemIds("characters_anna"));
            Assert.True(loaded.GetPartyState().Contains("characters_anna"));
            Assert.Equal("positions_table", loaded.GetSceneState("scenes_hall").GetPuppetByItemId("characters_anna", false).LocationId);
            Assert.Equal(1, loaded.GetAchievementState("collector").Count);
            Assert.True(loaded.GetPersistenceState("items_hammer").GetData<bool>("frozen", "value", false));
            Assert.Equal(42, loaded.GetCurrentScore());

            // The quest system is restarted on the loaded state. Page 0 renders the quest title as
            // a heading and the door slot as a paragraph with texts_hammer resolved to A hammer.
            context.GameState = loaded;
            context.QuestSystem.Start(context);
            Assert.Equal(new[] { "<h1>Escape</h1>", "<p id=door>A hammer</p>" }, context.QuestSystem.GetQuestSlots(0));
            // Saving the loaded state again gives the same xml, so a save followed by a load
            // changes nothing.
            Assert.Equal(saved.OuterXml, loaded.SaveToXml().OuterXml);
        }

        [Fact]
        public void NumbersOfTheDataReadAlikeUnderACultureWithDecimalComma()
        {
            // Builds a copy of the invariant culture with the comma and point swapped and sets it
            // as the thread's current culture.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            CultureInfo.CurrentCulture = comma;
            try
            {
                PoolManager pools = LoadChapter();
                // 2.5 and 0.05 come out right, so the xml is read the same way whatever the
                // culture.
                Assert.Equal(2.5f, pools.GetCharacterOrItem("items_hammer").Logic.GetProperty("weight"));
                ActionSequence intro = pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_intro");
                Assert.Equal(0.05f, ((WaitAction)intro.GetActionById("1")).Duration);
            }
            finally
            {
                // The culture is restored in finally, so later tests on the thread run under the
                // old culture even when an assertion fails.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void GameStateOfADocumentWithAnXmlDeclarationIsCopiedForANewGame()
        {
            XmlDocument doc = new XmlDocument();
            // The xml declaration sits before the root element.
            doc.LoadXml("<?xml version='1.0' encoding='utf-8'?>" + GameStateXml);
            // GameState.Create runs twice: first on the document with no data binding, then on
            // that state, which gives a copy.
            GameState copy = GameState.Create(GameState.Create(doc, null));

            Assert.Equal("scenes_hall", copy.GetCurrentSceneId());
            // The copy accepts a score of its own.
            copy.SetCurrentScore(7);
            Assert.Equal(7, copy.GetCurrentScore());
        }

        [Fact]
        public void SequencePlaysThroughThePlayerToItsEnd()
        {
            PoolManager pools = LoadChapter();
            GameContext context = StartGame(pools);
            ActionSequence intro = pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_intro");

            PlayToEnd(context, intro);

            Assert.False(context.SequencePlayer.IsActive);
            Assert.True(intro.Done);
            // Each action leaves its mark: the diary note fills notes page 0, the hammer shows
            // broken, and first_steps is granted.
            Assert.True(context.QuestSystem.HasPage(QuestlogState.State.Notes, 0));
            Assert.Equal("broken", context.GameState.GetItemState("items_hammer").VisualisationId);
            Assert.True(context.GameState.GetAchievementState("first_steps").Granted);
        }

        [Theory]
        [InlineData(true, "door_opened")]
        [InlineData(false, "went_on")]
        public void ConditionActionTakesTheBranchOfItsCondition(bool hasKey, string granted)
        {
            PoolManager pools = LoadChapter();
            GameContext context = StartGame(pools);
            Conditions conditions = new Conditions();
            if (hasKey)
                conditions.True.Add("has_key");
            // SetDefaultDataModel is static, so the condition model is set before the sequence
            // plays and stays set for later users.
            StateChartPool.SetDefaultDataModel(conditions);

            PlayToEnd(context, pools.GetPool<ActionSequencePool>().GetTypedAssetById("sequences_branch"));

            // With hasKey true, c passes, d grants door_opened and e grants went_on. With hasKey
            // false, d is skipped and only went_on is granted.
            Assert.True(context.GameState.GetAchievementState(granted).Granted);
            // Without the key the block of the condition (the next action) is skipped.
            Assert.Equal(hasKey, context.GameState.GetAchievementState("door_opened").Granted);
            Assert.True(context.GameState.GetAchievementState("went_on").Granted);
        }

        [Fact]
        public void PlayerUsesExaminesAndHoldsItemsThroughTheContext()
        {
            PoolManager pools = LoadChapter();
            GameContext context = StartGame(pools);
            ItemAsset hammer = pools.GetCharacterOrItem("items_hammer");
            hammer.CurrentState = context.GameState.GetItemState(hammer.Id);
            // The hammer's take interaction is set to sequences_intro, so using the hammer plays
            // that sequence.
            hammer.CurrentState.SetInteractionSequence("take", "sequences_intro");
            // The avatar's character and the inventory's current character are set before the
            // control acts.
            context.Avatar.Character = context.CurrentCharacter;
            context.Inventory.CurrentCharacter = "characters_anna";
            BaseGameControl control = new BaseGameControl(context);

            // Using an item in the scene plays its interaction.
            context.MouseOverItem = hammer;
            // With the hammer under the mouse and in take mode, UseCurrentItem plays the intro on
            // the main channel with take as its interaction event.
            control.UseCurrentItem();
            Assert.True(context.SequencePlayer.IsActive);
            Assert.Equal("take", context.SequencePlayer.PlayingMainSequence.InteractionEvent);
            // No further interaction is allowed while the sequence plays.
            Assert.False(control.MayInteract());
            // Stop and then Reset clear the player before the next part.
            context.SequencePlayer.Stop();
            context.SequencePlayer.Reset();

            // The item in the hand clicked again is put back.
            control.SetHandItem(hammer);
            control.UseItem(hammer);
            Assert.Null(context.HandItem);
        }

        [Fact]
        public void PoolGivesValidIdsToSuggestedNames()
        {
            PoolManager pools = LoadChapter();
            BaseAssetPool texts = pools.GetPool("texts");

            // The suggestion is lowercased, Ä and ä become ae, the space becomes an underscore,
            // and the pool name is prefixed: Äklig Zähne gives texts_aeklig_zaehne.
            Assert.Equal("texts_aeklig_zaehne", texts.CreateNew("Äklig Zähne").Id);
            // texts_hammer is already taken, so 0 is appended.
            Assert.Equal("texts_hammer0", texts.CreateNew("hammer").Id);
        }
    }
}
