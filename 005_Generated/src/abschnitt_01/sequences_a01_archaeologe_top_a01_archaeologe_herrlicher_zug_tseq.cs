/*
 * Defines one action and one condition, both resolved by exact name. The action sends
 * dialog_gesprochen with null data to scenes_a01_grossraumwagon. The condition holds only when the
 * previous topic was einbruch_im_mueseum.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class sequences_a01_archaeologe_top_a01_archaeologe_herrlicher_zug_tseq: LogicBase
	{
		private void seqaction_9_action(object eventdata)
		{
			SendToAsset(
				@"scenes_a01_grossraumwagon", 
				@"dialog_gesprochen", 
				null);
		}
		
		/// <summary>
		/// No opposite condition exists here, so any other previous topic, or null, simply yields
		/// false.
		/// </summary>
		private bool seqaction_0_cond(object eventdata)
		{
			return GetPreviousTopic() == 
				@"topics_a01_archaeologe_top_a01_archaeologe_einbruch_im_mueseum";
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case @"seqaction_9_action":
					return new ActionDelegate(seqaction_9_action);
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
				default:
					break;
			}
			return null;
		}

	}
}
