/*
 * Turns the object into a stair exit leading to the nebendeck scene. The door handler sets leave
 * mode, its leave sequence and a mouse-over text. The transition handler changes scene. Only these
 * two handler names resolve, and condition lookups return null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_oberdeck_ausgang_treppe : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_ausgang_treppe", "leave");
			SetInteractionSequence("items_a16_oberdeck_ausgang_treppe", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a16_oberdeck_ausgang_treppe", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a16_nebendeck");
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
