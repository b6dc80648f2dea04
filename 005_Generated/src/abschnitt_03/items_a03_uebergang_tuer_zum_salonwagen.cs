/*
 * Makes items_a03_uebergang_tuer_zum_salonwagen a leave point with leaveSequence01 and
 * mouseOverText01. Its transition action loads scenes_a03_salonwagen.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_uebergang_tuer_zum_salonwagen : LogicBase
	{
		private void entry_State__action(object eventdata)
		{
			this.SetInteractionMode("items_a03_uebergang_tuer_zum_salonwagen", "leave");
			this.SetInteractionSequence("items_a03_uebergang_tuer_zum_salonwagen", "leave", "leaveSequence01");
			this.SetCurrentMouseOverText("items_a03_uebergang_tuer_zum_salonwagen", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			// Unlike the tender door, this sends no message to the scene after GoToScene, and no
			// property gates the move.
			this.GoToScene("scenes_a03_salonwagen");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_State__action":
					return new ActionDelegate(this.entry_State__action);
				case "transition_transition_action":
					return new ActionDelegate(this.transition_transition_action);
				default:
					break;
			}
			// Only these two names resolve; any other name yields null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			return null;
		}

	}
}
