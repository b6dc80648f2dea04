/*
 * Holds one action that calls GoToScene("scenes_a01_uebergang") and then sends
 * "leave_transportwagen_02" to the same scene. It differs from the erstmalig variant only in that
 * message and in sending no "kill". Condition lookups always return null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_ermittler_top_a01_ermittler_verabschieden_tseq : LogicBase
	{
		private void seqaction_3_action(object eventdata) {
			GoToScene("scenes_a01_uebergang");
			SendToAsset("scenes_a01_uebergang", "leave_transportwagen_02");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_3_action": return seqaction_3_action;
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
