/*
 * Supplies a sequence's conditions and actions, resolved by name. The conditions read SpokenCount
 * as a float from topic assets. The actions send verdacht to scenes_a01_grossraumwagon, or jump to
 * a shot and then reactivate one topic asset and deactivate another.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class sequences_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen_tseq: LogicBase
	{
		private void seqaction_9_action(object eventdata)
		{
			SendToAsset(
				@"scenes_a01_grossraumwagon", 
				@"verdacht", 
				null);
		}
		
		/// <summary>
		/// GoToShot runs first. Then the umsehen topic receives reactivate and the nichts topic
		/// receives deactivate, both with null data.
		/// </summary>
		private void seqaction_7_action(object eventdata)
		{
			GoToShot(
				@"scenes_a01_grossraumwagon", 
				@"shot_gang_kabinen");
			SendToAsset(
				@"topics_archaeologe_top_a01_archaeologe_umsehen", 
				@"reactivate", 
				null);
			SendToAsset(
				@"topics_archaeologe_top_a01_archaeologe_nichts", 
				@"deactivate", 
				null);
		}
		
		/// <summary>
		/// True when either topic has a SpokenCount below 1. It is not the negation of
		/// seqaction_3_cond: counts 0 and 2 make both true, 0 and 0 make only this one true, and 1
		/// and 1 make only seqaction_3_cond true.
		/// </summary>
		private bool seqaction_0_cond(object eventdata)
		{
			return 
(
			GetProperty<float>(
				@"topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", 
				@"SpokenCount") < 
				1 ||
			GetProperty<float>(
				@"topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", 
				@"SpokenCount") < 
				1
);
		}
		
		private bool seqaction_3_cond(object eventdata)
		{
			return 
(
			GetProperty<float>(
				@"topics_a01_archaeologe_top_a01_archaeologe_leiter_der_aegyptischen_abteilung", 
				@"SpokenCount") >= 
				1 ||
			GetProperty<float>(
				@"topics_a01_archaeologe_top_a01_archaeologe_hat_mit_ermittler_zu_tun", 
				@"SpokenCount") >= 
				1
);
		}
		
		/// <summary>
		/// The bound is inclusive: a SpokenCount of 0 or 1 gives true, and 2 gives false.
		/// </summary>
		private bool seqaction_8_cond(object eventdata)
		{
			return 
GetProperty<float>(
				@"topics_a01_archaeologe_top_a01_archaeologe_auf_wiedersehen", 
				@"SpokenCount") <= 
				1;
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"seqaction_9_action":
					return new ActionDelegate(seqaction_9_action);
				case @"seqaction_7_action":
					return new ActionDelegate(seqaction_7_action);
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
				case @"seqaction_8_cond":
					return new ConditionDelegate(seqaction_8_cond);
				default:
					break;
			}
			return null;
		}

	}
}
