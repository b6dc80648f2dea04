/*
 * Holds the handlers for the characters_arzt asset. An entry action sets its talk mode, examine
 * sequence, mouse-over text and no-topic sequence. Two transition actions either start its dialog
 * or select the "gesehen" dialog group. All three are looked up by name through GetActionDelegate.
 */
using System;

using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_02 {
 	[Serializable]
	public class characters_arzt : LogicBase {
		
		void entry_State1_action(object eventdata) {
			SetInteractionMode("characters_arzt", "talk");
			SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
			SetNoTopicSequence("characters_arzt", "noTalk01");
		}
		
		void transition_transition_action(object eventdata) {
			StartDialog("characters_arzt");
		}
		
		void transition_transition2_action(object eventdata) {
			SetDialogGroup("gesehen");
		}
		
		public override ActionDelegate GetActionDelegate(String delegateName) {
			switch (delegateName) {
				case "entry_State1_action": return entry_State1_action;
				case "transition_transition_action": return transition_transition_action;
				case "transition_transition2_action": return transition_transition2_action;
			}
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(String delegateName) {
			switch (delegateName) {
			}
			// No condition handlers exist, so every name passed in yields null.
			return null;
		}
	}
}
