/*
 * One step sends "kill" with null data to "items_a20_dach_kaugummipapier", the item that
 * sequences_a20_dach_kaugummipackung_use_1 activates. Only "seqaction_10_action" resolves, and
 * every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_used_mit_kaugummipapier_2 : LogicBase
    {
        private void seqaction_10_action(object eventdata)
        {
            SendToAsset("items_a20_dach_kaugummipapier", "kill", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_10_action": return seqaction_10_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
