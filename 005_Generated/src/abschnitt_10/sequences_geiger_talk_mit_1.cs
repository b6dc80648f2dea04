/*
 * Supplies one action that sends the "dialog" event, with no payload, to characters_geiger, under
 * the exact name seqaction_7_action. No conditions exist, so that lookup returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_geiger_talk_mit_1 : LogicBase
	{
		private void seqaction_7_action(object eventdata)
		{
			SendToAsset("characters_geiger", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_7_action": return seqaction_7_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
