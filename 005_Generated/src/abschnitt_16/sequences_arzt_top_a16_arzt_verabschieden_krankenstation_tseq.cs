/*
 * Exposes one action that switches to "scenes_a16_unterdeck". GetConditionDelegate returns null
 * for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_arzt_top_a16_arzt_verabschieden_krankenstation_tseq : LogicBase
	{
		
		private void seqaction_5_action(System.Object eventdata)
		{
			GoToScene("scenes_a16_unterdeck");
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
