/*
 * Provides two actions: one moves to the salonwagen_hinten shot, and the other stores the current
 * scene and shot on the brieftasche item and then requests the brieftasche scene.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_brieftasche_use_03 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_3_action(object eventdata)
	{
		base.GoToShot("scenes_a01_salonwagen", "salonwagen_hinten");
	}
	private void seqaction_4_action(object eventdata)
	{
		// Scene and shot are read and stored before GoToScene is called, so both are captured
		// before the scene switch is requested.
		base.SetProperty("items_a01_grossraumwagon_brieftasche", "scene", base.GetCurrentScene());
		base.SetProperty("items_a01_grossraumwagon_brieftasche", "shot", base.GetCurrentShot());
		base.GoToScene("scenes_a01_brieftasche");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
		case "seqaction_3_action":
			return seqaction_3_action;
		case "seqaction_4_action":
			return seqaction_4_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
