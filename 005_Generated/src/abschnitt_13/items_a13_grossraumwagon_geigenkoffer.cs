/*
 * Manages a scene object that can only be examined. One method turns on examine mode with its
 * first sequence and hover text. A second swaps in another examine sequence. A third turns
 * interaction off.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_geigenkoffer : LogicBase
	{
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_geigenkoffer", "examine");
			SetInteractionSequence("items_a13_grossraumwagon_geigenkoffer", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_geigenkoffer", "mouseOverText01");
		}

		private void entry_examined_action(object eventdata)
		{
			// Only the sequence changes here, so the mode and hover text stay as they were last
			// set.
			SetInteractionSequence("items_a13_grossraumwagon_geigenkoffer", "examine", "examineSequence02");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_geigenkoffer", "none");
		}
		/// <summary>
		/// A switch on a null string matches no case, so null and unknown names both end at the
		/// null return.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
				case "entry_examined_action": return new ActionDelegate(entry_examined_action);
				case "entry_off_action": return new ActionDelegate(entry_off_action);
			}
			return null;
		}
		/// <summary>
		/// No conditions exist for this object, so every name yields null.
		/// </summary>
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
