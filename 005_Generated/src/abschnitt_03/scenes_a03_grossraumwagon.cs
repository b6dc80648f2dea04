/*
 * Holds the scene-level actions for scenes_a03_grossraumwagon. Two actions send enter and leave to
 * the scene's own id, and six queue one of its numbered sequences, seq01 to seq05. The tender door
 * sends this scene further events such as tender_leave, but no action here reads eventdata or
 * branches on event names. All actions are found by exact name through GetActionDelegate.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class scenes_a03_grossraumwagon : LogicBase
	{
		private void transition_transition10_action(object eventdata)
		{
			this.SendToAsset("scenes_a03_grossraumwagon", "enter", null);
		}

		private void transition_transition11_action(object eventdata)
		{
			this.SendToAsset("scenes_a03_grossraumwagon", "leave", null);
		}

		private void transition_transition_action(object eventdata)
		{
			this.EnqueueSequence("scenes_a03_grossraumwagon", "seq01");
		}

		private void transition_transition2_action(object eventdata)
		{
			this.EnqueueSequence("scenes_a03_grossraumwagon", "seq02");
		}

		/// <summary>
		/// seq04 is queued only by this action.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			this.EnqueueSequence("scenes_a03_grossraumwagon", "seq04");
		}

		private void transition_transition5_action(object eventdata)
		{
			this.EnqueueSequence("scenes_a03_grossraumwagon", "seq05");
		}

		private void transition_transition6_action(object eventdata)
		{
			// transition6 queues seq03, so action numbers and sequence numbers do not line up.
			this.EnqueueSequence("scenes_a03_grossraumwagon", "seq03");
		}

		private void transition_transition7_action(object eventdata)
		{
			// transition5 and transition7 both queue seq05, so changing one does not change the
			// other.
			this.EnqueueSequence("scenes_a03_grossraumwagon", "seq05");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "transition_transition10_action":
					return new ActionDelegate(this.transition_transition10_action);
				case "transition_transition11_action":
					return new ActionDelegate(this.transition_transition11_action);
				case "transition_transition_action":
					return new ActionDelegate(this.transition_transition_action);
				case "transition_transition2_action":
					return new ActionDelegate(this.transition_transition2_action);
				case "transition_transition4_action":
					return new ActionDelegate(this.transition_transition4_action);
				case "transition_transition5_action":
					return new ActionDelegate(this.transition_transition5_action);
				case "transition_transition6_action":
					return new ActionDelegate(this.transition_transition6_action);
				case "transition_transition7_action":
					return new ActionDelegate(this.transition_transition7_action);
				default:
					break;
			}
			// Any name that is not listed returns null.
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
