/*
 * Supplies one action that switches to scenes_a10_eingangsbereich, then sends wachraum_verlassen
 * to characters_wachmann and first_time_wachraum to that scene, all with no payload. It is found
 * only as seqaction_6_action.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_wachstube_ausgang_leave_1 : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			GoToScene("scenes_a10_eingangsbereich");
			SendToAsset("characters_wachmann", "wachraum_verlassen", null);
			SendToAsset("scenes_a10_eingangsbereich", "first_time_wachraum", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_6_action": return seqaction_6_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
