/*
 * Resolves seqaction_18_action to a handler that sends two messages in order: "wachmann_hunger" to
 * items_a07_salon_essensbehaelter, then "dialog" to characters_wachmann; condition lookups return
 * null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_talk_mit_4 : LogicBase
	{
		private void seqaction_18_action(object eventdata)
		{
			SendToAsset("items_a07_salon_essensbehaelter", "wachmann_hunger");
			SendToAsset("characters_wachmann", "dialog");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_18_action":
					return seqaction_18_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
