/*
 * Exposes six conditions that all read the float "raetsel_cnt" from "tasks_process", plus one
 * action that sends "r2_solved" to the same asset. Callers look up each condition by name, and
 * each one tests the current count against a fixed value. The action and the conditions share no
 * state inside this class; all state lives in "tasks_process".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_treppensaal_plakette_ex_3 : LogicBase
	{
		
		private void seqaction_24_action(System.Object eventdata)
		{
			SendToAsset("tasks_process","r2_solved", null);
		}
		
		private bool seqaction_2_cond(System.Object eventdata)
		{
			// This test and seqaction_8_cond split non-negative counts: 0 makes this one true, and
			// any positive count makes the other true. A negative count satisfies neither.
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 0);
		}
		
		private bool seqaction_8_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")> 0);
		}
		
		private bool seqaction_13_cond(System.Object eventdata)
		{
			// The exact-match tests cover 1, 2, 3 and 4. A count of 3, for example, makes
			// seqaction_8_cond and seqaction_17_cond true and the other exact tests false. A count
			// of 5 or a fractional value such as 2.5 matches none of them.
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 1);
		}
		
		private bool seqaction_15_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 2);
		}
		
		private bool seqaction_17_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 3);
		}
		
		private bool seqaction_20_cond(System.Object eventdata)
		{
			return (GetProperty<float>("tasks_process", "raetsel_cnt")== 4);
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_24_action":
					return new ActionDelegate(seqaction_24_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_2_cond":
					return new ConditionDelegate(seqaction_2_cond);
				 case "seqaction_8_cond":
					return new ConditionDelegate(seqaction_8_cond);
				 case "seqaction_13_cond":
					return new ConditionDelegate(seqaction_13_cond);
				 case "seqaction_15_cond":
					return new ConditionDelegate(seqaction_15_cond);
				 case "seqaction_17_cond":
					return new ConditionDelegate(seqaction_17_cond);
				 case "seqaction_20_cond":
					return new ConditionDelegate(seqaction_20_cond);
			}
			return null;
		}
	}
}
