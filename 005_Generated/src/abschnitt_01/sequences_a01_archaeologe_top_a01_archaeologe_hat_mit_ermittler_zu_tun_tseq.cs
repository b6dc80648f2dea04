/*
 * Defines two complementary conditions on whether the previous topic was
 * leiter_der_aegyptischen_abteilung. Exactly one holds for whatever GetPreviousTopic returns, null
 * included. No actions are defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class sequences_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun_tseq: LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == 
				@"topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung";
		}
		
		private bool seqaction_3_cond(object eventdata)
		{
			return GetPreviousTopic() != 
				@"topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung";
		}

		/// <summary>
		/// The switch has no cases, so every action name returns null.
		/// </summary>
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
				case @"seqaction_3_cond":
					return new ConditionDelegate(seqaction_3_cond);
				default:
					break;
			}
			return null;
		}

	}
}
