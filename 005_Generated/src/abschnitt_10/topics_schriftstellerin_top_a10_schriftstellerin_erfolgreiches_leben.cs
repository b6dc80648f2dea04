/*
 * Switches its topic on when the active action runs, with title key "title01" and sequence key
 * "seq01". It switches the topic off when the spoken action runs. The two private handlers are
 * exposed through the name lookup in GetActionDelegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
    [Serializable]
    public class topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben : LogicBase
    {
        private void entry_active_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben", true);
            SetTopicTitle("topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben", "title01");
            SetTopicSequence("topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben", "seq01");
        }

        /// <summary>
        /// Only the flag is cleared here; the title and sequence keys set on activation are not
        /// touched.
        /// </summary>
        private void entry_spoken_action(Object eventdata)
        {
            SetTopicActive("topics_schriftstellerin_top_a10_schriftstellerin_erfolgreiches_leben", false);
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
        /// Returns null for every name because this topic defines no conditions.
        /// </summary>
        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
