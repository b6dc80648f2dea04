/*
 * Supplies the handlers for the asset keyed "characters_arzt". Entry handlers set its interaction
 * mode, the sequences bound to "talk", "examine" or "use", and its mouse-over text. Transition
 * handlers reset its history, start its dialog or abort a sequence, and two conditions read a bool
 * from the event payload. A caller fetches each handler by its exact method name through
 * GetActionDelegate or GetConditionDelegate and then invokes the returned delegate.
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class characters_arzt : LogicBase
		{
			/// <summary>
			/// Sets up the full talk state: mode "talk" with the first talk sequence. It also binds
			/// the first examine sequence, so both interactions are set once this handler has run.
			/// </summary>
			private void entry_talk1_action( object eventdata )
			{
				this.SetInteractionMode(
					"characters_arzt",
					"talk");
				this.SetInteractionSequence(
					"characters_arzt",
					"talk",
					"talkSequence01");
				this.SetCurrentMouseOverText(
					"characters_arzt",
					"mouseOverText01" );
				this.SetInteractionSequence(
					"characters_arzt",
					"examine",
					"examineSequence01" );
				this.SetCurrentMouseOverText(
					"characters_arzt",
					"mouseOverText01" );
			}

			/// <summary>
			/// Swaps only the talk sequence. Mode and mouse-over text keep whatever values an
			/// earlier handler left.
			/// </summary>
			private void entry_talk2_action( object eventdata )
			{
				this.SetInteractionSequence(
					"characters_arzt",
					"talk",
					"talkSequence02" );
			}

			private void entry_talk3_action( object eventdata )
			{
				this.SetInteractionSequence(
					"characters_arzt",
					"talk",
					"talkSequence03");
			}

			/// <summary>
			/// Switches to mode "use" and adds "usedByItem01" to the interaction list. That happens
			/// before the two calls that bind a sequence and a conditioned mouse-over text to that
			/// same item key.
			/// </summary>
			private void entry_use_action( object eventdata )
			{
				this.SetInteractionMode(
					"characters_arzt",
					"use" );
				this.SetInteractionSequence(
					"characters_arzt",
					"use",
					"useSequence01" );
				this.SetCurrentMouseOverText(
					"characters_arzt",
					"mouseOverText02" );
				this.AddItemToInteractionList(
					"characters_arzt",
					"usedByItem01" );
				this.SetUsedByInteractionSequence(
					"characters_arzt",
					"usedByItem01",
					"useSequence01" );
				this.SetCurrentMouseOverTextConditioned(
					"characters_arzt",
					"usedByItem01",
					"usedByMo01_01",
					null );
			}

			private void entry_talk4_action( object eventdata )
			{
				this.SetInteractionSequence(
					"characters_arzt",
					"talk",
					"talkSequence04");
			}

			private void entry_talk5_action( object eventdata )
			{
				this.SetInteractionMode(
					"characters_arzt",
					"talk" );
				this.SetInteractionSequence(
					"characters_arzt",
					"talk",
					"talkSequence05" );
				this.SetCurrentMouseOverText(
					"characters_arzt",
					"mouseOverText01" );
			}

			private void transition_transition15_action( object eventdata )
			{
				this.ResetHistory("characters_arzt");
			}

			private void transition_transition2_action( object eventdata )
			{
				this.StartDialog(
					"characters_arzt" );
			}

			private void transition_transition3_action( object eventdata )
			{
				this.StartDialog(
					"characters_arzt" );
			}

			private void transition_transition7_action( object eventdata )
			{
				this.StartDialog(
					"characters_arzt" );
			}

			private void transition_transition9_action( object eventdata )
			{
				this.AbortSequence(
					1 );

			}

			/// <summary>
			/// Unboxes the payload as bool, so the event must carry a boxed bool. A null payload
			/// throws NullReferenceException, and any other type throws InvalidCastException.
			/// </summary>
			private bool transition_transition4_cond( object eventdata )
			{
				return ( ( bool ) eventdata );
			}

			private bool transition_transition6_cond( object eventdata )
			{
				return ( ( bool ) eventdata );
			}

			/// <summary>
			/// Maps a handler name to a delegate bound to this instance. Names match exactly and
			/// case-sensitively, and any unlisted name, including null, reaches the default branch
			/// and yields null.
			/// </summary>
			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "entry_talk1_action":
					return this.entry_talk1_action;
				case "entry_talk2_action":
					return this.entry_talk2_action;
				case "entry_talk3_action":
					return this.entry_talk3_action;
				case "entry_use_action":
					return this.entry_use_action;
				case "entry_talk4_action":
					return this.entry_talk4_action;
				case "entry_talk5_action":
					return this.entry_talk5_action;
				case "transition_transition15_action":
					return this.transition_transition15_action;
				case "transition_transition2_action":
					return this.transition_transition2_action;
				case "transition_transition3_action":
					return this.transition_transition3_action;
				case "transition_transition7_action":
					return this.transition_transition7_action;
				case "transition_transition9_action":
					return this.transition_transition9_action;
				default:
					return null;
				}
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "transition_transition4_cond":
					return this.transition_transition4_cond;
				case "transition_transition6_cond":
					return this.transition_transition6_cond;
				}
				return null;
			}
		}

}
}
