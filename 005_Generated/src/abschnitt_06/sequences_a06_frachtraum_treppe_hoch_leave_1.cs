/*
 * Gates leaving the frachtraum up the stairs with a single condition on characters_ohi's rohr
 * property. There are no actions, so GetActionDelegate returns null for every name.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_treppe_hoch_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private bool seqaction_7_cond(object eventdata)
        {
            // This is true while rohr is false; once characters_ohi's transition4 sets rohr to
            // true, it returns false.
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
            }
            return null;
        }
    }
}
