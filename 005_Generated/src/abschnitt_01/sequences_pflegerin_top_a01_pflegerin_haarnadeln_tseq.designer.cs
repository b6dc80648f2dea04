using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_pflegerin_top_a01_pflegerin_haarnadeln_tseq : LogicBase
	{
		private void seqaction_12_action(object eventdata)
		{
			base.SendToAsset("items_a01_salonwagen_haarnadel", "activate");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_12_action": return new ActionDelegate(seqaction_12_action);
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
