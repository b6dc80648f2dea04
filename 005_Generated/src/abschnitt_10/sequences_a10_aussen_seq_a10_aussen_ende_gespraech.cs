/*
 * Supplies one action that switches to scenes_a10_eingangsbereich through GoToScene. It is found
 * only under the exact name seqaction_25_action, and the condition lookup always returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_aussen_seq_a10_aussen_ende_gespraech : LogicBase
	{
		private void seqaction_25_action(object eventdata)
		{
			GoToScene("scenes_a10_eingangsbereich");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_25_action": return seqaction_25_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
