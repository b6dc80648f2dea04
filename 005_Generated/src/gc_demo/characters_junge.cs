/*
 * Wires the state hooks of the characters_junge object to code. GetActionDelegate turns two hook
 * names into handlers, and GetConditionDelegate turns no name into one. Entering State1 gives the
 * object the talk mode, an examine sequence, its mouse-over text and a no-topic sequence. The
 * undefined transition starts the dialog for the same object.
 */
using System;
using GalsaNia.CSharpDataBinding;
namespace Generated.gc_demo
{
    [Serializable]
    public class characters_junge : LogicBase
    {
        /// <summary>
        /// Each matching name gets a fresh delegate bound to this instance. A misspelt, unknown or
        /// null name falls to default and yields null, so hook names must match the case labels
        /// exactly.
        /// </summary>
        public override ActionDelegate GetActionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                case "entry_State1_action":
                    return new ActionDelegate(entry_State1_action);
                case "transition_undefined_action":
                    return new ActionDelegate(transition_undefined_action);
                default:
                    return null;
            }
        }

        /// <summary>
        /// There are no condition cases, so every lookup, null included, returns null.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(String delegateName)
        {
            switch( delegateName )
            {
                default:
                    return null;
            }
        }

        private void entry_State1_action(System.Object eventdata)
        {
            SetInteractionMode("characters_junge", "talk");
            SetInteractionSequence("characters_junge", "examine", "examineSequence01");
            SetCurrentMouseOverText("characters_junge", "mouseOverText01");
            SetNoTopicSequence("characters_junge", "noTalk01");
        }

        private void transition_undefined_action(System.Object eventdata)
        {
            StartDialog("characters_junge");
        }

    }
}
