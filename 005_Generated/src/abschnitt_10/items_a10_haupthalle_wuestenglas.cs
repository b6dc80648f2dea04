/*
 * Sets up items_a10_haupthalle_wuestenglas through two named handlers. One puts it in examine mode
 * with its first examine sequence and mouse-over text. The other sets its interaction mode to
 * none. GetActionDelegate hands these out by string name, and no conditions are defined.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_haupthalle_wuestenglas : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_haupthalle_wuestenglas", "examine");
			SetInteractionSequence("items_a10_haupthalle_wuestenglas", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_haupthalle_wuestenglas", "mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_haupthalle_wuestenglas", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// A key must match a handler name exactly. Any other string, including null, falls
			// through to default and yields null.
			switch (delegateName) {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			// No condition name is recognised, so every lookup returns null.
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
