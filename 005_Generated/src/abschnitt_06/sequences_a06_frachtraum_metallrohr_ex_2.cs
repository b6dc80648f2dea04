/*
 * Sends hinhocken to characters_ohi in the second pipe-examine sequence, with a condition that
 * tests whether characters_ohi is in the normal state. GetActionDelegate and GetConditionDelegate
 * each know exactly one name.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_metallrohr_ex_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_7_action(object eventdata)
        {
            SendToAsset("characters_ohi", "hinhocken");
        }

        private bool seqaction_6_cond(object eventdata)
        {
            // This is true only while characters_ohi is in the normal state; in any other state,
            // including a crouching one, it returns false.
            return AssetInState("characters_ohi", "normal");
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
            switch (delegateName)
            {
                case "seqaction_6_cond":
                    return new GalsaNia.CSharpDataBinding.ConditionDelegate(seqaction_6_cond);
            }
            return null;
        }
    }
}
