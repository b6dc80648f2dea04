/*
 * Defines two conditions that split the float "fragen_gestellt" of "tasks_fragen_gestellt" at 1,
 * and no actions.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_arzt_top_a01_arzt_auf_wiedersehen_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata) {
			// Together with seqaction_4_cond this covers every ordinary value: 0.99 passes here
			// and 1 passes there. Only NaN would fail both.
			return GetProperty<float>("tasks_fragen_gestellt", "fragen_gestellt") < 1f;
		}
		
		private bool seqaction_4_cond(object eventdata) {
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
				case "seqaction_4_cond": return seqaction_4_cond;
				default: return null;
			}
		}
	}
}
