/*
 * Offers only one action, seqaction_5_action, which calls ExitDialog; unknown action names and all
 * condition names resolve to null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_top_a07_wachmann_selber_essen_tseq : LogicBase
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
