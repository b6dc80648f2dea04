/*
 * Resolves one sequence action, "seqaction_7_action", which sends a "dialog" message with a null
 * payload to the "characters_butler" asset; the event data it receives is ignored, and any other
 * name returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class sequences_a14_pier_seq_a14_pier_intro : LogicBase
	{
		private void seqaction_7_action(object eventdata)
		{
			SendToAsset("characters_butler", "dialog", (object)null); 
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "seqaction_7_action":
				return seqaction_7_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}

	}

}
