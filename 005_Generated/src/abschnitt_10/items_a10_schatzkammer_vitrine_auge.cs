/*
 * Gives items_a10_schatzkammer_vitrine_auge an examine mode with a first sequence and a later
 * second sequence, plus an off state. Its transition sends schatz_betrachtet to
 * tasks_abschnitt_10, the same message as the other treasure-room items. All handlers are looked
 * up by name, and there are no conditions.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_schatzkammer_vitrine_auge : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_vitrine_auge", "examine");
			SetInteractionSequence("items_a10_schatzkammer_vitrine_auge", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a10_schatzkammer_vitrine_auge", "mouseOverText01");
		}
		private void entry_examined_action(object eventdata)
		{
			// Only the sequence changes. Examine mode and mouseOverText01 must already be in
			// place, as entry_unexamined_action sets them, because this handler does not set them
			// itself.
			SetInteractionSequence("items_a10_schatzkammer_vitrine_auge", "examine", "examineSequence02");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_schatzkammer_vitrine_auge", "none");
		}
		private void transition_transition_action(object eventdata)
		{
			// Sends the same message as items_a10_schatzkammer_kamera. The task asset cannot tell
			// the two senders apart from the message alone.
			SendToAsset("tasks_abschnitt_10", "schatz_betrachtet");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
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
