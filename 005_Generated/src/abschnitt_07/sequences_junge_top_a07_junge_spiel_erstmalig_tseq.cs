/*
 * Resolves seqaction_10_action to a handler that sends "spiel_erstmalig" to characters_junge; the
 * eventdata argument is ignored, and condition lookups always return null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07 
{
	[System.Serializable]
	public class sequences_junge_top_a07_junge_spiel_erstmalig_tseq : LogicBase
	{
		private void seqaction_10_action(object eventdata)
		{
			SendToAsset("characters_junge", "spiel_erstmalig");
		}
	
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_10_action":
					return seqaction_10_action;
			}
			return null;
		}
	
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
