/*
 * Supplies complementary conditions on the float "fragen_gestellt" of "tasks_fragen_gestellt": one
 * for values below 1, one for values at or above 1. No actions are registered.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_arzt_top_a01_arzt_warum_traegt_er_handschuhe_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata) {
			// A value of 0 passes here and fails seqaction_2_cond; a value of exactly 1 does the
			// reverse.
			return GetProperty<float>("tasks_fragen_gestellt", "fragen_gestellt") < 1f;
		}
		
		private bool seqaction_2_cond(object eventdata) {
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
				case "seqaction_2_cond": return seqaction_2_cond;
				default: return null;
			}
		}
	}
}
