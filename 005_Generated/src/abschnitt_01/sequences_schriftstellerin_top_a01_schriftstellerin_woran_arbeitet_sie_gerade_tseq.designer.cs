using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_schriftstellerin_top_a01_schriftstellerin_woran_arbeitet_sie_gerade_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return base.GetPreviousTopic() == "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger" || base.GetPreviousTopic() == "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe";
		}

		private bool seqaction_3_cond(object eventdata)
		{
			return base.GetPreviousTopic() != "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger" && base.GetPreviousTopic() != "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe";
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
				case "seqaction_3_cond": return new ConditionDelegate(seqaction_3_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
