/*
 * Drives the armgurte item. ex_use makes the item usable, with examine and use sequences, and
 * registers usedByItem01 as an item that can be applied to it, with its own mouse-over text. off
 * turns all interaction off. The transition action chooses its outcome from the arzt_talk property
 * of tasks_abschnitt_08.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_08
{
	[System.Serializable]
	public class items_a07_krankenstation_alptraum_armgurte : GalsaNia.CSharpDataBinding.LogicBase
	{
		// transition { event="entry" target="items_a07_krankenstation_alptraum_armgurte" action="ex_use" }
		private void entry_ex_use_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_armgurte", "use");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_armgurte", "examine", "examineSequence01");
				base.SetCurrentMouseOverText("items_a07_krankenstation_alptraum_armgurte", "mouseOverText01");
				base.SetInteractionSequence("items_a07_krankenstation_alptraum_armgurte", "use", "useSequence01");
				base.AddItemToInteractionList("items_a07_krankenstation_alptraum_armgurte", "usedByItem01");
				// Pairs mouse-over text usedByMo01_01 with usedByItem01, which was added to the
				// interaction list on the line above.
				base.SetCurrentMouseOverTextConditioned("items_a07_krankenstation_alptraum_armgurte", "usedByMo01_01", "usedByItem01", null);
			}
		}
		// transition { event="entry" target="items_a07_krankenstation_alptraum_armgurte" action="off" }
		private void entry_off_action(object eventdata)
		{
			{
				base.SetInteractionMode("items_a07_krankenstation_alptraum_armgurte", "none");
			}
		}
		// transition { event="transition" target="items_a07_krankenstation_alptraum_armgurte" action="transition" }
		private void transition_transition_action(object eventdata)
		{
			{
				// If arzt_talk is 1.0 or less, this aborts tasks_bg_seq_player and plays
				// usedBySequence01_01. If it is 2.0 or more, it plays usedBySequence01_02 and then
				// sends kill to this item itself. A value strictly between the two, such as 1.5,
				// matches neither branch and nothing happens.
				if (base.GetProperty<float>("tasks_abschnitt_08", "arzt_talk") <= 1.0f)
				{
				    base.SendToAsset("tasks_bg_seq_player", "abort", null);
				    base.PlaySequence("items_a07_krankenstation_alptraum_armgurte", "usedBySequence01_01");
				}
				else if (base.GetProperty<float>("tasks_abschnitt_08", "arzt_talk") >= 2.0f)
				{
				    base.PlaySequence("items_a07_krankenstation_alptraum_armgurte", "usedBySequence01_02");
				    base.SendToAsset("items_a07_krankenstation_alptraum_armgurte", "kill", null);
				}
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Returns a new delegate for the three action names, or null otherwise.
			switch (delegateName)
			{
				case "entry_ex_use_action": 
					return new ActionDelegate(entry_ex_use_action);
				case "entry_off_action": 
					return new ActionDelegate(entry_off_action);
				case "transition_transition_action": 
					return new ActionDelegate(transition_transition_action);
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				// This item has no guards, so every name maps to null.
				default: 
					return null;
			}
		}
	}
}
