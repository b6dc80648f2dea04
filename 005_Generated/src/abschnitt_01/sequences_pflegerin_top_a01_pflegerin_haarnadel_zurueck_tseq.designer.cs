using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_pflegerin_top_a01_pflegerin_haarnadel_zurueck_tseq : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			base.SendToAsset("items_a01_salonwagen_haarnadel", "kill");
			base.SendToAsset("topics_pflegerin_top_a01_pflegerin_haarnadel_zurueck", "kill");
		}

		private bool seqaction_17_cond(object eventdata)
		{
			return base.CharacterInDialog("characters_pflegerin");
		}

		private bool seqaction_18_cond(object eventdata)
		{
			return base.CharacterInDialog("characters_pflegerin");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_6_action": return new ActionDelegate(seqaction_6_action);
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_17_cond": return new ConditionDelegate(seqaction_17_cond);
				case "seqaction_18_cond": return new ConditionDelegate(seqaction_18_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
