/*
 * Supplies one action that sends the "abgelegt" event, with no payload, to
 * items_a10_eingangsbereich_flagge. It is found by the exact name seqaction_23_action, and the
 * condition lookup always returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_eingangsbereich_tor_schatzkammer_used_mit_fahnenstange_1 : LogicBase
	{
		private void seqaction_23_action(object eventdata)
		{
			SendToAsset("items_a10_eingangsbereich_flagge", "abgelegt", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_23_action": return seqaction_23_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
