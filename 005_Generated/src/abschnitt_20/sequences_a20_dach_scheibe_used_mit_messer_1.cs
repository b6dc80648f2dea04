/*
 * Step "seqaction_6_action" sends "dichtung" with null data to "items_a20_dach_scheibe". Sequences
 * in this document also send it "entdeckt", "offen" and "ueberbrueckt". No guards.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_scheibe_used_mit_messer_1 : LogicBase
    {
        private void seqaction_6_action(object eventdata)
        {
            SendToAsset("items_a20_dach_scheibe", "dichtung", null);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_6_action": return seqaction_6_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
