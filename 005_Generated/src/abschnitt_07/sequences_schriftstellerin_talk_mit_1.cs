/*
 * Resolves seqaction_13_action to a handler that sends "dialog" to characters_schriftstellerin;
 * the lookup returns null for any other action name and for every condition name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_schriftstellerin_talk_mit_1 : LogicBase
	{
		private void seqaction_13_action(object eventdata)
		{
			SendToAsset("characters_schriftstellerin", "dialog");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_13_action":
					return seqaction_13_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
