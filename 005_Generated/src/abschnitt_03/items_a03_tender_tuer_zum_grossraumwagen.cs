/*
 * Makes items_a03_tender_door_zum_grossraumwagen a leave point with three transition actions. Each
 * one loads scenes_a03_grossraumwagon and then sends that scene an event: tender_leave_1,
 * tender_leave or lok_getrennt_tender_leave. Two of them also send back to
 * items_a03_kabine_baronin_handtuch.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a03_tender_tuer_zum_grossraumwagen : LogicBase
	{
		private void entry_State__action(object eventdata)
		{
			this.SetInteractionMode("items_a03_tender_tuer_zum_grossraumwagen", "leave");
			this.SetInteractionSequence("items_a03_tender_tuer_zum_grossraumwagen", "leave", "leaveSequence01");
			this.SetCurrentMouseOverText("items_a03_tender_tuer_zum_grossraumwagen", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			// The scene message is sent only after the scene change has been requested.
			this.GoToScene("scenes_a03_grossraumwagon");
			this.SendToAsset("scenes_a03_grossraumwagon", "tender_leave_1", null);
		}

		private void transition_transition2_action(object eventdata)
		{
			this.GoToScene("scenes_a03_grossraumwagon");
			// In both transitions that send it, the handtuch asset receives back before the scene
			// is messaged.
			this.SendToAsset("items_a03_kabine_baronin_handtuch", "back", null);
			this.SendToAsset("scenes_a03_grossraumwagon", "tender_leave", null);
		}

		private void transition_transition5_action(object eventdata)
		{
			this.GoToScene("scenes_a03_grossraumwagon");
			this.SendToAsset("items_a03_kabine_baronin_handtuch", "back", null);
			// This action differs from transition2 only in the event name sent to the scene.
			this.SendToAsset("scenes_a03_grossraumwagon", "lok_getrennt_tender_leave", null);
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_State__action":
					return new ActionDelegate(this.entry_State__action);
				case "transition_transition_action":
					return new ActionDelegate(this.transition_transition_action);
				case "transition_transition2_action":
					return new ActionDelegate(this.transition_transition2_action);
				case "transition_transition5_action":
					return new ActionDelegate(this.transition_transition5_action);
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
