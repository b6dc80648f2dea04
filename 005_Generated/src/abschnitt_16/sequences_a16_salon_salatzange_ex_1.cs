/*
 * Exposes one action, "seqaction_5_action", which sends "inv" to the salad tongs item.
 * GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_salon_salatzange_ex_1 : LogicBase
	{
		
		private void seqaction_5_action(System.Object eventdata)
		{
			SendToAsset("items_a16_salon_salatzange","inv", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_5_action":
					return new ActionDelegate(seqaction_5_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
