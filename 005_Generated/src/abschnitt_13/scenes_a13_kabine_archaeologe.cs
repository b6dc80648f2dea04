/*
 * Runs the scenes_a13_kabine_archaeologe scene. Entry actions play seq01 and seq02 and start
 * background sequences bgseq04 and bgseq05. Other actions schedule bg_seq_start, send enter,
 * leave, startbg and window events to the scene, enqueue seq03, or abort with argument 1. The two
 * conditions compare the event data with the values GetParam gives for bgseq04 and bgseq05. This
 * scene is the target of items_starter's GoToScene call.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class scenes_a13_kabine_archaeologe: LogicBase
    {
		// background sequence: bgseq04
		// action sequence: seq02
		// action sequence: seq03
		void entry_anfang_action(object eventdata)
		{
			 // Uses PlaySequence, while transition5 uses EnqueueSequence for seq03.
			 PlaySequence("scenes_a13_kabine_archaeologe", "seq01"); 
		}

		void entry_araber_entdeckt_action(object eventdata)
		{
			 PlaySequence("scenes_a13_kabine_archaeologe", "seq02"); 
		}

		void transition_transition18_action(object eventdata)
		{
			// Sends two events in this order: leave, then draussen_fenster. Transition19 mirrors
			// this with enter, then wieder_drinnen.
			SendToAsset("scenes_a13_kabine_archaeologe", "leave", null);
			SendToAsset("scenes_a13_kabine_archaeologe", "draussen_fenster", null);
		}

		void transition_transition19_action(object eventdata)
		{
			SendToAsset("scenes_a13_kabine_archaeologe", "enter", null);
			SendToAsset("scenes_a13_kabine_archaeologe", "wieder_drinnen", null);
		}

		void entry_bg_gespraech_action(object eventdata)
		{
			 // The argument 1 here is the same one that entry_bg_seq_professor passes for bgseq05
			 // and that the abort transitions pass to AbortSequence.
			 PlayBackgroundSequence("scenes_a13_kabine_archaeologe", "bgseq04", 1); 
		}

		void entry_no_bg_professor_action(object eventdata)
		{
			// The event goes to this same scene after a delay of 10f, not at once, and carries
			// null as its payload.
			SendToAssetDelayed("scenes_a13_kabine_archaeologe", "bg_seq_start", null, 10f);
		}

		void transition_transition1_action(object eventdata)
		{
			SendToAsset("scenes_a13_kabine_archaeologe", "startbg", null);
		}
		/// <summary>
		/// The event data must equal the value GetParam yields for the key bgseq04, not the literal
		/// text bgseq04. A payload that is not a string makes the cast throw.
		/// </summary>
		bool transition_transition6_cond(object eventdata)
		{
			return ((string)eventdata == GetParam("scenes_a13_kabine_archaeologe", "bgseq04"));
		}

		void transition_transition5_action(object eventdata)
		{
			 EnqueueSequence("scenes_a13_kabine_archaeologe", "seq03"); 
		}

		void transition_transition7_action(object eventdata)
		{
			 // Transitions 7, 8 and 13 do the same thing: each passes 1 to AbortSequence, the same
			 // argument that both PlayBackgroundSequence calls use.
			 AbortSequence(1); 
		}

		void transition_transition8_action(object eventdata)
		{
			 AbortSequence(1); 
		}
		/// <summary>
		/// Same check as transition6, but against the value stored under bgseq05, the sequence that
		/// entry_bg_seq_professor starts.
		/// </summary>
		bool transition_transition11_cond(object eventdata)
		{
			return ((string)eventdata == GetParam("scenes_a13_kabine_archaeologe", "bgseq05"));
		}

		void transition_transition13_action(object eventdata)
		{
			 AbortSequence(1); 
		}

		void entry_bg_seq_professor_action(object eventdata)
		{
			 PlayBackgroundSequence("scenes_a13_kabine_archaeologe", "bgseq05", 1); 
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_anfang_action": return entry_anfang_action;
			case "entry_araber_entdeckt_action": return entry_araber_entdeckt_action;
			case "transition_transition18_action": return transition_transition18_action;
			case "transition_transition19_action": return transition_transition19_action;
			case "entry_bg_gespraech_action": return entry_bg_gespraech_action;
			case "entry_no_bg_professor_action": return entry_no_bg_professor_action;
			case "transition_transition1_action": return transition_transition1_action;
			case "transition_transition5_action": return transition_transition5_action;
			case "transition_transition7_action": return transition_transition7_action;
			case "transition_transition8_action": return transition_transition8_action;
			case "transition_transition13_action": return transition_transition13_action;
			case "entry_bg_seq_professor_action": return entry_bg_seq_professor_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "transition_transition6_cond": return transition_transition6_cond;
			case "transition_transition11_cond": return transition_transition11_cond;
            }
            return null;
        }

    }
}
