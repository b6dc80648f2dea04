using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_schriftstellerin_used_mit_krimi : LogicBase
	{
		private void seqaction_15_action(object eventdata)
		{
			base.SendToAsset("items_a01_grossraumwagon_krimi", "unterschrift");
		}

		private bool seqaction_16_cond(object eventdata)
		{
			return base.CharacterInDialog("characters_schriftstellerin");
		}

		private bool seqaction_42_cond(object eventdata)
		{
			return base.CharacterInDialog("characters_schriftstellerin");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_15_action": return new ActionDelegate(seqaction_15_action);
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_16_cond": return new ConditionDelegate(seqaction_16_cond);
				case "seqaction_42_cond": return new ConditionDelegate(seqaction_42_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
