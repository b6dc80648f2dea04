/*
 * Resolves seqaction_11_action to a handler that sends "dialog" to characters_archaeologe; the
 * lookup returns null for any other action name and for every condition name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_pflegerin_talk_mit_1 : LogicBase
	{
		private void seqaction_11_action(object eventdata)
		{
			SendToAsset("characters_archaeologe", "dialog");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_11_action":
					return seqaction_11_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
