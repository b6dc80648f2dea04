/*
 * Declares the state machine "tasks_persistent_10" with no actions or conditions, so both lookups
 * return null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.gc_demo
{
	/// <summary>
	/// auto generated class from statemachine "tasks_persistent_10"
	/// </summary>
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
