/*
 * Offers only one action, seqaction_5_action, which calls ExitDialog and nothing else; unknown
 * action names and all condition names resolve to null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_junge_top_a07_junge_spiel_antwort_5_tseq : LogicBase
	{
		private void seqaction_5_action(object eventdata)
		{
			ExitDialog();
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_5_action":
					return seqaction_5_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
