using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_geiger_top_a01_geiger_wohin_reist_er_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return base.GetPreviousTopic() == "topics_geiger_top_a01_geiger_wohin_reist_er";
		}

		private bool seqaction_2_cond(object eventdata)
		{
			return base.GetPreviousTopic() != "topics_geiger_top_a01_geiger_wohin_reist_er";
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
