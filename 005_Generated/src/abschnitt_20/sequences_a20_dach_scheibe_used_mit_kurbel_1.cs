/*
 * Step "seqaction_9_action" sends "entdeckt" to "items_a20_dach_scheibe".
 * sequences_a20_dach_scheibe_ex_2 uses the same event under the same step name, so both paths
 * deliver the identical event. No guards exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_used_mit_kurbel_1 : LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            SendToAsset("items_a20_dach_scheibe", "entdeckt", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_9_action": return seqaction_9_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
