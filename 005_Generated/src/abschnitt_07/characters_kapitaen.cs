/*
 * Configures the characters_kapitaen asset through LogicBase calls. Each private handler does one
 * of the following: sets interaction mode, interaction sequence, mouse-over text, no-topic
 * sequence, location or visual state; sends a message; or starts a dialog. Every call names its
 * own asset id "characters_kapitaen". The handlers are not called directly: a caller asks
 * GetActionDelegate for one by its exact method name and runs the returned delegate. Handlers keep
 * no fields and ignore eventdata. Whatever a handler does not set stays as an earlier handler left
 * it behind LogicBase.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class characters_kapitaen: LogicBase
	{


		private void entry_salon_action(object eventdata)
		{
			SetNoTopicSequence("characters_kapitaen", "noTalk01");
		}

		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_kapitaen", "examine");
			SetInteractionSequence("characters_kapitaen", "examine", "examineSequence02");
			SetCurrentMouseOverText("characters_kapitaen", "mouseOverText04");
		}

		private void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_kapitaen", "talk");
			SetInteractionSequence("characters_kapitaen", "talk", "talkSequence03");
			SetCurrentMouseOverText("characters_kapitaen", "mouseOverText05");
			// Unlike entry_salon_action, which picks noTalk01, this handler switches the no-topic
			// sequence to noTalk02.
			SetNoTopicSequence("characters_kapitaen", "noTalk02");
		}

		private void entry_talk2_action(object eventdata)
		{
			SetInteractionMode("characters_kapitaen", "talk");
			SetInteractionSequence("characters_kapitaen", "talk", "talkSequence04");
			SetCurrentMouseOverText("characters_kapitaen", "mouseOverText05");
		}

		private void entry_ex2_action(object eventdata)
		{
			SetInteractionMode("characters_kapitaen", "examine");
			SetInteractionSequence("characters_kapitaen", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_kapitaen", "mouseOverText01");
		}

		private void entry_talk3_action(object eventdata)
		{
			SetInteractionMode("characters_kapitaen", "talk");
			SetInteractionSequence("characters_kapitaen", "talk", "talkSequence01");
			SetCurrentMouseOverText("characters_kapitaen", "mouseOverText02");
		}

		private void entry_talk4_action(object eventdata)
		{
			// Only the talk sequence changes here, so mode and mouse-over text keep whatever the
			// previously run handler set.
			SetInteractionSequence("characters_kapitaen", "talk", "talkSequence02");
		}

		private void entry_off_action(object eventdata)
		{
			// Only the mode is touched; no sequence or mouse-over text is set by this handler.
			SetInteractionMode("characters_kapitaen", "none");
		}




		private void transition_transition14_action(object eventdata)
		{
			// The target is not fixed. Its id is read at run time from this asset's "dialoge"
			// parameter, and the "talk" message goes to whatever asset that names.
			SendToAsset(GetParam("characters_kapitaen", "dialoge"), "talk");
		}

		private void transition_transition16_action(object eventdata)
		{
			StartDialog("characters_kapitaen");
		}

		private void transition_transition_action(object eventdata)
		{
			SetLocation("characters_kapitaen", "pos01");
			SetVisualState("characters_kapitaen", "anDerTheke");
		}

		private void transition_transition6_action(object eventdata)
		{
			// The removal call comes before the new location and visual state are set. This is the
			// only handler in the class that calls RemoveFromScenes.
			RemoveFromScenes("characters_kapitaen");
			SetLocation("characters_kapitaen", "pos02");
			SetVisualState("characters_kapitaen", "aufStuhl");
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Each case string must match its method name exactly. A renamed handler needs its
			// string changed too, or lookups for it fall through to null.
			switch (delegateName)
			{
			case "entry_salon_action": return entry_salon_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_talk1_action": return entry_talk1_action;
			case "entry_talk2_action": return entry_talk2_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_talk3_action": return entry_talk3_action;
			case "entry_talk4_action": return entry_talk4_action;
			case "entry_off_action": return entry_off_action;
			case "transition_transition14_action": return transition_transition14_action;
			case "transition_transition16_action": return transition_transition16_action;
			case "transition_transition_action": return transition_transition_action;
			case "transition_transition6_action": return transition_transition6_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
