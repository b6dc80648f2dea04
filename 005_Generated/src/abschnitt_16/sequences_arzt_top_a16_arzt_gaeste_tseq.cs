/*
 * Exposes one action, "seqaction_10_action", which switches to "scenes_a16_unterdeck". No
 * conditions are registered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_arzt_top_a16_arzt_gaeste_tseq : LogicBase
	{
		
		private void seqaction_10_action(System.Object eventdata)
		{
			GoToScene("scenes_a16_unterdeck");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_10_action":
					return new ActionDelegate(seqaction_10_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
