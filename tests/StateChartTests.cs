/*
 * Checks the state chart engine through StateChartPool. Charts are read from SCXML text, a file or
 * a pool document, started as instances keyed by DataInstanceId, driven by events, and queried for
 * their states. Guards and actions reach the test's Binding as Script objects made by Factory.
 * Both are set as static defaults on the pool before a chart is read, so every test sets them
 * again. Each test uses instance ids of its own on the static pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GalsaNia.StateChart.Engine;
using Xunit;

namespace GalsaNia.Tests
{
    /// <summary>
    /// The state chart engine as its callers use it: a chart imported from SCXML text, run as an
    /// instance of StateChartPool, with guards and actions handed to a data binding of the caller's.
    /// </summary>
    public class StateChartTests
    {
        /// <summary>
        /// One class serves as both condition and action. Its text is the cond or script text,
        /// which Binding compares and records.
        /// </summary>
        class Script : ICondition, IAction
        {
            public string Text;
            public string ExportToString() { return Text; }
            public string GetIdentifierString() { return Text; }
            public void Update(string text) { Text = text; }
            public void ExportToXml(XmlNode parentNode) { }
        }

        class Factory : IDataBindingFactory
        {
            public ICondition createCondition(string condition) { return new Script { Text = condition }; }
            public IAction createActionFromScript(string script) { return new Script { Text = script }; }
            /// <summary>
            /// Reads the script child of the given node; a node without one yields no action.
            /// </summary>
            public IAction createActionFromXml(XmlNode parentNode)
            {
                XmlNode script = parentNode.SelectSingleNode("script");
                return script == null ? null : new Script { Text = script.InnerText };
            }
        }

        class Binding : IDataBinding
        {
            public HashSet<string> TrueConditions = new HashSet<string>();
            public List<string> Executed = new List<string>();
            /// <summary>
            /// The condition boom throws InvalidOperationException. Any other condition is true
            /// only when it is listed in TrueConditions.
            /// </summary>
            public bool EvaluateCondition(ICondition condition, object eventdata)
            {
                if (condition.ExportToString() == "boom")
                    throw new InvalidOperationException("boom");
                return TrueConditions.Contains(condition.ExportToString());
            }
            /// <summary>
            /// Actions are recorded by their text, in the order they run.
            /// </summary>
            public void ExecuteAction(IAction action, object eventdata) { Executed.Add(action.ExportToString()); }
            public void FromXml(XmlNode databinding) { }
            public void ToXml(XmlElement databinding) { }
            public bool Start() { return true; }
            public void Stop() { }
            public void StartInstance(InstanceId instanceId) { }
            public void StopInstance(InstanceId instanceId) { }
        }

        /// <summary>
        /// door starts in closed through its initial and keeps a shallow history of its substate.
        /// leave goes from any substate of door to away, and back targets the history rather than
        /// door itself.
        /// </summary>
        const string Door =
            "<scxml initialstate='door'>" +
            "<state id='door'>" +
            "  <initial id='door_init'><transition target='closed'/></initial>" +
            "  <history id='door_hist' type='shallow'/>" +
            "  <state id='closed'><onentry><script>entry_closed</script></onentry>" +
            "    <transition id='t_open' event='open' cond='unlocked' target='opened'/></state>" +
            "  <state id='opened'><transition event='close' target='closed'/></state>" +
            "  <transition event='leave' target='away'/>" +
            "</state>" +
            "<state id='away'><transition event='back' target='door_hist'/></state>" +
            "</scxml>";

        // A lamp whose light and fan run side by side once it is on.
        const string Lamp =
            "<scxml initialstate='off'>" +
            "<state id='off'><transition event='kick' cond='boom' target='on'/><transition event='dim' target='dimmed'/></state>" +
            "<parallel id='on'>" +
            "  <state id='light'><initial id='light_init'><transition target='bright'/></initial><state id='bright'/><state id='dimmed'/></state>" +
            "  <state id='fan'><initial id='fan_init'><transition target='fan_slow'/></initial><state id='fan_slow'/></state>" +
            "</parallel>" +
            "</scxml>";

        static StateChartInterpreter Start(Binding binding, string id, string xml = Door)
        {
            // The data model and factory are set before the chart is read, since the factory turns
            // the cond and script texts into Script objects.
            StateChartPool.SetDefaultDataModel(binding);
            StateChartPool.DataBindingFactory = new Factory();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            StateChartTemplate sc = StateChartPool.CreateStateChartFromDoc(id, doc);
            // The instance is keyed by the chart's id, added and started, and its interpreter is
            // returned for direct events.
            InstanceId instance = new DataInstanceId<string>(id);
            StateChartPool.AddInstance(instance, sc);
            StateChartPool.StartInstance(instance);
            return StateChartPool.GetInterpreterByInstanceId(instance);
        }

        [Fact]
        public void EventsMoveTheChartGuardedByTheBindingAndHistoryRestoresTheLastSubstate()
        {
            Binding binding = new Binding();
            StateChartInterpreter chart = Start(binding, "door_a");
            Assert.True(chart.IsInState("closed"));
            // Entering closed ran its onentry script.
            Assert.Contains("entry_closed", binding.Executed);

            // unlocked is not true yet, so open is ignored.
            chart.SendEvent("open", null);
            Assert.True(chart.IsInState("closed"));

            binding.TrueConditions.Add("unlocked");
            chart.SendEvent("open", null);
            Assert.True(chart.IsInState("opened"));

            chart.SendEvent("leave", null);
            Assert.True(chart.IsInState("away"));
            Assert.False(chart.IsInState("door"));

            // The shallow history recorded opened when leave exited door, so back restores opened
            // instead of door's initial closed.
            chart.SendEvent("back", null);
            Assert.True(chart.IsInState("opened"));
            Assert.False(chart.IsInState("closed"));
        }

        [Fact]
        public void AfterAGuardThrowsTheNextEventEntersATargetOfOneRegionAndTheInitialStateOfTheOther()
        {
            StateChartInterpreter chart = Start(new Binding(), "lamp_a", Lamp);
            // The exception thrown by the guard boom reaches the caller of SendEvent.
            Assert.Throws<InvalidOperationException>(() => chart.SendEvent("kick", null));

            // dim targets dimmed in the light region, and the parallel also enters fan at its
            // initial state fan_slow.
            chart.SendEvent("dim", null);
            Assert.True(chart.IsInState("dimmed"));
            Assert.True(chart.IsInState("fan_slow"));
        }

        [Fact]
        public void AChartOfAPoolDocumentIsReachedByAnIdOfTheSameName()
        {
            StateChartPool.SetDefaultDataModel(new Binding());
            StateChartPool.DataBindingFactory = new Factory();
            XmlDocument doc = new XmlDocument();
            // Adds the id door_g to the scxml element and wraps it in a statecharts root, the form
            // of a pool document.
            doc.LoadXml("<statecharts>" + Door.Replace("<scxml ", "<scxml id='door_g' ") + "</statecharts>");
            StateChartPool.CreatePoolFromDoc(doc);

            // There is no AddInstance call: the pool already holds an instance whose id equals the
            // chart's id.
            StateChartPool.StartInstance(new DataInstanceId<string>("door_g"));
            Assert.True(StateChartPool.IsInState("closed", new DataInstanceId<string>("door_g")));
        }

        [Fact]
        public void AStartedInstanceSnapsItsStatesAndHistoriesAndRestartsFromThem()
        {
            StateChartInterpreter chart = Start(new Binding(), "door_b");
            chart.SendEvent("leave", null);
            // After leave, the only active state is away, and the histories hold door's last
            // substate, closed.
            List<string> states = chart.SnapStateIds();
            Dictionary<string, List<string>> histories = chart.SnapHistoryIds();
            Assert.Equal(new[] { "away" }, states);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Door);
            StateChartTemplate sc = StateChartPool.CreateStateChartFromDoc("door_c", doc);
            InstanceId id = new DataInstanceId<string>("door_c");
            StateChartPool.AddInstance(id, sc);
            // door_c starts from the snapshot rather than from its initial state.
            StateChartPool.StartInstance(id, states, histories);
            Assert.True(StateChartPool.IsInState("away", id));
            // back restores closed, the substate door_b was in when it left door.
            StateChartPool.SendEvent("back", null, id);
            Assert.True(StateChartPool.IsInState("closed", id));

            // A snapshot that names a state the chart lacks throws StateUnknownException on start.
            Assert.Throws<StateUnknownException>(() =>
                StateChartPool.GetInterpreterByStateChartTemplate(StateChartPool.CreateStateChartFromDoc("door_d", doc)).StartInstance(new DataInstanceId<string>("door_d"), new List<string> { "nowhere" }, histories));
        }

        [Fact]
        public void ChartsFromAStringAndAFileWithAnXmlDeclarationRunAndExportUnderTheFileName()
        {
            StateChartPool.SetDefaultDataModel(new Binding());
            StateChartPool.DataBindingFactory = new Factory();
            string xml = "<?xml version='1.0' encoding='utf-8'?>" + Door;
            // A fresh folder under the temp path keeps the two files apart from other runs, and it
            // is deleted in finally.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string file = Path.Combine(folder, "door_f.xml");
            Directory.CreateDirectory(folder);
            File.WriteAllText(file, xml);
            // The extension is matched in any letter case.
            string upperCase = Path.Combine(folder, "door_h.XML");
            File.WriteAllText(upperCase, xml);
            try
            {
                foreach (StateChartTemplate sc in new[] { StateChartPool.CreateStateChartFromString("door_e", xml), StateChartPool.CreateStateChartFromFile(file), StateChartPool.CreateStateChartFromFile(upperCase) })
                {
                    // The root id is door_e for the chart read from the string, and the file name
                    // without its extension for the files: door_f and door_h.
                    InstanceId id = new DataInstanceId<string>(sc.StateChartRoot.Id);
                    StateChartPool.AddInstance(id, sc);
                    StateChartPool.StartInstance(id);
                    StateChartPool.SendEvent("leave", null, id);
                    Assert.True(StateChartPool.IsInState("away", id));
                }
                // The export holds each chart under its id, together with its states and its
                // initialstate attribute.
                XmlDocument pool = StateChartPool.PoolToDoc();
                Assert.NotNull(pool.SelectSingleNode("statecharts/scxml[@id='door_e']/state[@id='away']"));
                Assert.NotNull(pool.SelectSingleNode("statecharts/scxml[@id='door_f'][@initialstate='door']/state[@id='away']"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
