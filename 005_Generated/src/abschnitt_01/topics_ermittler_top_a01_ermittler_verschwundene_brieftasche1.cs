/*
 * Topic logic whose activation handler marks the topic active and sets its title and sequence. The
 * spoken and inactive handlers each clear that flag. The handlers are reached by name through
 * GetActionDelegate.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1 : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1", "title01");
            // The sequence is set last, after the flag and the title, each time activation runs.
            SetTopicSequence("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1", false);
        }
        /// <summary>
        /// This has the same effect as entry_spoken_action: the topic flag is set to false and
        /// nothing else changes.
        /// </summary>
        void entry_inactive_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_verschwundene_brieftasche1", false);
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

			// Unknown names, and null, match no case and come back as null.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// The condition switch has no cases, so this always returns null.
			return null;
		}
    }
}
