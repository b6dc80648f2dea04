/*
 * Topic logic for one topic. Activation sets it active with a title and a sequence, and both the
 * spoken entry and the inactive entry turn the flag off. GetActionDelegate resolves the three
 * handlers by their exact names.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_verabschieden_erstmalig : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            // The key passed to each call is a literal equal to the class name; a new topic class
            // needs its own literal here.
            SetTopicActive("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", false);
        }
        /// <summary>
        /// This does the same as the spoken handler: it only clears the topic flag.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verabschieden_erstmalig", false);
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

			// Names must match exactly; anything unmatched, including null, returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// With no cases in the switch, every lookup ends here with null.
			return null;
		}
    }
}
