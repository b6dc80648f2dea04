using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_junge_top_a01_junge_machs_gut_tseq : LogicBase
	{
		private void seqaction_9_action(object eventdata)
		{
			base.ExitDialog();
		}

		private bool seqaction_0_cond(object eventdata)
		{
			return base.GetPreviousTopic() == "none";
		}

		private bool seqaction_4_cond(object eventdata)
		{
			return base.GetPreviousTopic() != "none";
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_9_action": return new ActionDelegate(seqaction_9_action);
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_0_cond": return new ConditionDelegate(seqaction_0_cond);
				case "seqaction_4_cond": return new ConditionDelegate(seqaction_4_cond);
				default: return null;
			}
		}
	}
} // namespace Generated.abschnitt_01
