/*
 * Holds no behaviour: both lookups return null for any name, so this task object offers no actions
 * or conditions.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_01
{
	[Serializable]
	public class tasks_persistent_10  : LogicBase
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
