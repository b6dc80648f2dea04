/*
 * Sequence action 3 sends schraube_geloest to scenes_a13_dach. It is the only action, so
 * GetActionDelegate uses a single comparison and returns null for any other name, and no condition
 * names exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class sequences_a13_dach_lueftungsschacht_used_mit_magnet_am_faden_2: LogicBase
    {
		void seqaction_3_action(object eventdata)
		{
			SendToAsset("scenes_a13_dach", "schraube_geloest",null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
			if (delegateName == "seqaction_3_action") return seqaction_3_action;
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
