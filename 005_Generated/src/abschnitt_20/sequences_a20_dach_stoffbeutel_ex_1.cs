/*
 * Offers one guard and no actions. "seqaction_3_cond" is true only when the bool property "found"
 * of "items_a20_dach_diamant" is true. GetActionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_stoffbeutel_ex_1 : LogicBase
    {
        private bool seqaction_3_cond(object eventdata)
        {
            return GetProperty<bool>("items_a20_dach_diamant", "found");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_cond": return seqaction_3_cond;
            }
            return null;
        }
    }
}
