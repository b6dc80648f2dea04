/*
 * Topic logic for a single topic. Activation sets the active flag, the title and the sequence.
 * Both the spoken entry and the inactive entry clear the flag. The handlers are found by name
 * through GetActionDelegate.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2 : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            // Every call in this class uses the same key literal, which matches the class name.
            SetTopicActive("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2", false);
        }
        /// <summary>
        /// The body is the same as the spoken handler's; the only effect is that the topic flag
        /// becomes false.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche2", false);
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

			// Only the three exact names above resolve; every other name gives null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No conditions are mapped, so the result is always null.
			return null;
		}
    }
}
