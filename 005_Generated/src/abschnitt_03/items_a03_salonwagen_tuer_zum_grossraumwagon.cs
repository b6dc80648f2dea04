/*
 * Makes items_a03_salonwagen_tuer_zum_grossraumwagon a leave point whose transition depends on
 * another asset's property. characters_junge must have gesprochen set before the player is moved
 * to the default shot of scenes_a03_grossraumwagon.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen_tuer_zum_grossraumwagon : LogicBase
	{
		private void entry_door_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_tuer_zum_grossraumwagon", "leave");
			// The leave sequence is set to none here, because the transition action decides what
			// happens.
			this.SetInteractionSequence("items_a03_salonwagen_tuer_zum_grossraumwagon", "leave", "none");
			this.SetCurrentMouseOverText("items_a03_salonwagen_tuer_zum_grossraumwagon", "mouseOverText01");
		}

		private void transition_undefined_action(object eventdata)
		{
			// If gesprochen is false, leaveSequence02 plays and the shot does not change. Once it
			// is true, GoToShot runs instead. The value is read again each time the action runs.
			if (!(this.GetProperty<bool>("characters_junge", "gesprochen")))
			{
				this.PlaySequence("items_a03_salonwagen_tuer_zum_grossraumwagon", "leaveSequence02");
			}
			else
			{
				this.GoToShot("scenes_a03_grossraumwagon", "default");
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return new ActionDelegate(this.entry_door_action);
				case "transition_undefined_action":
					return new ActionDelegate(this.transition_undefined_action);
				default:
					break;
			}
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
