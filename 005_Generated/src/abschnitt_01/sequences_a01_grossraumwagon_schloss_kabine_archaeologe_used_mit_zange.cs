/*
 * Provides two actions: one sets the visual state of the archaeologe cabin lock to "offen", and
 * the other requests the kabine_archaeologe scene.
 */
using System;
using Generated;

namespace Generated.abschnitt_01 {
[System.Serializable]
public class sequences_a01_grossraumwagon_schloss_kabine_archaeologe_used_mit_zange : GalsaNia.CSharpDataBinding.LogicBase {
	private void seqaction_8_action(object eventdata)
	{
		base.SetVisualState("items_a01_grossraumwagon_schloss_kabine_archaeologe", "offen");
	}
	private void seqaction_7_action(object eventdata)
	{
		base.GoToScene("scenes_a01_kabine_archaeologe");
	}
	public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
	{
		// Each is a separate delegate, so calling seqaction_7_action alone changes scene without
		// setting the lock to offen.
		switch(delegateName) {
		case "seqaction_8_action":
			return seqaction_8_action;
		case "seqaction_7_action":
			return seqaction_7_action;
		}
		return null;
	}
	public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
	{
		return null;
	}
}
}
