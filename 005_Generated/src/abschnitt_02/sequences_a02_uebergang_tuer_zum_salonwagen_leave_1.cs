/*
 * Provides a single action, "seqaction_3_action", that calls GoToShot with "scenes_a02_salonwagen"
 * and "shot_salonwagen_hinten". The condition lookup has no cases.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_uebergang_tuer_zum_salonwagen_leave_1 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_3_action":
                    return seqaction_3_action;
                
            }

            return null;
        }

        public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }

            return null;
        }
        
        private void seqaction_3_action(object eventdata)
        {
            // Unlike the GoToScene call elsewhere in this section, this call names a shot as well
            // as the scene.
            GoToShot("scenes_a02_salonwagen", "shot_salonwagen_hinten");
        }
    }
}
