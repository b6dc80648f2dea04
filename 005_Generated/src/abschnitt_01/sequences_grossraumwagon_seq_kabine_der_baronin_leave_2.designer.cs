using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_grossraumwagon_seq_kabine_der_baronin_leave_2 : LogicBase
	{
		private bool seqaction_4_cond(object eventdata)
		{
			return base.GetProperty<float>("topics_ermittler_top_a01_ermittler_kabine_archaeologe", "SpokenCount") >= 1f;
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_4_cond": return new ConditionDelegate(seqaction_4_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
