/*
 * Exposes one action, "seqaction_13_action", which sends "activate" to the
 * "items_a16_kabine_frau_triplette" item. GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_triplette_tseq : LogicBase
	{
		
		private void seqaction_13_action(System.Object eventdata)
		{
			SendToAsset("items_a16_kabine_frau_triplette","activate", null);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_13_action":
					return new ActionDelegate(seqaction_13_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
