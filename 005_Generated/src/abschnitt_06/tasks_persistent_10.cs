/*
 * Holds no logic. Both lookups return null for every name, so no action or condition runs.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_06
{
	[Serializable]
	public class tasks_persistent_10 : LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
