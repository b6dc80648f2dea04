/*
 * Exposes two conditions that check whether either of two other topics of the same character has
 * been spoken. The first is true when both SpokenCount values are at most 0, and the second is its
 * negation.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_arzt_top_a16__arzt__picasso_tseq : LogicBase
	{
		
		private bool seqaction_1_cond(System.Object eventdata)
		{
			// Both counts must be at most 0 for this to hold. For example, counts of 0 and 2 make
			// it false and make seqaction_3_cond true. Using <= rather than == means a negative
			// count is treated as not spoken.
			return ((GetProperty<float>("topics_arzt_top_a16_arzt_nofretete", "SpokenCount")<= 0) && (GetProperty<float>("topics_arzt_top_a16__arzt__buonarrotie", "SpokenCount")<= 0));
		}
		
		private bool seqaction_3_cond(System.Object eventdata)
		{
			return ((GetProperty<float>("topics_arzt_top_a16_arzt_nofretete", "SpokenCount")> 0) || (GetProperty<float>("topics_arzt_top_a16__arzt__buonarrotie", "SpokenCount")> 0));
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_1_cond":
					return new ConditionDelegate(seqaction_1_cond);
				 case "seqaction_3_cond":
					return new ConditionDelegate(seqaction_3_cond);
			}
			return null;
		}
	}
}
