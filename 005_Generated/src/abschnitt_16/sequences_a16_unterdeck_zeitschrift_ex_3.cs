/*
 * Exposes seven conditions and one action by name. Two conditions test the "examined" bool on the
 * magazine item, and five compare the float "raetsel_cnt" on "tasks_process" with fixed values.
 * The action sends "r1_solved" to "tasks_process". Every lookup is by exact string, and an unknown
 * name yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_unterdeck_zeitschrift_ex_3 : LogicBase
	{
		
		private void seqaction_30_action(System.Object eventdata)
		{
			SendToAsset("tasks_process","r1_solved", null);
		}
		
		private bool seqaction_2_cond(System.Object eventdata)
		{
			// This and seqaction_4_cond are exact complements of the same flag, so exactly one of
			// them is true at any moment.
			return !(GetProperty<bool>("items_a16_unterdeck_zeitschrift", "examined"));
		}
		
		private bool seqaction_4_cond(System.Object eventdata)
		{
			return (GetProperty<bool>("items_a16_unterdeck_zeitschrift", "examined"));
		}
		
		private bool seqaction_13_cond(System.Object eventdata)
		{
			// This test and seqaction_19_cond split non-negative counts into zero and positive; a
			// negative count fails both.
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 0);
		}
		
		private bool seqaction_19_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")> 0);
		}
		
		private bool seqaction_22_cond(System.Object eventdata)
		{
			// The exact tests here cover 2, 3 and 4. A count of 1, for example, makes
			// seqaction_19_cond true and all three exact tests false. A count of 3 makes
			// seqaction_19_cond and seqaction_24_cond true.
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 2);
		}
		
		private bool seqaction_24_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 3);
		}
		
		private bool seqaction_27_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 4);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_30_action":
					return new ActionDelegate(seqaction_30_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_2_cond":
					return new ConditionDelegate(seqaction_2_cond);
				 case "seqaction_4_cond":
					return new ConditionDelegate(seqaction_4_cond);
				 case "seqaction_13_cond":
					return new ConditionDelegate(seqaction_13_cond);
				 case "seqaction_19_cond":
					return new ConditionDelegate(seqaction_19_cond);
				 case "seqaction_22_cond":
					return new ConditionDelegate(seqaction_22_cond);
				 case "seqaction_24_cond":
					return new ConditionDelegate(seqaction_24_cond);
				 case "seqaction_27_cond":
					return new ConditionDelegate(seqaction_27_cond);
			}
			return null;
		}
	}
}
