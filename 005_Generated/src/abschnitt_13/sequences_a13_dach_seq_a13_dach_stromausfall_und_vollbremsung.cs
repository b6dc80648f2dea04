/*
 * Sequence actions 32 and 33 call GoToScene, not SwitchToScene as the mirror sequence does. Action
 * 32 goes to scenes_a13_transportwagen and action 33 goes to scenes_a13_dach. Other names, and
 * every condition name, return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class sequences_a13_dach_seq_a13_dach_stromausfall_und_vollbremsung: LogicBase
    {
		void seqaction_32_action(object eventdata)
		{
			GoToScene("scenes_a13_transportwagen");
		}

		void seqaction_33_action(object eventdata)
		{
			GoToScene("scenes_a13_dach");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "seqaction_32_action": return seqaction_32_action;
			case "seqaction_33_action": return seqaction_33_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

    }
}
