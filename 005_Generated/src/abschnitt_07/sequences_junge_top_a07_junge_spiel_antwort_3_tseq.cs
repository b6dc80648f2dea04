/*
 * Maps the name seqaction_3_action to a handler that sends "play" to tasks_mg_junge and then calls
 * ExitDialog; every other name, and every condition lookup, returns null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_junge_top_a07_junge_spiel_antwort_3_tseq : LogicBase
	{
		private void seqaction_3_action(object eventdata)
		{
			SendToAsset("tasks_mg_junge", "play");
			ExitDialog();
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_3_action":
					return seqaction_3_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
