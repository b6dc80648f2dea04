/*
 * Lets items_a10_schatzkammer_kamera be examined or switched off, and on its transition sends
 * schatz_betrachtet to tasks_abschnitt_10. items_a10_schatzkammer_vitrine_auge and
 * items_a10_schatzkammer_vitrinen_sonstige send the same message. The task asset can therefore
 * receive it from several items. Handlers resolve by name only, and there are no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_schatzkammer_kamera : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_kamera", "examine");
			SetInteractionSequence("items_a10_schatzkammer_kamera", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_schatzkammer_kamera", "mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_kamera", "none");
		}
		private void transition_transition_action(object eventdata)
		{
			// Sends only the message name. The eventdata argument is not forwarded.
			SendToAsset("tasks_abschnitt_10", "schatz_betrachtet");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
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
