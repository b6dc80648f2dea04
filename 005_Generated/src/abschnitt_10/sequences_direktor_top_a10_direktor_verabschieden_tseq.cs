/*
 * Supplies one action that sends the "gespraech_ende" event, with no payload, to
 * scenes_a10_aussen, found under the exact name seqaction_3_action. GetConditionDelegate returns
 * null for every name.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_direktor_top_a10_direktor_verabschieden_tseq : LogicBase
	{
		private void seqaction_3_action(object eventdata)
		{
			SendToAsset("scenes_a10_aussen", "gespraech_ende", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_3_action": return seqaction_3_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
