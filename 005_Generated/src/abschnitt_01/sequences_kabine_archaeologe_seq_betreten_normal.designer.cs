using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_kabine_archaeologe_seq_betreten_normal : LogicBase
	{
		private void seqaction_0_action(object eventdata)
		{
			base.SendToAsset("characters_archaeologe", "dialog");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_0_action": return new ActionDelegate(seqaction_0_action);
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
