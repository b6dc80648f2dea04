/*
 * Registers one action under the name "seqaction_12_action", and GetActionDelegate hands it out on
 * request. The action sends "activate" to the penny item and then "penny" to the necklace item. No
 * condition names are exposed.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_lueftungsschacht_used_mit_halskette_1 : LogicBase
	{
		
		private void seqaction_12_action(System.Object eventdata)
		{
			SendToAsset("items_a16_kabine_frau_penny","activate", null);
			SendToAsset("items_a16_kabine_frau_halskette","penny", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_12_action":
					return new ActionDelegate(seqaction_12_action);
			}
			// Any other name falls through to null. A null name also ends here, because a C#
			// string switch matches no case for null.
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
