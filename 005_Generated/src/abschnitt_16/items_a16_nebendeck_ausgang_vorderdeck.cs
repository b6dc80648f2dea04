/*
 * Turns the object into an exit towards the vorderdeck scene. Entering the door state sets leave
 * mode, the leave sequence and a mouse-over text. The transition handler calls GoToScene. Only the
 * two listed handler names resolve; condition lookups always return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_nebendeck_ausgang_vorderdeck : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a16_nebendeck_ausgang_vorderdeck", "leave");
			SetInteractionSequence("items_a16_nebendeck_ausgang_vorderdeck", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a16_nebendeck_ausgang_vorderdeck", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a16_vorderdeck");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_door_action": return entry_door_action;
				case "transition_transition_action": return transition_transition_action;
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
