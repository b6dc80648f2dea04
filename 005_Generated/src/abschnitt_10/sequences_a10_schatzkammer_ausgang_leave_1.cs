/*
 * Supplies one action that sends eingang_ueberfall to scenes_a10_eingangsbereich. It also supplies
 * two conditions that both need characters_direktor.talked to be true and then split on the float
 * schaetze_betrachtet of tasks_abschnitt_10.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_schatzkammer_ausgang_leave_1 : LogicBase
	{
		private void seqaction_7_action(object eventdata)
		{
			SendToAsset("scenes_a10_eingangsbereich", "eingang_ueberfall", null);
		}
		private bool seqaction_2_cond(object eventdata)
		{
			return GetProperty<float>("tasks_abschnitt_10", "schaetze_betrachtet") >= 1 && GetProperty<bool>("characters_direktor", "talked");
		}
		private bool seqaction_4_cond(object eventdata)
		{
			// The first condition needs at least 1 and this one needs exactly 0, so they never
			// hold together; a fractional value such as 0.5 satisfies neither.
			return GetProperty<float>("tasks_abschnitt_10", "schaetze_betrachtet") == 0 && GetProperty<bool>("characters_direktor", "talked");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_7_action": return seqaction_7_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_2_cond": return seqaction_2_cond;
			case "seqaction_4_cond": return seqaction_4_cond;
			}
			return null;
		}
	}
}
