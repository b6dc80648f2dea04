/*
 * Runs the scenes_a13_dach scene. The flucht, stromausfall and schraube_2 entry actions enqueue
 * seq04, seq03 and seq02, and the unnumbered transition enqueues seq01. Transition6 sends enter to
 * the scene itself and transition7 sends leave. The sequence classes in this namespace send
 * schraube_geloest, no_enter and re_enter to this scene, and the stromausfall sequence returns to
 * it through GoToScene.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class scenes_a13_dach: LogicBase
    {
		// action sequence: seq01
		// action sequence: seq02
		// action sequence: seq03
		// action sequence: seq04
		void entry_flucht_action(object eventdata)
		{
			// All four handlers here use EnqueueSequence, while other scenes in this namespace
			// call PlaySequence for some of their sequences.
			EnqueueSequence("scenes_a13_dach", "seq04");
		}

		void entry_stromausfall_action(object eventdata)
		{
			EnqueueSequence("scenes_a13_dach", "seq03");
		}

		void entry_schraube_2_action(object eventdata)
		{
			EnqueueSequence("scenes_a13_dach", "seq02");
		}

		void transition_transition6_action(object eventdata)
		{
			SendToAsset("scenes_a13_dach", "enter", null);
		}

		void transition_transition7_action(object eventdata)
		{
			SendToAsset("scenes_a13_dach", "leave", null);
		}

		void transition_transition_action(object eventdata)
		{
			EnqueueSequence("scenes_a13_dach", "seq01");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_flucht_action": return entry_flucht_action;
			case "entry_stromausfall_action": return entry_stromausfall_action;
			case "entry_schraube_2_action": return entry_schraube_2_action;
			case "transition_transition6_action": return transition_transition6_action;
			case "transition_transition7_action": return transition_transition7_action;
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
