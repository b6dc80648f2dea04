/*
 * Makes items_a10_wachstube_ausgang an exit with two leave states. The first sets leave mode with
 * leaveSequence01 and mouseOverText01. The second swaps in leaveSequence02. The transition handler
 * loads scenes_a10_eingangsbereich. The handlers are found by name, and there are no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_ausgang : LogicBase
	{
		private void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_ausgang", "leave");
			SetInteractionSequence("items_a10_wachstube_ausgang", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a10_wachstube_ausgang", "mouseOverText01");
		}
		private void entry_leave2_action(object eventdata)
		{
			// Changes only the sequence. The mode and mouse-over text set by entry_leave1_action
			// stay in effect.
			SetInteractionSequence("items_a10_wachstube_ausgang", "leave", "leaveSequence02");
		}
		private void transition_transition1_action(object eventdata)
		{
			// Loads the scene by name without picking a shot.
			GoToScene("scenes_a10_eingangsbereich");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_leave1_action":
					return new ActionDelegate(entry_leave1_action);
				case "entry_leave2_action":
					return new ActionDelegate(entry_leave2_action);
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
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
