/*
 * Provides only a guard: "seqaction_2_cond" is true while the bool property "tried" of
 * "items_a20_keller_lichtschalter" is false, and false once it turns true. No actions resolve, so
 * GetActionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_rabennest_lampe_used_mit_a20_rabennest_messer : LogicBase
    {
        private bool seqaction_2_cond(object eventdata)
        {
            return !GetProperty<bool>("items_a20_keller_lichtschalter", "tried");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond": return seqaction_2_cond;
            }
            return null;
        }
    }
}
