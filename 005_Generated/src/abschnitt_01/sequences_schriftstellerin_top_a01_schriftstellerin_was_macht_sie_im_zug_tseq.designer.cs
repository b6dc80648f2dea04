using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_schriftstellerin_top_a01_schriftstellerin_was_macht_sie_im_zug_tseq : LogicBase
	{
		private bool seqaction_0_cond(object eventdata)
		{
			return base.GetPreviousTopic() == "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger" || base.GetPreviousTopic() == "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe" || base.GetPreviousTopic() == "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende";
		}

		private bool seqaction_2_cond(object eventdata)
		{
			return base.GetPreviousTopic() != "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_geiger" && base.GetPreviousTopic() != "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende_archaeologe" && base.GetPreviousTopic() != "topics_schriftstellerin_top_a01_schriftstellerin_mitreisende";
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
