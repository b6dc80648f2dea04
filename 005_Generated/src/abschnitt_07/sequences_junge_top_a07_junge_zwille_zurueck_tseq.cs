/*
 * Resolves seqaction_1_action to a handler that calls EnqueueSequence with the fixed topic
 * topics_junge_top_a07_junge_zwille_zurueck and sequence id "seq02"; eventdata is unused and
 * condition lookups return null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_junge_top_a07_junge_zwille_zurueck_tseq : LogicBase
	{
		private void seqaction_1_action(object eventdata)
		{
			EnqueueSequence("topics_junge_top_a07_junge_zwille_zurueck", "seq02");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_1_action":
					return seqaction_1_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
