/*
 * Hands out named state-entry and transition actions, plus one condition, for the asset
 * "characters_wachmann", each returned by string name as an ActionDelegate or ConditionDelegate
 * bound to this instance. The entry actions set the asset's interaction mode, interaction
 * sequences, mouse-over text or default dialog group. Two transition actions start the dialog and
 * one sets the default group to "festhalten". The condition tests whether the "default" group has
 * any active topics left. Every call names the asset by the same literal, so renaming it means
 * editing each string here.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11{
	[Serializable()]
	public class characters_wachmann : LogicBase{
		#region Members
		/// <summary>
		/// Returns delegate for delegateName.
		/// </summary>
		/// <param name="delegateName">Name of action to be executed.</param>
		public override ActionDelegate GetActionDelegate(string delegateName)
        {
			// Each hit builds a fresh delegate. A name with no matching case falls through to the
			// null return, and so does a null name, because a string switch on null matches none
			// of these labels.
			switch (delegateName)
			{
				case "entry_talk1_action" : return new ActionDelegate(entry_talk1_action);
				case "entry_talk2_action" : return new ActionDelegate(entry_talk2_action);
				case "entry_ex2_action" : return new ActionDelegate(entry_ex2_action);
				case "entry_tmp_off_action" : return new ActionDelegate(entry_tmp_off_action);
				case "entry_unten_action" : return new ActionDelegate(entry_unten_action);
				case "entry_festhalten_action" : return new ActionDelegate(entry_festhalten_action);
				case "transition_transition4_action" : return new ActionDelegate(transition_transition4_action);
				case "transition_undefined5_action" : return new ActionDelegate(transition_undefined5_action);
				case "transition_transition7_action" : return new ActionDelegate(transition_transition7_action);
			}
			return null;
		}
		/// <summary>
		/// Returns delegate for delegateName.
		/// </summary>
		/// <param name="delegateName">Name of condition to be executed.</param>
		public override ConditionDelegate GetConditionDelegate(string delegateName)
		{
			switch(delegateName)
			{
				case "transition_undefined2_cond" : return new ConditionDelegate(transition_undefined2_cond);
			}
			return null;
		}
		#endregion
		#region Interface
		/// <summary>
		/// Sets the mode to "talk", then the examine and talk sequences, the mouse-over text and
		/// the no-topic sequence. entry_talk2_action replaces only the talk sequence, so the other
		/// values set here stay until another action changes them.
		/// </summary>
		private void entry_talk1_action(object eventdata)
		{
			this.SetInteractionMode("characters_wachmann", "talk");
			this.SetInteractionSequence("characters_wachmann", "examine", "examineSequence01");
			this.SetCurrentMouseOverText("characters_wachmann", "mouseOverText01");
			this.SetNoTopicSequence("characters_wachmann", "noTalk01");
			this.SetInteractionSequence("characters_wachmann", "talk", "talkSequence01");
		}
		private void entry_talk2_action(object eventdata)
		{
			this.SetInteractionSequence("characters_wachmann", "talk", "talkSequence02");
		}
		/// <summary>
		/// Switches the mode to "examine" with the second examine sequence and mouse-over text. The
		/// talk sequence keeps whatever value was last assigned.
		/// </summary>
		private void entry_ex2_action(object eventdata)
		{
			this.SetInteractionMode("characters_wachmann", "examine");
			this.SetInteractionSequence("characters_wachmann", "examine", "examineSequence02");
			this.SetCurrentMouseOverText("characters_wachmann", "mouseOverText02");
		}
		private void entry_tmp_off_action(object eventdata)
		{
			// Only the mode changes here; sequences, texts and dialog groups keep their current
			// values.
			this.SetInteractionMode("characters_wachmann", "none");
		}
		private void entry_unten_action(object eventdata)
		{
			this.SetDefaultDialogGroup("characters_wachmann", "lampe1");
		}
		private void entry_festhalten_action(object eventdata)
		{
			this.StartDialog("characters_wachmann");
		}
		private void transition_transition4_action(object eventdata)
		{
			this.StartDialog("characters_wachmann");
		}
		private void transition_undefined5_action(object eventdata)
		{
			this.SetDefaultDialogGroup("characters_wachmann", "festhalten");
		}
		private void transition_transition7_action(object eventdata)
		{
			this.StartDialog("characters_wachmann");
		}
		/// <summary>
		/// True only when the count is exactly 0. A count of 1 or more gives false.
		/// </summary>
		private bool transition_undefined2_cond(object eventdata)
		{
			return this.GetActiveGroupTopicCount("characters_wachmann", "default")==0;
		}
		#endregion
	}
}
