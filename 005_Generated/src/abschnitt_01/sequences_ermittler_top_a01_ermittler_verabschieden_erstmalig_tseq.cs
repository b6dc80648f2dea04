/*
 * Provides one action and no conditions. The action sends "kill" to topic
 * "topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", switches to "scenes_a01_uebergang"
 * with GoToScene, then sends "leave_transportwagen_01" to that scene.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_ermittler_top_a01_ermittler_verabschieden_erstmalig_tseq : LogicBase
	{
		private void seqaction_11_action(object eventdata) {
			SendToAsset("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "kill");
			GoToScene("scenes_a01_uebergang");
			// The leave message is sent after GoToScene, so the scene change is requested first.
			SendToAsset("scenes_a01_uebergang", "leave_transportwagen_01");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_11_action": return seqaction_11_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
	}
}
