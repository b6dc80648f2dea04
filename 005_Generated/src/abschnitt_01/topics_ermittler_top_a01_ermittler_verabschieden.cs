/*
 * Topic logic with an activation handler that sets the flag, title and sequence, and an inactive
 * handler that clears the flag. There is no spoken handler.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_verabschieden : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verabschieden", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_verabschieden", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_verabschieden", "seq01");
        }
        /// <summary>
        /// In this class, this is the only handler that sets the topic flag back to false.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verabschieden", false);
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
				case "entry_inactive_action":
					return entry_inactive_action;
			}

			// entry_spoken_action is not mapped here, so asking for it returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No condition names exist, so the result is always null.
			return null;
		}
    }
}
