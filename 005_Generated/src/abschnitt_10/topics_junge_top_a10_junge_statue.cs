/*
 * Offers three named actions for one topic. Activation sets the flag plus title and sequence keys,
 * and the spoken action clears the flag. A transition action selects the dialog group "glauben".
 * The spoken handler only clears the flag and leaves the dialog group unchanged.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_junge_top_a10_junge_statue : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_statue", true);
            SetTopicTitle("topics_junge_top_a10_junge_statue", "title01");
            SetTopicSequence("topics_junge_top_a10_junge_statue", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_statue", false);
        }

        /// <summary>
        /// Touches no topic state. It only changes the dialog group, regardless of whether the
        /// topic flag is set.
        /// </summary>
        private void transition_transition1_action(Object eventdata)
        {
            SetDialogGroup("glauben");
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
                case "transition_transition1_action":
                    return transition_transition1_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
