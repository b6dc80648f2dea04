/*
 * Lets items_a10_schatzkammer_vitrinen_sonstige be examined with examineSequence01 and
 * mouseOverText01, or switched off. Its transition sends schatz_betrachtet to tasks_abschnitt_10,
 * like the camera and the vitrine_auge item. Handlers are resolved by name, and there are no
 * conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_schatzkammer_vitrinen_sonstige : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_vitrinen_sonstige", "examine");
			SetInteractionSequence("items_a10_schatzkammer_vitrinen_sonstige", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_schatzkammer_vitrinen_sonstige", "mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_vitrinen_sonstige", "none");
		}
		private void transition_transition_action(object eventdata)
		{
			// The message carries no sender or event data, only its name.
			SendToAsset("tasks_abschnitt_10", "schatz_betrachtet");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			// Three names resolve. Anything else returns null.
			switch (delegateName) {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "transition_transition_action":
					return new ActionDelegate(transition_transition_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				default:
					return null;
			}
		}
	}
}
