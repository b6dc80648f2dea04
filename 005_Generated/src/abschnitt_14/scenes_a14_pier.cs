/*
 * Maps three action names to handlers for the "scenes_a14_pier" asset: two pass the incoming event
 * data to the asset as "enter" and "leave" messages, and the third plays its "seq01" sequence.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class scenes_a14_pier : LogicBase
	{
		private void transition_undefined2_action(object eventdata)
		{
			SendToAsset("scenes_a14_pier", "enter", eventdata); 
		}

		private void transition_undefined3_action(object eventdata)
		{
			SendToAsset("scenes_a14_pier", "leave", eventdata); 
		}

		private void transition_undefined4_action(object eventdata)
		{
			PlaySequence("scenes_a14_pier", "seq01"); 
		}

		/// <summary>
		/// Lookup is by exact, case-sensitive string match; any name not listed yields null, and no
		/// condition names are resolved at all.
		/// </summary>
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "transition_undefined2_action":
				return transition_undefined2_action;
			case "transition_undefined3_action":
				return transition_undefined3_action;
			case "transition_undefined4_action":
				return transition_undefined4_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}

	}

}
