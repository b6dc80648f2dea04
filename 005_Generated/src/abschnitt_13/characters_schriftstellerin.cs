/*
 * Gives the characters_schriftstellerin object two interaction setups. entry_ex1 sets examine mode
 * with examineSequence01, and entry_ex2 swaps only the sequence. entry_talk1 switches to talk mode
 * with talkSequence01, and entry_off sets the mode to none. The four actions are looked up by
 * name, and no conditions exist.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class characters_schriftstellerin: LogicBase
    {
		void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("characters_schriftstellerin", "examine");
			SetInteractionSequence("characters_schriftstellerin", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText01");
		}

		void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("characters_schriftstellerin", "examine", "examineSequence02");
		}

		/// <summary>
		/// Switching to talk mode also sets talkSequence01 and mouseOverText02. The talk sequence
		/// is registered under the talk key, not under examine, so the examine sequences set
		/// earlier are not overwritten.
		/// </summary>
		void entry_talk1_action(object eventdata)
		{
			SetInteractionMode("characters_schriftstellerin", "talk");
			SetInteractionSequence("characters_schriftstellerin", "talk", "talkSequence01");
			SetCurrentMouseOverText("characters_schriftstellerin", "mouseOverText02");
		}

		void entry_off_action(object eventdata)
		{
			SetInteractionMode("characters_schriftstellerin", "none");
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "entry_ex1_action": return entry_ex1_action;
			case "entry_ex2_action": return entry_ex2_action;
			case "entry_talk1_action": return entry_talk1_action;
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
