using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_junge_top_a01_junge_steward_tseq : LogicBase
	{
		private bool seqaction_7_cond(object eventdata)
		{
			return base.GetProperty<bool>("items_a01_salonwagen_schublade", "geoffnet");
		}

		private bool seqaction_9_cond(object eventdata)
		{
			return !base.GetProperty<bool>("items_a01_salonwagen_schublade", "geoffnet");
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
				case "seqaction_7_cond": return new ConditionDelegate(seqaction_7_cond);
				case "seqaction_9_cond": return new ConditionDelegate(seqaction_9_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
