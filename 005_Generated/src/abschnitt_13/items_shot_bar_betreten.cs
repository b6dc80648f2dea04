/*
 * Sets the items_shot_bar_betreten object to leave mode with leaveSequence01 and mouseOverText01.
 * There is only one action, so GetActionDelegate uses a single comparison instead of a switch and
 * returns null for any other name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class items_shot_bar_betreten: LogicBase
    {
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_shot_bar_betreten", "leave");
			SetInteractionSequence("items_shot_bar_betreten", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_shot_bar_betreten", "mouseOverText01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
			if (delegateName == "entry_door_action") return entry_door_action;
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
