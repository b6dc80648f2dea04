/*
 * Runs the scenes_a13_salonwagen scene. Transition4 sends enter, and the unnumbered transition
 * plays seq01. Transition5 sends leave and then checks the kaffee property of characters_arzt,
 * which that character sets in entry_ex4. The three actions are returned by name, and there are no
 * conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class scenes_a13_salonwagen: LogicBase
    {
		// action sequence: seq01
		void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a13_salonwagen", "enter", null);
		}

		void transition_transition5_action(object eventdata)
		{
			SendToAsset("scenes_a13_salonwagen", "leave", null);
			// kill is sent to characters_arzt only when the kaffee property reads true, and only
			// after leave has gone to this scene. Otherwise nothing more happens.
			if(GetProperty<bool>("characters_arzt","kaffee"))
			{
				SendToAsset("characters_arzt",  "kill", null);
			}
		}

		void transition_transition_action(object eventdata)
		{
			PlaySequence("scenes_a13_salonwagen", "seq01") ;
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "transition_transition4_action": return transition_transition4_action;
			case "transition_transition5_action": return transition_transition5_action;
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
