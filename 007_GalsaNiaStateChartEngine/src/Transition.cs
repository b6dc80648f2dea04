namespace GalsaNia.StateChart.Engine
{
    using System.Collections.Generic;

    /// <summary>
    /// Transition is a class which contains all data for a transition in a state chart template. 
    /// This includes various lists, and also condition, transition action, source, targets, event string, 
    /// and condition strings, and the parent state which contains all of these transitions. The members of the class 
    /// are exposed mostly for the debugger.
    /// </summary>
    public class Transition
    {
        StateChartInterpreter sm;
        /// <summary>
        /// This is the related statechart, needed for example to evaluate conditions under the 
        /// context of this statechart. 
        /// </summary>
        public StateChartInterpreter StateChart
        {
            get { return sm; }
            set { sm = value; }
        }
        string id;
        public string Id
        {
            get { return id; }
            set
            {
                // Assigning the current value is skipped, so a transition does not clash with its
                // own id and get renamed.
                if (value != id)
                {
                    // With an interpreter attached the new id is made unique across the whole
                    // chart, so the stored id can differ from the value assigned, for example "t"
                    // becoming "t1".
                    if (sm != null)
                        id = sm.StateChartTemplate.GetValidId(value);
                    else
                        id = value;
                }
            }
        }
        /// <summary>
        /// Used only when a condition or action is first created from a string; a null factory
        /// fails on that first creation.
        /// </summary>
        IDataBindingFactory dataBindingFactory;   
        /// <summary>
        /// The start state of this transition
        /// </summary>
        BasicState startState;
        public BasicState StartState
        {
            get { return startState; }
            set { startState = value; }
        }
        /// <summary>
        /// The target state ids ; can be multiple of these
        /// </summary>
        List<BasicState> targetStates;

        public List<BasicState> TargetStates
        {
            get { return targetStates; }
            set { targetStates = value; }
        }
        /// <summary>
        /// event id; separated by spaces for multiple events.
        /// </summary>
        string eventString;
        public string EventString
        {
            get { return eventString; }
            set { eventString = value; }
        }

        /// <summary>
        /// the condition that needs to be true for this transition
        /// to be executed; transition actions will not be executed
        /// if the condition is not fulfilled.
        /// </summary>
        ICondition condition;
        public ICondition Condition
        {
            get { return condition; }
            set { condition = value; }
        }

        /// <summary>
        /// Actions to execute on transition trigger. This may be a compound action
        /// consisting of a sequence of actions.
        /// </summary>
        IAction transitionAction;
        /// <summary>
        /// Actions to be executed when transition is triggered.
        /// </summary>
        public IAction TransitionAction
        {
            get { return transitionAction; }
            set { transitionAction = value; }
        }
        /// <summary>
        /// This is used internally to declare that this transition is the initial
        /// transition in a state; this is not an exposed feature.
        /// </summary>
        bool initial = false;
        public bool Initial
        {
            get { return initial; }
            internal set { initial = value; }
        }

        /// <summary>
        /// Constructor, needs to be passed the factory for creating 
        /// conditions and actions.
        /// </summary>
        /// <param name="factory"></param>
        public Transition(IDataBindingFactory factory)
        {
            targetStates = new List<BasicState>();
            dataBindingFactory = factory;
        }

        /// <summary>
        /// Create a possibly new condition by passing a string, or
        /// update an existing condition.
        /// </summary>
        /// <param name="newCond"></param>
        public void SetConditionString(string newCond)
        {
            // An empty string removes the condition, so the transition then fires without one.
            if (string.IsNullOrEmpty(newCond))
                Condition = null;
            else if (Condition != null)
                Condition.Update(newCond);
            else
                Condition = dataBindingFactory.createCondition(newCond);
        }

        /// <summary>
        /// Update the transition action with a script; if script is empty, 
        /// transaction action becomes null.
        /// </summary>
        /// <param name="script"></param>
        public void SetTransitionScript(string script)
        {
            // An empty script removes the action; otherwise an existing action is updated in place
            // and a new one is made only when none exists.
            if (string.IsNullOrEmpty(script))
                TransitionAction = null;
            else if (TransitionAction == null)
                TransitionAction = dataBindingFactory.createActionFromScript(script);
            else
                TransitionAction.Update(script);
        }

        /// <summary>
        /// Get one long string which includes the space separated target state ids.
        /// </summary>
        /// <returns></returns>
        public string GetTargetStateIdString()
        {
            string tmp = "";
            foreach (BasicState state in targetStates)
            {
                // Ids are joined with single spaces, for example targets "a" and "b" give "a b";
                // no targets gives an empty string.
                if (tmp != "") tmp += " ";
                tmp += state.Id;
            }
            return tmp;
        }
    }
}
