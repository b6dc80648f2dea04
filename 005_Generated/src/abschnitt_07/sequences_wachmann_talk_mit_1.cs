/*
 * Resolves seqaction_12_action to a handler that sends "dialog" to characters_wachmann; the lookup
 * returns null for any other action name and for every condition name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_talk_mit_1 : LogicBase
	{
		private void seqaction_12_action(object eventdata)
		{
			SendToAsset("characters_wachmann", "dialog");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_12_action":
					return seqaction_12_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
