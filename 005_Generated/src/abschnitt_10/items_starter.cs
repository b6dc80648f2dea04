/*
 * Makes items_starter a leave point. The door handler sets leave mode, leaveSequence01 and
 * mouseOverText01. The transition handler loads scenes_a10_aussen. Both are found by name through
 * GetActionDelegate, and there are no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_starter : LogicBase
	{
		private void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_starter", "leave");
			SetInteractionSequence("items_starter", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_starter", "mouseOverText01");
		}
		private void transition_transition_action(object eventdata)
		{
			// Loads the scene by name only, with no shot given.
			GoToScene("scenes_a10_aussen");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Two names resolve. Any other name yields null.
			switch (delegateName) {
				case "entry_door_action":
					return new ActionDelegate(entry_door_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
