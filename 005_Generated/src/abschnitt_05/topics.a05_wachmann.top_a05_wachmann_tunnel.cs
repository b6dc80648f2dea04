/*
 * Shows and retires one topic. entry_active_action makes it active with the title key title01 and
 * the sequence key seq01. entry_spoken_action hides it, sets the dialogue group to default and
 * stores "false" in its active property. Both actions are resolved by exact name in
 * GetActionDelegate, and GetConditionDelegate returns null for every name.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_wachmann_top_a05_wachmann_tunnel : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_wachmann_top_a05_wachmann_tunnel", true);
            SetTopicTitle("topics_a05_wachmann_top_a05_wachmann_tunnel", "title01");
            SetTopicSequence("topics_a05_wachmann_top_a05_wachmann_tunnel", "seq01");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_wachmann_top_a05_wachmann_tunnel", false);
            SetDialogGroup("default");
            // Unlike topics_a05_wachmann_top_a05_wachmann_der_rabe, speaking this topic does not
            // send exit_dialog to characters_wachmann.
            SetProperty("topics_a05_wachmann_top_a05_wachmann_tunnel", "active","false");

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
