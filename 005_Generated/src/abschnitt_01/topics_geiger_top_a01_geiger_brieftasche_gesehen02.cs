/*
 * Topic logic that uses both the topic flag and the "active" property. Activation sets both and
 * also sets the title and sequence. The spoken entry resets both and selects the "default" dialog
 * group, and the inactive entry clears only the flag.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_geiger_top_a01_geiger_brieftasche_gesehen02 : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_brieftasche_gesehen02", true);
            SetTopicTitle("topics_geiger_top_a01_geiger_brieftasche_gesehen02", "title01");
            SetTopicSequence("topics_geiger_top_a01_geiger_brieftasche_gesehen02", "seq01");
            // The value is passed as the string "true", after the title and sequence are set.
            SetProperty("topics_geiger_top_a01_geiger_brieftasche_gesehen02", "active", "true");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_brieftasche_gesehen02", false);
            // The dialog group change carries no topic key. It is placed between the flag and the
            // property writes.
            SetDialogGroup("default");
            SetProperty("topics_geiger_top_a01_geiger_brieftasche_gesehen02", "active", "false");
        }
        /// <summary>
        /// The property is left unchanged, so it can stay "true" after this runs.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_brieftasche_gesehen02", false);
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

			// Unmatched names fall through the switch and return null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No condition names exist here, so the result is always null.
			return null;
		}
    }
}
