using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_junge_top_a01_junge_ablenken_nein_tseq : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			base.ExitDialog();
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
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
