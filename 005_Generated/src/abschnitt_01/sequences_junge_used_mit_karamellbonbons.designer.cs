using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_junge_used_mit_karamellbonbons : LogicBase
	{
		private void seqaction_21_action(object eventdata)
		{
			base.SendToAsset("items_a01_salonwagen_karamellbonbons", "kill");
			base.SendToAsset("characters_junge", "karamellbonbons");
			base.SetVisualState("characters_junge", "ohiReden");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_21_action": return new ActionDelegate(seqaction_21_action);
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName) {
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
