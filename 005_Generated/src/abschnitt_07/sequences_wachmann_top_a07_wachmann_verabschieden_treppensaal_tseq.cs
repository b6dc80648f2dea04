/*
 * Resolves seqaction_19_action to a handler that sends "vorderdeck" to characters_wachmann; any
 * other action name and every condition name give null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_top_a07_wachmann_verabschieden_treppensaal_tseq : LogicBase
	{	
		private void seqaction_19_action(object eventdata)
		{
			SendToAsset("characters_wachmann", "vorderdeck");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_19_action":
					return seqaction_19_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
