/*
 * Drives the fussstuetzen item. off disables interaction, and ex_use enables use with examine and
 * use sequences and a mouse-over text. The transition action forwards fussstuetzen to
 * tasks_abschnitt_08 rather than deciding the outcome here. Unlike armgurte, this item registers
 * no item that can be used on it.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_08
{
	[System.Serializable]
	public class items_a07_krankenstation_alptraum_fussstuetzen : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="entry" target="items_a07_krankenstation_alptraum_fussstuetzen" action="off" }
		private void entry_off_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_fussstuetzen", "none");
			}
		}
		// transition { event="entry" target="items_a07_krankenstation_alptraum_fussstuetzen" action="ex_use" }
		private void entry_ex_use_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_fussstuetzen", "use");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_fussstuetzen", "examine", "examineSequence01");
				base.SetCurrentMouseOverText("items_a07_krankenstation_alptraum_fussstuetzen", "mouseOverText01");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_fussstuetzen", "use", "useSequence01");
			}
		}
		// transition { event="transition" target="items_a07_krankenstation_alptraum_fussstuetzen" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				// This item plays nothing on this transition, so whatever happens next is up to
				// tasks_abschnitt_08 when it receives fussstuetzen.
				base.SendToAsset("tasks_abschnitt_08", "fussstuetzen", null);
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Maps the three action names to fresh delegates and returns null for any other name.
			switch (delegateName)
			{
				case "entry_off_action": 
					return new ActionDelegate(entry_off_action);
				case "entry_ex_use_action": 
					return new ActionDelegate(entry_ex_use_action);
				case "transition_transition_action": 
					return new ActionDelegate(transition_transition_action);
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No conditions, so every lookup returns null.
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
