/*
 * Topic logic for one topic. Activation sets the flag, title and sequence. The spoken entry clears
 * the flag and switches the dialog group to "ablenken". The inactive entry only clears the flag,
 * and the three handlers are resolved by name.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_junge_top_a01_junge_unkooperativer_geiger : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_unkooperativer_geiger", true);
            SetTopicTitle("topics_junge_top_a01_junge_unkooperativer_geiger", "title01");
            SetTopicSequence("topics_junge_top_a01_junge_unkooperativer_geiger", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_unkooperativer_geiger", false);
            // This is the only handler in the document that selects "ablenken"; the ablenken_ja
            // and ablenken_nein topics' spoken handlers both select "default".
            SetDialogGroup("ablenken");
        }
        /// <summary>
        /// The dialog group is left unchanged here, so going inactive does not select "ablenken".
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_junge_top_a01_junge_unkooperativer_geiger", false);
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

			// Unmatched names, null included, return null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The switch is empty, so every name yields null.
			return null;
		}
    }
}
