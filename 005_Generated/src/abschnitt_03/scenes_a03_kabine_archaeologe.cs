/*
 * Handles scene events for scenes_a03_kabine_archaeologe. It sends enter and leave messages to its
 * own id and picks an entry sequence based on another asset's property.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class scenes_a03_kabine_archaeologe : LogicBase
	{
		private void transition_transition2_action(object eventdata)
		{
			this.SendToAsset("scenes_a03_kabine_archaeologe", "enter", null);
		}

		private void transition_transition3_action(object eventdata)
		{
			// Follows the same self-message pattern as the other scenes, with null event data.
			this.SendToAsset("scenes_a03_kabine_archaeologe", "leave", null);
		}

		private void transition_transition4_action(object eventdata)
		{
			// Reads axt on characters_ohi: false queues enterSequence01, and true queues
			// enterSequence02. The value is read each time the action runs, so a later change to
			// axt selects the other sequence on the next run.
			if (!(this.GetProperty<bool>("characters_ohi", "axt")))
			{
				this.EnqueueSequence("scenes_a03_kabine_archaeologe", "enterSequence01");
			}
			else
			{
				this.EnqueueSequence("scenes_a03_kabine_archaeologe", "enterSequence02");
			}
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition2_action":
					return new ActionDelegate(this.transition_transition2_action);
				case "transition_transition3_action":
					return new ActionDelegate(this.transition_transition3_action);
				case "transition_transition4_action":
					return new ActionDelegate(this.transition_transition4_action);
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
