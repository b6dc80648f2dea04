/*
 * Sets up the characters_pflegerin object for examining. entry_ex1 sets examine mode,
 * examineSequence01 and mouseOverText01, and entry_off sets the mode to none. Only the three
 * action names resolve to a delegate, and every condition lookup returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class characters_pflegerin: LogicBase
    {
		void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_pflegerin", "examine");
			SetInteractionSequence("characters_pflegerin", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_pflegerin", "mouseOverText01");
		}

		/// <summary>
		/// Swaps only the examine sequence to examineSequence02 and leaves the mode and mouse-over
		/// text as they are.
		/// </summary>
		void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("characters_pflegerin", "examine", "examineSequence02");
		}

		void entry_off_action(object eventdata)
		{
			SetInteractionMode("characters_pflegerin", "none");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_off_action": return entry_off_action;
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
