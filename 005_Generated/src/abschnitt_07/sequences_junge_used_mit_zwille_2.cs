/*
 * Resolves seqaction_14_action to a handler that sends "kill" to items_a07_vorderdeck_zwille; any
 * other action name and every condition name give null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_junge_used_mit_zwille_2 : LogicBase
	{
		private void seqaction_14_action(object eventdata)
		{
			SendToAsset("items_a07_vorderdeck_zwille", "kill");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_14_action":
					return seqaction_14_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
