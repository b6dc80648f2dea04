/*
 * Step "seqaction_4_action" sends "offen" with null data to "items_a20_dach_scheibe".
 * sequences_a20_dach_scheibe_use_2 sends the same event from its step 5. No condition delegates
 * are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_used_mit_kurbel_3 : LogicBase
    {
        private void seqaction_4_action(object eventdata)
        {
            SendToAsset("items_a20_dach_scheibe", "offen", null);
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
