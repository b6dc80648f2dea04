/*
 * Topic logic for one dialog topic: the activation handler marks the topic active and gives it a
 * title and a sequence, and the spoken and inactive handlers both clear that flag again.
 * GetActionDelegate hands these handlers out by name.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01__der_erbe_des_raben : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            // The topic key is a string literal that equals the class name, so renaming the class
            // does not change which topic is addressed.
            SetTopicActive("topics_ermittler_top_a01__der_erbe_des_raben", true);
            SetTopicTitle("topics_ermittler_top_a01__der_erbe_des_raben", "title01");
            SetTopicSequence("topics_ermittler_top_a01__der_erbe_des_raben", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01__der_erbe_des_raben", false);
        }
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01__der_erbe_des_raben", false);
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

			// Names match only if spelled exactly the same, case included; any other name, null
			// included, returns null.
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
