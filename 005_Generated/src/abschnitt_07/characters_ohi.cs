/*
 * Sets up the characters_ohi asset and records progress as boolean properties on it. The single
 * entry handler sets mode, sequence, mouse-over text and no-topic sequence. Each transition
 * handler either forwards a "talk" message to the asset named by the "dialoge" parameter or sets
 * one flag true. A caller obtains each handler by its exact method name from GetActionDelegate;
 * unknown names, and every condition name, yield null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class characters_ohi: LogicBase
	{


		private void entry_State1_action(object eventdata)
		{
			SetInteractionMode("characters_ohi", "talk");
			// The sequence is stored under the examine mode name even though the line above makes
			// talk the active mode. The sequence call names its mode separately from the active
			// one.
			SetInteractionSequence("characters_ohi", "examine", "examineSequence01");
			SetCurrentMouseOverText("characters_ohi", "mouseOverText01");
			SetNoTopicSequence("characters_ohi", "noTalk01");
		}




		private void transition_transition_action(object eventdata)
		{
			SendToAsset(GetParam("characters_ohi", "dialoge"), "talk");
		}

		private void transition_transition2_action(object eventdata)
		{
			// Each of transition2 to transition7 sets a different property to true, and nothing in
			// this class sets any of them back to false.
			SetProperty("characters_ohi", "blutprobe", true);
		}

		private void transition_transition3_action(object eventdata)
		{
			SetProperty("characters_ohi", "kissen", true);
		}

		private void transition_transition4_action(object eventdata)
		{
			SetProperty("characters_ohi", "zwille", true);
		}

		private void transition_transition5_action(object eventdata)
		{
			SetProperty("characters_ohi", "blut_untersucht", true);
		}

		private void transition_transition6_action(object eventdata)
		{
			SetProperty("characters_ohi", "frachtraum", true);
		}

		private void transition_transition7_action(object eventdata)
		{
			SetProperty("characters_ohi", "projektile", true);
		}






		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_State1_action": return entry_State1_action;
			case "transition_transition_action": return transition_transition_action;
			case "transition_transition2_action": return transition_transition2_action;
			case "transition_transition3_action": return transition_transition3_action;
			case "transition_transition4_action": return transition_transition4_action;
			case "transition_transition5_action": return transition_transition5_action;
			case "transition_transition6_action": return transition_transition6_action;
			case "transition_transition7_action": return transition_transition7_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
