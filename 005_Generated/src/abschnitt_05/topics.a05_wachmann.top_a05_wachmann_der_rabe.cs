/*
 * Handles one topic tied to the characters_wachmann asset, in two states reached by name.
 * Activation shows the topic with title01 and seq01. Once it is spoken, it is hidden, the dialogue
 * group returns to default, its active property becomes "false", and the message exit_dialog goes
 * to the characters_wachmann asset with no payload. No conditions are exposed.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_a05_wachmann_top_a05_wachmann_der_rabe : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_a05_wachmann_top_a05_wachmann_der_rabe", true);
            SetTopicTitle("topics_a05_wachmann_top_a05_wachmann_der_rabe", "title01");
            SetTopicSequence("topics_a05_wachmann_top_a05_wachmann_der_rabe", "seq01");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_a05_wachmann_top_a05_wachmann_der_rabe", false);
            SetDialogGroup("default");
            SetProperty("topics_a05_wachmann_top_a05_wachmann_der_rabe", "active","false");

            // exit_dialog is sent every time this topic is spoken, after the group has already
            // been set to default and the property to "false".
            SendToAsset("characters_wachmann", "exit_dialog",null);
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
