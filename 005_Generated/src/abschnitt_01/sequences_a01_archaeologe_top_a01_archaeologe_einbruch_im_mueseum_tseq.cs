/*
 * Defines two conditions, resolved by name, that compare GetPreviousTopic with the literal none;
 * no actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class sequences_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum_tseq: LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == @"none";
		}
		
		/// <summary>
		/// The exact negation of seqaction_0_cond, so for any previous topic, null included,
		/// exactly one of the two is true.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() != @"none";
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
