/*
 * Binds the single action name "transition_undefined_action" to a handler that starts the
 * "characters_butler" dialog; every other action name and every condition name resolves to null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_14
{
	[Serializable]
	public class characters_butler : LogicBase
	{
		private void transition_undefined_action(object eventdata)
		{
			StartDialog("characters_butler"); 
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
			case "transition_undefined_action":
				return transition_undefined_action;
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}

	}

}
