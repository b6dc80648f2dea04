using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_salonwagen_seq_a01_salonwagen_oehi_wird_von_pflegerin_abgefangen : LogicBase
	{
		private void seqaction_25_action(object eventdata)
		{
			base.SendToAsset("items_a01_uebergang_holzpistole", "kill");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_25_action": return new ActionDelegate(seqaction_25_action);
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
