/*
 * Switches items_a10_wachstube_telefon among a use state, an examined state and off. In the use
 * state, examine and use each get their own sequence and the text becomes mouseOverText02. The
 * examined state returns to examine mode with examineSequence02 and mouseOverText01. Its single
 * condition compares the applied item with the usedByItem01 parameter read from the telephone's
 * own asset, so the triggering item comes from data rather than a fixed name.
 */
#pragma warning disable 169
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_10
{
	[Serializable]
	public class items_a10_wachstube_telefon : LogicBase
	{
		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_telefon", "use");
			// Both sequences are set, so examine still has examineSequence01 while the mode is
			// use.
			SetInteractionSequence("items_a10_wachstube_telefon", "examine", "examineSequence01");
			SetInteractionSequence("items_a10_wachstube_telefon", "use", "useSequence01");
			SetCurrentMouseOverText("items_a10_wachstube_telefon", "mouseOverText02");
		}
		private void entry_examined_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_telefon", "examine");
			SetInteractionSequence("items_a10_wachstube_telefon", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a10_wachstube_telefon", "mouseOverText01");
		}
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a10_wachstube_telefon", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "entry_use1_action":
					return new ActionDelegate(entry_use1_action);
				case "entry_examined_action":
					return new ActionDelegate(entry_examined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				default:
					return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName) {
				case "transition_undefined1_cond":
					return new ConditionDelegate(transition_undefined1_cond);
				default:
					return null;
			}
		}
		private bool transition_undefined1_cond(object eventdata)
		{
			// Unlike items_a10_wachstube_schaltkasten's fixed-name check, the expected item is
			// fetched through GetParam on every call. A non-string eventdata throws
			// InvalidCastException at the cast.
			return (string)eventdata == GetParam("items_a10_wachstube_telefon", "usedByItem01");
		}
	}
}
