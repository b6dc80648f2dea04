/*
 * Joins the abschnitt_06 binding to the game by hand, in game-start order. The binding becomes the
 * state-chart pool's data model, and an in-memory loader serves the door's chart. Pools receive
 * two texts and the door item, and a game state and context are given to the exported functions.
 * Assets are then started with the preparator. The first test drives the door with events to check
 * its entry actions and its guard. The second checks that an absent condition and an empty script
 * run without any generated method.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GalsaNia.CSharpDataBinding;
using GalsaNia.Game.Core;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;
using GalsaNia.StateChart.Engine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// Chapter scripts reaching the game as the chapter loader and game start join them: the
    /// chapter assembly loaded by name through UnityCSharpBinding, pools and state charts made with
    /// the BindingFactory, DataBindingAssetPreparator naming the generated methods, and the
    /// generated code calling the game through AbstractExportedFunctions.
    /// </summary>
    public class DataBindingTests
    {
        /// <summary>
        /// Adds nothing to AbstractExportedFunctions; the tests only need an instance to give the
        /// binding, and the first test also passes it the game context through SetGameContext.
        /// </summary>
        class Functions : AbstractExportedFunctions
        {
        }

        /// <summary>
        /// Hands out the documents of one chapter folder from memory.
        /// </summary>
        class MemoryLoader : AbstractAssetLoader
        {
            /// <summary>
            /// Keys are category + "/" + id, as GetAsset builds them; the first test registers only
            /// the door's chart, under statecharts/statechart_ followed by the door id.
            /// </summary>
            public Dictionary<string, string> Files = new Dictionary<string, string>();

            public override XmlDocument GetAsset(string category, string id, string extension = "xml", XmlDocument doc = null)
            {
                string xml;
                // A missing key returns null instead of throwing, and each call parses a new
                // document, so callers never share one; the doc argument is ignored.
                if (!Files.TryGetValue(category + "/" + id, out xml))
                    return null;
                XmlDocument result = new XmlDocument();
                result.LoadXml(xml);
                return result;
            }

            /// <summary>
            /// Only GetAsset serves data: text assets are absent, every category lists empty, and
            /// each write or delete throws IOException.
            /// </summary>
            public override TextReader GetTextAsset(string category, string id, string extension = "xml") { return null; }
            public override List<XmlDocument> GetAssets(string category) { return new List<XmlDocument>(); }
            public override TextWriter CreateTextAsset(string category, string id, string extension = "xml") { throw new IOException("read only"); }
            public override void SaveAsset(XmlDocument doc, string category, string id, string extension = "xml") { throw new IOException("read only"); }
            public override void SaveBackupAsset(XmlDocument doc, string category, string id) { throw new IOException("read only"); }
            public override void DeleteAsset(string category, string id, string extension = "xml") { throw new IOException("read only"); }
        }

        const string Door = "items_a06_frachtraum_ausgangstuer";

        // The door of chapter 06: entry_use_action and entry_leave_action set mode and mouse-over
        // text, transition_transition2_cond lets only the metal pipe open it.
        const string DoorChart =
            "<scxml initialstate='use'>" +
            "<state id='use'><onentry><script>use</script></onentry>" +
            "  <transition id='transition2' event='used' cond='sender is the pipe' target='leave'/></state>" +
            "<state id='leave'><onentry><script>leave</script></onentry></state>" +
            "</scxml>";

        /// <summary>
        /// Maps mouseOverText02 and mouseOverText03 to the two text assets loaded first; the
        /// asserts below expect _03 while in use and _02 once in leave.
        /// </summary>
        const string DoorAsset =
            "<asset id='" + Door + "'><logic>" +
            "<parameter key='mouseOverText02' type='AssetRef' pool='texts' assetid='texts_tuer_verlassen'/>" +
            "<parameter key='mouseOverText03' type='AssetRef' pool='texts' assetid='texts_tuer_oeffnen'/>" +
            "</logic></asset>";

        /// <summary>
        /// Parses the XML and passes its root element to the pool's FromXml, together with the
        /// loader that serves any further documents.
        /// </summary>
        static void LoadAsset(BaseAssetPool pool, string xml, AbstractAssetLoader loader)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            pool.FromXml(doc.DocumentElement, loader, false);
        }

        [Fact]
        public void GeneratedEntryActionsAndGuardRunAgainstTheGameContext()
        {
            // PoolManager is a process-wide singleton, so it is emptied before the test and again
            // in finally, keeping other tests' pools out of this one and this one's out of theirs.
            PoolManager pools = PoolManager.Instance;
            pools.Unload();
            try
            {
                Functions functions = new Functions();
                BindingFactory bindingFactory = new BindingFactory();
                UnityCSharpBinding dataBinding = new UnityCSharpBinding(functions);
                dataBinding.SetProject("abschnitt_06");
                // Both are set on the static StateChartPool before any asset is loaded, so the
                // door's chart is built with this binding and factory.
                StateChartPool.SetDefaultDataModel(dataBinding);
                StateChartPool.DataBindingFactory = bindingFactory;

                MemoryLoader loader = new MemoryLoader();
                loader.Files["statecharts/statechart_" + Door] = DoorChart;

                // The text pool is filled before the door item, whose parameters refer to those
                // texts by pool and id.
                pools.AddPool(new ItemPool("items", null, null, ""), null);
                pools.AddPool(new ScenePool("scenes", null, null), null);
                pools.AddPool(new CharacterPool("characters", null, null, ""), null);
                pools.AddPool(new TextPool("texts", ""), null);
                pools.AddPool(new TaskPool("tasks"), null);
                LoadAsset(pools.GetPool<TextPool>(), "<asset id='texts_tuer_oeffnen'><content>Tuer oeffnen</content></asset>", loader);
                LoadAsset(pools.GetPool<TextPool>(), "<asset id='texts_tuer_verlassen'><content>Frachtraum verlassen</content></asset>", loader);
                LoadAsset(pools.GetPool<ItemPool>(), DoorAsset, loader);

                XmlDocument gamestateDoc = new XmlDocument();
                gamestateDoc.LoadXml("<gamestate/>");
                GameContext context = new GameContext();
                // The game state comes from an empty gamestate element and is shared with the
                // pools and, through the context, with the exported functions.
                context.GameState = GameState.Create(gamestateDoc, dataBinding);
                pools.CurrentGameState = context.GameState;
                functions.SetGameContext(context);

                // The binding starts after the pools are filled and before StartAssets, which
                // enters the chart's initial state use and runs its script.
                Assert.True(dataBinding.Start());
                pools.StartAssets(context, new DataBindingAssetPreparator());

                ItemAsset door = pools.GetPool<ItemPool>().GetTypedAssetById(Door);
                // Entering use set the mode to use and the mouse-over text to mouseOverText03.
                Assert.Equal("use", door.CurrentState.InteractionMode);
                Assert.Equal("texts_tuer_oeffnen", door.GetCurrentMouseOverText(null).Id);

                // The guard holds only for the pipe as sender.
                door.Logic.Send("used", "items_a06_frachtraum_zange");
                // For any other sender the guard fails, so the chart stays in use and nothing
                // changes.
                Assert.True(door.Logic.InState("use"));
                Assert.Equal("use", door.CurrentState.InteractionMode);

                // With the pipe as sender, transition2 fires, and entering leave runs its script,
                // which switches both the mode and the mouse-over text.
                door.Logic.Send("used", "items_a06_frachtraum_metallrohr");
                Assert.True(door.Logic.InState("leave"));
                Assert.Equal("leave", door.CurrentState.InteractionMode);
                Assert.Equal("texts_tuer_verlassen", door.GetCurrentMouseOverText(null).Id);

                // Assets stop before the binding does, the reverse of the start order.
                pools.StopAssets();
                dataBinding.Stop();
            }
            finally
            {
                // Runs even when an assert fails, so the next test starts with no pools.
                pools.Unload();
            }
        }

        [Fact]
        public void EmptyScriptsOfSequencesRunWithoutGeneratedMethod()
        {
            // This test needs no pools, game state or context: only the binding and a factory.
            UnityCSharpBinding dataBinding = new UnityCSharpBinding(new Functions());
            dataBinding.SetProject("abschnitt_06");
            Assert.True(dataBinding.Start());
            BindingFactory bindingFactory = new BindingFactory();

            // A pre-sequence without condition and a script action without text, as the sequence
            // pool makes them: the preparator names no method for them.
            ConditionedActionSequence preSequence = new ConditionedActionSequence(bindingFactory);
            // A condition that was never set evaluates to true, here with null as the second
            // argument.
            Assert.True(dataBinding.EvaluateCondition(preSequence.Condition, null));
            GalsaNia.Game.Core.Assets.Sequence.Actions.ScriptAction scriptAction = new GalsaNia.Game.Core.Assets.Sequence.Actions.ScriptAction();
            scriptAction.SetBinding(bindingFactory);
            // Executing the empty script must not throw, although no generated method exists for
            // it; the test asserts nothing more.
            dataBinding.ExecuteAction(scriptAction.Script, null);
            dataBinding.Stop();
        }
    }
}
