/*
 * Sets up items_a03_salonwagen_tuer_zum_uebergang as a leave point with leaveSequence01 and
 * mouseOverText01. It has only this one action, so GetActionDelegate returns null for any other
 * name.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen_tuer_zum_uebergang : LogicBase
	{
		private void entry_door_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen_tuer_zum_uebergang", "leave");
			this.SetInteractionSequence("items_a03_salonwagen_tuer_zum_uebergang", "leave", "leaveSequence01");
			this.SetCurrentMouseOverText("items_a03_salonwagen_tuer_zum_uebergang", "mouseOverText01");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_door_action":
					return new ActionDelegate(this.entry_door_action);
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
