/*
 * Exposes one condition, true when the bool "examined_tonband" on the baroness's cabinet item is
 * set. No actions are registered, so GetActionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_mann_in_kabine_tseq : LogicBase
	{
		
		private bool seqaction_4_cond(System.Object eventdata)
		{
			return (GetProperty<bool>("items_a16_kabine_baronin_schrank", "examined_tonband"));
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_4_cond":
					return new ConditionDelegate(seqaction_4_cond);
			}
			return null;
		}
	}
}
