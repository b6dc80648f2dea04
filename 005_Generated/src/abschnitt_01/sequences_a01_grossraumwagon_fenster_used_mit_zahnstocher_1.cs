/*
 * Two actions send "am_fenster" to the geiger character and "kill" to the zahnstocher item, and
 * three conditions branch on the fenster item's use_count.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_fenster_used_mit_zahnstocher_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_14_action(object eventdata)
	{
		base.SendToAsset("characters_geiger", "am_fenster");
	}
	private void seqaction_32_action(object eventdata)
	{
		// This zahnstocher item is the one the zahnstocherglas take sequence sends "activate" to.
		base.SendToAsset("items_a01_salonwagen_zahnstocher", "kill");
	}
	/// <summary>
	/// The three conditions cover whole counts: 0 picks seqaction_4_cond, 1 picks seqaction_8_cond,
	/// and 2 or more picks seqaction_10_cond.
	/// </summary>
	private bool seqaction_4_cond(object eventdata)
	{
		return base.GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") == 0f;
	}
	private bool seqaction_8_cond(object eventdata)
	{
		return base.GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") == 1f;
	}
	/// <summary>
	/// A value between the whole steps, such as 1.5, or a negative count matches none of the three.
	/// </summary>
	private bool seqaction_10_cond(object eventdata)
	{
		return base.GetProperty<float>("items_a01_grossraumwagon_fenster", "use_count") >= 2f;
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_14_action":
			return seqaction_14_action;
		case "seqaction_32_action":
			return seqaction_32_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_4_cond":
			return seqaction_4_cond;
		case "seqaction_8_cond":
			return seqaction_8_cond;
		case "seqaction_10_cond":
			return seqaction_10_cond;
		}
		return null;
	}
}
}
