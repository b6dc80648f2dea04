/*
 * Supplies one action that sends the "inventory" event to items_a10_wachstube_bueroklammer, plus
 * one condition. Each is found by its exact name, and unlisted names give null.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_wachstube_bueroklammer_ex_1 : LogicBase
	{
		private void seqaction_7_action(object eventdata)
		{
			SendToAsset("items_a10_wachstube_bueroklammer", "inventory", null);
		}
		/// <summary>
		/// True while AssetInState reports that items_a10_wachstube_schluessel is not in its
		/// inventory state.
		/// </summary>
		private bool seqaction_3_cond(object eventdata)
		{
			return !AssetInState("items_a10_wachstube_schluessel", "inventory");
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
			switch (delegateName)
			{
			case "seqaction_3_cond": return seqaction_3_cond;
			}
			return null;
		}
	}
}
