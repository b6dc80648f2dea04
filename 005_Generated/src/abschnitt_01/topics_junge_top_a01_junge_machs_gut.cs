/*
 * Topic logic with one handler that marks the topic active and sets its title and sequence; no
 * handler in this class turns the flag off.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_junge_top_a01_junge_machs_gut : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            // The key literal equals the class name and is repeated in each of the three calls.
            SetTopicActive("topics_junge_top_a01_junge_machs_gut", true);
            SetTopicTitle("topics_junge_top_a01_junge_machs_gut", "title01");
            SetTopicSequence("topics_junge_top_a01_junge_machs_gut", "seq01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
			}

			// Only entry_active_action is mapped; any other name returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No conditions exist, so the result is always null.
			return null;
		}
    }
}
