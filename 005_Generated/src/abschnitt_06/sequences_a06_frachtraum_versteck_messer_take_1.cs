/*
 * Gates taking the hideout knife on characters_ohi's fussfesseln_geloest property. There are no
 * actions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_versteck_messer_take_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private bool seqaction_7_cond(object eventdata)
        {
            // This returns the property directly, so it is true only after characters_ohi's
            // transition6 has set it.
            return GetProperty<bool>("characters_ohi", "fussfesseln_geloest");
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
