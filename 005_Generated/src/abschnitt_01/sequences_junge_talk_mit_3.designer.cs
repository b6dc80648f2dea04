using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_junge_talk_mit_3 : LogicBase
	{
		private void seqaction_4_action(object eventdata)
		{
			base.StartDialog("characters_junge");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_4_action": return new ActionDelegate(seqaction_4_action);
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
