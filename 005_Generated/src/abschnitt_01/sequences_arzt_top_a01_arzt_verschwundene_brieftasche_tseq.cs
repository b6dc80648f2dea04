/*
 * Registers a single condition that is true once the float "fragen_gestellt" of
 * "tasks_fragen_gestellt" is at least 1, for example 1 or 2.5 but not 0.9. No actions are
 * provided.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_arzt_top_a01_arzt_verschwundene_brieftasche_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata) {
			return GetProperty<float>("tasks_fragen_gestellt", "fragen_gestellt") >= 1f;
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
				case "seqaction_0_cond": return seqaction_0_cond;
				default: return null;
			}
		}
	}
}
