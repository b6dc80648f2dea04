/*
 * Holds the on and off actions of one topic. The on action sets the active flag before the title
 * and sequence keys. The off action, named for the spoken event, passes false to SetTopicActive.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn", "seq01");
        }

        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_ihr_sohn", false);
        }


        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            // Switches on the handler name; names outside the two cases fall through to the null
            // return.
            switch (delegateName)
            {
                case "entry_active_action":
                    return entry_active_action;
                case "entry_spoken_action":
                    return entry_spoken_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
