/*
 * Handles the second attempt to take the hideout knife. It has two complementary conditions on
 * characters_ohi's fussfesseln_geloest property and one action that moves the knife item to pos02.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_versteck_messer_take_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_12_action(object eventdata)
        {
            // This sets the knife item's location; it does not change characters_ohi's properties.
            SetLocation("items_a06_frachtraum_versteck_messer", "pos02");
        }

        private bool seqaction_2_cond(object eventdata)
        {
            // This is the negation of seqaction_4_cond, so for any one value of the property
            // exactly one of the two is true.
            return (GetProperty<bool>("characters_ohi", "fussfesseln_geloest") == false);
        }

        private bool seqaction_4_cond(object eventdata)
        {
            // If the property is true, this returns true and seqaction_2_cond returns false.
            return GetProperty<bool>("characters_ohi", "fussfesseln_geloest");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_12_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_12_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_2_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_2_cond);
                case "seqaction_4_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_4_cond);
            }
            return null;
        }
    }
}
