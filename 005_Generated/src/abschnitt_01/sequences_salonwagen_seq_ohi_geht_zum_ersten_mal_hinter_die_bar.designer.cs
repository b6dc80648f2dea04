using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_salonwagen_seq_ohi_geht_zum_ersten_mal_hinter_die_bar : LogicBase
	{
		private void seqaction_1_action(object eventdata)
		{
			base.SetCurrentShot("scenes_a01_salonwagen", "salonwagen_hinterDerBar");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_1_action": return new ActionDelegate(seqaction_1_action);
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
