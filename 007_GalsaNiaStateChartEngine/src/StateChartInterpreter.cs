/*
 * Runs one instance of a hierarchical state chart. It keeps the set of active states, enters and
 * exits states along transitions, records history snapshots, and hands actions and guard
 * conditions to the bound data model. Events from SendEvent are queued and offered one at a time
 * to the top-level states: HandleEvent searches depth first, and CheckTransitions picks the first
 * matching transition. TakeTransition then exits the states below the shared ancestor,
 * snapshotting history on the way, runs the transition action, and enters the targets with their
 * initial children. Each activation and deactivation is reported through the Messenger with the
 * current InstanceId, and Stop releases the instance so StartInstance can run again.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
namespace GalsaNia.StateChart.Engine
{
    public class StateChartInterpreter
    {
        /// <summary>
        /// States currently entered, ancestors included; IsActive tests membership here with a
        /// linear search.
        /// </summary>
        private List<BasicState> activeStates = new List<BasicState>();
        /// <summary>
        /// Events waiting to be processed; the event being handled stays at the head until it is
        /// done, so events sent meanwhile only queue up.
        /// </summary>
        private Queue<QueuedEvent> eventqueues = new Queue<QueuedEvent>();
        private Messenger eventHandler = new Messenger();
        /// <summary>
        /// Maps each history pseudo-state to the states recorded when its parent was last exited; a
        /// null value marks an empty snapshot.
        /// </summary>
        private Dictionary<BasicState, List<BasicState>> histories = new Dictionary<BasicState, List<BasicState>>();
        private IDataBinding datamodel;
        /// <summary>
        /// Set by StartInstance and cleared by Stop; non-null means the instance is running, and it
        /// is passed with every state event.
        /// </summary>
        public InstanceId InstanceId{ get; private set;}

        public StateChartTemplate StateChartTemplate
        {
            get
            {
                return sct;
            }
        }

        public IDataBinding DataModel
        {
            get
            {
                return datamodel;
            }

            set
            {
                datamodel = value;
            }
        }

        private StateChartTemplate sct;
        /// <summary>
        /// While true, ExecuteExecutableContent skips every action, so states can be entered or
        /// exited silently.
        /// </summary>
        private bool executionBlock;

        public StateChartInterpreter(IDataBinding dm, StateChartTemplate statechart)
        {
            datamodel = dm;
            sct = statechart;
            // Links the template back to this interpreter.
            sct.Interpreter = this;
            executionBlock = false;
        }

        /// <summary>
        /// Matches by Id against the active list only, so an inactive state with the same Id does
        /// not count.
        /// </summary>
        public bool IsInState(string name)
        {
            foreach (BasicState state in activeStates)
                if (state.Id == name)
                    return true;

            return false;
        }

        public bool IsInState(BasicState state)
        {
            return activeStates.Contains(state);
        }

        public Messenger GetMessenger()
        {
            return eventHandler;
        }

        /// <summary>
        /// Exits the active top-level state and all its descendants without running exit actions,
        /// then forgets history and releases the instance id. If several top-level states are
        /// active, only the last one found is exited.
        /// </summary>
        public void Stop()
        {
            executionBlock = true;
            BasicState root = null;

            foreach (BasicState state in sct.StateChartRoot.States)
            {
                if (IsActive(state))
                    root = state;
            }

            if (root != null)
            {
                DeactivateSubstates(root);
                Deactivate(root);
            }

            // Snapshots taken during the exits above are discarded, so a restart begins with no
            // history.
            histories.Clear();
            executionBlock = false;
            datamodel.StopInstance(this.InstanceId);
            // Clearing the id last lets the deactivation events above still carry it, and it
            // allows StartInstance to run again.
            this.InstanceId = null;
        }

        /// <summary>
        /// Without snapshots, entering a history pseudo-state falls back to its own transitions.
        /// </summary>
        public void ResetHistory()
        {
            histories.Clear();
        }

        public bool IsActive(BasicState state)
        {
            return IsInState(state);
        }

        /// <summary>
        /// Records which children of state are active, before they are exited, into the history
        /// pseudo-state that is its child; a shallow history child is looked up first. Deep history
        /// records the active leaf states at any depth, and shallow history only the active direct
        /// children. For example, with the active path P &gt; A &gt; A1 and a shallow history in P,
        /// the snapshot is [A]; a deep history would hold [A1].
        /// </summary>
        private void SnapHistory(BasicState state)
        {
            if (!IsActive(state))
                return;

            BasicState history = state.GetFirstChildOfType(StateType.SHALLOW_HISTORY);

            if (history == null)
                history = state.GetFirstChildOfType(StateType.DEEP_HISTORY);

            if (history == null)
                return;

			List<BasicState> snap = new List<BasicState>();

            if (history.StateType == StateType.DEEP_HISTORY)
            {
                CollectActiveAtomicSubstateIds(state, ref snap);
            }
            else if (history.StateType == StateType.SHALLOW_HISTORY)
            {
                foreach (BasicState child in state.SubStates)
                {
                    if (child != null && IsActive(child))
                    {
                        snap.Add(child);
                    }
                }
            }

            // An empty snapshot is stored as null, which CheckTransitions treats as no snapshot.
            if (snap.Count == 0)
                histories[history] = null; else histories[history] = snap;
        }

        /// <summary>
        /// Walks the active children depth first and appends each active leaf to snap.
        /// </summary>
        private void CollectActiveAtomicSubstateIds(BasicState state, ref List<BasicState> snap)
        {
            foreach (BasicState child in state.SubStates)
            {
                if (child != null && IsActive(child))
                {
                    // A leaf is recorded only if it is flagged Atomic and typed DEFAULT or FINAL;
                    // any other active child is searched further.
                    if (child.Atomic && (child.StateType == StateType.DEFAULT || child.StateType == StateType.FINAL))
                    {
                        snap.Add(child);
                    }
                    else
                        CollectActiveAtomicSubstateIds(child, ref snap);
                }
            }
        }

        /// <summary>
        /// Exits every descendant of state, innermost first, snapshotting each one's history while
        /// it is still active; state itself stays active.
        /// </summary>
        private void DeactivateSubstates(BasicState state)
        {
            if (state.StateType == StateType.PARALLEL)
            {
                if (state.SubStates != null)
                {
                    // For parallel states, all regions are snapshotted and emptied before any
                    // region itself is exited.
                    foreach (BasicState child in state.SubStates)
                    {
                        SnapHistory(child);
                        DeactivateSubstates(child);
                    }

                    foreach (BasicState child in state.SubStates)
                    {
                        Deactivate(child);
                    }
                }
            }
            else
            {
                if (state.SubStates != null)
                {
                    // For other states, each child is handled completely, first its descendants
                    // and then itself, before the next child.
                    for (int i = 0; i < state.SubStates.Count; i++)
                    {
                        SnapHistory(state.SubStates[i]);
                        DeactivateSubstates(state.SubStates[i]);
                        Deactivate(state.SubStates[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Ignores inactive states, so exiting a whole subtree touches only the entered branch. The
        /// state leaves the active set and its listeners are told before its exit action runs.
        /// </summary>
        private void Deactivate(BasicState state)
        {
            if (!IsActive(state))
                return;

            StateDeactivated(state);
            OnDeactivated(state);
        }

		private void OnDeactivated(BasicState state) {
			ExecuteExecutableContent (state.OnExitAction, null);
		}

        /// <summary>
        /// Enters missing ancestors first, outermost first through the recursion, so entry actions
        /// run parent before child; an already active state is left alone.
        /// </summary>
        private void Activate(BasicState state)
        {
            if (state.Parent != null && !IsActive(state.Parent))
                Activate(state.Parent);

            if (IsActive(state))
                return;

            StateActivated(state);
            OnActivated(state);
        }

        /// <summary>
        /// A state counts as final when it is an active FINAL state, when it is parallel and every
        /// region is final, or otherwise when one direct child is an active FINAL state. A parallel
        /// state with no substates therefore counts as final.
        /// </summary>
        private bool IsInFinalState(BasicState state)
        {
            if (state.StateType == StateType.FINAL && IsActive(state))
                return true;

            if (state.StateType == StateType.PARALLEL)
            {
                bool inFinal = true;

                foreach (BasicState e in state.SubStates)
                {
                    if (!IsInFinalState(e))
                    {
                        inFinal = false;
                        break;
                    }
                }

                if (inFinal)
                    return true;
                else
                    return false;
            }
            else
            {
                bool inFinal = false;

                foreach (BasicState e in state.SubStates)
                {
                    if (e.StateType == StateType.FINAL && IsActive(e))
                    {
                        inFinal = true;
                        break;
                    }
                }

                if (inFinal)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Runs the entry action, then raises completion events for final states, then enters
        /// parallel regions. Entering a FINAL child of P sends "P.Done", and if P's parent G is
        /// parallel and all of G's regions are final, "G.Done" follows. A FINAL state without a
        /// parent stops the whole instance.
        /// </summary>
        private void OnActivated(BasicState state)
        {
            if (state.OnEntryAction != null)
                ExecuteExecutableContent(state.OnEntryAction, null);

            if (state.StateType == StateType.FINAL)
            {
                if (state.Parent != null)
                {
                    // SendEvent processes this at once only if no event is being handled;
                    // otherwise it waits in the queue behind the current one.
                    SendEvent(state.Parent.Id + ".Done", null);
                    BasicState grandparent = state.Parent.Parent;

                    if (grandparent != null && grandparent.StateType == StateType.PARALLEL)
                    {
                        bool inAllFinals = true;

                        for (int i = 0; i < grandparent.SubStates.Count; i++)
                        {
                            if (!IsInFinalState(grandparent.SubStates[i]))
                            {
                                inAllFinals = false;
                                break;
                            }
                        }

                        if (inAllFinals)
                            SendEvent(grandparent.Id + ".Done", null);
                    }
                }
                else
                    Stop();
            }

            // Only parallel states enter their children here; for other states, ActivateInitial
            // picks the child.
            ActivateSubstates(state);
        }

        /// <summary>
        /// Fills empty states with their initial children: parallel states recurse into each
        /// region, and any other state with no active child fires the eventless transitions of its
        /// INITIAL pseudo-state. Nothing is entered if there is no INITIAL child or a child is
        /// already active.
        /// </summary>
        private void ActivateInitial(BasicState state)
        {
            if (state.StateType == StateType.PARALLEL)
            {
                foreach (BasicState child in state.SubStates)
                {
                    if (child != null)
                        ActivateInitial(child);
                }
            }
            else
            {
                bool hasActiveStates = false;

                for (int i = 0; i < state.SubStates.Count; i++)
                {
                    if (IsActive(state.SubStates[i]))
                    {
                        hasActiveStates = true;
                        break;
                    }
                }

                if (!hasActiveStates)
                {
                    BasicState initial = state.GetFirstChildOfType(StateType.INITIAL);

                    if (initial != null)
                        CheckTransitions(initial, null, null);
                }
            }
        }

        /// <summary>
        /// Enters every region of a parallel state before recursing into any of them, so all
        /// regions are active before a deeper level is opened.
        /// </summary>
        private void ActivateSubstates(BasicState state)
        {
            if (state.StateType == StateType.PARALLEL)
            {
                foreach (BasicState child in state.SubStates)
                {
                    if (child != null)
                        Activate(child);
                }

                foreach (BasicState child in state.SubStates)
                {
                    if (child != null)
                        ActivateSubstates(child);
                }
            }
        }

        /// <summary>
        /// Offers the event depth first: inner active states get the first chance, and the first
        /// one that takes a transition stops the search, so inner transitions override outer ones.
        /// </summary>
        private bool HandleEvent(BasicState state, string eventstring, object eventdata)
        {
            if (!IsActive(state))
                return false;

            if (state.SubStates != null)
            {
                for (int i = 0; i < state.SubStates.Count; i++)
                {
                    if (state.SubStates[i] != null && HandleEvent(state.SubStates[i], eventstring, eventdata))
                        return true;
                }
            }

            return CheckTransitions(state, eventstring, eventdata);
        }

        /// <summary>
        /// A transition with an event pattern needs a matching event and a true condition. A
        /// transition without one matches any event, including null, when its condition holds or
        /// when it has no condition.
        /// </summary>
        private bool MatchesEvent(Transition t, string eventstring, object _eventdata)
        {
            if (!string.IsNullOrEmpty(t.EventString))
            {
                if (MatchEventStrings(t.EventString, eventstring))
                {
                    if (t.Condition != null)
						return EvaluateCondition(t.Condition, _eventdata);
                    else
                        return true;
                }
                else
                    return false;
            }
            else
            {
                if (t.Condition != null)
                    return EvaluateCondition(t.Condition, _eventdata);
            }

            return true;
        }

        /// <summary>
        /// Match event strings
        /// </summary>
        /// <returns><c>true</c>, if event strings was matched, <c>false</c> otherwise.</returns>
        /// <param name="transitionEventString">Transition event string.</param>
        /// <param name="eventString">Event string.</param>
        private bool MatchEventStrings(string transitionEventString, string eventString)
        {
            // A null or empty event never matches a pattern, so eventless processing never fires
            // transitions that name an event.
            if (string.IsNullOrEmpty(eventString))
                return false;
            // Turns the pattern into an anchored regex in which * stands for any run of characters
            // and ? for one character, and matching ignores case. For example, "door.*" matches
            // "Door.Open", and "a?c" matches "abc" but not "abbc".
            string escapedEventString = "^" + System.Text.RegularExpressions.Regex.Escape(transitionEventString)
                .Replace("\\*", ".*")
                    .Replace("\\?", ".") + "$";


            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(escapedEventString,
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return reg.IsMatch(eventString);
        }

        /// <summary>
        /// Starts a fresh run: binds the instance in the data model, forgets history, enters the
        /// root's initial state and its initial children, then takes any eventless transition of
        /// that state. Throws if an instance is already running.
        /// </summary>
        public void StartInstance(InstanceId instance)
        {
			if(this.InstanceId != null)
				throw new Exception("Statechart "+instance.ToString()+" is already started");
            this.InstanceId = instance;
            datamodel.StartInstance(instance);
            histories.Clear();
            BasicState root = sct.StateChartRoot.InitialState;

            if (root != null)
            {
                Activate(root);
                ActivateInitial(root);
                CheckTransitions(root, null, null);
            }
        }

        /// <summary>
        /// Start Statemachine instance with given targets.
        /// </summary>
        /// <param name="instance">The instance id.</param>
        /// <param name="targets">The target states.</param>
        public void StartInstance(InstanceId instance, List<BasicState> targets, Dictionary<string, List<string>> historyIds)
        {
            if(this.InstanceId != null)
				throw new Exception("Statechart "+instance.ToString()+" is already started");
            this.InstanceId = instance;

            datamodel.StartInstance(instance);

            histories.Clear();

            // Each key names a history pseudo-state, and its list names the states recorded for
            // it, in the shape SnapHistoryIds produces.
            foreach (string key in historyIds.Keys)
            {
                BasicState histState = sct.GetStateByName(key);

                histories.Add(histState, new List<BasicState>());

                List<BasicState> hist = histories[histState];
                List<string> idList = historyIds[key];

                foreach (string id in idList)
                {
                    hist.Add(sct.GetStateByName(id));
                }
            }

            foreach (BasicState e in targets)
            {
				// Blocking actions only around Activate stops the entry actions of the restored
				// target and its ancestors from running again, while ActivateInitial and the
				// eventless transitions below still run their actions.
				executionBlock = true;
                Activate(e);
                executionBlock = false;
                ActivateInitial(e);
                CheckTransitions(e, null, null);
            }
        }

        /// <summary>
        /// Start Statemachine instance with given targets.
        /// </summary>
        /// <param name="instance">The instance id.</param>
        /// <param name="targetIds">The ids of the target states.</param>
        public void StartInstance(InstanceId instance, List<string> targetIds, Dictionary<string, List<string>> historyIds)
        {
            // All ids are resolved before anything starts, so an unknown id throws
            // StateUnknownException without touching the instance.
            List<BasicState> targets = new List<BasicState>();

            foreach (string e in targetIds)
            {
                BasicState target = this.StateChartTemplate.GetStateByName(e);

                if (target == null)
                    throw new StateUnknownException(this, e, instance);

                targets.Add(target);
            }

            StartInstance(instance, targets, historyIds);
        }

        /// <summary>
        /// Snap all active state ids.
        /// </summary>
        public List<string> SnapStateIds()
        {
            // Gives the ids of the active leaf states in the shape StartInstance takes as
            // targetIds.
            List<string> ids = new List<string>();
            List<BasicState> bs = SnapStates();
            foreach (BasicState e in bs)
            {
                ids.Add(e.Id);
            }

            return ids;
        }

        /// <summary>
        /// Snap all ids in history.
        /// </summary>
        public Dictionary<string, List<string>> SnapHistoryIds()
        {
            // Gives, per history pseudo-state id, the recorded state ids; a null snapshot becomes
            // an empty list.
            Dictionary<string, List<string>> histIds = new Dictionary<string, List<string>>();
            Dictionary<BasicState, List<BasicState>> hist = histories;
            foreach (BasicState e in hist.Keys)
            {
                List<string> ids = new List<string>();

                if (hist[e] != null)
                {
                    foreach (BasicState source in hist[e])
                        ids.Add(source.Id);
                }

                histIds[e.Id] = ids;
            }

            return histIds;
        }

        /// <summary>
        /// Snap all active states.
        /// </summary>
        public List<BasicState> SnapStates()
        {
            // Collects the active leaves. An active top-level state that is Atomic and DEFAULT or
            // FINAL is returned itself; any other active top-level state is searched for active
            // leaves below it.
            List<BasicState> states = new List<BasicState>();

            foreach (BasicState e in this.StateChartTemplate.StateChartRoot.GetSubStates())
            {
                if (e != null)
                {
                    if (IsActive(e))
                    {
                        if (e.Atomic && (e.StateType == StateType.DEFAULT || e.StateType == StateType.FINAL))
                            states.Add(e);
						else
							CollectActiveAtomicSubstateIds(e, ref states);
                    }
                }
            }

            return states;
        }

        /// <summary>
        /// Queues the event and, if no event is being processed, drains the queue in order. Each
        /// event goes to the top-level states in order until one takes a transition, and unhandled
        /// events are dropped. Events sent from actions on the same thread re-enter the lock and
        /// only queue up, because the current event is still at the head.
        /// </summary>
        public void SendEvent(string eventstring, object eventdata)
        {
            QueuedEvent evt = new QueuedEvent();
            evt.eventstring = eventstring;
            evt._eventdata = eventdata;
            lock (eventqueues)
            {
                eventqueues.Enqueue(evt);

                if (eventqueues.Count == 1)
                {
                    try
                    {
                    do
                    {
                        // Peek rather than Dequeue keeps the count above zero during handling,
                        // which is what makes nested SendEvent calls wait.
                        evt = eventqueues.Peek();
                        bool handled = false;

                        for (int i = 0; i < sct.StateChartRoot.States.Count && !handled; i++)
                        {
                            if (sct.StateChartRoot.States[i] != null)
                            {
                                BasicState state = sct.StateChartRoot.States[i];

                                if (HandleEvent(state, evt.eventstring, evt._eventdata))
                                    handled = true;
                            }
                        }

                        eventqueues.Dequeue();
                    } while (eventqueues.Count > 0);
                    }
                    catch
                    {
                        // A failing handler drops all pending events, so the next SendEvent starts
                        // processing from an empty queue.
                        eventqueues.Clear();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Exits states up to the ancestor shared by the source and the targets, runs the
        /// transition action, then enters the targets. For example, for a transition from S to S
        /// itself, the shared state is S and the single target equals it, so S is exited and
        /// entered again with its exit and entry actions.
        /// </summary>
        internal void TakeTransition(BasicState state, List<BasicState> targets, IAction action, object eventdata)
        {
            // Found by climbing from the first target until the state covers every target.
            BasicState commonAncestor = FindCommonParent(targets, targets[0]);

            List<BasicState> bsl = new List<BasicState>();
            bsl.Add(state);
            bsl.Add(commonAncestor);

            BasicState commonParent = FindCommonParent(bsl, state);

            if (commonParent != null)
            {
                if (targets.Count == 1 && targets[0] == commonParent)
                {
                    SnapHistory(commonParent);
                    DeactivateSubstates(commonParent);
                    Deactivate(commonParent);
                }
                else
                    DeactivateSubstates(commonParent);
            }
            else
            {
                BasicState root = null;

                foreach (BasicState e in sct.StateChartRoot.States)
                {
                    if (IsActive(e))
                        root = e;
                }

                // If no top-level state is active, the transition is abandoned before its action
                // or any entry.
                if (root == null)
                    return;

                SnapHistory(root);
                DeactivateSubstates(root);
                Deactivate(root);
            }

			// The action runs after all exits and before any entry.
			if (action != null)
			{
				ExecuteExecutableContent(action, eventdata);
			}
        

			// Each target is entered with its missing ancestors and filled with its initial
			// children, and then its eventless transitions are tried.
			foreach (BasicState e in targets)
			{
                Activate(e);
                ActivateInitial(e);
				CheckTransitions(e, null, null);
			}

			// Regions of active parallel ancestors that were entered without a target follow their
			// initial transitions.
			foreach (BasicState e in targets)
			{
				for (BasicState p = e.Parent; p != null; p = p.Parent)
				{
					if (p.StateType == StateType.PARALLEL && IsActive(p))
						ActivateInitial(p);
				}
			}
        }


        /// <summary>
        /// Climbs from suggestion through its parents until it reaches a state that is, or passes
        /// HasDescendantState for, every listed state; returns null once it climbs past a state
        /// with no parent. For example, states [S] with suggestion S returns S at once.
        /// </summary>
        private BasicState FindCommonParent(List<BasicState> states, BasicState suggestion)
        {
            if (suggestion == null)
                return null;

            foreach (BasicState state in states)
            {
                if (!suggestion.HasDescendantState(state) && state != suggestion)
                {
                    return FindCommonParent(states, suggestion.Parent);
                }
            }

            return suggestion;
        }

        /// <summary>
        /// Keeps the active set and the Messenger listeners in step; listeners see the set already
        /// updated.
        /// </summary>
        internal void StateDeactivated(BasicState state)
        {
            activeStates.Remove(state);
            eventHandler.FireStateDeactivated(state, this.InstanceId);
        }

        internal void StateActivated(BasicState state)
        {
            activeStates.Add(state);
            eventHandler.FireStateActivated(state, this.InstanceId);
        }

        /// <summary>
        /// Entry, exit and transition actions all pass through here, so executionBlock silences all
        /// of them at once.
        /// </summary>
        internal void ExecuteExecutableContent(IAction action, object _eventdata)
        {
            if (executionBlock)
                return;
            if (action != null)
				datamodel.ExecuteAction(action, _eventdata);
        }

        internal bool EvaluateCondition(ICondition condition, object _eventdata)
        {
            return datamodel.EvaluateCondition(condition, _eventdata);
        }


        /// <summary>
        /// A history pseudo-state with a recorded snapshot transitions straight to the recorded
        /// states, without an action or event data. Otherwise, and for all other states, the first
        /// matching transition in list order wins. Returns whether a transition was taken.
        /// </summary>
        internal bool CheckTransitions(BasicState state, string eventstring, object eventdata)
        {
            if (state.StateType == StateType.DEEP_HISTORY || state.StateType == StateType.SHALLOW_HISTORY)
            {
                if (histories.ContainsKey(state))
                {
                    List<BasicState> historyStates = histories[state];

                    if (historyStates != null && historyStates.Count > 0)
                    {
                        TakeTransition(state, historyStates, null, null);
                        return true;
                    }
                }
            }

            List<Transition> ts = state.Transitions;

            for (int i = 0; i < ts.Count; i++)
            {
                if (MatchesEvent(ts[i], eventstring, eventdata))
                {
                    TakeTransition(state, ts[i].TargetStates, ts[i].TransitionAction, eventdata);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Relays state changes to subscribers; raising an event with no subscribers does nothing.
        /// </summary>
        public class Messenger
        {
            public event StateEventHandler StateActivated;
            public event StateEventHandler StateDeactivated;

            public void FireStateActivated(BasicState state, InstanceId instance)
            {
                if (StateActivated != null)
                    StateActivated(this, new StateEventArgs(state, instance));
            }

            public void FireStateDeactivated(BasicState state, InstanceId instance)
            {
                if (StateDeactivated != null)
                    StateDeactivated(this, new StateEventArgs(state, instance));
            }

            public delegate void StateEventHandler(object sender, StateEventArgs args);

            public class StateEventArgs : EventArgs
            {
                private BasicState state;
                private InstanceId instance;

                public InstanceId Instance
                {
                    get
                    {
                        return instance;
                    }

                    set
                    {
                        instance = value;
                    }
                }

                public BasicState State
                {
                    get
                    {
                        return state;
                    }

                    set
                    {
                        state = value;
                    }
                }

                public StateEventArgs(BasicState state, InstanceId instance)
                {
                    State = state;
                    Instance = instance;
                }
            }
        }

        /// <summary>
        /// An event string and its payload, held until the event is processed.
        /// </summary>
        private struct QueuedEvent
        {
            public string eventstring;
            public object _eventdata;
        }
    }
}
