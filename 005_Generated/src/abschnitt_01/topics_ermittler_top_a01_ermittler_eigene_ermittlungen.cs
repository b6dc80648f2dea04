/*
 * Topic logic with two handlers: activation marks the topic active and sets its title and
 * sequence, and the spoken entry clears the flag. GetActionDelegate returns them by name.
 */
using System;
using System.Xml.Serialization;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
    [System.Serializable]
    public class topics_ermittler_top_a01_ermittler_eigene_ermittlungen : LogicBase
	{
        void entry_active_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_eigene_ermittlungen", true);
            SetTopicTitle("topics_ermittler_top_a01_ermittler_eigene_ermittlungen", "title01");
            SetTopicSequence("topics_ermittler_top_a01_ermittler_eigene_ermittlungen", "seq01");
        }
        void entry_spoken_action(object eventdata)
        {
            SetTopicActive("topics_ermittler_top_a01_ermittler_eigene_ermittlungen", false);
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

			// There is no entry_inactive_action case in this class, so that name returns null like
			// any unknown name.
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			
			// No condition names are mapped, so this always returns null.
			return null;
		}
    }
}
