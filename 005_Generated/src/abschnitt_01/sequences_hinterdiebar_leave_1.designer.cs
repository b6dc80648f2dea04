using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_hinterdiebar_leave_1 : LogicBase
	{
		private void seqaction_3_action(object eventdata)
		{
			base.SetCurrentShot("scenes_a01_salonwagen", "salonwagen_hinterDerBar");
		}


		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName) {
				case "seqaction_3_action": return new ActionDelegate(seqaction_3_action);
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
