/*
 * Offers two actions, each sending "activate" to a different item asset:
 * items_a07_frachtraum_draht and items_a07_frachtraum_schraubenzieher. Callers fetch them by exact
 * name through GetActionDelegate, and no condition is defined.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_frachtraum_werkzeugkiste_ex_1: LogicBase
	{


		private void seqaction_8_action(object eventdata)
		{
			SendToAsset("items_a07_frachtraum_draht", "activate");
		}

		private void seqaction_9_action(object eventdata)
		{
			SendToAsset("items_a07_frachtraum_schraubenzieher", "activate");
		}







		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Names other than the two handler names fall through to null.
			switch (delegateName)
			{
			case "seqaction_8_action": return seqaction_8_action;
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
