/*
 * Supplies one action that sets wachmann_dabei on items_a10_wachstube_bildschirm to true, which
 * turns false the transition_undefined1_cond condition in characters_wachmann. It also supplies
 * two conditions that return the wachraum property of characters_wachmann.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_10
{
	[System.Serializable]
	public class sequences_a10_wachstube_bildschirm_ex_2 : LogicBase
	{
		private void seqaction_27_action(object eventdata)
		{
			SetProperty("items_a10_wachstube_bildschirm", "wachmann_dabei", true);
		}
		private bool seqaction_12_cond(object eventdata)
		{
			return GetProperty<bool>("characters_wachmann", "wachraum");
		}
		/// <summary>
		/// Same as seqaction_12_cond; both turn false once entry_schatzkammer_tor_action in
		/// characters_wachmann sets wachraum to false.
		/// </summary>
		private bool seqaction_20_cond(object eventdata)
		{
			return GetProperty<bool>("characters_wachmann", "wachraum");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_27_action": return seqaction_27_action;
			}
			return null;
		}
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_12_cond": return seqaction_12_cond;
			case "seqaction_20_cond": return seqaction_20_cond;
			}
			return null;
		}
	}
}
