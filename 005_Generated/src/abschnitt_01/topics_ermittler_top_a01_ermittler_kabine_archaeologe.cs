/*
 * Topic logic for one topic with three named handlers. Activation sets the active flag, title and
 * sequence. The spoken and inactive entries both only clear the flag. GetActionDelegate maps each
 * handler name to its method.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_kabine_archaeologe : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_kabine_archaeologe", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_kabine_archaeologe", "title01");
            // The title and sequence are set on every activation, each time after the topic has
            // been marked active.
            SetTopicSequence("topics_ermittler_top_a01_ermittler_kabine_archaeologe", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_kabine_archaeologe", false);
        }
        /// <summary>
        /// This has the same body as entry_spoken_action, so either entry leaves the topic in the
        /// same state.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_kabine_archaeologe", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}

			// The match is exact and case-sensitive; unknown or null names fall through to null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No conditions are defined, so the result is always null.
			return null;
		}
    }
}
