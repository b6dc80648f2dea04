/*
 * Topic logic that marks one topic active through both its flag and its "active" property, and
 * sets the title and sequence. When the topic is spoken, the handler clears both markers and
 * switches the dialog group to "default". The inactive handler clears only the flag.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_geiger_top_a01_geiger_brieftasche_gesehen01 : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_brieftasche_gesehen01", true);
            SetTopicTitle("topics_geiger_top_a01_geiger_brieftasche_gesehen01", "title01");
            SetTopicSequence("topics_geiger_top_a01_geiger_brieftasche_gesehen01", "seq01");
            // The property receives the string "true"; the spoken handler later writes "false".
            SetProperty("topics_geiger_top_a01_geiger_brieftasche_gesehen01", "active", "true");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_brieftasche_gesehen01", false);
            // SetDialogGroup takes only a group name and no topic key. Here it runs between
            // clearing the flag and writing the property.
            SetDialogGroup("default");
            SetProperty("topics_geiger_top_a01_geiger_brieftasche_gesehen01", "active", "false");
        }
        /// <summary>
        /// The "active" property is not touched here. After active followed by inactive, it still
        /// reads "true" while the flag is false.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_brieftasche_gesehen01", false);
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

			// Any name other than the three above, null included, returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The switch is empty, so every condition lookup yields null.
			return null;
		}
    }
}
