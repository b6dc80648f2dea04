/*
 * Step "seqaction_3_action" sends "kill" with null data to "items_a20_dach_kaugummi", which step
 * 11 of sequences_a20_dach_kaugummipackung_use_1 activates. There are no condition delegates, and
 * unknown names return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_schatzkammer_vitrine_used_mit_kaugummi : LogicBase
    {
        private void seqaction_3_action(object eventdata)
        {
            SendToAsset("items_a20_dach_kaugummi", "kill", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_action": return seqaction_3_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
