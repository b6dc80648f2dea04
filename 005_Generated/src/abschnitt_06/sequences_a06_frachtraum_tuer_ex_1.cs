/*
 * Gates two steps of examining the frachtraum door, both on characters_ohi's rohr property being
 * false. There are no actions, so only the two condition names resolve.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_tuer_ex_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private bool seqaction_7_cond(object eventdata)
        {
            // This is true only while rohr is false.
            return (GetProperty<bool>("characters_ohi", "rohr") == false);
        }

        private bool seqaction_11_cond(object eventdata)
        {
            // This is identical to seqaction_7_cond, so the two steps always get the same result.
            return (GetProperty<bool>("characters_ohi", "rohr") == false);
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_7_cond);
                case "seqaction_11_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_11_cond);
            }
            return null;
        }
    }
}
