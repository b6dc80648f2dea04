/*
 * Topic logic whose activation handler sets the topic flag, title and sequence. Its spoken handler
 * clears the flag, selects the "default" dialog group and then sets the topic's "active" property
 * to "false".
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_junge_top_a01_junge_lady_mestmacott : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_lady_mestmacott", true);
            SetTopicTitle("topics_junge_top_a01_junge_lady_mestmacott", "title01");
            SetTopicSequence("topics_junge_top_a01_junge_lady_mestmacott", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            // Only the spoken entry clears the flag; there is no inactive handler in this class.
            SetTopicActive("topics_junge_top_a01_junge_lady_mestmacott", false);
            SetDialogGroup("default");
            // The activation handler here never writes this property, so this call only sets it to
            // "false".
            SetProperty("topics_junge_top_a01_junge_lady_mestmacott", "active", "false");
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

			// entry_inactive_action is not mapped, so it returns null like any other unknown name.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The switch has no cases, so every condition lookup returns null.
			return null;
		}
    }
}
