/*
 * Sets items_starter to leave mode on entry. Its one transition action calls GoToScene with
 * scenes_a13_kabine_archaeologe, the scene whose entry_anfang action plays seq01.
 * GetActionDelegate returns both actions by name, and every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class items_starter: LogicBase
    {
		void entry_start_action(object eventdata)
		{
			SetInteractionMode("items_starter", "leave");
		}

		void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a13_kabine_archaeologe");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_start_action": return entry_start_action;
			case "transition_transition_action": return transition_transition_action;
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
