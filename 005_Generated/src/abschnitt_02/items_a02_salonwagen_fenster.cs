/*
 * Makes items_a02_salonwagen_fenster accept one item: entry_unexamined sets use mode and registers
 * usedByItem01 with its sequence and conditioned mouse-over, entry_off sets mode none, and the
 * single condition accepts the configured item.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// Item Logic: items_a02_salonwagen_fenster
	[Serializable]
	public class items_a02_salonwagen_fenster : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_fenster", "use");
			AddItemToInteractionList("items_a02_salonwagen_fenster", "usedByItem01");
			SetUsedByInteractionSequence("items_a02_salonwagen_fenster", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a02_salonwagen_fenster", "usedByMo01_01", "usedByItem01", null);
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_fenster", "none");
		}

		/// <summary>
		/// The item name is not hard-coded: it is read through GetParam from the usedByItem01
		/// parameter, so changing that parameter changes which item passes. A non-string event
		/// makes the cast throw.
		/// </summary>
		private bool transition_undefined_cond(object eventdata)
		{
			return ((string)eventdata == GetParam("items_a02_salonwagen_fenster", "usedByItem01"));
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_undefined_cond":
					return new ConditionDelegate(transition_undefined_cond);
			}
			return null;
		}
	} // items_a02_salonwagen_fenster

} // Generated.abschnitt_02
