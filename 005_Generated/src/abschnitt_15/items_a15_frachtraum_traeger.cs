// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Beam logic with off and examine states, plus rohr_no and rohr_yes states. The rohr states
	/// differ only in usedByItem01's used-by sequence and conditioned mouse-over text.
	/// </summary>
	[Serializable]
	public class items_a15_frachtraum_traeger : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_traeger","none");
		}
		/// <summary>
		/// ex1 sets mode, sequence and mouse-over text. ex2 replaces only the sequence and keeps
		/// the mode and text that ex1 set.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_traeger","examine");
			SetInteractionSequence("items_a15_frachtraum_traeger","examine","examineSequence01");
			SetCurrentMouseOverText("items_a15_frachtraum_traeger","mouseOverText01");
		}
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_traeger","examine","examineSequence02");
		}
		/// <summary>
		/// rohr_no installs usedBySequence01_01 with usedByMo01_01, and rohr_yes installs
		/// usedBySequence01_02 with usedByMo01_02. Both add usedByItem01 to the interaction list
		/// first.
		/// </summary>
		private void entry_rohr_no_action(object eventdata)
		{
			AddItemToInteractionList("items_a15_frachtraum_traeger","usedByItem01");
			SetUsedByInteractionSequence("items_a15_frachtraum_traeger","usedByItem01","usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a15_frachtraum_traeger","usedByMo01_01","usedByItem01",null);
		}
		private void entry_rohr_yes_action(object eventdata)
		{
			AddItemToInteractionList("items_a15_frachtraum_traeger","usedByItem01");
			SetUsedByInteractionSequence("items_a15_frachtraum_traeger","usedByItem01","usedBySequence01_02");
			SetCurrentMouseOverTextConditioned("items_a15_frachtraum_traeger","usedByMo01_02","usedByItem01",null);
		}
		/// <summary>
		/// transition5_cond and transition2_cond pass when eventdata is true, and transition4_cond
		/// passes when it is false. Each unboxes eventdata, so null or a non-bool value throws.
		/// </summary>
		private bool transition_transition5_cond(object eventdata)
		{
			return (bool)eventdata;
		}
		private bool transition_transition2_cond(object eventdata)
		{
			return (bool)eventdata;
		}
		private bool transition_transition4_cond(object eventdata)
		{
			return !(bool)eventdata;
		}

		/// <summary>
		/// Only entry handlers exist here, as no transition actions are defined; unlisted names
		/// return null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_off_action":
				return entry_off_action;
			case "entry_ex1_action":
				return entry_ex1_action;
			case "entry_ex2_action":
				return entry_ex2_action;
			case "entry_rohr_no_action":
				return entry_rohr_no_action;
			case "entry_rohr_yes_action":
				return entry_rohr_yes_action;
			}
			return null;
		}
		 
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition5_cond":
				return transition_transition5_cond;
			case "transition_transition2_cond":
				return transition_transition2_cond;
			case "transition_transition4_cond":
				return transition_transition4_cond;
			}
			return null;
		}

	}
}
