/*
 * Exposes one action that sends "abgefuehrt" to "scenes_a16_nebendeck" and then switches to that
 * same scene. No conditions are registered.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class sequences_a16_oberdeck_seq_a07_oberdeck_leiche_entdeckt : LogicBase
	{
		
		private void seqaction_40_action(System.Object eventdata)
		{
			// The message goes to the target scene asset before GoToScene, so the message is
			// already sent when the scene change is requested.
			SendToAsset("scenes_a16_nebendeck","abgefuehrt", null);
			GoToScene("scenes_a16_nebendeck");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				 case "seqaction_40_action":
					return new ActionDelegate(seqaction_40_action);
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
