/*
 * Holds one action, seqaction_9_action, which sends the "dialog" message to characters_araber.
 * GetActionDelegate hands it out for that name only, and GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_frachtraum_seq_a07_frachtraum_betreten: LogicBase
	{


		private void seqaction_9_action(object eventdata)
		{
			SendToAsset("characters_araber", "dialog");
		}




		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_9_action": return seqaction_9_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
