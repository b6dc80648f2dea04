/*
 * Provides a single action that sends "activate" to items_a07_frachtraum_werkzeugkiste, found
 * through GetActionDelegate under the name seqaction_9_action. Every other action name and every
 * condition name yields null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_frachtraum_offener_spint_use_1: LogicBase
	{


		private void seqaction_9_action(object eventdata)
		{
			SendToAsset("items_a07_frachtraum_werkzeugkiste", "activate");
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
