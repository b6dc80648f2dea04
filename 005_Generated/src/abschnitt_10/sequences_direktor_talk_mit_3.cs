/*
 * Supplies one action that sends the "dialog" event, with no payload, to characters_direktor,
 * under the exact name seqaction_5_action. No conditions exist, so that lookup returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_direktor_talk_mit_3 : LogicBase
	{
		private void seqaction_5_action(object eventdata)
		{
			SendToAsset("characters_direktor", "dialog", null);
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
