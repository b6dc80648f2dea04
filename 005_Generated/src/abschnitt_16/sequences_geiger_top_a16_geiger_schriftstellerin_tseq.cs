/*
 * Exposes two complementary conditions on whether the previous topic equals the literal "none".
 * The first is true only for that marker. The second is true for every other value.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_geiger_top_a16_geiger_schriftstellerin_tseq : LogicBase
	{
		
		private bool seqaction_0_cond(System.Object eventdata)
		{
			// Any real topic name, such as a prior Geiger topic, makes this false and
			// seqaction_2_cond true.
			return (GetPreviousTopic()== "none");
		}
		
		private bool seqaction_2_cond(System.Object eventdata)
		{
			return (GetPreviousTopic()!= "none");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_0_cond":
					return new ConditionDelegate(seqaction_0_cond);
				 case "seqaction_2_cond":
					return new ConditionDelegate(seqaction_2_cond);
			}
			return null;
		}
	}
}
