/*
 * Coordinates the scene keyed "scenes_a08_krankenstation_alptraum". Entry handlers queue or play
 * its numbered sequences, and two transitions forward "enter" and "leave" back to the scene with
 * the received payload. One transition broadcasts "tod_01" to the scene's items, the character and
 * two task assets. Sequence classes in this namespace send this scene "wiedereinstieg_tod",
 * "tod_boden", "spritze" and "erster_tod".
 */
using System;
using GalsaNia.CSharpDataBinding;

namespace Generated
{
	namespace abschnitt_08
	{
		[System.Serializable]
		public class scenes_a08_krankenstation_alptraum : LogicBase
		{
			private void entry_seq_tod_stehen_action( object eventdata )
			{
				this.EnqueueSequence(
					"scenes_a08_krankenstation_alptraum",
					"seq03" );
			}

			/// <summary>
			/// Plays seq02 directly instead of enqueueing it, while transition_transition6_action
			/// enqueues that same seq02.
			/// </summary>
			private void entry_seq_tod_boden_action( object eventdata )
			{
				this.PlaySequence(
					"scenes_a08_krankenstation_alptraum",
					"seq02" );
			}

			/// <summary>
			/// Queues seq04, then schedules "tod_boden" to this same scene with a delay argument of
			/// 17.0f. sequences_seq_timer and sequences_arzt_talk_mit_5 send that event without
			/// delay.
			/// </summary>
			private void entry_seq_wiedereinstieg_boden_action( object eventdata )
			{
				this.EnqueueSequence(
					"scenes_a08_krankenstation_alptraum",
					"seq04" );
				this.SendToAssetDelayed(
					"scenes_a08_krankenstation_alptraum",
					"tod_boden",
					null,
					17.0f );
			}

			/// <summary>
			/// Forwards the incoming payload unchanged rather than null, as does
			/// transition_transition15_action.
			/// </summary>
			private void transition_transition14_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"enter",
					eventdata );
			}

			private void transition_transition15_action( object eventdata )
			{
				this.SendToAsset(
					"scenes_a08_krankenstation_alptraum",
					"leave",
					eventdata );
			}

			private void transition_transition_action( object eventdata )
			{
				this.EnqueueSequence(
					"scenes_a08_krankenstation_alptraum",
					"seq01");
			}

			/// <summary>
			/// Sends "tod_01" with a null payload to seven assets, one call each. An asset missing
			/// from this list receives no "tod_01" from here.
			/// </summary>
			private void transition_transition3_action( object eventdata )
			{
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_chloroform",
					"tod_01",
					null );
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_fussstuetzen",
					"tod_01",
					null );
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_schale",
					"tod_01",
					null );
				this.SendToAsset(
					"items_a07_krankenstation_alptraum_schere",
					"tod_01",
					null );
				this.SendToAsset(
					"tasks_abschnitt_08",
					"tod_01",
					null );
				this.SendToAsset(
					"characters_arzt",
					"tod_01",
					null );
				this.SendToAsset(
					"tasks_bg_seq_player",
					"tod_01",
					null );
			}

			private void transition_transition6_action( object eventdata )
			{
				this.EnqueueSequence(
					"scenes_a08_krankenstation_alptraum",
					"seq02");
			}

			public override ActionDelegate GetActionDelegate( string delegateName )
			{
				switch( delegateName )
				{
				case "entry_seq_tod_stehen_action":
					return this.entry_seq_tod_stehen_action;
				case "entry_seq_tod_boden_action":
					return this.entry_seq_tod_boden_action;
				case "entry_seq_wiedereinstieg_boden_action":
					return this.entry_seq_wiedereinstieg_boden_action;
				case "transition_transition14_action":
					return this.transition_transition14_action;
				case "transition_transition15_action":
					return this.transition_transition15_action;
				case "transition_transition_action":
					return this.transition_transition_action;
				case "transition_transition3_action":
					return this.transition_transition3_action;
				case "transition_transition6_action":
					return this.transition_transition6_action;
				default:
					return null;
				}
			}

			public override ConditionDelegate GetConditionDelegate( string delegateName )
			{
				return null;
			}
		}

}
}
