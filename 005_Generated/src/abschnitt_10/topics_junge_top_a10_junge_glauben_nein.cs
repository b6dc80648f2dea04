/*
 * Turns a topic on with title "title01" and sequence "seq01" when its active action runs. On the
 * spoken action it turns the topic off and moves to the "default" dialog group. Actions are
 * resolved by string name, and no conditions are provided.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_junge_top_a10_junge_glauben_nein : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_glauben_nein", true);
            SetTopicTitle("topics_junge_top_a10_junge_glauben_nein", "title01");
            SetTopicSequence("topics_junge_top_a10_junge_glauben_nein", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_junge_top_a10_junge_glauben_nein", false);
            SetDialogGroup("default");
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
            }
            return null;
        }

        /// <summary>
        /// Returns null for every name; GetActionDelegate is the lookup that yields handlers.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
