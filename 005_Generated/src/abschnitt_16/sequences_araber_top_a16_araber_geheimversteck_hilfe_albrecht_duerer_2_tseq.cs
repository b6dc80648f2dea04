/*
 * Exposes nine conditions and one action by name. One condition checks whether the topic
 * "albrecht_duerer" has been spoken at least once. Others read "raetsel_cnt" or the "r1_solved"
 * flag from "tasks_process". The action sends "r3_solved" to "tasks_process".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer_2_tseq : LogicBase
	{
		
		private void seqaction_45_action(System.Object eventdata)
		{
			SendToAsset("tasks_process","r3_solved", null);
		}
		
		private bool seqaction_2_cond(System.Object eventdata)
		{
			// SpokenCount is read as a float, and any value above 0 counts as already spoken. With
			// a SpokenCount of 1, for example, this returns true, and with 0 it returns false.
			return (GetProperty<float>("topics_araber_top_a16_araber_geheimversteck_hilfe_albrecht_duerer", "SpokenCount")> 0);
		}
		
		private bool seqaction_5_cond(System.Object eventdata)
		{
			// This test and seqaction_19_cond are identical, so both return the same result for
			// any count. Together with seqaction_27_cond they split non-negative counts into zero
			// and positive.
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 0);
		}
		
		private bool seqaction_19_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 0);
		}
		
		private bool seqaction_27_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")> 0);
		}
		
		private bool seqaction_30_cond(System.Object eventdata)
		{
			// This and seqaction_32_cond negate each other on the same flag, so exactly one of
			// them holds.
			return (!(GetProperty<bool>("tasks_process", "r1_solved")));
		}
		
		private bool seqaction_32_cond(System.Object eventdata)
		{
			return (GetProperty<bool>("tasks_process", "r1_solved"));
		}
		
		private bool seqaction_37_cond(System.Object eventdata)
		{
			// The exact tests cover 2, 3 and 4. A count of 4, for example, makes seqaction_27_cond
			// and seqaction_42_cond true. A count of 1 makes only seqaction_27_cond true among the
			// count tests.
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 2);
		}
		
		private bool seqaction_39_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 3);
		}
		
		private bool seqaction_42_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 4);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_45_action":
					return new ActionDelegate(seqaction_45_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_2_cond":
					return new ConditionDelegate(seqaction_2_cond);
				 case "seqaction_5_cond":
					return new ConditionDelegate(seqaction_5_cond);
				 case "seqaction_19_cond":
					return new ConditionDelegate(seqaction_19_cond);
				 case "seqaction_27_cond":
					return new ConditionDelegate(seqaction_27_cond);
				 case "seqaction_30_cond":
					return new ConditionDelegate(seqaction_30_cond);
				 case "seqaction_32_cond":
					return new ConditionDelegate(seqaction_32_cond);
				 case "seqaction_37_cond":
					return new ConditionDelegate(seqaction_37_cond);
				 case "seqaction_39_cond":
					return new ConditionDelegate(seqaction_39_cond);
				 case "seqaction_42_cond":
					return new ConditionDelegate(seqaction_42_cond);
			}
			return null;
		}
	}
}
