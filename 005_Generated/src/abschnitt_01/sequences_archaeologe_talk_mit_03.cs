/*
 * Holds one action, found by name through GetActionDelegate, that sends "used_by" to asset
 * "items_a01_grossraumwagon_schloss_kabine_archaeologe" with "items_a01_uebergang_zange" as the
 * extra argument. Condition lookups always return null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_archaeologe_talk_mit_03 : LogicBase
	{
		private void seqaction_4_action(object eventdata) {
			SendToAsset("items_a01_grossraumwagon_schloss_kabine_archaeologe", "used_by", "items_a01_uebergang_zange");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_4_action": return seqaction_4_action;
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
