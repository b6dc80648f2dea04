/*
 * Supplies one action that sends the "tmp_kill" event, with no payload, to characters_geiger,
 * under the exact name seqaction_4_action. No conditions exist, so that lookup returns null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_geiger_talk_mit_3 : LogicBase
	{
		private void seqaction_4_action(object eventdata)
		{
			SendToAsset("characters_geiger", "tmp_kill", null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_4_action": return seqaction_4_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
