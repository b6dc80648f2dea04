namespace GalsaNia.StateChart.Engine
{
    using System.Xml.Xsl;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;


    /// <summary>
    /// StateChartTemplate is a container for a (SCXML) statechart. It is basically 
    /// a pool of states and transitions. To be executed, one needs to create 
    /// an instance of this - see <seealso cref="StateChartPool">instances</seealso>. 
    /// This class also contains various functions to modify this 
    /// statechart template.
    /// </summary>
    public class StateChartTemplate
    {
        /// <summary>
        /// Get the root of the state chart document.
        /// </summary>
        public StateChartRoot StateChartRoot
        {
            get
            {
                return stateChart;
            }
        }
      
        /// <summary>
        /// stateChart; the state chart template that is saved to a file, and this instance is used in debugging, we need to keep them separated, because it will also contain the current state information, we ll need some flag to save it without this info.
        /// </summary>
        StateChartRoot stateChart;
        /// <summary>
        /// Set by the interpreter when it couples itself to this template; it is what new states
        /// and transitions are linked to.
        /// </summary>
        internal StateChartInterpreter Interpreter
        {
            get { return interpreter; }
            set { interpreter = value; }
        }
        StateChartInterpreter interpreter;


        #region Filename

        /// <summary>
        /// This is the complete path to the statechart.
        /// </summary>
        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }
            
        string filename;
        #endregion // Filename

        /// <summary>
        /// Constructor
        /// </summary>
        public StateChartTemplate()
        {
            stateChart = new StateChartRoot();
            // The root keeps a back reference so lookups from the root can reach the template.
            stateChart.StateChart = this;
        }

        /// <summary>
        /// Add a sub tree starting from basic state root <paramref name="subtree"/>
        /// to this statechart template, with parent state given.
        /// </summary>
        /// <param name="subtree"></param>
        /// <param name="parent"></param>
        public void AddSubtree(BasicState subtree, BasicState parent)
        {
            // Parent is added before children, so each child gets its id checked against a chart
            // that already holds its ancestors.
            List<BasicState> children = new List<BasicState>(subtree.SubStates);
            subtree.SubStates.Clear();
            AddState(subtree, parent);
            foreach (BasicState child in children)
            {
                AddSubtree(child, subtree);
            }
        }
    
        #region Add State And Transition
        /// <summary>
        /// Add a state to the statechart template
        /// </summary>
        /// <param name="state"></param>
        /// <param name="parent"></param>
        internal void AddState(BasicState state, BasicState parent)
        {
            // A null parent means a top-level (orthogonal) state held directly by the root.
            if (parent == null)
            {
                // add orthogonal state		
                if (!stateChart.States.Contains(state))
                {
                    // The id is made unique only when the state is newly added; re-adding an
                    // existing state keeps its id but still resets its links below.
                    state.Id = GetValidId(state.Id);
                    stateChart.AddState(state);
                }
            }
            else
            {
                if (!parent.SubStates.Contains(state))
                {
                    state.Id = GetValidId(state.Id);
                    parent.SubStates.Add(state);
                }
            }
            // Link fields are set even when the state was already present, so this also moves
            // parent and interpreter references.
            state.StateChart = interpreter;
            state.Parent = parent;
        }

        /// <summary>
        /// Add a transition with given parent.
        /// </summary>
        /// <param name="t"></param>
        /// <param name="parent"></param>
        public void AddTransition(Transition t, BasicState parent)
        {
            t.StateChart = interpreter;
            t.StartState = parent;
            // GetValidId runs after StateChart is set; if the Id setter also goes through the
            // interpreter's template, the value is uniqued there first.
            t.Id = GetValidId(t.Id);
            // No null check: a null parent throws here, after the transition has already been
            // given a StartState and id.
            parent.Transitions.Add(t);
        }

        #endregion

        #region remove state / transition
        /// <summary>
        /// remove all children and the given sub tree
        /// from its parent state or orthogonal states.
        /// </summary>
        /// <param name="subtree"></param>
        public void RemoveSubtree(BasicState subtree)
        {
            if (subtree.Parent != null)
            {
                subtree.Parent.SubStates.Remove(subtree);
            }
            else
            {
                // orthogonal state removal
                stateChart.RemoveState(subtree);
            }
            // The tree is detached first, then every state in it loses its interpreter link;
            // transitions inside it keep theirs.
            InternalRemoveSubtree(subtree);
        }

        internal void InternalRemoveSubtree(BasicState subtree)
        {
            subtree.StateChart = null;
            foreach (BasicState child in subtree.SubStates)
            {
                InternalRemoveSubtree(child);
            }
        }

        /// <summary>
        /// remove the given Transition from its start state and this statechart.
        /// </summary>
        /// <param name="toRemove"></param>
        public void RemoveTransition(Transition toRemove)
        {
            if (toRemove == null) return;
            // Throws if the transition has no start state, for example when it was already removed
            // once.
            toRemove.StartState.Transitions.Remove(toRemove);
            toRemove.StartState = null;
            toRemove.StateChart = null;
        }
        #endregion

        #region get state / transition
        
        /// <summary>
        /// Get a state by a given name, traversing the complete statechart. 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public BasicState GetStateByName(string name)
        {
            if (name == null) return null;
            return this.StateChartRoot.GetStateByName(name);
        }

        /// <summary>
        /// Get a transition by a given name, traversing the complete statechart, if not found,
        /// returns null
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Transition GetTransitionByName(string name)
        {
            if (name == null) return null;
            return this.StateChartRoot.GetTransitionByName(name);
        }
        
        #endregion
                
        /// <summary>
        /// return a string representation of the complete statechart, which is 
        /// also the save format for .xml files. Essentially simillar to the SCXML.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.StateChartRoot.ToString();
        }

        /// <summary>
        /// Make sure this name / id does not already exist in the statechart, used by the other 
        /// functions here to create valid states and transitions, every state and transition 
        /// needs to have a distinct name, or alternatively, setting the names to null/empty.
        /// </summary>
        /// <param name="tempid"></param>
        /// <returns></returns>
        public string GetValidId(string tempid)
        {
            // Null and empty ids both become "undefined", so unnamed elements end up as
            // "undefined", "undefined1" and so on.
            if (string.IsNullOrEmpty(tempid)) tempid = "undefined";
            // States and transitions share one name space: an id is taken if either kind already
            // uses it.
            if (GetStateByName(tempid) == null && GetTransitionByName(tempid) == null)
                return tempid;
            int i = 1;
            string altid = tempid;
            // Suffixes start at 1, for example "s" taken with "s1" taken gives "s2"; every
            // candidate costs a full walk of the chart.
            string c = altid + i.ToString();
            while (GetStateByName(c) != null || GetTransitionByName(c) != null)
            {
                i++;
                c = altid + i.ToString();
            }
            return c;
        }

        /// <summary>
        /// Collect all transitions of the state chart and store them in the given list
        /// </summary>
        /// <param name="transitions"></param>
        public void CollectAllTransitions(List<Transition> transitions)
        {
            this.StateChartRoot.CollectAllTransitions(transitions);
        }

        /// <summary>
        /// Collect all states of the state chart and store them in the given list
        /// </summary>
        /// <param name="states"></param>
        public void CollectAllState(List<BasicState> states)
        {
            this.StateChartRoot.CollectAllStates(states);
        }
    }
    /// <summary>
    /// Carries the interpreter, instance and state id of a lookup that failed, for the code that
    /// catches it.
    /// </summary>
    public class StateUnknownException : Exception
    {
        StateChartInterpreter interpreter;
        public StateChartInterpreter StateChartInterpreter
        {
            get { return interpreter; }
            set { interpreter = value; }
        }
        InstanceId instance;
        public InstanceId InstanceId
        {
            get { return instance; }
            set { instance = value; }
        }
        string stateid;
        public string StateId
        {
            get { return stateid; }
            set { stateid = value; }
        }
        public StateUnknownException(StateChartInterpreter interpreter, string stateid, InstanceId instance)
        {
            this.stateid = stateid;
            this.instance = instance;
            this.interpreter = interpreter;
        }
    }
}
