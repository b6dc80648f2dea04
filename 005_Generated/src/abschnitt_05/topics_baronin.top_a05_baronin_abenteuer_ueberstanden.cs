/*
 * Shows and retires one baronin topic. Activation makes it visible with title01 and seq01.
 * Speaking it hides the topic and sets its active property to "false". Unlike the arzt and
 * wachmann topics, the spoken action does not call SetDialogGroup, so whatever group was current
 * stays in effect.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_baronin_top_a05_baronin_abenteuer_ueberstanden : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_baronin_top_a05_baronin_abenteuer_ueberstanden", true);
            SetTopicTitle("topics_baronin_top_a05_baronin_abenteuer_ueberstanden", "title01");
            SetTopicSequence("topics_baronin_top_a05_baronin_abenteuer_ueberstanden", "seq01");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_baronin_top_a05_baronin_abenteuer_ueberstanden", false);
            // The value is stored as text, and entry_active_action does not set it back to "true".
            SetProperty("topics_baronin_top_a05_baronin_abenteuer_ueberstanden", "active","false");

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
            // Names other than the two listed return null.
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
