/*
 * Registers two conditions that both return the bool property "ohneTasse" of
 * "characters_archaeologe" unchanged, so they always agree. No actions are registered, and unknown
 * names map to null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_archaeologe_talk_mit_1 : LogicBase
	{
		private bool seqaction_11_cond(object eventdata) {
			// The property is returned directly, with no comparison or negation.
			return GetProperty<bool>("characters_archaeologe", "ohneTasse");
		}
		
		private bool seqaction_16_cond(object eventdata) {
			return GetProperty<bool>("characters_archaeologe", "ohneTasse");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_11_cond": return seqaction_11_cond;
				case "seqaction_16_cond": return seqaction_16_cond;
				default: return null;
			}
		}
	}
}
