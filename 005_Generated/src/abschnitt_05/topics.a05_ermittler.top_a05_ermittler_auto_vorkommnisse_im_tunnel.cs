/*
 * Handles the active and spoken states of one dialogue topic, found by the names
 * entry_active_action and entry_spoken_action. Activation shows the topic with title01 and seq01.
 * Speaking it hides the topic again, moves the dialogue to the auto group and stores "false" in
 * the topic's active property. Each call uses the class name as the topic key, and
 * GetConditionDelegate offers no conditions.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", true);
            SetTopicTitle("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", "title01");
            SetTopicSequence("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", "seq01");
            

            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", false);
            SetDialogGroup("auto");
            // Only the spoken path in this class writes this property. The active path leaves it
            // unchanged, so a topic that is activated again still reads "false".
            SetProperty("topics_a05_ermittler_top_a05_ermittler_auto_vorkommnisse_im_tunnel", "active","false");

            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "entry_active_action":
                    return new ActionDelegate(this.entry_active_action);
                case "entry_spoken_action":
                    return new ActionDelegate(this.entry_spoken_action);
                }
            return null;
            }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                }
            return null;
            }

        }
    }
