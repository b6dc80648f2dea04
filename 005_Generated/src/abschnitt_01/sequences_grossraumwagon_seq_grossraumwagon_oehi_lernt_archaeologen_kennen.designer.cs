using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_grossraumwagon_seq_grossraumwagon_oehi_lernt_archaeologen_kennen : LogicBase
	{
		private void seqaction_16_action(object eventdata)
		{
			base.SendToAsset("characters_archaeologe", "dialog");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_16_action": return new ActionDelegate(seqaction_16_action);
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
