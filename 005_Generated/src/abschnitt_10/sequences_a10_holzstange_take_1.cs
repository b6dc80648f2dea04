/*
 * Supplies two actions, each found by its exact name. One moves to shot
 * eingangsbereich_schatzkammer of scenes_a10_eingangsbereich, and the other puts
 * items_a10_holzstange at location pos02. Nothing in this file orders them.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_holzstange_take_1 : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			GoToShot("scenes_a10_eingangsbereich", "eingangsbereich_schatzkammer");
		}
		private void seqaction_7_action(object eventdata)
		{
			SetLocation("items_a10_holzstange", "pos02");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_6_action": return seqaction_6_action;
			case "seqaction_7_action": return seqaction_7_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
