/*
 * Handles one baronin topic in two named states. entry_active_action makes it active under title01
 * with sequence seq01. entry_spoken_action hides it and stores "false" in its active property, and
 * it leaves the dialogue group as it was. No conditions are exposed, so GetConditionDelegate
 * returns null for every name.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class topics_baronin_top_a05_baronin_fahrt_nach_kairo : LogicBase
        {
        // entry_active
        // ---------------------------------------------------------------------
        private void entry_active_action(object eventdata)
            {
            SetTopicActive("topics_baronin_top_a05_baronin_fahrt_nach_kairo", true);
            SetTopicTitle("topics_baronin_top_a05_baronin_fahrt_nach_kairo", "title01");
            SetTopicSequence("topics_baronin_top_a05_baronin_fahrt_nach_kairo", "seq01");
            }

        // entry_spoken
        // ---------------------------------------------------------------------
        private void entry_spoken_action(object eventdata)
            {
            SetTopicActive("topics_baronin_top_a05_baronin_fahrt_nach_kairo", false);
            // This is the only write to the property in this class, so it stays "false" after any
            // later activation.
            SetProperty("topics_baronin_top_a05_baronin_fahrt_nach_kairo", "active","false");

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
