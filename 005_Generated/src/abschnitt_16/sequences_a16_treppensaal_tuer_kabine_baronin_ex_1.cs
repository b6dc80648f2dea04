/*
 * Exposes one action that switches to "scenes_a16_nebendeck" and then sends "activate" to the
 * butler character. No conditions are registered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_treppensaal_tuer_kabine_baronin_ex_1 : LogicBase
	{
		
		private void seqaction_20_action(System.Object eventdata)
		{
			// The scene change is requested first and the activation message second; swapping them
			// changes when the butler receives "activate" relative to the scene switch.
			GoToScene("scenes_a16_nebendeck");
			SendToAsset("characters_butler","activate", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_20_action":
					return new ActionDelegate(seqaction_20_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
