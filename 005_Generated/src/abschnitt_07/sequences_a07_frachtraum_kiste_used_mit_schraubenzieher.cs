/*
 * Supplies one action, seqaction_14_action, which sends "activate" to the
 * items_a07_frachtraum_patrone asset. GetActionDelegate returns it only for that exact name, and
 * with no conditions defined, GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_frachtraum_kiste_used_mit_schraubenzieher: LogicBase
	{


		private void seqaction_14_action(object eventdata)
		{
			SendToAsset("items_a07_frachtraum_patrone", "activate");
		}




		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "seqaction_14_action": return seqaction_14_action;
			}

			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}


	}

}
