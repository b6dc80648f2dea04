/*
 * Sets up a ventilation shaft that starts locked and later becomes a way out. While verschlossen
 * it offers examine mode and four used-by entries, two of them only under the mit_penny condition.
 * On exit each entry is removed under the same condition it was added with. When offen it switches
 * to leave mode and registers usedByItem01 twice, under ohne_tuch and mit_tuch, with different
 * sequences. The handlers for first, kabine_betreten, geheimversteck, raetzel and komplett each
 * pick the next leave sequence. Transition3 sets betreten, which the wooden stick reads. Three
 * conditions test eventdata, either as a bool or against a float threshold.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_16
{
	[Serializable]
	public class items_a16_oberdeck_lueftungsschacht : LogicBase
	{
		void entry_verschlossen_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_lueftungsschacht", "examine");
			SetCurrentMouseOverText("items_a16_oberdeck_lueftungsschacht", "mouseOverText01");
			// usedByItem01 and usedByItem03 are added without a condition; usedByItem02 and
			// usedByItem04 only with mit_penny.
			AddItemToInteractionList("items_a16_oberdeck_lueftungsschacht", "usedByItem01");
			SetUsedByInteractionSequence("items_a16_oberdeck_lueftungsschacht", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a16_oberdeck_lueftungsschacht", "usedByMo01_01", "usedByItem01", null);
			AddItemToInteractionListConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem02", "mit_penny");
			SetUsedByInteractionSequenceConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem02", "usedBySequence02_01", "mit_penny");
			SetCurrentMouseOverTextConditioned("items_a16_oberdeck_lueftungsschacht", "usedByMo02_01", "usedByItem02", "mit_penny");
			AddItemToInteractionList("items_a16_oberdeck_lueftungsschacht", "usedByItem03");
			SetUsedByInteractionSequence("items_a16_oberdeck_lueftungsschacht", "usedByItem03", "usedBySequence03_01");
			SetCurrentMouseOverTextConditioned("items_a16_oberdeck_lueftungsschacht", "usedByMo03_01", "usedByItem03", null);
			AddItemToInteractionListConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem04", "mit_penny");
			SetUsedByInteractionSequenceConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem04", "usedBySequence04_01", "mit_penny");
			SetCurrentMouseOverTextConditioned("items_a16_oberdeck_lueftungsschacht", "usedByMo04_01", "usedByItem04", "mit_penny");
		}
		void exit_verschlossen_action(object eventdata)
		{
			// Removals mirror the additions on entry; conditioned entries are removed with the
			// same mit_penny condition they were added under.
			RemoveItemFromInteractionList("items_a16_oberdeck_lueftungsschacht", "usedByItem01");
			RemoveItemFromInteractionListConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem02", "mit_penny");
			RemoveItemFromInteractionList("items_a16_oberdeck_lueftungsschacht", "usedByItem03");
			RemoveItemFromInteractionListConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem04", "mit_penny");
		}
		void entry_ex1_action(object eventdata)
		{
			// ex1 and ex2 only switch which examine sequence the examine interaction plays.
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "examine", "examineSequence01");
		}
		void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "examine", "examineSequence02");
		}
		void entry_offen_action(object eventdata)
		{
			SetInteractionMode("items_a16_oberdeck_lueftungsschacht", "leave");
			// Clears the examine sequence, since the mode is now leave.
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "examine", "none");
			SetCurrentMouseOverText("items_a16_oberdeck_lueftungsschacht", "mouseOverText02");
			// The same used-by item is registered under two conditions: ohne_tuch plays sequence
			// 01_02 and mit_tuch plays 01_03. Both share mouse-over text 01_02.
			AddItemToInteractionListConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem01", "ohne_tuch");
			SetUsedByInteractionSequenceConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem01", "usedBySequence01_02", "ohne_tuch");
			SetCurrentMouseOverTextConditioned("items_a16_oberdeck_lueftungsschacht", "usedByMo01_02", "usedByItem01", "ohne_tuch");
			AddItemToInteractionListConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem01", "mit_tuch");
			SetUsedByInteractionSequenceConditioned("items_a16_oberdeck_lueftungsschacht", "usedByItem01", "usedBySequence01_03", "mit_tuch");
			SetCurrentMouseOverTextConditioned("items_a16_oberdeck_lueftungsschacht", "usedByMo01_02", "usedByItem01", "mit_tuch");
		}
		void entry_first_action(object eventdata)
		{
			// Each of these entry handlers only replaces the leave sequence, from 01 for first up
			// to 05 for komplett.
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "leave", "leaveSequence01");
		}
		void entry_kabine_betreten_action(object eventdata)
		{
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "leave", "leaveSequence02");
		}
		void entry_geheimversteck_action(object eventdata)
		{
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "leave", "leaveSequence03");
		}
		void entry_raetzel_action(object eventdata)
		{
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "leave", "leaveSequence04");
		}
		void entry_komplett_action(object eventdata)
		{
			SetInteractionSequence("items_a16_oberdeck_lueftungsschacht", "leave", "leaveSequence05");
		}
		void transition_transition3_action(object eventdata)
		{
			// The wooden stick reads this flag to choose its examine and used-by sequences.
			SetProperty("items_a16_oberdeck_lueftungsschacht", "betreten", true);
		}
		bool transition_transition5_cond(object eventdata)
		{
			// Unboxes eventdata as a bool; a null or non-bool value throws.
			return ((bool)eventdata);
		}
		bool transition_transition6_cond(object eventdata)
		{
			// Same test as transition5_cond.
			return ((bool)eventdata);
		}
		bool transition_transition7_cond(object eventdata)
		{
			// Needs a boxed float: 3f or 4.5f passes and 2.9f fails. A boxed int such as 3 throws
			// InvalidCastException instead of being compared.
			return ((float)eventdata >= 3);
		}
		
		/// <summary>
		/// Names not listed here, including any transition other than transition3, return null.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName) {
			switch (delegateName) {
				case "entry_verschlossen_action": return entry_verschlossen_action;
				case "exit_verschlossen_action": return exit_verschlossen_action;
				case "entry_ex1_action": return entry_ex1_action;
				case "entry_ex2_action": return entry_ex2_action;
				case "entry_offen_action": return entry_offen_action;
				case "entry_first_action": return entry_first_action;
				case "entry_kabine_betreten_action": return entry_kabine_betreten_action;
				case "entry_geheimversteck_action": return entry_geheimversteck_action;
				case "entry_raetzel_action": return entry_raetzel_action;
				case "entry_komplett_action": return entry_komplett_action;
				case "transition_transition3_action": return transition_transition3_action;
				default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName) {
			switch (delegateName) {
				case "transition_transition5_cond": return transition_transition5_cond;
				case "transition_transition6_cond": return transition_transition6_cond;
				case "transition_transition7_cond": return transition_transition7_cond;
				default: return null;
			}
		}
	}

}
