/*
 * Exposes two complementary conditions. They test whether the previous topic equals the literal
 * "none". Exactly one of them is true for any topic name returned.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_verabschieden_2_tseq : LogicBase
	{
		
		private bool seqaction_0_cond(System.Object eventdata)
		{
			// The string "none" acts as the marker that no earlier topic exists, so a topic whose
			// actual name was "none" would be indistinguishable.
			return (GetPreviousTopic()== "none");
		}
		
		private bool seqaction_6_cond(System.Object eventdata)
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
				 case "seqaction_6_cond":
					return new ConditionDelegate(seqaction_6_cond);
			}
			return null;
		}
	}
}
