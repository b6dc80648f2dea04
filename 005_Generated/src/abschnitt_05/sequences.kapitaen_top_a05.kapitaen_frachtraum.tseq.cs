/*
 * Exposes one action, seqaction_18_action, which switches play to the scene scenes_a05_frachtraum
 * when the sequence calls it by name. The condition lookup has an empty switch, so every name it
 * receives returns null.
 */
using GalsaNia;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_05
    {
    [System.Serializable]
    public class sequences_kapitaen_top_a05_kapitaen_frachtraum_tseq : LogicBase
        {
        // GenericAction
        private void seqaction_18_action(object eventdata)
            {
            GoToScene("scenes_a05_frachtraum");
            }




        public override ActionDelegate GetActionDelegate(string delegateName)
            {
            switch(delegateName)
                {
                case "seqaction_18_action":
                    return new ActionDelegate(this.seqaction_18_action);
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
