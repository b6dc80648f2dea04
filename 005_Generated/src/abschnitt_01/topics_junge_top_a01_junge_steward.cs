/*
 * Topic logic that activates the topic with a title and a sequence. When the topic is spoken, it
 * clears the topic flag and writes "false" to the topic's "active" property, without changing the
 * dialog group.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_junge_top_a01_junge_steward : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_steward", true);
            SetTopicTitle("topics_junge_top_a01_junge_steward", "title01");
            SetTopicSequence("topics_junge_top_a01_junge_steward", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            // Unlike the other junge topics shown, this spoken handler makes no SetDialogGroup
            // call.
            SetTopicActive("topics_junge_top_a01_junge_steward", false);
            // The value is the string "false"; the activation handler in this class never writes
            // this property.
            SetProperty("topics_junge_top_a01_junge_steward", "active", "false");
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

			// Only the two names above resolve; anything else returns null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// With an empty switch, every condition lookup returns null.
			return null;
		}
    }
}
