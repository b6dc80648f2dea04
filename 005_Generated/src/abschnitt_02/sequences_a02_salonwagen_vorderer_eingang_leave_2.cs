/*
 * Provides one action, under the name "seqaction_5_action", that calls GoToScene with
 * "scenes_a02_tunnel". The condition switch is empty, so every condition lookup returns null.
 */
namespace Generated.abschnitt_02
{
    [System.Serializable]
    public class sequences_a02_salonwagen_vorderer_eingang_leave_2 : GalsaNia.CSharpDataBinding.LogicBase
    {
        public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_5_action":
                    return seqaction_5_action;
                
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
        
        private void seqaction_5_action(object eventdata)
        {
            // eventdata is unused, so every call asks for the same scene.
            GoToScene("scenes_a02_tunnel");
        }
    }
}
