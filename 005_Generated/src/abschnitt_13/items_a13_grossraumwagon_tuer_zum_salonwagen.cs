/*
 * Makes a door into a scene exit. Its one state sets leave mode with the leave sequence and hover
 * text, and its transition action changes the scene to scenes_a13_salonwagen.
 */
using GalsaNia.CSharpDataBinding;
namespace Generated.abschnitt_13
{
	[System.Serializable()]
	public class items_a13_grossraumwagon_tuer_zum_salonwagen : LogicBase
	{
		private void entry_state1_action(object eventdata)
		{
			SetInteractionMode("items_a13_grossraumwagon_tuer_zum_salonwagen", "leave");
			SetInteractionSequence("items_a13_grossraumwagon_tuer_zum_salonwagen", "leave", "leaveSequence01");
			SetCurrentMouseOverText("items_a13_grossraumwagon_tuer_zum_salonwagen", "mouseOverText01");
		}

		private void transition_transition_action(object eventdata)
		{
			// The scene change is the only effect, and no condition guards it, since the condition
			// lookup always returns null.
			GoToScene("scenes_a13_salonwagen");
		}
		public override GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
				case "entry_state1_action": return new ActionDelegate(entry_state1_action);
				case "transition_transition_action": return new ActionDelegate(transition_transition_action);
			}
			return null;
		}
		public override GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			return null;
		}
	}
}
