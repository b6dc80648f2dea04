/*
 * Controls the items_a13_uebergang_werkzeugkasten object. entry_werkzeugkasten sets examine mode
 * and registers two items, usedByItem01 and usedByItem02, each with its own used-by sequence and a
 * mouse-over text tied to that item. The ex handlers then set examine sequences 01 to 05. Only ex1
 * and ex4 also set a mouse-over text: ex1 sets mouseOverText01 and ex4 sets mouseOverText02.
 * entry_off sets the mode to none. GetActionDelegate maps all seven action names, and there are no
 * conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class items_a13_uebergang_werkzeugkasten: LogicBase
    {
		void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_uebergang_werkzeugkasten", "none");
		}

		/// <summary>
		/// Each item is handled in three steps in this order: add it to the interaction list, give
		/// it a used-by sequence, then give it a mouse-over text tied to that same item.
		/// usedByItem01 gets usedBySequence01_01 and usedByMo01_01, and usedByItem02 gets
		/// usedBySequence02_01 and usedByMo02_01.
		/// </summary>
		void entry_werkzeugkasten_action(object eventdata)
		{
			SetInteractionMode("items_a13_uebergang_werkzeugkasten", "examine");
			AddItemToInteractionList("items_a13_uebergang_werkzeugkasten", "usedByItem01");
			SetUsedByInteractionSequence("items_a13_uebergang_werkzeugkasten", "usedByItem01", "usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a13_uebergang_werkzeugkasten", "usedByMo01_01", "usedByItem01", null);
			AddItemToInteractionList("items_a13_uebergang_werkzeugkasten", "usedByItem02");
			SetUsedByInteractionSequence("items_a13_uebergang_werkzeugkasten", "usedByItem02", "usedBySequence02_01");
			SetCurrentMouseOverTextConditioned("items_a13_uebergang_werkzeugkasten", "usedByMo02_01", "usedByItem02", null);
		}

		void entry_ex1_action(object eventdata)
		{
			SetInteractionSequence("items_a13_uebergang_werkzeugkasten", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_uebergang_werkzeugkasten", "mouseOverText01");
		}

		void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a13_uebergang_werkzeugkasten", "examine", "examineSequence02");
		}

		void entry_ex3_action(object eventdata)
		{
			SetInteractionSequence("items_a13_uebergang_werkzeugkasten", "examine", "examineSequence03");
		}

		/// <summary>
		/// Besides switching to examineSequence04, this replaces the mouse-over text with
		/// mouseOverText02; ex5 keeps that text, because it only changes the sequence.
		/// </summary>
		void entry_ex4_action(object eventdata)
		{
			SetInteractionSequence("items_a13_uebergang_werkzeugkasten", "examine", "examineSequence04");
			SetCurrentMouseOverText("items_a13_uebergang_werkzeugkasten", "mouseOverText02");
		}

		void entry_ex5_action(object eventdata)
		{
			SetInteractionSequence("items_a13_uebergang_werkzeugkasten", "examine", "examineSequence05");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_off_action": return entry_off_action;
			case "entry_werkzeugkasten_action": return entry_werkzeugkasten_action;
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_ex3_action": return entry_ex3_action;
			case "entry_ex4_action": return entry_ex4_action;
			case "entry_ex5_action": return entry_ex5_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

    }
}
