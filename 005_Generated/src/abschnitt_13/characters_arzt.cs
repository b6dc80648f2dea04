/*
 * Moves the characters_arzt object through its interaction setups. entry_State1 registers
 * usedByItem01 with useSequence01 and a mouse-over text tied to that item. The ex handlers set
 * examine sequences 01 to 04, and the off handlers set the mode to none; entry_off also removes
 * the object from its scenes. Transition4 is guarded by a string match on the coffee-cup item and
 * sends kaffee to the object. entry_ex4 then drops usedByItem01 and sets the kaffee property,
 * which scenes_a13_salonwagen reads.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class characters_arzt: LogicBase
    {
		void entry_State1_action(object eventdata)
		{
			AddItemToInteractionList("characters_arzt", "usedByItem01");
			SetUsedByInteractionSequence("characters_arzt", "usedByItem01", "useSequence01");
			SetCurrentMouseOverTextConditioned("characters_arzt", "usedByMo01_01", "usedByItem01", null);
		}

		void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_arzt", "examine");
			SetInteractionSequence("characters_arzt", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_arzt", "mouseOverText01");
		}

		void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("characters_arzt", "examine", "examineSequence02");
		}

		void entry_ex3_action(object eventdata)
		{
			SetInteractionSequence("characters_arzt", "examine", "examineSequence03");
		}

		void entry_tmp_off_action(object eventdata)
		{
			SetInteractionMode("characters_arzt", "none");
		}
		/// <summary>
		/// Passes only when the event data is exactly this item name. A null payload compares
		/// unequal and gives false, but a payload that is not a string makes the cast throw
		/// InvalidCastException.
		/// </summary>
		bool transition_transition4_cond(object eventdata)
		{
			return ((string)eventdata == "items_a13_salonwagen_kaffeetasse");
		}

		void transition_transition4_action(object eventdata)
		{
			SendToAsset("characters_arzt", "kaffee", null);
		}

		void entry_ex4_action(object eventdata)
		{
			// Removes the item registered in entry_State1_action, so the object no longer reacts
			// to that item.
			RemoveItemFromInteractionList("characters_arzt", "usedByItem01");
			SetInteractionSequence("characters_arzt", "examine", "examineSequence04");
			// scenes_a13_salonwagen.transition_transition5_action reads this flag when the salon
			// car is left and sends kill to characters_arzt if it is true.
			SetProperty("characters_arzt", "kaffee", true);
		}

		void entry_off_action(object eventdata)
		{
			SetInteractionMode("characters_arzt", "none");
			RemoveFromScenes("characters_arzt");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_State1_action": return entry_State1_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_ex3_action": return entry_ex3_action;
			case "entry_tmp_off_action": return entry_tmp_off_action;
			case "transition_transition4_action": return transition_transition4_action;
			case "entry_ex4_action": return entry_ex4_action;
			case "entry_off_action": return entry_off_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "transition_transition4_cond": return transition_transition4_cond;
            }
            return null;
        }

    }
}
