/*
 * Exposes one action, looked up by the name "seqaction_14_action", that sends the "geiger_befragt"
 * message to "items_a01_grossraumwagon_geigenkoffer". No conditions are defined, and unknown names
 * return null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_geiger_talk_mit_6 : LogicBase
	{
		private void seqaction_14_action(object eventdata) {
			SendToAsset("items_a01_grossraumwagon_geigenkoffer", "geiger_befragt");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_14_action": return seqaction_14_action;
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
