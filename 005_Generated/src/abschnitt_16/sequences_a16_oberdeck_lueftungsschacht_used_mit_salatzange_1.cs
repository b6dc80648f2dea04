/*
 * Exposes one action, "seqaction_11_action", which sends "offen" to the ventilation shaft item.
 * GetConditionDelegate always returns null, so no name resolves to a condition.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_used_mit_salatzange_1 : LogicBase
	{
		
		private void seqaction_11_action(System.Object eventdata)
		{
			SendToAsset("items_a16_oberdeck_lueftungsschacht","offen", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_11_action":
					return new ActionDelegate(seqaction_11_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
