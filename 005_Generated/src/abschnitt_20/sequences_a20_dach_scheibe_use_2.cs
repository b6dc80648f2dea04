/*
 * A single step sends "offen" with null data to "items_a20_dach_scheibe".
 * sequences_a20_dach_scheibe_used_mit_kurbel_3 sends the same event. Only "seqaction_5_action"
 * resolves, and there are no guards.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_use_2 : LogicBase
    {
        private void seqaction_5_action(object eventdata)
        {
            SendToAsset("items_a20_dach_scheibe", "offen", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action": return seqaction_5_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
