/*
 * Supplies one action that first switches to scenes_a10_eingangsbereich and then sends it the
 * "ankunft_tresor" event with no payload. It is found only as seqaction_7_action, and there are no
 * conditions.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_junge_top_a10_junge_nil_a_nicht_recht_tseq : LogicBase
	{
		private void seqaction_7_action(object eventdata)
		{
			GoToScene("scenes_a10_eingangsbereich");
			SendToAsset("scenes_a10_eingangsbereich", "ankunft_tresor", null);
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
