/*
 * Gates using the frachtraum door on characters_ohi's rohr property being false. There are no
 * actions; only seqaction_0_cond resolves.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_tuer_use_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private bool seqaction_0_cond(object eventdata)
        {
            // Once rohr is true, this returns false.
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
                case "seqaction_0_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_0_cond);
            }
            return null;
        }
    }
}
