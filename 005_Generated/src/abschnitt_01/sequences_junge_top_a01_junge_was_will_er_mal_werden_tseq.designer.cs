using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_junge_top_a01_junge_was_will_er_mal_werden_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return base.GetPreviousTopic() == "topics_junge_top_a01_junge_wo_ist_sein_vater";
		}

		private bool seqaction_2_cond(object eventdata)
		{
			return base.GetPreviousTopic() != "topics_junge_top_a01_junge_wo_ist_sein_vater" || base.GetPreviousTopic() == "none";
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
				case "seqaction_0_cond": return new ConditionDelegate(seqaction_0_cond);
				case "seqaction_2_cond": return new ConditionDelegate(seqaction_2_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
