/*
 * A single sequence step sends the "entdeckt" event, with no data, to "items_a20_dach_scheibe".
 * Only "seqaction_9_action" resolves, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_ex_2 : LogicBase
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
