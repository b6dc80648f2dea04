/*
 * Holds the top-level states of a chart, kept apart from a separately set initial state, and
 * answers lookups by walking each top-level state in list order. States added here get no parent,
 * which marks them as top level for the interpreter's ancestor climbs and for stopping on a
 * top-level final state.
 */
using System;
using System.Collections.Generic;
namespace GalsaNia.StateChart.Engine
{
    public class StateChartRoot
    {
        /// <summary>
        /// Defaults to "unnamed" and is what ToString returns.
        /// </summary>
        private string id = "unnamed";
        private BasicState initialstate;
        private List<BasicState> states;

        public BasicState InitialState
        {
            get
            {
                return initialstate;
            }

            set
            {
                initialstate = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        internal List<BasicState> States
        {
            get
            {
                return states;
            }

            set
            {
                states = value;
            }
        }

        public StateChartTemplate StateChart
        {
            get
            {
                return sc;
            }

            internal set
            {
                sc = value;
            }
        }

        private StateChartTemplate sc;

        public StateChartRoot()
        {
            states = new List<BasicState>();
        }

        public virtual bool HasSubState(BasicState child)
        {
            if (states.Contains(child))
                return true;

            return false;
        }

        /// <summary>
        /// Returns a copy, so callers can change the list without changing the chart; States
        /// exposes the live list inside the assembly.
        /// </summary>
        public List<BasicState> GetSubStates()
        {
            return new List<BasicState>(states);
        }

        internal void AddState(BasicState s)
        {
            // A null Parent marks the state as top level, and the interpreter's parent climbs end
            // here.
            s.Parent = null;
            states.Add(s);
        }

        internal bool RemoveState(BasicState s)
        {
            return states.Remove(s);
        }

        public override string ToString()
        {
            return Id;
        }

        internal void CollectAllStates(List<BasicState> collStates)
        {
            foreach (BasicState state in states)
                state.CollectAllStates(collStates);
        }

        internal void CollectAllTransitions(List<Transition> transitions)
        {
            foreach (BasicState state in states)
                state.CollectAllTransitions(transitions);
        }

        /// <summary>
        /// The first match in top-level order wins, so an equal id in a later top-level subtree is
        /// not reached; returns null when no state matches.
        /// </summary>
        internal BasicState GetStateByName(string name)
        {
            foreach (BasicState s in states)
            {
                BasicState match = s.GetStateByName(name);

                if (match != null)
                    return match;
            }

            return null;
        }

        internal Transition GetTransitionByName(string name)
        {
            foreach (BasicState s in states)
            {
                Transition match = s.GetTransitionByName(name);

                if (match != null)
                    return match;
            }

            return null;
        }
    }
}
