// ---------------------------
// Auto-generated classes
// ---------------------------

using System;

namespace Generated.abschnitt_15 {
	/// <summary>
	/// Scene logic for the cargo hold. Transitions send enter and leave events to the scene itself,
	/// play or queue its sequences, and move on to scenes_a15_treppensaal.
	/// </summary>
	[Serializable]
	public class scenes_a15_frachtraum : global::GalsaNia.CSharpDataBinding.LogicBase
	{
		/// <summary>
		/// transition4 and transition5 address "enter" and "leave" to this same scene asset, so the
		/// scene's own logic receives them.
		/// </summary>
		private void transition_transition4_action(object eventdata)
		{
			SendToAsset("scenes_a15_frachtraum","enter",null);
		}
		private void transition_transition5_action(object eventdata)
		{
			SendToAsset("scenes_a15_frachtraum","leave",null);
		}
		/// <summary>
		/// Sets befreit to true, then queues seq02 and after it seq03. The call order is the order
		/// in which they are queued.
		/// </summary>
		private void transition_transition2_action(object eventdata)
		{
			SetProperty("scenes_a15_frachtraum","befreit",true);
			EnqueueSequence("scenes_a15_frachtraum","seq02");
			EnqueueSequence("scenes_a15_frachtraum","seq03");
		}
		/// <summary>
		/// Plays seq01 directly, without queuing.
		/// </summary>
		private void transition_transition3_action(object eventdata)
		{
			PlaySequence("scenes_a15_frachtraum","seq01");
		}
		/// <summary>
		/// Plays seq03 on its own, without the seq02 queued first in transition2.
		/// </summary>
		private void transition_undefined_action(object eventdata)
		{
			PlaySequence("scenes_a15_frachtraum","seq03");
		}
		/// <summary>
		/// Leaves the cargo hold for the scenes_a15_treppensaal scene.
		/// </summary>
		private void transition_undefined1_action(object eventdata)
		{
			GoToScene("scenes_a15_treppensaal");
		}

		public override global::GalsaNia.CSharpDataBinding.ActionDelegate GetActionDelegate(string delegateName)
		{
			switch (delegateName)
			{
			case "transition_transition4_action":
				return transition_transition4_action;
			case "transition_transition5_action":
				return transition_transition5_action;
			case "transition_transition2_action":
				return transition_transition2_action;
			case "transition_transition3_action":
				return transition_transition3_action;
			case "transition_undefined_action":
				return transition_undefined_action;
			case "transition_undefined1_action":
				return transition_undefined1_action;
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
