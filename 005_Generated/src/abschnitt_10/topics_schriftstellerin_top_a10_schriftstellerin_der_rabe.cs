/*
 * Defines three named actions for one topic. Activation sets the flag, the title key and the
 * sequence key. The spoken action and the inactive action both pass false to SetTopicActive. Which
 * of the two off actions runs depends on the name the caller asks GetActionDelegate for.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_der_rabe : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_der_rabe", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_der_rabe", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_der_rabe", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_der_rabe", false);
        }

        /// <summary>
        /// The body matches entry_spoken_action exactly. The two are separate methods, so changing
        /// one leaves the other as it is.
        /// </summary>
        private void entry_inactive_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_der_rabe", false);
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
                case "entry_inactive_action":
                    return entry_inactive_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
