/*
 * Sends the fussfesseln_geloest event to characters_ohi when the hideout crate is used.
 * characters_ohi's transition6 is the code that sets the property of that name, which the messer
 * take conditions read.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_versteck_kiste_use_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_9_action(object eventdata)
        {
            // This is the only action, and there are no conditions.
            SendToAsset("characters_ohi", "fussfesseln_geloest");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_9_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_9_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
