/*
 * Topic logic with a single handler that marks the topic active and sets its title and sequence;
 * no handler in this class clears the flag.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_geiger_top_a01_geiger_ende : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_ende", true);
            SetTopicTitle("topics_geiger_top_a01_geiger_ende", "title01");
            // The sequence is written after the title, each time activation runs.
            SetTopicSequence("topics_geiger_top_a01_geiger_ende", "seq01");
        }

        public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_active_action":
					return entry_active_action;
			}

			// Only entry_active_action resolves; every other name returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The switch is empty, so this always returns null.
			return null;
		}
    }
}
