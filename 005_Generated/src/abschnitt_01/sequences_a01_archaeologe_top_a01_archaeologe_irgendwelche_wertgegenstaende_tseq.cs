/*
 * Defines two complementary conditions on whether the previous topic was
 * warum_war_tuer_verschlossen. Exactly one is true for any value GetPreviousTopic returns, null
 * included. No actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class sequences_a01_archaeologe_top_a01_archaeologe_irgendwelche_wertgegenstaende_tseq: LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == 
				@"topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen";
		}
		
		/// <summary>
		/// The exact negation of seqaction_0_cond, using the same topic string.
		/// </summary>
		private bool seqaction_2_cond(object eventdata)
		{
			return GetPreviousTopic() != 
				@"topics_a01_archaeologe_top_a01_archaeologe_warum_war_tuer_verschlossen";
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
