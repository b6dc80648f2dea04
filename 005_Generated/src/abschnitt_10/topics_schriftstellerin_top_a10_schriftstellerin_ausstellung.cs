/*
 * Controls one topic through two named actions. The active handler turns it on and assigns title
 * and sequence keys. The spoken handler turns it off with one SetTopicActive call.
 * GetActionDelegate returns these handlers by name and null otherwise.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_ausstellung : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_ausstellung", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_ausstellung", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_ausstellung", "seq01");
        }

        /// <summary>
        /// Clears only the active flag. This handler does not touch the title, sequence, properties
        /// or dialog group.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_ausstellung", false);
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

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
