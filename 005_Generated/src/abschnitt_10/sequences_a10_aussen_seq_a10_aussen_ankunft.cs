/*
 * Supplies one action that sends the "dialog" event, with no payload, to characters_direktor.
 * GetActionDelegate returns it only for the exact name seqaction_13_action, and there are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_aussen_seq_a10_aussen_ankunft : LogicBase
	{
		private void seqaction_13_action(object eventdata)
		{
			SendToAsset("characters_direktor", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_13_action": return seqaction_13_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
