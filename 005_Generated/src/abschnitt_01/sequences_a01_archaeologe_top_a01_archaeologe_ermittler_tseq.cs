/*
 * Defines two conditions, resolved by name, that test which of two fixed topics came before; no
 * actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class sequences_a01_archaeologe_top_a01_archaeologe_ermittler_tseq: LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == 
				@"topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum";
		}
		
		/// <summary>
		/// Not the complement of seqaction_0_cond: any previous topic other than these two makes
		/// both conditions false.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() == 
				@"topics_a01_archaeologe_top_a01_archaeologe_wohin_faehrt_er";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default:
					break;
			}
			return null;
		}
		

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"seqaction_0_cond":
					return new ConditionDelegate(seqaction_0_cond);
				case @"seqaction_2_cond":
					return new ConditionDelegate(seqaction_2_cond);
				default:
					break;
			}
			return null;
		}

	}
}
