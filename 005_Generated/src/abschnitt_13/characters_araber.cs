/*
 * Sets up the characters_araber object for talking. The entry action sets talk mode,
 * examineSequence01 as the examine sequence, mouseOverText01 as the mouse-over text and noTalk01
 * as the no-topic sequence. The two transition actions set the uebergang_oben property to false
 * and to true. GetActionDelegate returns these three actions by name and null for any other name;
 * with no conditions, GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class characters_araber: LogicBase
    {
		void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_araber", "talk");
			SetInteractionSequence("characters_araber", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_araber", "mouseOverText01");
			SetNoTopicSequence("characters_araber", "noTalk01");
		}

		void transition_transition_action(object eventdata)
		{
			SetProperty("characters_araber", "uebergang_oben", false);
		}

		void transition_transition1_action(object eventdata)
		{
			SetProperty("characters_araber", "uebergang_oben", true);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_State1_action": return entry_State1_action;
			case "transition_transition_action": return transition_transition_action;
			case "transition_transition1_action": return transition_transition1_action;
            }
            return null;
        }

        public override ConditionDelegate GetConditionDelegate(string delegateName)
        {
            switch (delegateName)
            {
            }
            return null;
        }

    }
}
