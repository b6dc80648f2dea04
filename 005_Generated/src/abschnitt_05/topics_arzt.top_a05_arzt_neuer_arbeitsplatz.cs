/*
 * Activates and retires one arzt topic through two named actions. Going active shows it with the
 * title key title01 and the sequence key seq01. Going spoken hides it, sets the dialogue group to
 * default and stores the string "false" as its active property. Each call uses this class's own
 * name as the key, and the condition lookup has no entries.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_arzt_top_a05_arzt_neuer_arbeitsplatz : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_neuer_arbeitsplatz", true);
            SetTopicTitle("topics_arzt_top_a05_arzt_neuer_arbeitsplatz", "title01");
            SetTopicSequence("topics_arzt_top_a05_arzt_neuer_arbeitsplatz", "seq01");
            
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_arzt_top_a05_arzt_neuer_arbeitsplatz", false);
            SetDialogGroup("default");
            // entry_active_action does not restore this to "true", so after the first speaking the
            // property stays "false".
            SetProperty("topics_arzt_top_a05_arzt_neuer_arbeitsplatz", "active","false");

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
