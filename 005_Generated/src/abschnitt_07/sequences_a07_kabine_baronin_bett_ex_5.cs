/*
 * Supplies one condition, seqaction_3_cond, which is true when AssetInState reports
 * characters_ermittler in the "kabine" state. No actions are defined, so GetActionDelegate always
 * returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[Serializable]
	public class sequences_a07_kabine_baronin_bett_ex_5: LogicBase
	{


		private bool seqaction_3_cond(object eventdata)
		{
			return AssetInState("characters_ermittler", "kabine");
		}




		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
			{
				switch (delegateName)
				{
				case "seqaction_3_cond": return seqaction_3_cond;
				}
				return null;
			}


	}

}
