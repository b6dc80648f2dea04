/*
 * Sets up a flag object that moves from examine mode to take mode, plus an off state without
 * interaction. Its single transition hands over to the wooden-stick object and then drops the flag
 * from the scenes.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_oberdeck_fahne : LogicBase
	{
		void entry_examine_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_fahne", "examine");
			SetInteractionSequence("items_a16_oberdeck_fahne", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a16_oberdeck_fahne", "mouseOverText01");
		}
		void entry_take_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_fahne", "take");
			// Clears the examine sequence so that in the take stage only the take sequence is set.
			SetInteractionSequence("items_a16_oberdeck_fahne", "examine", "none");
			SetInteractionSequence("items_a16_oberdeck_fahne", "take", "takeSequence01");
			SetCurrentMouseOverText("items_a16_oberdeck_fahne", "mouseOverText02");
		}
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_fahne", "none");
		}
		void transition_transition1_action(object eventdata)
		{
			// The stick is sent its activate message while the flag still exists; the flag is
			// removed only afterwards.
			SendToAsset("items_a16_oberdeck_holzstab", "activate");
			RemoveFromScenes("items_a16_oberdeck_fahne");
		}
		
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_examine_action": return entry_examine_action;
				case "entry_take_action": return entry_take_action;
				case "entry_off_action": return entry_off_action;
				case "transition_transition1_action": return transition_transition1_action;
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				default: return null;
			}
		}
	}

}
