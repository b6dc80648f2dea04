/*
 * Gives one action by name, seqaction_3_action, which sets the current shot of
 * scenes_a01_salonwagen to salonwagen_hinten. There are no conditions.
 */
using GalsaNia.CSharpDataBinding;
using System;

namespace Generated.abschnitt_01
{
    [Serializable]
    public class sequences_verlassediebar_leave_2 : LogicBase
    {
        private void seqaction_3_action(object eventdata)
        {
            SetCurrentShot("scenes_a01_salonwagen", "salonwagen_hinten");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            string key = delegateName;
            // The only name served is seqaction_3_action. Any other name, or null, yields null.
            switch(key)
            {
                case "seqaction_3_action":
                    return new ActionDelegate(this.seqaction_3_action);
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
