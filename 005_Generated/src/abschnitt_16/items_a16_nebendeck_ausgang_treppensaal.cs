/*
 * Turns the object into an exit towards the treppensaal scene. The door handler configures leave
 * mode, the first leave sequence and a mouse-over text. The transition handler performs the scene
 * change. GetActionDelegate resolves only these two names; GetConditionDelegate never returns a
 * handler.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_nebendeck_ausgang_treppensaal : LogicBase
	{
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a16_nebendeck_ausgang_treppensaal", "leave");
			SetInteractionSequence("items_a16_nebendeck_ausgang_treppensaal", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a16_nebendeck_ausgang_treppensaal", "mouseOverText01");
		}
		void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a16_treppensaal");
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
