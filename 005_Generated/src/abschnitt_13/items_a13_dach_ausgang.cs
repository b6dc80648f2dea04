/*
 * On entering its state, the roof exit gets a leave interaction with its sequence and mouse-over
 * text. Its one transition sends leave_dach to scenes_a13_uebergang and then switches to that
 * scene. No conditions are defined.
 */
using System;

namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_dach_ausgang : GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_State__action(object eventdata)
		{
			SetInteractionMode("items_a13_dach_ausgang", "leave");
			SetInteractionSequence("items_a13_dach_ausgang", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a13_dach_ausgang", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			// The message is sent before GoToScene is called, so the scene logic is told which
			// exit was used before the switch is requested.
			SendToAsset("scenes_a13_uebergang", "leave_dach");
			GoToScene("scenes_a13_uebergang");
		}
		
		
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_State__action": return entry_State__action;
				case "transition_transition_action": return transition_transition_action;
			}
			return null;
		}
		
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
