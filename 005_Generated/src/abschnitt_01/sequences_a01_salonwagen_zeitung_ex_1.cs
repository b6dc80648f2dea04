/*
 * Exposes one action that sends "tmp_off" to the zeitung item, stores the current scene, shot,
 * avatar position and rotation on it, and then requests the zeitung scene.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_salonwagen_zeitung_ex_1 : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_4_action(object eventdata)
	{
		base.SendToAsset("items_a01_salonwagen_zeitung", "tmp_off");
		// All four values are read before GoToScene is called, so they are taken from where the
		// player stands when the action starts.
		base.SetProperty("items_a01_salonwagen_zeitung", "scene", base.GetCurrentScene());
		base.SetProperty("items_a01_salonwagen_zeitung", "shot", base.GetCurrentShot());
		base.SetProperty("items_a01_salonwagen_zeitung", "position", base.GetAvatarPosition());
		base.SetProperty("items_a01_salonwagen_zeitung", "rotation", base.GetAvatarRotation());
		base.GoToScene("scenes_a01_zeitung");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		switch(delegateName) {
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
