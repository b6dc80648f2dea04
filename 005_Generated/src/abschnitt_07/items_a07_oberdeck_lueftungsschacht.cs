/*
 * Drives the items_a07_oberdeck_lueftungsschacht object through four named handlers. They cover
 * examineSequence01, 02 and 03 with matching mouse-over texts, plus a handler that sets the mode
 * to "none". Only entry_unexamined_action sets the examine mode. The two later handlers change
 * just the sequence and text, so they rely on that mode already being in place.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
    [Serializable]
    public class items_a07_oberdeck_lueftungsschacht : LogicBase
    {
		void entry_unexamined_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_lueftungsschacht", "examine");
SetInteractionSequence("items_a07_oberdeck_lueftungsschacht", "examine", "examineSequence01");
SetCurrentMouseOverText("items_a07_oberdeck_lueftungsschacht", "mouseOverText01");
		}
		void entry_examined_action(object eventdata)
		{
// Pairs examineSequence02 with mouseOverText02, replacing the text entry_unexamined_action set.
SetInteractionSequence("items_a07_oberdeck_lueftungsschacht", "examine", "examineSequence02");
SetCurrentMouseOverText("items_a07_oberdeck_lueftungsschacht", "mouseOverText02");
		}
		void entry_off_action(object eventdata)
		{
SetInteractionMode("items_a07_oberdeck_lueftungsschacht", "none");
		}
		void entry_ex3_action(object eventdata)
		{
// Moves to examineSequence03 and switches the text back to mouseOverText01, the same text
// entry_unexamined_action uses.
SetInteractionSequence("items_a07_oberdeck_lueftungsschacht", "examine", "examineSequence03");
SetCurrentMouseOverText("items_a07_oberdeck_lueftungsschacht", "mouseOverText01");
		}
        public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				// The case string must match the handler name exactly; renaming either side breaks
				// lookup silently, because a mismatch returns null.
				case "entry_ex3_action":
					return new ActionDelegate(entry_ex3_action);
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
