/*
 * Topic logic for one topic. Activation sets the flag, title and sequence. The spoken entry clears
 * the flag, writes "false" to the "active" property and then selects the "default" dialog group.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_junge_top_a01_junge_ablenken_ja : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_ablenken_ja", true);
            SetTopicTitle("topics_junge_top_a01_junge_ablenken_ja", "title01");
            SetTopicSequence("topics_junge_top_a01_junge_ablenken_ja", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_ablenken_ja", false);
            // In this class the property is written before the dialog group changes, the reverse
            // of the order used by the geiger topics' spoken handlers.
            SetProperty("topics_junge_top_a01_junge_ablenken_ja", "active", "false");
            // This group name is the same "default" that the geiger and other junge topics select
            // when spoken.
            SetDialogGroup("default");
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

			// Only the two names above resolve; every other name returns null.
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
