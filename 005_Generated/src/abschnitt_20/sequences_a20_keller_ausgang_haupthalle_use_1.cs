/*
 * Step 24 first sends "gruppe" with null data to "scenes_a20_rabennest", then calls GoToScene for
 * that same scene, so the send happens before the scene change. That scene's class also sets a
 * bool property named "gruppe".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_keller_ausgang_haupthalle_use_1 : LogicBase
    {
        private void seqaction_24_action(object eventdata)
        {
            SendToAsset("scenes_a20_rabennest", "gruppe", null);
            GoToScene("scenes_a20_rabennest");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_24_action": return seqaction_24_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
