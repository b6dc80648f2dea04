// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Door logic. Its entry sets the mode to "leave", and its transition switches to the
	/// scenes_a15_frachtraum scene.
	/// </summary>
	[Serializable]
	public class items_starter : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_door_action(object eventdata)
		{
			SetInteractionMode("items_starter","leave");
		}
		private void transition_transition_action(object eventdata)
		{
			GoToScene("scenes_a15_frachtraum");
		}

		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_door_action":
				return entry_door_action;
			case "transition_transition_action":
				return transition_transition_action;
			}
			return null;
		}
		 
		/// <summary>
		/// No conditions are defined, so every lookup returns null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			}
			return null;
		}

	}
}
