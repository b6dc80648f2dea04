/*
 * Resolves seqaction_6_action to a handler that sends "dialog" to characters_kapitaen; the lookup
 * returns null for any other action name and for every condition name.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_kapitaen_talk_mit_4 : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			SendToAsset("characters_kapitaen", "dialog");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_6_action":
					return seqaction_6_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
