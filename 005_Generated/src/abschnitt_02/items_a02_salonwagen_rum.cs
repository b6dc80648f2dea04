/*
 * Drives items_a02_salonwagen_rum. Entry actions switch it between inactive, examine and use modes
 * and set up its used-by slots. Transitions place it at pos01, consume it, or forward a used_by
 * message to the fackel or the vorhang asset with the rum's own name as data. Two conditions pick
 * the target by comparing the event data with those two asset names. The fackel logic's rum
 * condition checks for exactly that data string.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// Item Logic: items_a02_salonwagen_rum
	[Serializable]
	public class items_a02_salonwagen_rum : LogicBase
	{
		/// <summary>
		/// Does the same thing as entry_off_action; both only set mode none.
		/// </summary>
		private void entry_inactive_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_rum", "none");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_rum", "none");
		}

		/// <summary>
		/// Refreshes only the cross-referenced mouse-over text for usedByItem01 and leaves the mode
		/// untouched.
		/// </summary>
		private void entry_active_action(object eventdata)
		{
			SetCurrentMouseOverTextCrossreferenced("items_a02_salonwagen_rum", "usedByMo01_01", "usedByItem01");
		}

		private void entry_use_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_rum", "use");
			SetCurrentMouseOverText("items_a02_salonwagen_rum", "mouseOverText02");
		}

		/// <summary>
		/// Only usedByItem01 is added, given a sequence and given a mouse-over through the
		/// cross-referenced calls. usedByItem02 and usedByItem03 are added plainly, and no sequence
		/// or text is bound to them here.
		/// </summary>
		private void entry_examine_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_rum", "examine");
			SetInteractionSequence("items_a02_salonwagen_rum", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_rum", "mouseOverText01");
			AddItemToInteractionListCrossreferenced("items_a02_salonwagen_rum", "usedByItem01");
			AddItemToInteractionList("items_a02_salonwagen_rum", "usedByItem02");
			AddItemToInteractionList("items_a02_salonwagen_rum", "usedByItem03");
			SetUsedByInteractionSequenceCrossreferenced("items_a02_salonwagen_rum", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditionedCrossreferenced("items_a02_salonwagen_rum", "usedByMo01_01", "usedByItem01", null, null);
		}

		private void transition_transition_action(object eventdata)
		{
			SetLocation("items_a02_salonwagen_rum", "pos01");
		}

		/// <summary>
		/// Forwards the use to the fackel asset with this item's name as the data, which the fackel
		/// logic's transition_undefined5_cond checks for.
		/// </summary>
		private void transition_transition5_action(object eventdata)
		{
			SendToAsset("items_a02_salonwagen_fackel", "used_by", "items_a02_salonwagen_rum");
		}

		private void transition_transition6_action(object eventdata)
		{
			SendToAsset("items_a02_salonwagen_vorhang", "used_by", "items_a02_salonwagen_rum");
		}

		private void transition_transition1_action(object eventdata)
		{
			UseItem("items_a02_salonwagen_rum");
		}

		/// <summary>
		/// Each condition matches exactly one target name, so an event naming fackel selects
		/// transition5 and one naming vorhang selects transition6. Null matches neither, and a
		/// non-string event makes the cast throw.
		/// </summary>
		private bool transition_transition5_cond(object eventdata)
		{
			return ((string)eventdata == "items_a02_salonwagen_fackel");
		}

		private bool transition_transition6_cond(object eventdata)
		{
			return ((string)eventdata == "items_a02_salonwagen_vorhang");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_inactive_action":
					return new ActionDelegate(entry_inactive_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_active_action":
					return new ActionDelegate(entry_active_action);
				case "entry_use_action":
					return new ActionDelegate(entry_use_action);
				case "entry_examine_action":
					return new ActionDelegate(entry_examine_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				case "transition_transition5_action":
					return new ActionDelegate(transition_transition5_action);
				case "transition_transition6_action":
					return new ActionDelegate(transition_transition6_action);
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_transition5_cond":
					return new ConditionDelegate(transition_transition5_cond);
				case "transition_transition6_cond":
					return new ConditionDelegate(transition_transition6_cond);
			}
			return null;
		}
	} // items_a02_salonwagen_rum

} // Generated.abschnitt_02
