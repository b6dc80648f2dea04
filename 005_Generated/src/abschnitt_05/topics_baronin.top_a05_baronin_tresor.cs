/*
 * Activates and retires one baronin topic. The active action shows it with title01 and seq01. The
 * spoken action hides it and writes "false" to its active property, without any SetDialogGroup
 * call, so the current group is kept. Both actions are looked up by exact name, and any other name
 * returns null.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_baronin_top_a05_baronin_tresor : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_baronin_top_a05_baronin_tresor", true);
            SetTopicTitle("topics_baronin_top_a05_baronin_tresor", "title01");
            SetTopicSequence("topics_baronin_top_a05_baronin_tresor", "seq01");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_baronin_top_a05_baronin_tresor", false);
            // Stored as the string "false"; no action here sets the property back to "true".
            SetProperty("topics_baronin_top_a05_baronin_tresor", "active","false");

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
