/*
 * Gives items_a02_salonwagen_feuerloescher an examine-only state, an inactive state and two use
 * states that differ only in the use sequence. Both transition actions consume the item through
 * UseItem. No conditions exist, so GetConditionDelegate returns null for every name.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_02
{
	// Item Logic: items_a02_salonwagen_feuerloescher
	[Serializable]
	public class items_a02_salonwagen_feuerloescher : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_feuerloescher", "examine");
			SetInteractionSequence("items_a02_salonwagen_feuerloescher", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_feuerloescher", "mouseOverText01");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_feuerloescher", "none");
		}

		private void entry_use1_action(object eventdata)
		{
			SetInteractionMode("items_a02_salonwagen_feuerloescher", "use");
			SetInteractionSequence("items_a02_salonwagen_feuerloescher", "use", "useSequence01");
			SetCurrentMouseOverText("items_a02_salonwagen_feuerloescher", "mouseOverText02");
		}

		/// <summary>
		/// Swaps only the use sequence to useSequence02. The mode and mouse-over text stay as an
		/// earlier state, such as use1, left them.
		/// </summary>
		private void entry_use2_action(object eventdata)
		{
			SetInteractionSequence("items_a02_salonwagen_feuerloescher", "use", "useSequence02");
		}

		/// <summary>
		/// Runs the same UseItem call as transition_transition1_action.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			UseItem("items_a02_salonwagen_feuerloescher");
		}

		private void transition_transition1_action(object eventdata)
		{
			UseItem("items_a02_salonwagen_feuerloescher");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "entry_unexamined_action":
					return new ActionDelegate(entry_unexamined_action);
				case "entry_off_action":
					return new ActionDelegate(entry_off_action);
				case "entry_use1_action":
					return new ActionDelegate(entry_use1_action);
				case "entry_use2_action":
					return new ActionDelegate(entry_use2_action);
				case "transition_transition3_action":
					return new ActionDelegate(transition_transition3_action);
				case "transition_transition1_action":
					return new ActionDelegate(transition_transition1_action);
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
	} // items_a02_salonwagen_feuerloescher

} // Generated.abschnitt_02
