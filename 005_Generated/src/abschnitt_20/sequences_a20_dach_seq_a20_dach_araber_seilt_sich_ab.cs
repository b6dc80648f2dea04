/*
 * Step "seqaction_4_action" calls GoToScene with "scenes_a20_schatzkammer"; no other GoToScene
 * call in this document targets that scene. Any other name, and every condition lookup, returns
 * null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_20
{
    [Serializable]
    public class sequences_a20_dach_seq_a20_dach_araber_seilt_sich_ab : LogicBase
    {
        private void seqaction_4_action(object eventdata)
        {
            GoToScene("scenes_a20_schatzkammer");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
                case "seqaction_4_action": return seqaction_4_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            return null;
        }
    }
}
