/*
 * Registers two actions and no conditions. One calls StartDialog for "characters_geiger". The
 * other sends "geiger_befragt" to "items_a01_grossraumwagon_geigenkoffer", the same message
 * sequences_geiger_talk_mit_6 sends.
 */
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[System.Serializable]
	public class sequences_geiger_talk_mit_8 : LogicBase
	{
		private void seqaction_1_action(object eventdata) {
			StartDialog("characters_geiger");
		}
		
		/// <summary>
		/// This action is separate from the StartDialog action; each runs only when it is fetched
		/// and invoked under its own name.
		/// </summary>
		private void seqaction_2_action(object eventdata) {
			SendToAsset("items_a01_grossraumwagon_geigenkoffer", "geiger_befragt");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "seqaction_1_action": return seqaction_1_action;
				case "seqaction_2_action": return seqaction_2_action;
				default: return null;
			}
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				default: return null;
			}
		}
	}
}
