/*
 * Step "seqaction_15_action" calls GoToScene with "scenes_a20_schatzkammer_zerstoert", the only
 * call in this document that leads to that scene. Every other action name and every condition
 * lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_schatzkammer_vitrine_used_mit_staender_2 : LogicBase
    {
        private void seqaction_15_action(object eventdata)
        {
            GoToScene("scenes_a20_schatzkammer_zerstoert");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_15_action": return seqaction_15_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
