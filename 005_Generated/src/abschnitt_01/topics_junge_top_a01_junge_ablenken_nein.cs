/*
 * Topic logic that activates the topic with a title and a sequence. When the topic is spoken, it
 * clears the flag, writes "false" to the topic's "active" property and selects the "default"
 * dialog group.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_junge_top_a01_junge_ablenken_nein : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_ablenken_nein", true);
            SetTopicTitle("topics_junge_top_a01_junge_ablenken_nein", "title01");
            SetTopicSequence("topics_junge_top_a01_junge_ablenken_nein", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_ablenken_nein", false);
            // The property is reset before the group change, the same order as in the ablenken_ja
            // topic.
            SetProperty("topics_junge_top_a01_junge_ablenken_nein", "active", "false");
            // The group name is a plain literal with no topic key.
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

			// Unknown names, null included, fall through and return null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No condition names are mapped, so this always yields null.
			return null;
		}
    }
}
