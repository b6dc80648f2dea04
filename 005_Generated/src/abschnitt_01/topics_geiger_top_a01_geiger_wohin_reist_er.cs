/*
 * Topic logic with two handlers. Activation marks the topic active and sets its title and
 * sequence. The spoken entry clears the flag, returns the dialog group to "default" and sets the
 * topic's "active" property to "false".
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_geiger_top_a01_geiger_wohin_reist_er : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_wohin_reist_er", true);
            SetTopicTitle("topics_geiger_top_a01_geiger_wohin_reist_er", "title01");
            SetTopicSequence("topics_geiger_top_a01_geiger_wohin_reist_er", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            // Clearing the flag comes first, then the group change, then the property write.
            SetTopicActive("topics_geiger_top_a01_geiger_wohin_reist_er", false);
            SetDialogGroup("default");
            // This class never sets the property to "true", so this write only resets it.
            SetProperty("topics_geiger_top_a01_geiger_wohin_reist_er", "active", "false");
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

			// Names are matched exactly; unmatched or null names return null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No conditions are defined, so every lookup returns null.
			return null;
		}
    }
}
