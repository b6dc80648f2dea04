/*
 * Handles taking the metal pipe. It crouches characters_ohi, then sends the pipe to the inventory
 * and makes her stand. One condition tests whether ohi is in the normal state, and another tests
 * whether the exit door's oeffnen property has reached 1.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_metallrohr_take_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_8_action(object eventdata)
        {
            SendToAsset("characters_ohi", "hinhocken");
        }

        private void seqaction_9_action(object eventdata)
        {
            // The pipe's inventory event goes out before the stand-up event, within one action.
            SendToAsset("items_a06_frachtraum_metallrohr", "inventory");
            SendToAsset("characters_ohi", "aufstehen");
        }

        private bool seqaction_7_cond(object eventdata)
        {
            // This is the same normal-state test as in metallrohr_ex_2.
            return AssetInState("characters_ohi", "normal");
        }

        private bool seqaction_10_cond(object eventdata)
        {
            // For example, oeffnen 0.5 gives false, while 1.0 or 2.0 gives true, so any value at
            // or above the threshold passes.
            return GetProperty<float>("items_a06_frachtraum_ausgangstuer", "oeffnen") >= 1f;
        }

        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_8_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_8_action);
                case "seqaction_9_action":
                    return new GalsaNia.CSharpDataBinding.ActionDelegate(seqaction_9_action);
            }
            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_7_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_7_cond);
                case "seqaction_10_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_10_cond);
            }
            return null;
        }
    }
}
