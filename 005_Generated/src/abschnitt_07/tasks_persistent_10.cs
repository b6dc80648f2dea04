/*
 * Defines no actions or conditions. Both lookups return null for every name, so no transition of
 * tasks_persistent_10 has code attached.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_07
{
	[System.Serializable]
	public class tasks_persistent_10 : GalsaNia.CSharpDataBinding.LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default: 
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default: 
					return null;
			}
		}
	}
}
