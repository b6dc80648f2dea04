/*
 * Supplies one action that sends the "activate" event, with no payload, to items_a10_holzstange,
 * under the exact name seqaction_5_action. GetConditionDelegate returns null for every name.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_haupthalle_schaukasten_used_mit_schluessel : LogicBase
	{
		private void seqaction_5_action(object eventdata)
		{
			SendToAsset("items_a10_holzstange", "activate", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_5_action": return seqaction_5_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
