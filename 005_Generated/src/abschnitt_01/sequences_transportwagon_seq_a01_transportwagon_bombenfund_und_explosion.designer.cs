using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_transportwagon_seq_a01_transportwagon_bombenfund_und_explosion : LogicBase
	{
		private void seqaction_2_action(object eventdata)
		{
			base.SendToAsset("items_a01_bombe", "activate");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_2_action": return new ActionDelegate(seqaction_2_action);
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
