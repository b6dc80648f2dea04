/*
 * Makes items_a10_schatzkammer_ausgang an exit. Its door handler sets leave mode with
 * leaveSequence01 and mouseOverText01. Its transition handler moves to the
 * eingangsbereich_schatzkammer shot of scenes_a10_eingangsbereich. Both are found by name, and
 * there are no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_schatzkammer_ausgang : LogicBase
	{
		private void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_ausgang", "leave");
			SetInteractionSequence("items_a10_schatzkammer_ausgang", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a10_schatzkammer_ausgang", "mouseOverText01");
		}
		private void transition_transition_action(object eventdata)
		{
			// Passes a named shot within the scene. By contrast, items_a10_wachstube_ausgang calls
			// GoToScene with the same scene name alone.
			GoToShot("scenes_a10_eingangsbereich", "eingangsbereich_schatzkammer");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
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
