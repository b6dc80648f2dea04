// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Binds the shelf's state-machine hooks. Entry handlers set how the shelf answers examine and
	/// used-by interactions, and transition handlers react when the gurt asset is involved. The
	/// entry_mit_werkzeugkiste and entry_ohne_werkzeugkiste variants differ in which used-by
	/// sequence and conditioned mouse-over text apply to usedByItem01.
	/// </summary>
	[Serializable]
	public class items_a15_frachtraum_regal : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// The item is put on the interaction list first, and then its used-by sequence and its
		/// conditioned mouse-over text usedByMo01_01 are bound to it.
		/// </summary>
		private void entry_mit_werkzeugkiste_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_regal","examine");
			SetCurrentMouseOverText("items_a15_frachtraum_regal","mouseOverText01");
			AddItemToInteractionList("items_a15_frachtraum_regal","usedByItem01");
			SetUsedByInteractionSequence("items_a15_frachtraum_regal","usedByItem01","usedBySequence01_01");
			SetCurrentMouseOverTextConditioned("items_a15_frachtraum_regal","usedByMo01_01","usedByItem01",null);
		}
		/// <summary>
		/// The three ex handlers only swap the examine sequence (01, 02, 03). Mode and mouse-over
		/// text stay as an earlier entry left them.
		/// </summary>
		private void entry_ex1_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_regal","examine","examineSequence01");
		}
		private void entry_ex2_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_regal","examine","examineSequence02");
		}
		private void entry_ex3_action(object eventdata)
		{
			SetInteractionSequence("items_a15_frachtraum_regal","examine","examineSequence03");
		}
		/// <summary>
		/// Unlike entry_mit_werkzeugkiste_action, this adds nothing to the interaction list. It
		/// fixes examineSequence04, sets usedByItem01's sequence to "none" and picks the
		/// alternative conditioned text usedByMo01_02.
		/// </summary>
		private void entry_ohne_werkzeugkiste_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_regal","examine");
			SetInteractionSequence("items_a15_frachtraum_regal","examine","examineSequence04");
			SetCurrentMouseOverText("items_a15_frachtraum_regal","mouseOverText01");
			SetUsedByInteractionSequence("items_a15_frachtraum_regal","usedByItem01","none");
			SetCurrentMouseOverTextConditioned("items_a15_frachtraum_regal","usedByMo01_02","usedByItem01",null);
		}
		/// <summary>
		/// Only the mode changes to "none"; sequences and texts set earlier are left as they were.
		/// </summary>
		private void entry_off_action(object eventdata)
		{
			SetInteractionMode("items_a15_frachtraum_regal","none");
		}
		/// <summary>
		/// Sends "activate" with a null payload to the rohr asset.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("items_a15_frachtraum_rohr","activate",null);
		}
		/// <summary>
		/// Chooses the sequence from the gurt asset's current state. "rohr" plays
		/// usedBySequence01_03, and any other state plays usedBySequence01_02.
		/// </summary>
		private void transition_transition5_action(object eventdata)
		{
			if(AssetInState("items_a15_frachtraum_gurt","rohr"))
			{
				PlaySequence("items_a15_frachtraum_regal","usedBySequence01_03");
			}
			else
			{
				PlaySequence("items_a15_frachtraum_regal","usedBySequence01_02");
			}
		}
		/// <summary>
		/// transition4_cond and transition5_cond make the same test: eventdata, cast to string,
		/// must equal "items_a15_frachtraum_gurt". A null eventdata gives false, and a non-string
		/// object throws InvalidCastException.
		/// </summary>
		private bool transition_transition4_cond(object eventdata)
		{
			return (string)eventdata == "items_a15_frachtraum_gurt";
		}
		private bool transition_transition5_cond(object eventdata)
		{
			return (string)eventdata == "items_a15_frachtraum_gurt";
		}
		/// <summary>
		/// Unboxes eventdata as bool. Null throws NullReferenceException, and any non-bool value
		/// throws InvalidCastException.
		/// </summary>
		private bool transition_undefined_cond(object eventdata)
		{
			return (bool)eventdata;
		}

		/// <summary>
		/// Maps a handler name to its private method. Any name not listed returns null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "entry_mit_werkzeugkiste_action":
				return entry_mit_werkzeugkiste_action;
			case "entry_ex1_action":
				return entry_ex1_action;
			case "entry_ex2_action":
				return entry_ex2_action;
			case "entry_ex3_action":
				return entry_ex3_action;
			case "entry_ohne_werkzeugkiste_action":
				return entry_ohne_werkzeugkiste_action;
			case "entry_off_action":
				return entry_off_action;
			case "transition_transition4_action":
				return transition_transition4_action;
			case "transition_transition5_action":
				return transition_transition5_action;
			}
			return null;
		}
		 
		/// <summary>
		/// Same lookup for conditions; unlisted names return null.
		/// </summary>
		public override global::GalsaNia.CSharpDataBinding.ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition4_cond":
				return transition_transition4_cond;
			case "transition_transition5_cond":
				return transition_transition5_cond;
			case "transition_undefined_cond":
				return transition_undefined_cond;
			}
			return null;
		}

	}
}
