/*
 * Sends two events when the stand-up sequence runs: aufstehen to characters_ohi and ohi_steht_auf
 * to the metal pipe item. Both go out from one action, in that order.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_metallrohr_seq_ohi_steht_auf : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_3_action(object eventdata)
        {
            // The character's event is sent before the item's, within a single action.
            SendToAsset("characters_ohi", "aufstehen");
            SendToAsset("items_a06_frachtraum_metallrohr", "ohi_steht_auf");
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_3_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
