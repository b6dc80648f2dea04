/*
 * Step "seqaction_4_action" sends "kill" with null data to "items_a20_dach_diamant".
 * sequences_a20_dach_kaugummipackung_use_1 activates that item, and
 * sequences_a20_dach_stoffbeutel_ex_1 reads its "found" property. No guards.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_schatzkammer_vitrine_used_mit_diamant_2 : LogicBase
    {
        private void seqaction_4_action(object eventdata)
        {
            SendToAsset("items_a20_dach_diamant", "kill", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_action": return seqaction_4_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
