/*
 * Exposes one action that switches to the scene "scenes_a16_treppensaal". No conditions are
 * registered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_verabschieden_tseq : LogicBase
	{
		
		private void seqaction_7_action(System.Object eventdata)
		{
			GoToScene("scenes_a16_treppensaal");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_7_action":
					return new ActionDelegate(seqaction_7_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
