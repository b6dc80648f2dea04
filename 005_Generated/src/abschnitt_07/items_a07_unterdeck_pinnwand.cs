/*
 * Handles an examinable object with two handlers found by exact name. One sets examine mode, the
 * first sequence and the text; the other sets mode "none". GetConditionDelegate returns null for
 * every name.
 */
namespace Generated.abschnitt_07
{
	using GalsaNia.CSharpDataBinding;

	[System.Serializable]
	public class items_a07_unterdeck_pinnwand : LogicBase
	{
		void entry_unexamined_action(object eventdata)
		{
			SetInteractionMode("items_a07_unterdeck_pinnwand", "examine");
			SetInteractionSequence("items_a07_unterdeck_pinnwand", "examine", "examineSequence01");
			SetCurrentMouseOverText("items_a07_unterdeck_pinnwand", "mouseOverText01");
		}

		void entry_off_action(object eventdata)
		{
			// Only the mode is reset to "none".
			SetInteractionMode("items_a07_unterdeck_pinnwand", "none");
		}

		public override ActionDelegate GetActionDelegate(string delegateName)
		{
			switch( delegateName )
			{
			case "entry_unexamined_action": return new ActionDelegate(entry_unexamined_action);
			case "entry_off_action": return new ActionDelegate(entry_off_action);

			default: return null;
			}
		}

		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch( delegateName )
			{

			default: return null;
			}
		}
	}
}
