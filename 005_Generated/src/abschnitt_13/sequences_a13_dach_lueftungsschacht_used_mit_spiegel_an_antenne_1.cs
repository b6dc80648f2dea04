/*
 * Holds the actions of a sequence that moves between scenes_a13_transportwagen and
 * scenes_a13_dach. Actions 47 and 48 switch to the transport car, and 49 and 50 switch back to the
 * roof. Actions 51 and 52 send no_enter and re_enter to scenes_a13_dach. Which of these run, and
 * in what order, is set by the sequence itself, not here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_13
{
    [System.Serializable] public class sequences_a13_dach_lueftungsschacht_used_mit_spiegel_an_antenne_1: LogicBase
    {
		/// <summary>
		/// Actions 47 and 48 do the same thing, as do 49 and 50; each name still needs its own
		/// case, because the lookup is by exact name.
		/// </summary>
		void seqaction_47_action(object eventdata)
		{
			SwitchToScene("scenes_a13_transportwagen");
		}

		void seqaction_48_action(object eventdata)
		{
			SwitchToScene("scenes_a13_transportwagen");
		}

		void seqaction_49_action(object eventdata)
		{
			SwitchToScene("scenes_a13_dach");
		}

		void seqaction_50_action(object eventdata)
		{
			SwitchToScene("scenes_a13_dach");
		}

		void seqaction_51_action(object eventdata)
		{
			SendToAsset("scenes_a13_dach", "no_enter",null);
		}

		void seqaction_52_action(object eventdata)
		{
			SendToAsset("scenes_a13_dach", "re_enter",null);
		}
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
            switch (delegateName)
            {
			case "seqaction_47_action": return seqaction_47_action;
			case "seqaction_48_action": return seqaction_48_action;
			case "seqaction_49_action": return seqaction_49_action;
			case "seqaction_50_action": return seqaction_50_action;
			case "seqaction_51_action": return seqaction_51_action;
			case "seqaction_52_action": return seqaction_52_action;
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
