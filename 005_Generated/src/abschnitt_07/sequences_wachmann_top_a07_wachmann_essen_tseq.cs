/*
 * Pairs one action with one condition: the condition holds only when
 * items_a07_salon_essensbehaelter reports examined as true, and the action calls ExitDialog and
 * then sets the dialog group to "vorderdeck".
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_wachmann_top_a07_wachmann_essen_tseq : LogicBase
	{
		private void seqaction_12_action(object eventdata)
		{
			ExitDialog();
			SetDialogGroup("vorderdeck");
		}
	
		private bool seqaction_2_cond(object eventdata)
		{
			return (GetProperty<bool>("items_a07_salon_essensbehaelter", "examined") == true);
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
			switch(delegateName)
			{
				case "seqaction_2_cond":
					return seqaction_2_cond;
			}
			// Lookups for any other name give null, in this method and in GetActionDelegate.
			return null;
		}
	}
}
