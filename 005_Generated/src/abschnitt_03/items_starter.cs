/*
 * Puts items_starter in leave mode, and its transition action moves to the default shot of
 * scenes_a03_salonwagen. It sets no sequence and no mouse-over text.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_starter : LogicBase
	{
		private void entry_start_action(object eventdata)
		{
			this.SetInteractionMode("items_starter", "leave");
		}

		private void transition_transition_action(object eventdata)
		{
			// Targets the named default shot, where the uebergang door uses GoToScene to reach the
			// same scene.
			this.GoToShot("scenes_a03_salonwagen", "default");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_start_action":
					return new ActionDelegate(this.entry_start_action);
				case "transition_transition_action":
					return new ActionDelegate(this.transition_transition_action);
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
