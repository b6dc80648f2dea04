/// <summary>
/// BasicState
/// </summary>

using System;
using System.Collections.Generic;

namespace GalsaNia.StateChart.Engine
{
    /// <summary>
    /// A node in a tree of states that holds its child states, its own transitions, optional entry
    /// and exit actions, and links to its parent and owning interpreter. Once an interpreter is
    /// attached, renaming and adding subtrees go through that interpreter's template. Before that,
    /// the node edits its own fields directly. Recursive depth-first walks over the children find
    /// states or transitions by id, gather all of them into a caller's list, test descent and build
    /// a dotted path from the root. Entry and exit scripts become actions through the data binding
    /// factory given at construction.
    /// </summary>
    public class BasicState
    {
        List<BasicState> substates;
        List<Transition> transitions;
        IAction onentryaction;
        IAction onexitaction;
        StateChartInterpreter sci;
        string id;
        BasicState parent;
        StateType type;
        IDataBindingFactory dataBindingFactory;

        internal List<BasicState> SubStates
        {
            get
            {
                return substates;
            }
            set
            {
                substates = value;
            }
        }
        internal List<Transition> Transitions
        {
            get
            {
                return transitions;
            }
            set
            {
                transitions = value;
            }
        }

        public IAction OnEntryAction
        {
            get
            {
                return onentryaction;
            }
            set
            {
                onentryaction = value;
            }
        }

        public IAction OnExitAction
        {
            get
            {
                return onexitaction;
            }
            set
            {
                onexitaction = value;
            }
        }
        public StateType StateType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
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
                  // Assigning the current id again returns at once, so it is never passed to
                  // GetValidId.
                  if (value == id)
                      return;
                  // With an interpreter attached, the stored id is whatever the template's
                  // GetValidId returns, which need not equal the value assigned.
                  if (sci != null)
                      id = sci.StateChartTemplate.GetValidId(value);
                  else
                      id = value;

              }
        }
        public StateChartInterpreter StateChart
        {
            get
            {
                return sci;
            }
            internal set
            {
                sci = value;
            }
        }
        public BasicState Parent
        {
            get
            {
                return parent;
            }
            internal set
            {
                parent = value;
            }
        }
        public bool Atomic
        {
            get
            {
                // A node with no child states counts as atomic, a leaf of the tree.
                return substates.Count <= 0;
            }
        }
        /// <summary>
        /// Interpreter and parent stay null until assigned, so renames and AddSubtree act locally
        /// until then; the factory is kept for building script actions later.
        /// </summary>
        public BasicState(IDataBindingFactory factory)
        {
            substates = new List<BasicState>();
            transitions = new List<Transition>();
            type = StateType.DEFAULT;
            dataBindingFactory = factory;
        }
        public void AddSubtree(BasicState subtree)
        {
            // When an interpreter is attached, insertion and parent linking are left entirely to
            // the template; this node's lists are not touched here.
            if (sci != null)
                sci.StateChartTemplate.AddSubtree(subtree, this);
            else
            {
                substates.Add(subtree);
                subtree.Parent = this;
            }
        }

        /// <summary>
        /// Checks direct children first, then recurses into each child; the node itself is not its
        /// own descendant. Example: for root, A, B nested in that order, root.HasDescendantState(B)
        /// is true through A.
        /// </summary>
        public virtual bool HasDescendantState(BasicState child)
        {
            if (this.substates.Contains(child))
                return true;
            foreach (var state in substates)
            {
                if (state.HasDescendantState(child))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Looks only at direct children, unlike HasDescendantState.
        /// </summary>
        public virtual bool HasSubState(BasicState child)
        {
            if (this.substates.Contains(child))
                return true;

            return false;
        }
        public List<BasicState> GetSubStates()
        {
            // Returns a copy, so callers can change the list without altering the tree.
            return new List<BasicState>(substates);
        }
        public List<Transition> GetTransitions()
        {
            return new List<Transition>(transitions);
        }

        public string GetFullPath()
        {
            // Joins ids from the root down with dots. Example: root "S", child "A", grandchild "B"
            // gives "S.A.B" for B.
            if (parent != null)
                return parent.GetFullPath() + "." + Id;
            else
                return id;
        }
        public override string ToString()
        {
            return Id;
        }
        public BasicState GetFirstChildOfType(StateType stateType)
        {
            // Returns the first direct child of that type in child order, or null; grandchildren
            // are not searched.
            foreach (var child in substates)
            {
                if (child.StateType == stateType) return child;
            }
            return null;
        }
        internal void CollectAllTransitions(List<Transition> allTransitions)
        {
            // Appends in pre-order: this node's transitions come before those of any child.
            allTransitions.AddRange(transitions);
            foreach (var state in substates)
                state.CollectAllTransitions(allTransitions);

            return;
        }
        internal void CollectAllStates(List<BasicState> allStates)
        {
            // Adds this node before its descendants, in depth-first pre-order.
            allStates.Add(this);
            foreach (var state in substates)
                state.CollectAllStates(allStates);

            return;
        }
        internal BasicState GetStateByName(string name)
        {
            // Ids are compared as exact strings; the first match in pre-order wins, and null means
            // no state in this subtree has that id.
            if (this.id == name)
                return this;

            foreach (var state in substates)
            {
                BasicState childState = state.GetStateByName(name);
                if (childState!= null)
                    return childState;
            }
            return null;
        }
        internal Transition GetTransitionByName(string name)
        {                      
            // This node's transitions are searched before any child's, so with duplicate ids the
            // nearest one to this node is returned.
            foreach (var transition in transitions)
            {
               if (transition.Id == name) return transition;
            }
            foreach (var state in substates)
            {
                Transition childTransition = state.GetTransitionByName(name);
                if (childTransition != null)
                    return childTransition;
            }
            return null;
        }
        public void SetOnEntryScript(string script)
        {
            // A null or empty script removes the action. Otherwise an existing action is updated
            // in place rather than replaced, so any reference already held to it sees the new
            // script.
            if (string.IsNullOrEmpty(script))
            {
                OnEntryAction = null;
                return;
            }
            if (OnEntryAction == null)
                OnEntryAction = dataBindingFactory.createActionFromScript(script);
            else
                OnEntryAction.Update(script);
        }
        public void SetOnExitScript(string script)
        {
            // Same rule as SetOnEntryScript, applied to the exit action.
            if (string.IsNullOrEmpty(script))
            {
                OnExitAction = null;
                return;
            }
            if (OnExitAction == null)
                OnExitAction = dataBindingFactory.createActionFromScript(script);
            else
                OnExitAction.Update(script);
        }

    }
}
