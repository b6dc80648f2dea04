/*
 * Supplies one action that sends the "dialog" event, with no payload, to characters_junge, under
 * the exact name seqaction_19_action. No conditions exist, so that lookup returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_junge_talk_mit_1 : LogicBase
	{
		private void seqaction_19_action(object eventdata)
		{
			SendToAsset("characters_junge", "dialog", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_19_action": return seqaction_19_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
