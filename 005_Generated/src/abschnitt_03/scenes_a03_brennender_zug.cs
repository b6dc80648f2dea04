/*
 * Handles scene events for scenes_a03_brennender_zug. Two transition actions send enter and leave
 * to the scene's own asset id, one queues seq01, and one moves on to scenes_a03_salonwagen.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class scenes_a03_brennender_zug : LogicBase
	{
		private void transition_transition4_action(object eventdata)
		{
			// The scene sends the message to itself, with null event data.
			this.SendToAsset("scenes_a03_brennender_zug", "enter", null);
		}

		private void transition_transition5_action(object eventdata)
		{
			this.SendToAsset("scenes_a03_brennender_zug", "leave", null);
		}

		private void transition_transition_action(object eventdata)
		{
			// Uses EnqueueSequence, whereas the salonwagen door calls PlaySequence for its
			// blocked-exit sequence.
			this.EnqueueSequence("scenes_a03_brennender_zug", "seq01");
		}

		private void transition_transition3_action(object eventdata)
		{
			// No message is sent to the salonwagen scene after the change.
			this.GoToScene("scenes_a03_salonwagen");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition4_action":
					return new ActionDelegate(this.transition_transition4_action);
				case "transition_transition5_action":
					return new ActionDelegate(this.transition_transition5_action);
				case "transition_transition_action":
					return new ActionDelegate(this.transition_transition_action);
				case "transition_transition3_action":
					return new ActionDelegate(this.transition_transition3_action);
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
