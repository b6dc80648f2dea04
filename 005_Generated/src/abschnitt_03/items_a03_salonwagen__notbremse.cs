/*
 * Holds the interaction actions for items_a03_salonwagen__notbremse, handed out by exact name
 * through GetActionDelegate. The entry actions set the interaction mode, the use and examine
 * sequences and the mouse-over text. One transition action sets the boolean property gezogen, and
 * another sends kill to a different asset, items_a03_grossraumwagon_notbremse.
 * GetConditionDelegate has no cases, so every condition lookup yields null.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_salonwagen__notbremse : LogicBase
	{
		private void entry_use_action(object eventdata)
		{
			// Both the use and examine sequences are set here even though the mode becomes use;
			// entry_examined_action later overwrites the examine entry with examineSequence02.
			this.SetInteractionMode("items_a03_salonwagen__notbremse", "use");
			this.SetInteractionSequence("items_a03_salonwagen__notbremse", "use", "useSequence01");
			this.SetInteractionSequence("items_a03_salonwagen__notbremse", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("items_a03_salonwagen__notbremse", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen__notbremse", "none");
		}

		private void entry_examined_action(object eventdata)
		{
			this.SetInteractionMode("items_a03_salonwagen__notbremse", "examine");
			this.SetInteractionSequence("items_a03_salonwagen__notbremse", "examine", "examineSequence02");
			this.SetCurrentMouseOverText("items_a03_salonwagen__notbremse", "mouseOverText01");
		}

		private void transition_undefined2_action(object eventdata)
		{
			// gezogen is stored under this asset's own id, so other logic can read it with
			// GetProperty, as the door classes do for other properties.
			this.SetProperty("items_a03_salonwagen__notbremse", "gezogen", true);
		}

		private void transition_undefined4_action(object eventdata)
		{
			// The message targets a different asset, not this one, and passes null as event data.
			this.SendToAsset("items_a03_grossraumwagon_notbremse", "kill", null);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_use_action":
					return new ActionDelegate(this.entry_use_action);
				case "entry_off_action":
					return new ActionDelegate(this.entry_off_action);
				case "entry_examined_action":
					return new ActionDelegate(this.entry_examined_action);
				case "transition_undefined2_action":
					return new ActionDelegate(this.transition_undefined2_action);
				case "transition_undefined4_action":
					return new ActionDelegate(this.transition_undefined4_action);
				default:
					break;
			}
			// Unknown names fall through to null. The keys are literal strings, so renaming a
			// method without also changing its case string breaks the lookup.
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
