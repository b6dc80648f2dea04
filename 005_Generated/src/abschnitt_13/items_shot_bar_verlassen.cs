/*
 * Sets the items_shot_bar_verlassen object to leave mode with leaveSequence01 and mouseOverText01.
 * There is only one action, so GetActionDelegate uses a single comparison and returns null for any
 * other name; no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class items_shot_bar_verlassen: LogicBase
    {
		void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_shot_bar_verlassen", "leave");
			SetInteractionSequence("items_shot_bar_verlassen", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_shot_bar_verlassen", "mouseOverText01");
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
