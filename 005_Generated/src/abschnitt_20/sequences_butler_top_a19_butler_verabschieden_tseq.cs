/*
 * Step "seqaction_18_action" calls GoToScene with "scenes_a20_dach", the only scene change to the
 * roof in this document. No guards are defined, and unknown action names return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_butler_top_a19_butler_verabschieden_tseq : LogicBase
    {
        private void seqaction_18_action(object eventdata)
        {
            GoToScene("scenes_a20_dach");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_18_action": return seqaction_18_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
