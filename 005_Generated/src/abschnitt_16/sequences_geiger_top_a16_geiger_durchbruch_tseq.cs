/*
 * Exposes two complementary conditions that test whether the previous topic was
 * "topics_geiger_top_a16_geiger_seine_geschichte". Exactly one of them is true for any previous
 * topic, since the second is the plain negation of the first.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_geiger_top_a16_geiger_durchbruch_tseq : LogicBase
	{
		
		private bool seqaction_0_cond(System.Object eventdata)
		{
			// The match is on the full topic name, so renaming that topic requires changing this
			// literal and the one in seqaction_2_cond.
			return (GetPreviousTopic()== "topics_geiger_top_a16_geiger_seine_geschichte");
		}
		
		private bool seqaction_2_cond(System.Object eventdata)
		{
			return (GetPreviousTopic()!= "topics_geiger_top_a16_geiger_seine_geschichte");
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
