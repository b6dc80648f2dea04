using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_kabine_archaeologe_gepaeck : LogicBase
	{
		/// <summary>
		/// Manages a piece of luggage that can only be examined. The unexamined state sets examine
		/// mode with its first sequence and hover text. The examined state replaces both the
		/// sequence and the hover text, and the off state turns interaction off.
		/// </summary>
		private void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_gepaeck", "examine");
			SetInteractionSequence("items_a13_kabine_archaeologe_gepaeck", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_gepaeck", "mouseOverText01");
		}

		private void entry_examined_action(object eventdata)
		{
			// Unlike the door objects, the examined state also changes the hover text, to
			// mouseOverText02.
			SetInteractionSequence("items_a13_kabine_archaeologe_gepaeck", "examine", "examineSequence02");
			SetCurrentMouseOverText("items_a13_kabine_archaeologe_gepaeck", "mouseOverText02");
		}

		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a13_kabine_archaeologe_gepaeck", "none");
		}
		/// <summary>
		/// A switch on a null or unknown name matches no case and returns null.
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
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
