/*
 * Defines one action, fetched as "seqaction_9_action", that calls GoToScene with
 * "scenes_a11_rabennest". With no conditions, GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class sequences_a11_keller_wand_leave_1 : LogicBase{
		private void seqaction_9_action(object eventdata)
		{
			GoToScene("scenes_a11_rabennest");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_9_action" : return new ActionDelegate(seqaction_9_action);
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
