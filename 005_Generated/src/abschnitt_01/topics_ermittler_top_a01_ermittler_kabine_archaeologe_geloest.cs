/*
 * Topic logic that keeps two markers for one topic, the topic's active flag and its "active"
 * property. Activation sets both to true and also sets the title and sequence. The spoken entry
 * sets both to false, but the inactive entry clears only the flag.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", "seq01");
            // The property takes the string "true"; entry_spoken_action is the only handler in
            // this class that writes it back to "false".
            SetProperty("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", "active", "true");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", false);
            SetProperty("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", "active", "false");
        }
        /// <summary>
        /// Only the topic flag is cleared here. If the topic goes from active straight to inactive,
        /// the flag reads false while the "active" property still holds "true".
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_kabine_archaeologe_geloest", false);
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

			// The three names above resolve; any other name returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The switch is empty, so every condition lookup returns null.
			return null;
		}
    }
}
