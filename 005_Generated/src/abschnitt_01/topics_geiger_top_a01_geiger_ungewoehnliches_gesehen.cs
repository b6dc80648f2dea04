/*
 * Topic logic that tracks one topic through its flag and its "active" property. Activation sets
 * both to true and sets the title and sequence. The spoken entry sets both to false and selects
 * the "default" dialog group. The inactive entry clears only the flag.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_geiger_top_a01_geiger_ungewoehnliches_gesehen : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", true);
            SetTopicTitle("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", "title01");
            SetTopicSequence("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", "seq01");
            // The property is written as the string "true", last among the activation steps.
            SetProperty("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", "active", "true");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", false);
            // The group name is a literal with no topic key, and it is set before the property is
            // reset.
            SetDialogGroup("default");
            SetProperty("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", "active", "false");
        }
        /// <summary>
        /// Only the flag is cleared here, so after an active-to-inactive path the "active" property
        /// still reads "true".
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_ungewoehnliches_gesehen", false);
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

			// Names other than the three above, or null, return null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No condition cases exist, so every lookup returns null.
			return null;
		}
    }
}
