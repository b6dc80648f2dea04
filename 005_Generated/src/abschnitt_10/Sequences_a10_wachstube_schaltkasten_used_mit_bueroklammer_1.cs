/*
 * Supplies one action that sends the "play" event, with no payload, to
 * tasks_mg_schloss_schaltkasten. Callers find it by the exact name seqaction_4_action through
 * GetActionDelegate, and this file defines no conditions.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_wachstube_schaltkasten_used_mit_bueroklammer_1 : LogicBase
	{
		private void seqaction_4_action(object eventdata)
		{
			SendToAsset("tasks_mg_schloss_schaltkasten", "play", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_4_action": return seqaction_4_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
