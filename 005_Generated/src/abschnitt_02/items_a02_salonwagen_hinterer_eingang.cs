/*
 * Configures items_a02_salonwagen_hinterer_eingang through three entry actions: a normal examine,
 * a second examine slot that plays leaveSequence01 instead, and an inactive mode. With no
 * conditions, GetConditionDelegate always returns null.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// Item Logic: items_a02_salonwagen_hinterer_eingang
	[Serializable]
	public class items_a02_salonwagen_hinterer_eingang : LogicBase
	{
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_hinterer_eingang", "examine");
			SetInteractionSequence("items_a02_salonwagen_hinterer_eingang", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_hinterer_eingang", "mouseOverText01");
		}

		/// <summary>
		/// The mode stays examine, but the examine slot is bound to leaveSequence01, so examining
		/// in this state runs that sequence instead of examineSequence01. The mouse-over text
		/// changes with it.
		/// </summary>
		private void entry_leave1_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_hinterer_eingang", "examine");
			SetInteractionSequence("items_a02_salonwagen_hinterer_eingang", "examine", "leaveSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_hinterer_eingang", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_hinterer_eingang", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_ex1_action":
					return new ActionDelegate(entry_ex1_action);
				case "entry_leave1_action":
					return new ActionDelegate(entry_leave1_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
			}
			return null;
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
			}
			return null;
		}
	} // items_a02_salonwagen_hinterer_eingang

} // Generated.abschnitt_02
