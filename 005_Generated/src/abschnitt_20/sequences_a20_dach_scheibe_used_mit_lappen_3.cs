/*
 * One step sends "kill" to "items_a20_dach_lappen" and then "ueberbrueckt" to
 * "items_a20_dach_scheibe", both with null data. The two sends run in that order within one call.
 * Only "seqaction_7_action" resolves.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_used_mit_lappen_3 : LogicBase
    {
        private void seqaction_7_action(object eventdata)
        {
            SendToAsset("items_a20_dach_lappen", "kill", null);
            SendToAsset("items_a20_dach_scheibe", "ueberbrueckt", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_action": return seqaction_7_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
