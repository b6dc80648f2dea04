/*
 * Sends the kill event to the hideout's flat-iron item after the crate has been used with it. One
 * action is exposed, and there are no conditions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_versteck_kiste_used_mit_flacheisen : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_8_action(object eventdata)
        {
            // The tuch use sequence sends activate to this same item.
            SendToAsset("items_a06_frachtraum_versteck_flacheisen", "kill");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_8_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_8_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
