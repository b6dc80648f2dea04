/*
 * Gates leaving the frachtraum down the stairs with the same rohr == false test as the stairs-up
 * sequence. There are no actions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_treppe_runter_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private bool seqaction_6_cond(object eventdata)
        {
            // This returns false as soon as rohr is true, for example after characters_ohi's
            // transition_transition4_action has run.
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
                case "seqaction_6_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_6_cond);
            }
            return null;
        }
    }
}
