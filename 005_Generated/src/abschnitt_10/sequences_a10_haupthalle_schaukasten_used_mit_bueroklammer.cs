/*
 * Supplies one action that sends the "kill" event, with no payload, to
 * items_a10_wachstube_bueroklammer, under the exact name seqaction_6_action. GetConditionDelegate
 * returns null for every name.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_haupthalle_schaukasten_used_mit_bueroklammer : LogicBase
	{
		private void seqaction_6_action(object eventdata)
		{
			SendToAsset("items_a10_wachstube_bueroklammer", "kill", null);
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
