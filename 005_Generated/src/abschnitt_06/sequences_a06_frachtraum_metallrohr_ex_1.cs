/*
 * Makes characters_ohi crouch while examining the metal pipe by sending the hinhocken event. This
 * version has no condition; sequences_a06_frachtraum_metallrohr_ex_2 sends the same event but adds
 * a state check.
 */
namespace Generated.abschnitt_06
{
    [System.Serializable]
    public class sequences_a06_frachtraum_metallrohr_ex_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        private void seqaction_8_action(object eventdata)
        {
            // characters_ohi registers flags and a not-allowed sequence in its hocken entry
            // action.
            SendToAsset("characters_ohi", "hinhocken");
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
