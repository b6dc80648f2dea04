/*
 * Reads SCXML into a StateChartTemplate or into a list of BasicState subtrees, and writes charts
 * back out as SCXML. Parsing takes two passes. ParseState recurses through state, parallel, final,
 * initial and history elements and queues each transition in the shared transitions list. Once the
 * tree exists, target ids are resolved by name and the transitions are attached to their start
 * states. The doc, chart, transitions and dbFactory fields carry state between calls, so dbFactory
 * must be set before parsing, and chart decides how ids and transitions are handled. Export walks
 * states recursively through AddState, creating every element from doc.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace GalsaNia.StateChart.Engine
{
   	/// <summary>
	/// Class that implements an SCXML import and export
	/// </summary>
	public class SCXMLImporter : IStateChartImporter, IStateChartExporter
	{

        /// <summary>
        /// Export creates every element from this document, so it must be set before AddState runs.
        /// The import paths also set it.
        /// </summary>
        private XmlDocument doc = null;
        /// <summary>
        /// When non-null, state and transition ids pass through chart.GetValidId and transitions
        /// are registered through chart.AddTransition. When null, raw ids are kept and transitions
        /// go straight onto the start state.
        /// </summary>
        private StateChartTemplate chart = null;

        //non-recursive transition parsing: list of transitions in parsing order, list of target states corresponding with each transition
        private List<TempTransition> transitions;

        /// <summary>
        /// Creates every BasicState, Transition, condition and action during parsing. It must be
        /// set through SetBindingFactory or one of the import or export methods before any parse
        /// starts.
        /// </summary>
        private IDataBindingFactory dbFactory;

        /// <summary>
        /// Searches each root's subtree in list order and returns the first match, or null. A
        /// duplicated name therefore resolves to the state under the earliest root in the list.
        /// </summary>
        private BasicState GetStateByName(List<BasicState> states, string name)
        {
            BasicState temp;
            foreach (BasicState state in states)
            {
                temp = state.GetStateByName(name);
                if (temp != null)
                    return temp;
            }

            return null;
        }//end method GetStateByName

        public void SetBindingFactory(IDataBindingFactory dbFactory)
        {
            this.dbFactory = dbFactory;
        }

        /// <summary>
        /// Parses the direct children of rootNode and appends them to states, then resolves
        /// transition targets against that whole list, including entries it already held. Returns
        /// false only for a null rootNode.
        /// </summary>
        public bool SubtreeFromXml(XmlNode rootNode, List<BasicState> states)
        {
            if (rootNode == null)
                return false;

            // Reset so that transitions queued by an earlier parse are not resolved and attached a
            // second time.
            transitions = new List<TempTransition>();

            XmlNode node = rootNode.FirstChild;
            while (node != null)
            {
                // Each element matches at most one of these names, so the separate ifs act like an
                // else-if chain. Any other element, text or comment node is skipped.
                if (node.LocalName == "initial")
                {
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.INITIAL;
                    states.Add(temp);
                }

                if (node.LocalName == "state")
                {
                    BasicState temp = this.ParseState(node);

                    states.Add(temp);
                }

                if (node.LocalName == "parallel")
                {
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.PARALLEL;
                    states.Add(temp);
                }

                if (node.LocalName == "final")
                {
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.FINAL;
                    states.Add(temp);
                }//end if final

                node = node.NextSibling;
            } //end while(node != null)


            /* Non-recursive Parsing */
            //assign stored transitions now
            foreach (TempTransition temp in transitions)
            {
                // The target attribute is a space-separated list, so "a b" yields two ids. An id
                // that matches no state is dropped without error.
                string[] rawTids = temp.TargetStateIds.Split(' ');
                List<BasicState> rts = new List<BasicState>();
                foreach (string tid in rawTids)
                {
                    BasicState checkstate = GetStateByName(states, tid);
                    if (checkstate != null)
                    {
                        rts.Add(checkstate);
                    }
                }
                // A transition whose targets all failed to resolve keeps an empty target list and
                // is never attached. StateChartFromXml, by contrast, attaches every transition.
                temp.t.TargetStates = rts;

                //add transition to startstate
                if (rts.Count > 0)
                {
                    if (chart != null)
                        chart.AddTransition(temp.t, temp.t.StartState);
                    else
                        temp.t.StartState.Transitions.Add(temp.t);
                }

            }//end foreach
            /* End Non-Recursive Parsing */

            return true;
        } //end method SubtreeFromXml

        /// <summary>
        /// Sets chart first so that ParseState sends ids through GetValidId. Returns true when
        /// done, while malformed input surfaces as an exception.
        /// </summary>
        public bool StateChartFromXml(XmlNode scxmlNode, StateChartTemplate sc)
        {
            chart = sc;
            doc = scxmlNode.OwnerDocument;
            XmlNode stateChartNode = scxmlNode;
            // Cleared so that only transitions from this chart are resolved below.
            transitions = new List<TempTransition>();

            this.ParseStateChart(stateChartNode);

            /* Non-recursive Parsing */
            //assign stored transitions now
            foreach (TempTransition temp in transitions)
            {                
                // Targets are resolved only now because a transition may name a state whose
                // element comes later in the document. That state did not exist yet when the
                // transition was read.
                string[] rawTids = temp.TargetStateIds.Split(' ');
                List<BasicState> rts = new List<BasicState>();
                foreach (string tid in rawTids)
                {
                    // The lookup spans the whole chart, so a transition can target a state in any
                    // branch, not only its siblings.
                    BasicState checkstate = chart.GetStateByName(tid);
                    if (checkstate != null)
                    {
                        rts.Add(checkstate);
                    }
                }
                temp.t.TargetStates = rts;

                //add transition to start state
                chart.AddTransition(temp.t, temp.t.StartState);

            }//end foreach
            /* End Non-Recursive Parsing */

            doc = null;
            // With chart cleared, a later SubtreeFromXml call keeps raw ids and adds transitions
            // directly to their start states.
            chart = null;
            return true;
        } //end method StateChartFromXml

        public bool ImportStateChart(string filename, StateChartTemplate sc, IDataBindingFactory dbFactory)
        {
            this.dbFactory = dbFactory;
            // Takes the text between the last slash or backslash and the last dot as the id, so
            // "C:\charts\door.scxml" gives "door"; a name without a dot or with a dot only before
            // the last slash gives a negative length and throws.
            int slash = filename.LastIndexOfAny(new[] { '\\', '/' });
            sc.StateChartRoot.Id = filename.Substring(slash + 1, filename.LastIndexOf('.') - slash - 1);
            doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // file.
            doc.XmlResolver = null;
            doc.Load(filename);

            return this.StateChartFromXml(doc.DocumentElement, sc);
        } //end method ImportStateChart

        /// <summary>
        /// Works like ImportStateChart, except that the caller supplies the id and the XML text.
        /// LoadXml throws XmlException on malformed text.
        /// </summary>
        public bool ImportStateChartFromString(string id, string data, StateChartTemplate sc, IDataBindingFactory dbFactory)
        {
            this.dbFactory = dbFactory;
            sc.StateChartRoot.Id = id;
            doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(data);

            return this.StateChartFromXml(doc.DocumentElement, sc);
        }

        /// <summary>
        /// Treats the document element as the scxml root.
        /// </summary>
        public bool ImportStateChartFromDoc(string id, XmlDocument doc, StateChartTemplate sc, IDataBindingFactory dbFactory)
        {
            this.dbFactory = dbFactory;
            sc.StateChartRoot.Id = id;
            this.doc = doc;

            return this.StateChartFromXml(doc.DocumentElement, sc);
        }

        /// <summary>
        /// Treats node itself as the scxml element, so a chart embedded inside a larger document
        /// can be imported.
        /// </summary>
        public bool ImportStateChartFromNode(string id, XmlNode node, StateChartTemplate sc, IDataBindingFactory dbFactory)
        {
            this.dbFactory = dbFactory;
            sc.StateChartRoot.Id = id;
            this.doc = node.OwnerDocument;

            return this.StateChartFromXml(node, sc);
        }

        /// <summary>
        /// Adds each top-level state, parallel or final element as a root subtree. Top-level
        /// initial elements are not handled here, unlike in SubtreeFromXml.
        /// </summary>
        protected virtual void ParseStateChart(XmlNode stateChartNode)
        {
            XmlNode node = stateChartNode.FirstChild;
            while (node != null)
            {
				if (node.LocalName == "state")
				{
                    BasicState temp = this.ParseState(node);
                    chart.AddSubtree(temp, null);
                }

				if (node.LocalName == "parallel")
				{ 
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.PARALLEL;
                    chart.AddSubtree(temp, null);
                }

				if (node.LocalName == "final")
				{ 
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.FINAL;
                    chart.AddSubtree(temp, null);
                }//end if final

				node = node.NextSibling;
            }

            // The initial state is looked up after the loop, so the attribute can name a state
            // defined anywhere in the chart.
            if (stateChartNode.Attributes["initialstate"] != null)
                chart.StateChartRoot.InitialState = chart.GetStateByName(stateChartNode.Attributes["initialstate"].Value);
        } //end method ParseStateChart

        /// <summary>
        /// Recursively builds a state from its element. Children are processed in document order,
        /// and each transition is queued with this state as its start state. The returned state's
        /// type is set afterwards by the caller.
        /// </summary>
        protected virtual BasicState ParseState(XmlNode stateNode)
        {
            BasicState newnode = new BasicState(dbFactory);

            // A state element without an id attribute gets an empty id, or whatever GetValidId
            // makes of it.
            string nodeid = "";
            if (stateNode.Attributes["id"] != null)
                nodeid = stateNode.Attributes["id"].Value;
            if (chart != null)
                newnode.Id = chart.GetValidId(nodeid);
            else
                newnode.Id = nodeid;

            XmlNode node = stateNode.FirstChild;
            while (node != null)
            {
                if (node.LocalName == "transition")
                {
                    TempTransition temp = ParseTransition(node);
                    temp.t.StartState = newnode;
                    transitions.Add(temp);
                }

                if (node.LocalName == "initial")
                {
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.INITIAL;
                    newnode.AddSubtree(temp);
                }

                if(node.LocalName == "history")
                {
                    BasicState temp = this.ParseState(node);

                    // A missing type, or any value other than the exact string "deep", gives
                    // shallow history. For example, type="Deep" becomes SHALLOW_HISTORY because
                    // the comparison is case-sensitive.
                    if (node.Attributes["type"] == null)
                        temp.StateType = StateType.SHALLOW_HISTORY;
                    else
                        temp.StateType = (node.Attributes["type"].Value == "deep" ? StateType.DEEP_HISTORY : StateType.SHALLOW_HISTORY);

                    newnode.AddSubtree(temp);
                }

				if (node.LocalName == "state")
				{
                    BasicState temp = this.ParseState(node);

                    newnode.AddSubtree(temp);
                }

				if (node.LocalName == "parallel")
				{
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.PARALLEL;
                    newnode.AddSubtree(temp);
                }

				if (node.LocalName == "final")
				{
                    BasicState temp = this.ParseState(node);
                    temp.StateType = StateType.FINAL;
                    newnode.AddSubtree(temp);
                }//end if final

				if (node.LocalName == "onentry")
				{
                    IAction action = this.ParseAction(node);
                    // A second onentry element replaces the first action instead of adding to it.
                    // The same holds for onexit below.
                    newnode.OnEntryAction = action;
                }//end if onentry

				if (node.LocalName == "onexit")
				{
                    IAction action = this.ParseAction(node);
                    newnode.OnExitAction = action;
                }//end if onexit

                //for each child
                node = node.NextSibling;
            }

            return newnode;
        } //end method ParseState

        /// <summary>
        /// Builds the transition but leaves its targets as raw text in TargetStateIds until the
        /// resolution pass runs.
        /// </summary>
        protected virtual TempTransition ParseTransition(XmlNode transitionNode)
        {
            TempTransition temp = new TempTransition();
            temp.t = new Transition(dbFactory);

            // Without an id attribute, the name "transition" is used, passed through GetValidId
            // when a chart is set.
            string trnid = "transition";
            if (transitionNode.Attributes["id"] != null)
                trnid = transitionNode.Attributes["id"].Value;
            if (chart != null)
                temp.t.Id = chart.GetValidId(trnid);
            else
                temp.t.Id = trnid;

            // The target attribute is required, because reading Value from a missing attribute
            // throws here.
            temp.TargetStateIds = transitionNode.Attributes["target"].Value;

            if (transitionNode.Attributes["event"] != null)
                temp.t.EventString = transitionNode.Attributes["event"].Value;

            if (transitionNode.Attributes["cond"] != null)
                temp.t.Condition = this.ParseCondition(transitionNode.Attributes["cond"].Value);

            // The action is read from the transition element's own children, which mirrors how
            // AddTransition writes actions back into that element.
            temp.t.TransitionAction = this.ParseAction(transitionNode);
            return temp;
        } //end method ParseTransition

        /// <summary>
        /// Condition text is interpreted entirely by dbFactory, so the expression syntax depends on
        /// the factory supplied.
        /// </summary>
        protected virtual ICondition ParseCondition(string conditionString)
        {
            return dbFactory.createCondition(conditionString);
        } //end method ParseCondition method

        protected virtual IAction ParseAction(XmlNode actionsParentNode)
        {
            return dbFactory.createActionFromXml(actionsParentNode);
        } //end method ParseActions 

		
		/// <summary>
		/// Write all states in the states input parameter as XML to the XmlNode input parameter
		/// </summary>
		public bool SubtreeToXml(List<BasicState> states, XmlNode node)
		{
            // Taking doc from the target node ensures AddState creates elements in the same
            // document they are appended to.
            doc = node.OwnerDocument;
			foreach(BasicState state in states)
			{
                AddState(state, node);
			}

			return true;
		} //end method SubtreeToXml

		
		/// <summary>
		/// Write sc as an SCXML XmlNode to XmlNode input parameter
		/// </summary>
		public bool StateChartToXml(XmlNode node, StateChartTemplate sc)
		{
            // node must be an XmlElement, since the result of the as cast is used directly. chart
            // stays set after this call.
            chart = sc;
            doc = node.OwnerDocument;
            XmlElement xmlNode = node as XmlElement;

            // The initialstate attribute is written only when an initial state exists, matching
            // ParseStateChart, which reads it only when present.
            if (chart.StateChartRoot.InitialState != null)
                xmlNode.SetAttribute("initialstate", chart.StateChartRoot.InitialState.Id);
			foreach(BasicState state in chart.StateChartRoot.States)
			{
                AddState(state, xmlNode);
			}

			return true;
		} //end StateChartToXml

		/// <summary>
		/// write the State Chart as an SCXML export to the file directed at filename
		/// </summary>
        public bool ExportStateChart(string filename, StateChartTemplate sc, IDataBindingFactory dbFactory)
		{
            this.dbFactory = dbFactory;
            chart = sc;
            doc = new XmlDocument();
            // CreateElement gives the element doc as its owner, so StateChartToXml picks up the
            // same document before the root is appended.
            XmlElement node = doc.CreateElement("scxml");

            this.StateChartToXml(node, sc);

            doc.AppendChild(node);

            doc.Save(filename);
            // Cleared so that a leftover document or chart does not leak into later imports, which
            // test chart for null.
            doc = null;
            chart = null;
            return true;
		} //end method ExportStateChart

        /// <summary>
        /// Same as ExportStateChart, but the built document is handed back through result instead
        /// of being saved.
        /// </summary>
        public bool ExportStataChartToXml(out XmlDocument result, StateChartTemplate sc, IDataBindingFactory dbFactory)
        {
            this.dbFactory = dbFactory;
            chart = sc;
            doc = new XmlDocument();
            XmlElement node = doc.CreateElement("scxml");

            this.StateChartToXml(node, sc);

            doc.AppendChild(node);

            result = doc;
            doc = null;
            chart = null;
            return true;
        }

        /// <summary>
        /// Writes substates first, then transitions, then onentry and onexit. DEFAULT and any
        /// unlisted type both become a state element. Shallow history is written without a type
        /// attribute, which ParseState reads back as shallow.
        /// </summary>
        protected virtual void AddState(BasicState state, XmlNode parentnode)
        {
            XmlElement newnode = null;
            switch (state.StateType)
            {
                case StateType.DEEP_HISTORY:
                    newnode = doc.CreateElement("history");
                    newnode.SetAttribute("type", "deep");
                    break;
                case StateType.DEFAULT:
                    newnode = doc.CreateElement("state");
                    break;
                case StateType.FINAL:
                    newnode = doc.CreateElement("final");
                    break;
                case StateType.INITIAL:
                    newnode = doc.CreateElement("initial");
                    break;
                case StateType.PARALLEL:
                    newnode = doc.CreateElement("parallel");
                    break;
                case StateType.SHALLOW_HISTORY:
                    newnode = doc.CreateElement("history");
                    break;
                default:
                    newnode = doc.CreateElement("state");
                    break;
            }

            newnode.SetAttribute("id", state.Id);

            foreach (BasicState child in state.SubStates)
            {
                this.AddState(child, newnode);
            }

            foreach (Transition trn in state.Transitions)
            {
                AddTransition(trn, newnode);
            }

            if (state.OnEntryAction != null)
            {
                XmlElement onentry = doc.CreateElement("onentry");
                this.AddAction(state.OnEntryAction, onentry);
                newnode.AppendChild(onentry);
            }

            if (state.OnExitAction != null)
            {
                XmlElement onexit = doc.CreateElement("onexit");
                this.AddAction(state.OnExitAction, onexit);
                newnode.AppendChild(onexit);
            }

            parentnode.AppendChild(newnode);
        } //end method AddState

        protected virtual void AddTransition(Transition transition, XmlNode parentNode) 
        {
            XmlElement node = doc.CreateElement("transition");

            node.SetAttribute("id", transition.Id);
            // On import, this value is split on single spaces to find the target states again.
            node.SetAttribute("target", transition.GetTargetStateIdString());

            // The condition's exported string goes into the cond attribute, which ParseTransition
            // passes back to createCondition.
            if (transition.Condition != null)
                AddCondition(transition.Condition, node);

            // A null or empty event string is omitted, and import then leaves EventString unset.
            if (transition.EventString != null && transition.EventString != "")
                node.SetAttribute("event", transition.EventString);

            if (transition.TransitionAction != null)
                AddAction(transition.TransitionAction, node);

            parentNode.AppendChild(node);
        } //end function AddTransition

        protected virtual void AddCondition(ICondition condition, XmlElement parentNode) 
        {
            string conStr = condition.ExportToString(); 

            parentNode.SetAttribute("cond", conStr);
        }

        /// <summary>
        /// The action writes its own XML under parentNode, either a transition element or an
        /// onentry or onexit wrapper.
        /// </summary>
        protected virtual void AddAction(IAction action, XmlNode parentNode) 
        {
            action.ExportToXml(parentNode);
        } 


	} //end class
}
