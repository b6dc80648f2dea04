/*
 * Reads an XMI 1.2 or 2.1 state machine into a StateChartTemplate. ImportStateChart sets the root
 * id from the file name, loads the XML, registers namespace prefixes and picks a parser from the
 * version attribute. The version parsers add each state to the chart as soon as it is read, but
 * only queue transitions as TempTransition values holding string ids. A second pass then resolves
 * those ids through GetStateByName, adds the transitions, and sets the root's initial state from
 * initialId. The parse methods share the per-import fields (chart, doc, dbFactory, nsm,
 * transitions), so they only work while ImportStateChart is running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace GalsaNia.StateChart.Engine
{
    class XMIImporter : IStateChartImporter
    {
        /// <summary>
        /// Prefix table for every XPath query here; both XMI and xmi are bound to the XMI 2.1 URI,
        /// and UML to the 1.2 UML namespace.
        /// </summary>
        private XmlNamespaceManager nsm;

        /// <summary>
        /// Per-import state read by all parse methods; chart and doc are set back to null at the
        /// end of an import that reaches its last step.
        /// </summary>
        private IDataBindingFactory dbFactory = null;
        private StateChartTemplate chart = null;
        private XmlDocument doc = null;
        /// <summary>
        /// Transitions queued during parsing; both version parsers fill it, and the second pass of
        /// ImportStateChart resolves it.
        /// </summary>
        private List<TempTransition> transitions;
        /// <summary>
        /// Target id of the top-level initial pseudostate's outgoing transition; only the 2.1 path
        /// writes it.
        /// </summary>
        private string initialId;


        /// <summary>
        /// Returns false only when the file has neither an xmi.version nor an xmi:version
        /// attribute. A version other than exactly "1.2" or "2.1" parses no states yet still runs
        /// the resolve pass and returns true. XmlDocument.Load throws on a missing file or
        /// malformed XML.
        /// </summary>
        public bool ImportStateChart(string filename, StateChartTemplate sc, IDataBindingFactory dbFactory)
        {
            chart = sc;
            this.dbFactory = dbFactory;

            // Root id is the file name between the last slash or backslash and the last dot, e.g.
            // "C:\\m\\door.xmi" gives "door"; a path with no dot makes the length negative and
            // Substring throws.
            int slash = filename.LastIndexOfAny(new[] { '\\', '/' });
            chart.StateChartRoot.Id = filename.Substring(slash + 1, filename.LastIndexOf('.') - slash - 1);

            doc = new XmlDocument();
            doc.Load(filename);
            // A new list for each call, so transitions from an earlier import are not carried
            // over.
            transitions = new List<TempTransition>();
            nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("UML", "org.omg.xmi.namespace.UML");
            nsm.AddNamespace("XMI", "http://schema.omg.org/spec/XMI/2.1");
            nsm.AddNamespace("xmi", "http://schema.omg.org/spec/XMI/2.1");
            // XMI 1.2 writes the version as an unprefixed xmi.version attribute, while 2.1 uses
            // the namespaced xmi:version, so the second query runs only when the first finds
            // nothing. Each // query searches the whole document and takes the first match.
            XmlNode xmiversion = doc.SelectSingleNode("//@xmi.version");
            if (xmiversion == null)
                xmiversion = doc.SelectSingleNode("//@xmi:version",nsm);
            if (xmiversion == null)
                return false;
            if (xmiversion.Value == "1.2")
            {
                // In 1.2 the machine is the first UML:StateMachine element in document order.
                XmlNode stateChart = doc.SelectSingleNode("descendant::UML:StateMachine", nsm);
                ParseStateChart_1_2(stateChart);
            }
            else if (xmiversion.Value == "2.1")
            {
                // In 2.1 the machine is found by its xmi:type of uml:StateMachine, whatever the
                // element is named.
                XmlNode stateChart = doc.SelectSingleNode("//*[@xmi:type='uml:StateMachine']", nsm);
                ParseStateChart_2_1(stateChart);
            }

            // Second pass: every state is in the chart by now, so ids can be turned into state
            // objects. Target ids for which GetStateByName returns null are dropped, so a
            // transition can end up with fewer targets than were listed.
            foreach (TempTransition t in transitions)
            {
                BasicState sState = chart.GetStateByName(t.StartStateId);

                    // Targets are a space-separated id list; for example "s1 s2" yields the two
                    // ids "s1" and "s2", each looked up on its own.
                    string[] targetStateNames = t.TargetStateIds.Split(' ');
                    List<BasicState> targetStates = new List<BasicState>();
                    foreach (string targetStateName in targetStateNames)
                    {
                        BasicState targetState = chart.GetStateByName(targetStateName);
                        if (targetState != null)
                        {
                            targetStates.Add(targetState);
                        }
                    }
                    t.t.TargetStates = targetStates;
                    chart.AddTransition(t.t, sState);
                
            }
            // This runs after all states exist, so the lookup can find the target; on the 1.2 path
            // this class never writes initialId.
            chart.StateChartRoot.InitialState = chart.GetStateByName(initialId);

            // Only the document and chart references are dropped; nsm, dbFactory and the
            // transitions list stay on the instance.
            doc = null;
            chart = null;

            return true;
        }


        /// <summary>
        /// Each direct region child of the machine is parsed as a top-level region with a null
        /// parent, and any other direct child is skipped. With several regions, all of their states
        /// are added at the top level.
        /// </summary>
        private void ParseStateChart_2_1(XmlNode stateChartNode)
        {
            XmlNode childNode = stateChartNode.FirstChild;
            while (childNode != null)
            {
                if (childNode.LocalName == "region")
                {
                    ParseStateChildren_2_1(childNode, null);
                }

                childNode = childNode.NextSibling;
            }
        }

        /// <summary>
        /// Adds every subvertex of the region to the chart under parent, then queues the region's
        /// transitions. Nested regions recurse through ParseState_2_1, so every state is in the
        /// chart before ImportStateChart resolves any id.
        /// </summary>
        private void ParseStateChildren_2_1(XmlNode region, BasicState parent)
        {
            // Id of this region's top-level initial pseudostate; it stays null in nested regions,
            // because it is recorded only when parent is null.
            string initial = null;
            XmlNodeList stateChildren = region.SelectNodes("./subvertex", nsm);

            foreach (XmlNode parentNode in stateChildren)
            {
                // Subvertices without an xmi:type attribute produce no state at all.
                if (parentNode.Attributes["xmi:type"] == null)
                    continue;
                string xmitype = parentNode.Attributes["xmi:type"].Value;
                if (xmitype== "uml:State")
                {
                    // ParseState_2_1 already recurses into the state's regions, so the child
                    // states are added to the chart before this state itself is added under
                    // parent.
                    BasicState state = ParseState_2_1(parentNode);
                    chart.AddState(state, parent);

                }
                else if (xmitype == "uml:FinalState")
                {
                    // A final state gets only its id; entry and exit behaviors are not read for
                    // it.
                    BasicState state = new BasicState(dbFactory);
                    state.StateType = StateType.FINAL;
                    state.Id = parentNode.Attributes["xmi:id"].Value;
                    chart.AddState(state, parent);

                }
                else if (xmitype == "uml:Pseudostate")
                {
                    // A pseudostate without a kind attribute counts as INITIAL. A kind other than
                    // the three tested here keeps whatever StateType the BasicState constructor
                    // gives it.
                    BasicState state = new BasicState(dbFactory);
                    state.Id = parentNode.Attributes["xmi:id"].Value;
                    if (parentNode.Attributes["kind"] != null)
                    {
                        string kind = parentNode.Attributes["kind"].Value;
                        if (kind == "deepHistory")
                        {
                            state.StateType = StateType.DEEP_HISTORY;
                        }
                        else if (kind == "shallowHistory")
                        {
                            state.StateType = StateType.SHALLOW_HISTORY;
                        }
                        else if (kind == "initial")
                            state.StateType = StateType.INITIAL;
                    }
                    else
                    {
                        state.StateType = StateType.INITIAL;
                    }
                    // The top-level initial pseudostate is not added as a state. Instead its
                    // outgoing transition's target becomes initialId, and its own id is remembered
                    // so that this transition is not queued below. Initial pseudostates inside
                    // nested regions are added as ordinary INITIAL states.
                    if (state.StateType == StateType.INITIAL && parent == null)
                    {
                        initial = state.Id;
                        // The outgoing element's xmi:idref names a transition, which is then found
                        // anywhere in the document by its xmi:id. For example, idref "t1" finds a
                        // transition with xmi:id "t1" and target "s1", so initialId becomes "s1".
                        XmlNode trId = parentNode.SelectSingleNode("./outgoing/@xmi:idref", nsm);
                        string strId = trId.Value;
                        // The transition step has no prefix, so under XPath 1.0 it matches only
                        // transition elements in no namespace.
                        XmlNode target = doc.SelectSingleNode("//transition[@xmi:id='"+strId+"']/@target",nsm);
                        initialId = target.Value;
                    }
                    else
                        chart.AddState(state, parent);

                }
            }
            // This local list shadows the field, which is why the queue is reached through
            // this.transitions below.
            XmlNodeList transitions = region.SelectNodes("./transition", nsm);
            foreach (XmlNode transition in transitions)
            {
                TempTransition temp = ParseTransition_2_1(transition);
                // This drops the transition that leaves the top-level initial pseudostate, since
                // it was already used as initialId. In nested regions initial is null, so every
                // transition is queued, including those leaving nested initial pseudostates.
                if (initial != temp.StartStateId)
                    this.transitions.Add(temp);
            }
        }

        /// <summary>
        /// Reads the source and target attributes, then checks each direct child by its xmi:type. A
        /// Trigger supplies the event name, an Activity's name is used as the action script, and a
        /// Constraint's LiteralString becomes the guard. If a kind appears more than once, the
        /// later child overwrites the earlier one.
        /// </summary>
        private TempTransition ParseTransition_2_1(XmlNode transition)
        {
            TempTransition result = default(TempTransition);
            result.t = new Transition(dbFactory);
            result.StartStateId = transition.Attributes["source"].Value;
            result.TargetStateIds = transition.Attributes["target"].Value;

            XmlNode parseChild = transition.FirstChild;
            while (parseChild != null)
            {
                if (parseChild.Attributes["xmi:type"].Value == "uml:Trigger")
                {
                    result.t.EventString = parseChild.Attributes["name"].Value;
                }
                else if (parseChild.Attributes["xmi:type"].Value == "uml:Activity")
                {
                    result.t.TransitionAction = dbFactory.createActionFromScript(
                        parseChild.Attributes["name"].Value);
                    
                }
                else if (parseChild.Attributes["xmi:type"].Value == "uml:Constraint")
                {
                    // The guard text is the value attribute of the constraint's child typed
                    // uml:LiteralString; a constraint without such a child leaves Condition unset.
                    XmlNode cond = parseChild.SelectSingleNode("./*[@xmi:type='uml:LiteralString']",nsm);
                    if (cond != null)
                    {
                        result.t.Condition = dbFactory.createCondition(cond.Attributes["value"].Value);
                    }
                }

                parseChild = parseChild.NextSibling;
            }
            return result;
        }

        /// <summary>
        /// A state with zero or one region is DEFAULT and owns that region's vertices directly.
        /// With two or more regions it becomes PARALLEL, and each region becomes an extra child
        /// state, identified by the region's xmi:id, that holds that region's vertices. For
        /// example, regions r1 and r2 give a parallel state with children r1 and r2.
        /// </summary>
        private BasicState ParseState_2_1(XmlNode state)
        {
            XmlNodeList regions = state.SelectNodes("./region",nsm);
            BasicState result = new BasicState(dbFactory);
            result.Id = state.Attributes["xmi:id"].Value;
            if (regions.Count <= 1)
            {
                result.StateType = StateType.DEFAULT;
                foreach (XmlNode region in regions)
                {
                    ParseStateChildren_2_1(region, result);

                }
            }
            else
            {
                result.StateType = StateType.PARALLEL;

                foreach (XmlNode region in regions)
                {
                    BasicState subState = new BasicState(dbFactory);
                    subState.Id = region.Attributes["xmi:id"].Value;
                    ParseStateChildren_2_1(region, subState);
                    chart.AddState(subState, result);

                }
            }
            // Entry and exit behaviors are direct children named entry and exit, and their name
            // attribute is passed to the factory as script text; a repeated entry or exit replaces
            // the earlier action.
            XmlNode stateChild = state.FirstChild;
            while (stateChild != null)
            {
                if (stateChild.LocalName == "entry")
                {
                    result.OnEntryAction = dbFactory.createActionFromScript(stateChild.Attributes["name"].Value);

                }
                else if (stateChild.LocalName == "exit")
                {
                    result.OnExitAction = dbFactory.createActionFromScript(stateChild.Attributes["name"].Value);
                }

                stateChild = stateChild.NextSibling;
            }
            return result;
        }



        /// <summary>
        /// In 1.2, transitions sit in one StateMachine.transitions list and are all queued,
        /// including any that leave the initial pseudostate. Like the other 1.2 parse methods, it
        /// is virtual, so a derived importer may override it.
        /// </summary>
        protected virtual void ParseStateChart_1_2(XmlNode stateChartNode)
        {
            XmlNode childNode = stateChartNode.FirstChild;
            while (childNode != null)
            {
                // Vertices placed directly in StateMachine.top are added with a null parent.
                if (childNode.LocalName == "StateMachine.top")
                {
                    ParseStateChildren_1_2(childNode, null);
                }
                else if (childNode.LocalName == "StateMachine.transitions")
                {
                    ParseTransitions_1_2(childNode);
                }
                childNode = childNode.NextSibling;
            }
        }

        /// <summary>
        /// Only Transition elements among the direct children are queued, in document order.
        /// </summary>
        private void ParseTransitions_1_2(XmlNode transitionsNode)
        {
            XmlNode transitionNode = transitionsNode.FirstChild;
            while (transitionNode != null)
            {
                if (transitionNode.LocalName == "Transition")
                {
                    TempTransition transite = ParseTransition_1_2(transitionNode);
                    this.transitions.Add(transite);
                }
                transitionNode = transitionNode.NextSibling;
            }
        }

        /// <summary>
        /// Walks the 1.2 element tree. A CompositeState is added first and its children are then
        /// walked with it as parent; CompositeState.subvertex is only a wrapper, so its children
        /// keep the same parent. For example, top, then CompositeState A, then subvertex, then
        /// SimpleState B adds A with a null parent and B under A.
        /// </summary>
        private void ParseStateChildren_1_2(XmlNode parentNode, BasicState parent)
        {
            XmlNode childNode = parentNode.FirstChild;
            while (childNode != null)
            {

                if (childNode.LocalName == "CompositeState")
                {
                    BasicState st = ParseState_1_2(childNode);
                    chart.AddState(st, parent);
                    ParseStateChildren_1_2(childNode, st);
                }
                else if (childNode.LocalName == "SimpleState")
                {
                    BasicState st = ParseState_1_2(childNode);
                    chart.AddState(st, parent);
                }
                else if (childNode.LocalName == "FinalState")
                {
                    BasicState st = ParseState_1_2(childNode);
                    st.StateType = StateType.FINAL;
                    chart.AddState(st, parent);
                }
                else if (childNode.LocalName == "Pseudostate")
                {
                    // A Pseudostate must carry a kind attribute; any kind value other than these
                    // three creates no state.
                    if (childNode.Attributes["kind"].Value == "initial")
                    {
                        BasicState st = ParseState_1_2(childNode);
                        st.StateType = StateType.INITIAL;
                        chart.AddState(st, parent);
                    }
                    else if (childNode.Attributes["kind"].Value == "deepHistory")
                    {
                        BasicState st = ParseState_1_2(childNode);
                        st.StateType = StateType.DEEP_HISTORY;
                        chart.AddState(st, parent);
                    }
                    else if (childNode.Attributes["kind"].Value == "shallowHistory")
                    {
                        BasicState st = ParseState_1_2(childNode);
                        st.StateType = StateType.SHALLOW_HISTORY;
                        chart.AddState(st, parent);
                    }
                }
                else if (childNode.LocalName == "CompositeState.subvertex")
                {
                    ParseStateChildren_1_2(childNode, parent);
                }

                childNode = childNode.NextSibling;
            }
        }

        /// <summary>
        /// Reads the dotted xmi.id used by 1.2 and marks a CompositeState PARALLEL when
        /// isConcurrent is "true", so every CompositeState needs that attribute. Other states keep
        /// the constructor's StateType, and the callers set FINAL, INITIAL or a history type
        /// afterwards.
        /// </summary>
        protected virtual BasicState ParseState_1_2(XmlNode stateNode)
        {
            BasicState result = new BasicState(dbFactory);
            result.Id = stateNode.Attributes["xmi.id"].Value;
            if(stateNode.LocalName=="CompositeState" && stateNode.Attributes["isConcurrent"].Value=="true")
                result.StateType = StateType.PARALLEL;

            XmlNode childNode = stateNode.FirstChild;
            while (childNode != null)
            {
                if (childNode.LocalName == "State.entry")
                {
                    // The script is the first UML:Action.script that sits at least two levels
                    // below State.entry; when there is none, OnEntryAction is left unset.
                    XmlNode scriptNode = childNode.SelectSingleNode("descendant::*/UML:Action.script", nsm);
                    if (scriptNode != null)
                    {
                        result.OnEntryAction = ParseAction_1_2(scriptNode);
                    }

                }
                else if (childNode.LocalName == "State.exit")
                {
                    XmlNode scriptNode = childNode.SelectSingleNode("descendant::*/UML:Action.script", nsm);
                    if (scriptNode != null)
                    {
                        result.OnExitAction = ParseAction_1_2(scriptNode);
                    }
                }

                childNode = childNode.NextSibling;
            }

            return result;
        }

        /// <summary>
        /// Source and target each come from the xmi.idref of the first child of Transition.source
        /// or Transition.target, so a 1.2 transition carries a single target id. The guard text is
        /// the body attribute of the nested BooleanExpression.
        /// </summary>
        protected virtual TempTransition ParseTransition_1_2(XmlNode transitionNode)
        {
            TempTransition result = default(TempTransition);
            result.t = new Transition(dbFactory);

            XmlNode childNode = transitionNode.FirstChild;
            while (childNode != null)
            {
                if (childNode.LocalName == "Transition.source")
                {
                    XmlNode source = childNode.FirstChild;
                    if (source != null)
                    {
                        string idref = source.Attributes["xmi.idref"].Value;
                        result.StartStateId = idref;
                    }
                }
                if (childNode.LocalName == "Transition.target")
                {
                    XmlNode target = childNode.FirstChild;
                    if (target != null)
                    {
                        string idref = target.Attributes["xmi.idref"].Value;
                        result.TargetStateIds = idref;
                    }
                }

                childNode = childNode.NextSibling;
            }

            XmlNode condition = transitionNode.SelectSingleNode("descendant::UML:Transition.guard/UML:Guard/UML:Guard.expression/UML:BooleanExpression", nsm);
            if (condition != null)
            {
                result.t.Condition = dbFactory.createCondition(condition.Attributes["body"].Value);
            }

            // The trigger holds only a reference: its first child's xmi.idref is looked up
            // anywhere in the document by xmi.id, and that element's name becomes the event. For
            // example, idref "e1" finds an element with xmi.id "e1" and name "open", so the event
            // is "open".
            XmlNode trigger = transitionNode.SelectSingleNode("descendant::UML:Transition.trigger", nsm);
            if (trigger != null)
            {
                string idref = trigger.FirstChild.Attributes["xmi.idref"].Value;
                trigger = doc.SelectSingleNode("descendant::*[@xmi.id='" + idref + "']", nsm);
                result.t.EventString = trigger.Attributes["name"].Value;
            }

            // The effect is read the same way as entry and exit actions, from an Action.script at
            // least two levels below it.
            XmlNode action = transitionNode.SelectSingleNode("descendant::UML:Transition.effect", nsm);
            if (action != null)
            {
                XmlNode scriptNode = action.SelectSingleNode("descendant::*/UML:Action.script", nsm);
                if (scriptNode != null)
                {
                    result.t.TransitionAction = ParseAction_1_2(scriptNode);
                }
            }

            return result;
        }

        /// <summary>
        /// Joins the body of every direct ActionExpression child with nothing in between; for
        /// example, bodies "a();" and "b();" give "a();b();". With no such child, the factory
        /// receives an empty script.
        /// </summary>
        protected virtual IAction ParseAction_1_2(XmlNode scriptNode)
        {
            XmlNode child = scriptNode.FirstChild;
            string result = "";
            while (child != null)
            {
                if (child.LocalName == "ActionExpression")
                {
                    result += child.Attributes["body"].Value;
                }

                child = child.NextSibling;
            }
            return dbFactory.createActionFromScript(result);
        }

        
    }
}
