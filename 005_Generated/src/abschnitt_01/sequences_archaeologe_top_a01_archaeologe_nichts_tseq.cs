/*
 * Exposes one action that calls ExitDialog and does nothing else, reachable by the name
 * "seqaction_4_action". No conditions are defined, so every condition name resolves to null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_archaeologe_top_a01_archaeologe_nichts_tseq : LogicBase
	{
		private void seqaction_4_action(object eventdata) {
			ExitDialog();
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_4_action": return seqaction_4_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
	}
}
