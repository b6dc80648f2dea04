/*
 * Topic logic whose activation handler sets the topic flag, title and sequence. Its spoken handler
 * clears the flag, selects the "default" dialog group and writes "false" to the topic's "active"
 * property.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_geiger_top_a01_geiger_wer_ist_er : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_geiger_top_a01_geiger_wer_ist_er", true);
            SetTopicTitle("topics_geiger_top_a01_geiger_wer_ist_er", "title01");
            SetTopicSequence("topics_geiger_top_a01_geiger_wer_ist_er", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            // There is no inactive handler in this class, so spoken is the only entry that clears
            // the flag.
            SetTopicActive("topics_geiger_top_a01_geiger_wer_ist_er", false);
            SetDialogGroup("default");
            // This class's activation handler never writes this property; only this reset touches
            // it.
            SetProperty("topics_geiger_top_a01_geiger_wer_ist_er", "active", "false");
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

			// entry_inactive_action and any other unmapped name return null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The switch is empty, so the result is always null.
			return null;
		}
    }
}
