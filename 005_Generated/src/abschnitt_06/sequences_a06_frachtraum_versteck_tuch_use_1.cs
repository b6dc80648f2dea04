/*
 * Sends activate to the hideout's flat-iron item when the cloth is used. It has one action and no
 * conditions.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_versteck_tuch_use_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_7_action(object eventdata)
        {
            // The crate-with-flat-iron sequence later sends kill to this same item.
            SendToAsset("items_a06_frachtraum_versteck_flacheisen", "activate");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_7_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
