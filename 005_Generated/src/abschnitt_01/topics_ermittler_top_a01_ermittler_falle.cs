/*
 * Topic logic that activates the topic with a title and a sequence. On the spoken entry it clears
 * the topic flag and also writes "false" to the topic's "active" property. Both handlers are
 * looked up by name.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_falle : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_falle", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_falle", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_falle", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_falle", false);
            // The property value is passed as the string "false", not as a bool, and is written
            // after the SetTopicActive call above.
            SetProperty("topics_ermittler_top_a01_ermittler_falle", "active", "false");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_spoken_action":
					return entry_spoken_action;
			}

			// Only the two names above resolve; entry_inactive_action and every other name give
			// null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The condition switch is empty, so every name yields null.
			return null;
		}
    }
}
