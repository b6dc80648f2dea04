/*
 * Defines no actions or conditions. Both lookups return null for every name, so any transition or
 * sequence that asks this class for a delegate receives null.
 */
namespace Generated.abschnitt_03
{
	using System;
	using GalsaNia.CSharpDataBinding;
	
	[Serializable]
	public class tasks_persistent_10 : LogicBase
	{
		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			
			return null;
		}
		
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				default:
					break;
			}
			
			return null;
		}

	}
}
