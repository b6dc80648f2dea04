/*
 * Exposes two conditions that check which topic came before the current one. The first is true
 * when the previous topic is one of two named topics. The second is its exact negation.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_butler_inch_tseq : LogicBase
	{
		
		private bool seqaction_0_cond(System.Object eventdata)
		{
			return (GetPreviousTopic()== "topics_araber_top_a16_araber_ermittler")||(GetPreviousTopic()== "topics_araber_top_a16_araber_triplette");
		}
		
		private bool seqaction_3_cond(System.Object eventdata)
		{
			// Applying De Morgan's law to seqaction_0_cond gives this test, so for any previous
			// topic exactly one of the two conditions holds. If a topic is added to one list, it
			// must be added to the other as well, or the two conditions can both be true or both
			// be false.
			return (GetPreviousTopic()!= "topics_araber_top_a16_araber_ermittler")&&(GetPreviousTopic()!= "topics_araber_top_a16_araber_triplette");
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
				 case "seqaction_3_cond":
					return new ConditionDelegate(seqaction_3_cond);
			}
			return null;
		}
	}
}
