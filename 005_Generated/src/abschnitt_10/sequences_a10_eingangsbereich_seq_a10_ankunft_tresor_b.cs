/*
 * Sends the same "tresor" event to tasks_abschnitt_10 as
 * sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_a does, but under the name
 * seqaction_22_action. No conditions are defined here.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_eingangsbereich_seq_a10_ankunft_tresor_b : LogicBase
	{
		private void seqaction_22_action(object eventdata)
		{
			SendToAsset("tasks_abschnitt_10", "tresor", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_22_action": return seqaction_22_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
