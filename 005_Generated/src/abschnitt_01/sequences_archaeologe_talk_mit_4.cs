/*
 * Provides a single action that sends the "dialog" message to "characters_archaeologe". It is
 * returned only when GetActionDelegate receives the exact name "seqaction_6_action", and no
 * conditions exist.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_archaeologe_talk_mit_4 : LogicBase
	{
		private void seqaction_6_action(object eventdata) {
			SendToAsset("characters_archaeologe", "dialog");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_action": return seqaction_6_action;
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
