/*
 * Exposes two conditions on the SpokenCount of the "picasso" and "buonarrotie" topics. The first
 * holds when neither has been spoken, and the second when at least one has. Through De Morgan's
 * law the two are exact complements.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_arzt_top_a16_arzt_nofretete_tseq : LogicBase
	{
		
		private bool seqaction_4_cond(System.Object eventdata)
		{
			// With counts of 0 and 0 this returns true. With 1 and 0 it returns false, and
			// seqaction_6_cond returns true. Counts are floats, and any value at or below 0 counts
			// as not spoken.
			return ((GetProperty<float>("topics_arzt_top_a16__arzt__picasso", "SpokenCount")<= 0) && (GetProperty<float>("topics_arzt_top_a16__arzt__buonarrotie", "SpokenCount")<= 0));
		}
		
		private bool seqaction_6_cond(System.Object eventdata)
		{
			return ((GetProperty<float>("topics_arzt_top_a16__arzt__picasso", "SpokenCount")> 0) || (GetProperty<float>("topics_arzt_top_a16__arzt__buonarrotie", "SpokenCount")> 0));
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
				 case "seqaction_6_cond":
					return new ConditionDelegate(seqaction_6_cond);
			}
			return null;
		}
	}
}
