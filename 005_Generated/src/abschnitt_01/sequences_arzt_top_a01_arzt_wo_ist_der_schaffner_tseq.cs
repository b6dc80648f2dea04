/*
 * Registers one condition, reached by the name "seqaction_10_cond", that tests whether the float
 * "fragen_gestellt" of "tasks_fragen_gestellt" is at least 1: a value of 1 passes and 0.5 fails.
 * Every action name returns null.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_arzt_top_a01_arzt_wo_ist_der_schaffner_tseq : LogicBase
	{
		private bool seqaction_10_cond(object eventdata) {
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
				case "seqaction_10_cond": return seqaction_10_cond;
				default: return null;
			}
		}
	}
}
