/*
 * Supplies one action that sends the "tresor" event, with no payload, to tasks_abschnitt_10. It is
 * found under the exact name seqaction_15_action, and GetConditionDelegate always returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_a : LogicBase
	{
		private void seqaction_15_action(object eventdata)
		{
			SendToAsset("tasks_abschnitt_10", "tresor", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_15_action": return seqaction_15_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
