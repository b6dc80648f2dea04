/*
 * Turns the salon object into an exit to the hinterdeck scene. Its door handler sets leave mode,
 * the leave sequence and a mouse-over text. GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_salon_ausgang_hinterdeck : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a16_salon_ausgang_hinterdeck", "leave");
			SetInteractionSequence("items_a16_salon_ausgang_hinterdeck", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a16_salon_ausgang_hinterdeck", "mouseOverText01");
		}
		/// <summary>
		/// Registered under the name transition_undefined_action, so a lookup must use that exact
		/// string to reach the scene change.
		/// </summary>
		void transition_undefined_action(object eventdata)
		{
			GoToScene("scenes_a16_hinterdeck");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_door_action": return entry_door_action;
				case "transition_undefined_action": return transition_undefined_action;
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				default: return null;
			}
		}
	}

}
