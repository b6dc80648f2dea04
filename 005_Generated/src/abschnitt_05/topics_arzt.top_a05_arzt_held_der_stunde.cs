/*
 * Shows and retires one arzt topic. The active action makes it visible with title01 and seq01. The
 * spoken action hides it, switches the dialogue group to default and sets the topic's active
 * property to "false". GetActionDelegate resolves these two names and returns null for any other;
 * there are no conditions.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_arzt_top_a05_arzt_held_der_stunde : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_held_der_stunde", true);
            SetTopicTitle("topics_arzt_top_a05_arzt_held_der_stunde", "title01");
            SetTopicSequence("topics_arzt_top_a05_arzt_held_der_stunde", "seq01");
            
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_held_der_stunde", false);
            SetDialogGroup("default");
            // No code in this class writes "true" to the property, so it reads "false" from the
            // first speaking onward.
            SetProperty("topics_arzt_top_a05_arzt_held_der_stunde", "active","false");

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
            // Any other name, such as entry_inactive_action, returns null, because this topic
            // defines no inactive action.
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
